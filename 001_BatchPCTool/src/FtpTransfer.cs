/*
 * Wraps FtpWebRequest for three FTP operations: downloading a URL to a local file, uploading a
 * local file, and listing a directory. Each call clears the stored error text. On failure it fills
 * that text with the exception message or the failing server line, for GetLastErrStr to read
 * afterwards. Every request uses the connection group "myConn" with KeepAlive off and closes that
 * group in its finally block. MyForm1 must be set before any call because its UsePassiveFtp
 * chooses the transfer mode; MyForm1 and MyTerm, when set, also receive progress updates during
 * transfers.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Net;
using System.Text;

namespace Batch_PC_Tool
{
    class FtpTransfer

    {
        private Form1   m_rForm;
        private Terminal m_rTerm;
        /// <summary>
        /// Error text from the most recent call, cleared at the start of each operation.
        /// </summary>
        global::System.String m_sErrStr = "";

        public Form1 MyForm1
        {
            get
            {return(m_rForm);}
            set
            {m_rForm = value;}
        }

        public Terminal MyTerm
        {
            get
            { return (m_rTerm); }
            set
            { m_rTerm = value; }
        }

        public string GetLastErrStr()
        {
            return(m_sErrStr);
        }

        /// <summary>
        /// Returns 0 on success, 1 for a malformed URL, 2 for an FTP or network error and 3 for a
        /// file I/O error; other exception types propagate to the caller. An empty fileName opens
        /// the response without writing any file.
        /// </summary>
        public int Download(String downloadUrl, String fileName)
        {
            int iRC = 99;
            m_sErrStr = "";
            FtpWebRequest ftpRequest = null;
            Stream ftpStream = null;
            FileStream outputStream = null;
            StreamReader reader = null;
            
            try
            {
                ftpRequest = (FtpWebRequest)WebRequest.Create(downloadUrl);
                ftpRequest.ConnectionGroupName = "myConn";
                ftpRequest.KeepAlive = false;
                ftpRequest.UsePassive = m_rForm.UsePassiveFtp;

                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

                ftpStream = response.GetResponseStream();

                if (fileName.Length == 0)
                {
                    //read into stream without saving to file
                    reader = new StreamReader(ftpStream);
                }
                else 
                {
                    //out put stream is file
                    outputStream = File.Create(fileName);

                    // Copies in 1024-byte blocks. dots counts every block written, and count
                    // triggers a UI update on every 51st block, so the status shows 51, 102, 153
                    // and so on, which is a block count rather than bytes.
                    byte[] buffer = new byte[1024];
                    int readCount;
                    int dots = 0;
                    int count = 0;
                    while (true)
                    {
                        readCount = ftpStream.Read(buffer, 0, buffer.Length);

                        if (readCount == 0) 
                        {
                            break;
                        }

                        outputStream.Write(buffer, 0, readCount);
                        dots += 1;
                        count += 1;

                        if (count > 50)
                        {
                            count = 0;
                            if (m_rForm != null)
                            {
                                m_rForm.ProgBarInc(2);
                                m_rForm.WorkingStatus(Language.GetString(4402) + " = " + dots.ToString());
                            }
                            if (m_rTerm != null)
                            {
                                m_rTerm.RefreshInSetupDisp(false);
                            }
                        }
                    }
                }

                iRC = 0;
            }
            catch (UriFormatException ex)
            {
                m_sErrStr = ex.Message;
                iRC = 1;

            }
            catch (WebException ex)
            {
                m_sErrStr = ex.Message;
                Object obj = ex.Data;
                iRC = 2;
            }
            catch (IOException ex)
            {
                m_sErrStr = ex.Message;
                iRC = 3;
            }
            finally
            {
                // Closing the reader also closes the stream it wraps, so the raw stream is closed
                // directly only when no reader was made.
                if (reader != null)
                {
                    reader.Close();
                }
                else if (ftpStream != null)
                {
                    ftpStream.Close();
                }
                if (outputStream != null)
                {
                    outputStream.Close();
                }
                if( ftpRequest != null )
                {
                    // Closes the named connection group so the connection is released after each
                    // call, on success or failure.
                    ftpRequest.ServicePoint.CloseConnectionGroup("myConn");
                }
            }

            return(iRC);
        }

        //Upload the file 
        //iRC == 0 means no error

        public int Upload(string fileName, string uploadUrl)
        {
            // Codes here differ from Download: 1 is a malformed URL, 2 an I/O error and 3 an FTP
            // or network error. Otherwise the result is the server's three-digit status when its
            // reply contains a line at 300 or above.
            int iRC = 99;
            m_sErrStr = "";
            FtpWebRequest ftpRequest = null;
            Stream requestStream = null;
            FileStream fileStream = null;
            FtpWebResponse uploadResponse = null;
            bool bSent = false;

            try
            {
                ftpRequest = (FtpWebRequest)WebRequest.Create(uploadUrl);
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                // A null proxy sends the request straight to the server rather than through the
                // default proxy.
                ftpRequest.Proxy = null;

                ftpRequest.ConnectionGroupName = "myConn";
                ftpRequest.KeepAlive = false;
                ftpRequest.UsePassive = m_rForm.UsePassiveFtp;

                // The local file is opened before the request stream, so a missing file fails with
                // code 2 before any connection is made.
                fileStream = File.Open(fileName, FileMode.Open, FileAccess.Read);

                requestStream = ftpRequest.GetRequestStream();
                byte[] buffer = new byte[1024];
                int bytesRead;
                int dots = 0;
                int tenCounter = 0;
                for (; ; )
                {
                    bytesRead = fileStream.Read(buffer, 0, buffer.Length);

                    if (bytesRead == 0)
                    {
                        break;
                    }

                    requestStream.Write(buffer, 0, bytesRead);
                    dots += 1;
                    tenCounter += 1;

                    if (tenCounter > 50)
                    {
                        tenCounter = 0;
                        if ( m_rForm != null )
                        {
                            m_rForm.ProgBarInc(2);
                            m_rForm.WorkingStatus(Language.GetString(4402) + " = " + dots.ToString());
                        }
                        if (m_rTerm != null)
                        {
                             m_rTerm.RefreshInSetupDisp(false);
                        }                       
                    }                                          
                }
                // bSent becomes true only after every block has been written; the finally block
                // uses it to choose between closing the stream and aborting the request.
                bSent = true;
                requestStream.Close();

                // Getting the response after closing the request stream waits for the server's
                // final reply to the upload.
                uploadResponse = (FtpWebResponse)ftpRequest.GetResponse();

                String sResponse = uploadResponse.StatusDescription;
                // Scans each reply line whose first three characters parse as a number: "226
                // Transfer complete" leaves the result 0, while "550 Permission denied" sets iRC
                // to 550 and stores that line. Lines of three characters or fewer, or with a
                // non-numeric prefix, are skipped, and the last line at 300 or above wins.
                String [] sLine = sResponse.Split(new string [] {"\r\n"},StringSplitOptions.None);

                iRC = 0;

                int iCode = 0;
                foreach (String sTemp in sLine)
                {
                    if (sTemp.Length > 3)
                    {
                      try
                      {
                        iCode = int.Parse(sTemp.Substring(0, 3));
                      }
                      catch
                      {
                        iCode = 0;
                      }
                      if (iCode >= 300)
                      {
                        m_sErrStr = sTemp;
                        iRC = iCode;
                      }
                    }
                }
            }
            catch (UriFormatException ex)
            {
                m_sErrStr = ex.Message;
                iRC = 1;
            }
            catch (IOException ex)
            {
                m_sErrStr = ex.Message;
                iRC = 2;
             }
            catch (WebException ex)
            {
                m_sErrStr = ex.Message;
                iRC = 3;
            }
            finally
            {
                if (uploadResponse != null)
                {
                    uploadResponse.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
                if (requestStream != null)
                {
                    if (bSent)
                    {
                        requestStream.Close();
                    }
                    else
                    {
                        // If writing stopped partway, Abort cancels the request instead of closing
                        // the stream as a finished upload.
                        ftpRequest.Abort();
                    }
                }
                if (ftpRequest != null)
                {
                    ftpRequest.ServicePoint.CloseConnectionGroup("myConn");
                }

            }
            return (iRC);
        }

        /// <summary>
        /// Returns one entry per line of the server's name listing. On failure it returns whatever
        /// lines were read, often an empty list, so callers must check GetLastErrStr to tell an
        /// empty directory from an error.
        /// </summary>
        public ArrayList ReadDirectory(String directoryUrl)
        {
            m_sErrStr = "";
            FtpWebRequest ftpRequest = null;
            Stream ftpStream = null;
            StreamReader reader = null;
            ArrayList fileList = new ArrayList();

            try
            {
                ftpRequest = (FtpWebRequest)WebRequest.Create(directoryUrl);
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                ftpRequest.ConnectionGroupName = "myConn";
                ftpRequest.KeepAlive = false;
                ftpRequest.UsePassive = m_rForm.UsePassiveFtp;

                FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();

                ftpStream = response.GetResponseStream();
                String sLine = null;

                //read blocks ouput stream
                reader = new StreamReader(ftpStream);
                int iCount = 0;
                while ((sLine = reader.ReadLine()) != null)
                {
                  fileList.Add(sLine);
                  iCount += 1;
                }
            }
            catch (UriFormatException ex)
            {
                m_sErrStr = ex.Message;

            }
            catch (WebException ex)
            {
                m_sErrStr = ex.Message;
                Object obj = ex.Data;
            }
            catch (IOException ex)
            {
                m_sErrStr = ex.Message;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                else if (ftpStream != null)
                {
                    ftpStream.Close();
                }
                if (ftpRequest != null)
                {
                    ftpRequest.ServicePoint.CloseConnectionGroup("myConn");
                }
            }

            return (fileList);
        }
    }
}
