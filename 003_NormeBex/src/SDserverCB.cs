/*
 * Keeps a second TCP connection to a shared data server for callback notifications, for one node
 * and one scale or flow meter. Connecting runs in a fixed order: set the slot index, open the
 * socket, wait for the ready banner, switch to UNICODE, then log on. Commands go out through
 * SendCB, and replies come back through a chain of asynchronous receives that fill responseCB,
 * with reset events handing each result back to the waiting caller. Once callbacks are enabled,
 * the receive is re-armed after every reply. Callback replies are queued for a background parser
 * thread that splits them on "~" and drives the Scale or FlowMeter objects held by SimMain.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IND780_SD_Server;
using Batch_PC_Tool;

namespace NormeBex
{

    /// <summary>
    /// Uses sharedDataServerPort, superUserName, superPassword, SharedDataError and
    /// SharedDataError2 from SDserver; one instance serves one device slot at a time, because each
    /// connect overwrites the socket and index fields.
    /// </summary>
    public class SDserverCB : SDserver
    {
        // callbacks
        public int node = 0;        
        /// <summary>
        /// Scale number for the scale path; ConnectToFMSDCB stores the flow meter number here too,
        /// and node, just above, is passed on to the device handlers.
        /// </summary>
        public int scale = 0;
        public int flowMeter = 0;
        /// <summary>
        /// Flat index into SimMain's per-scale arrays, four slots per node: node 2, scale 3 gives
        /// (2-1)*4+3-1 = 6.
        /// </summary>
        private int nodeScaleIndex = 0;
        /// <summary>
        /// Flat index into SimMain's per-flow-meter arrays, twelve slots per node: node 2, flow
        /// meter 5 gives (2-1)*12+5-1 = 16.
        /// </summary>
        private int nodeFlowMeterIndex = 0;        
        
        // State object for receiving data from remote device.  
        private StateObj stateCB; 

        //ManualResetEvent instances signal completion.
        ManualResetEvent connectDoneCB = new ManualResetEvent(false);
        /// <summary>
        /// sendDoneCB is set by SendCallbackCB and receiveDoneCB by storeCallbackData or a failed
        /// receive; both are reset before each operation, so a stale signal cannot release a waiter
        /// early.
        /// </summary>
        ManualResetEvent sendDoneCB = new ManualResetEvent(false);
        ManualResetEvent receiveDoneCB = new ManualResetEvent(false);
        /// <summary>
        /// Auto-reset, so one Set wakes the parser thread once; several Sets before it wakes
        /// collapse into one, which the parser makes up for by setting it again while the queue is
        /// not empty.
        /// </summary>
        AutoResetEvent callbackOccurred = new AutoResetEvent(false);
        
        // callbacks
        private Socket remotesdSocketCB = null;  			// Socket for connecting to Remote Shared Data Server.
        /// <summary>
        /// Written on the receive callback thread and read by the caller after receiveDoneCB fires;
        /// it keeps the last reply longer than one character and is never cleared between commands.
        /// </summary>
        private string responseCB = String.Empty; 		// Response for last command sent and response received.
        /// <summary>
        /// Shared by the receive callback, which enqueues, and the parser thread, which dequeues;
        /// both touch it only inside lock(callbackQueue).
        /// </summary>
        private Queue<string> callbackQueue = new Queue<string>();    // Notifications waiting for the parser thread
        /// <summary>
        /// While true, storeCallbackData re-arms a receive after every completed reply, so
        /// notifications keep arriving; SendCallbackCommand sets it and EndAllCallbacks clears it.
        /// </summary>
        private bool callbackTriggered = false;
        /// <summary>
        /// Selects UTF-16 (Encoding.Unicode) instead of UTF-8 for sending and decoding, and a
        /// two-byte step in the end-of-reply check.
        /// </summary>
        private bool unicodeData = false;

        /// <summary>
        /// Starts the parser thread once per instance; as a background thread it does not keep the
        /// process alive after the foreground threads end.
        /// </summary>
        public SDserverCB() 
        {
            // Parser thread for interpretting the response from the shared data server to asynchronous callbacks
            Thread callbackParserThread = new Thread(new ThreadStart(callbackParserThreadProc));
            callbackParserThread.Name = "CallbackParserThread";
            callbackParserThread.IsBackground = true;
            callbackParserThread.Start();
        }

        //**************************************************************
        // callbacks
        //**************************************************************
        public bool ConnectToSDCB(string IPaddress, int nodeNumber, int scaleNumber)
        {
            node = nodeNumber;
            scale = scaleNumber;
            // Must be set before ConnectToSDserverCB runs, because that method stores the
            // connected flag at this index.
            nodeScaleIndex = (nodeNumber - 1) * 4 + scaleNumber - 1;

            // Cleared before connecting, so the banner and the UNICODE command itself go through
            // UTF-8; the flag turns on only after the server confirms.
            unicodeData = false;
            Socket sdSocket = ConnectToSDserverCB(IPaddress);
            // A connect error has already shown the fatal message inside ConnectToSDserverCB; the
            // returned socket is checked here in either case.
            if (sdSocket.Connected == false)
            {
                return false;
            }
            int rc;
            // Each pass waits, with no timeout, for one reply and retries until that reply
            // contains the ready banner.
            do
            {
                rc = CheckReadyStatusCB(sdSocket);
            } while (rc == -1);  // could be busy

            string response = SendCommandGetResponseCB("UNICODE\r", nodeNumber);
            // Offset 4 of a reply holds the reply type letter, and "U" confirms UNICODE mode.
            // Replies shorter than five characters, such as the empty string from a receive
            // timeout, count as unconfirmed.
            if (response.Length >= 5 && response.Substring(4, 1) == "U")
            {
                unicodeData = true;
            }
            else
            {
                // Without UNICODE confirmation the method still reports success but skips logon,
                // and the connection stays in UTF-8 mode.
                SharedDataError2("Did not detect UNICODE response", nodeNumber);
                return true;
            }

            // Credentials come from SimMain arrays indexed by node number minus one; a failed
            // logon is only reported, and true is still returned.
            if (LogonToSDSVCB(SimMain.usernames[nodeNumber - 1], SimMain.passwords[nodeNumber - 1], nodeNumber) != 0)
            {
                SharedDataError("Logon to shared data server callbacks failed.");
            }
            return true;
        }


        /// <summary>
        /// Replaces remotesdSocketCB with a new socket on every call, connects to
        /// sharedDataServerPort and waits up to five seconds. A timeout becomes SocketException
        /// 10060, the Windows socket timeout code, so it takes the same fatal path as other socket
        /// errors: a message box, then Application.Exit. The socket is returned even then.
        /// </summary>
        public Socket ConnectToSDserverCB(string IPaddress)
        {
            try
            {
                // Reset first, so a Set left over from an earlier connect cannot satisfy the wait
                // below.
                connectDoneCB.Reset();
                remotesdSocketCB = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IPaddress), sharedDataServerPort);
                Thread.Sleep(250);

                remotesdSocketCB.BeginConnect(remoteEP, new AsyncCallback(ConnectCallbackCB), remotesdSocketCB);

                // Wait for connect to complete
                if (connectDoneCB.WaitOne(5000, false) == false)
                {
                    throw (new SocketException(10060));
                }

                if (remotesdSocketCB.Connected)
                {
                    SimMain.remoteSDserverConnectedCB[nodeScaleIndex] = true;
                }
            }
            catch (SocketException ex)
            {
                MessageBox.Show("!!PLEASE CHECK PC TO IND780 CONNECTION!!\nYou must click OK to terminate program.\n\nError Information:\n" + ex.Message, 
                    "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            return remotesdSocketCB;
        }

        /// <summary>
        /// Sends XCALLBACK ALL, then shuts the socket down both ways and closes it; the connected
        /// flag is cleared only if the socket was still connected at that point.
        /// </summary>
        public void DisconnectFromRemoteSDserverCB(int nodeNumber)
        {
            // The flag is checked and cleared with nodeScaleIndex, the same slot connect sets.
            if (SimMain.remoteSDserverConnectedCB[nodeScaleIndex])
            {
                string cmd = "XCALLBACK ALL\r";
                string response = SendCommandGetResponse(cmd, nodeNumber);
                if (remotesdSocketCB.Connected)
                {
                    remotesdSocketCB.Shutdown(SocketShutdown.Both);
                    remotesdSocketCB.Close();
                    SimMain.remoteSDserverConnectedCB[nodeScaleIndex] = false;
                }
            }
        }
        //**************************************************************
        public bool ConnectToFMSDCB(string IPaddress, int nodeNumber, int flowMeterNumber)
        {
            // Same sequence as ConnectToSDCB but for a flow meter; the index uses twelve slots per
            // node and must be set here before ConnectToFMSDserverCB stores the connected flag
            // under it.
            node = nodeNumber;
            scale = flowMeterNumber;
            nodeFlowMeterIndex = (nodeNumber - 1) * 12 + flowMeterNumber - 1;

            unicodeData = false;

            Socket sdSocket = ConnectToFMSDserverCB(IPaddress);
            if (sdSocket.Connected == false)
            {
                return false;
            }
            int rc = 0;
            do
            {
                rc = CheckReadyStatusCB(sdSocket);
            } while (rc == -1);  // could be busy

            // The UNICODE switch counts as confirmed when the reply type character at offset 4 is
            // U.
            string response = SendCommandGetResponseCB("UNICODE\r", nodeNumber);
            if (response.Substring(4, 1) == "U")
            {
                unicodeData = true;
            }
            else
            {
                SharedDataError2("Did not detect UNICODE response", nodeNumber);
                return true;
            }

            if (LogonToSDSVCB(SimMain.usernames[nodeNumber - 1], SimMain.passwords[nodeNumber - 1], nodeNumber) != 0)
            {
                // A failed logon is only reported; true is still returned.
                SharedDataError("Logon to shared data server failed.");
            }
            return true;
        }

        /// <summary>
        /// Same connect sequence as ConnectToSDserverCB; the only difference is that it marks the
        /// flow meter flag at nodeFlowMeterIndex.
        /// </summary>
        public Socket ConnectToFMSDserverCB(string IPaddress)
        {
            try
            {
                connectDoneCB.Reset();
                remotesdSocketCB = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint remoteEP = new IPEndPoint(IPAddress.Parse(IPaddress), sharedDataServerPort);
                Thread.Sleep(250);

                remotesdSocketCB.BeginConnect(remoteEP, new AsyncCallback(ConnectCallbackCB), remotesdSocketCB);

                // Wait for connect to complete
                if (connectDoneCB.WaitOne(5000, false) == false)
                {
                    throw (new SocketException(10060));
                }

                if (remotesdSocketCB.Connected)
                {
                    SimMain.remoteFMSDserverConnectedCB[nodeFlowMeterIndex] = true;
                }
            }
            catch (SocketException ex)
            {
                MessageBox.Show("!!PLEASE CHECK PC TO IND780 CONNECTION!!\nYou must click OK to terminate program.\n\nError Information:\n" + ex.Message,
                    "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
            return remotesdSocketCB;
        }


        /// <summary>
        /// Flow meter counterpart of DisconnectFromRemoteSDserverCB, keyed by nodeFlowMeterIndex.
        /// </summary>
        public void DisconnectFromRemoteSDFMserverCB(int nodeNumber)
        {
            if (SimMain.remoteFMSDserverConnectedCB[nodeFlowMeterIndex])
            {
                string cmd = "XCALLBACK ALL\r";
                string response = SendCommandGetResponse(cmd, nodeNumber);
                if (remotesdSocketCB.Connected)
                {
                    remotesdSocketCB.Shutdown(SocketShutdown.Both);
                    remotesdSocketCB.Close();
                    SimMain.remoteFMSDserverConnectedCB[nodeFlowMeterIndex] = false;
                }
            }
        }
        //**************************************************************

        private void ConnectCallbackCB(IAsyncResult ar)
        {
            // If EndConnect throws, connectDoneCB is never set, so the connecting method's
            // five-second wait runs out and it raises its timeout exception.
            try
            {
                // Retrieve the socket from the state object.
                Socket sdSocket = (Socket)ar.AsyncState;

                // Complete the connection.
                sdSocket.EndConnect(ar);

                // Signal that the connection has been made.  
                connectDoneCB.Set();
            }
            catch (Exception e)
            {
                SharedDataError(e.Message.ToString());
            }
        }

        /// <summary>
        /// Arms one receive and blocks without a timeout until it completes; returns 0 if the reply
        /// contains the ready banner, otherwise reports an error and returns -1 so the caller
        /// retries.
        /// </summary>
        public int CheckReadyStatusCB(Socket theSocket)
        {
            receiveDoneCB.Reset();
            ReceiveCB(theSocket);
            receiveDoneCB.WaitOne();
            if (responseCB.IndexOf("53 Ready for user", 0) == -1) {
                SharedDataError("Not ready for user.");
                return -1;
            }
            return 0;
        }

        public int LogonToSDSV_SuperUserCB(int nodeNumber) 
        {
            // Logs on with the super user credentials inherited from SDserver.
            return LogonToSDSVCB(superUserName, superPassword, nodeNumber);
        }

        /// <summary>
        /// Returns 0, -1 or -2. USER goes first, and only a reply containing 51 leads to PASS. The
        /// last reply is then searched: 12 gives 0, otherwise 93 gives -1, otherwise -2. If the
        /// USER reply lacks 51, that reply itself is tested, so a direct 12 also counts as logged
        /// on.
        /// </summary>
        public int LogonToSDSVCB(string user, string password, int nodeNumber) 
        {
            int returnValue = -2;
            string command = "USER " + user + "\r";

            string response = SendCommandGetResponseCB(command, nodeNumber);
            if (response.IndexOf("51", 0) != -1)
            {
                command = "PASS " + password + "\r";
                response = SendCommandGetResponseCB(command, nodeNumber);
            }
            if (response.IndexOf("12", 0) != -1)
            {
                returnValue = 0;
            }
            else if (response.IndexOf("93", 0) != -1)
            {
                returnValue = -1;
            }
            return returnValue;
        }

        //***************************************************************

        public bool SendCallbackCommand(string sharedDataName, int nodeNumber)
        {
            // This function registers to call a specific function whenever shared data is written from another source.
            string cmd = "callback " + sharedDataName + "\r";
            // Set before sending, so the receive for this reply is re-armed afterwards and later
            // notifications on the socket are collected.
            callbackTriggered = true;  // This should not be required here...
            string response = SendCommandGetResponseCB(cmd, nodeNumber);
            // Success needs at least 13 characters, reply type B at offset 4 and ~OK at offsets 8
            // to 10.
            if ((response.Length >= 13) && (response.Substring(4, 1)== "B") && (response.Substring(8, 3) == "~OK"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Cancels every callback on the server, marks the scale slot disconnected and clears
        /// callbackTriggered, so storeCallbackData stops re-arming after the next completed
        /// receive.
        /// </summary>
        public void EndAllCallbacks(int nodeNumber)
        {
            SendCommandGetResponseCB("xcallback all \r", nodeNumber);
            SimMain.remoteSDserverConnectedCB[nodeScaleIndex] = false;
            callbackTriggered = false;
        }

        // responses used for callbacks
        public string SendCommandGetResponseCB(string sharedDataName, int nodeNumber)
        {
            // The public form always turns error checking on.
            return SendCommandGetResponseCB(sharedDataName, true, nodeNumber);
        }

        /// <summary>
        /// Sends one command and waits up to five seconds each for the send and for the reply. It
        /// returns the reply text, or an empty string if no receive completes in time. With
        /// errorChecking on, a reply with 99 at offsets 2-3 is treated as an error, and the letter
        /// at offset 4 picks the message.
        /// </summary>
        private string SendCommandGetResponseCB(string sharedDataName, bool errorChecking, int nodeNumber)
        {
            sendDoneCB.Reset();
            SendCB(remotesdSocketCB, sharedDataName);
            // Wait for send to complete
            sendDoneCB.WaitOne(5000, false);  // 5 second timeout

            receiveDoneCB.Reset();
            ReceiveCB(remotesdSocketCB);
            if (receiveDoneCB.WaitOne(5000, false) == false)
            {
                return "";
            }

            string inputParameter = sharedDataName;
            string responseParameter = responseCB;
            string parameter_ID;

            // Make sure it was a read to complete string.
            if ((responseParameter.Substring(4, 1) == "B") && (responseParameter.Substring(responseParameter.Length - 3, 3) != "\n\r>"))
            {
                SharedDataError2("Incomplete Shared Data Read.", nodeNumber);
            }

            // Parse error detection
            if (responseParameter.Substring(2, 2) == "99")
            {
                // Offset 4 holds the reply type: W for a write, D for a database access; any other
                // letter is reported as invalid access.
                if (errorChecking == true)
                {
                    // DL 3: Error Responses 
                    if (responseParameter.Substring(4, 1) == "W")
                    {
                        // The two characters after the first ~ are the parameter ID; only IDs 13
                        // and 14 produce a message, which names characters 2 to 7 of the command
                        // that was sent.
                        int startPos = responseParameter.IndexOf("~", 0);
                        parameter_ID = responseParameter.Substring(startPos + 1, 2);
                        if (parameter_ID == "13" || parameter_ID == "14")
                        {
                            MessageBox.Show("Cannot write shared data parameter: " + inputParameter.Substring(2, 6), "NormeBex SD Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (responseParameter.Substring(4, 1) == "D")
                    {
                        // For D replies, the character at offset 9 tells denied (D) from failed
                        // (F); any other value gives the general error.
                        if (responseParameter.Substring(9, 1) == "D")
                        {
                            MessageBox.Show("Database Access Denied.", "NormeBex SD Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else if (responseParameter.Substring(9, 1) == "F")
                        {
                            MessageBox.Show("Database Access Failed.", "NormeBex SD Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            MessageBox.Show("Database Access Error.", "NormeBex SD Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        SharedDataError2("Invalid Shared Data access.", nodeNumber);
                    }
                }
            }
            // The reply is returned whether or not an error was found, so callers can still
            // inspect it.
            return responseParameter;
        }

        /// <summary>
        /// Encodes with the mode currently in effect; SendCallbackCB signals completion through
        /// sendDoneCB, and a failed EndSend leaves it unset, so the caller's wait times out.
        /// </summary>
        private void SendCB(Socket sdSocket, String data)
        {
            byte[] byteData;
            if (unicodeData)
            {
                byteData = Encoding.Unicode.GetBytes(data);
            }
            else
            {
                byteData = Encoding.UTF8.GetBytes(data);
            }
            sdSocket.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallbackCB), sdSocket);
        }

        private void SendCallbackCB(IAsyncResult ar)
        {
            try
            {
                Socket sdSocket = (Socket)ar.AsyncState;
                sdSocket.EndSend(ar);
                sendDoneCB.Set();
            }
            catch (Exception e)
            {
                SharedDataError(e.Message.ToString());
            }
        }

        /// <summary>
        /// Starts a fresh collection: a new 4096-byte buffer, an empty StringBuilder and the target
        /// socket are stored in stateCB before the first BeginReceive.
        /// </summary>
        private void ReceiveCB(Socket sdSocket)
        {
            try
            {
                // Begin receiving the data from the remote device.
                stateCB.buffer = new byte[4096];
                stateCB.sb = new StringBuilder();
                stateCB.workSocket = sdSocket;
                sdSocket.BeginReceive(stateCB.buffer, 0, 4096, 0, new AsyncCallback(ReceiveCallbackCB), stateCB);
            }
            catch (Exception e)
            {
                SharedDataError(e.Message.ToString());
            }
        }

        /// <summary>
        /// Appends each decoded chunk to the state's StringBuilder and keeps reading until a chunk
        /// ends in the \n\r&gt; prompt or the remote side closes. Either way it publishes the text
        /// to responseCB and hands over to storeCallbackData.
        /// </summary>
        private void ReceiveCallbackCB(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket 
                // from the asynchronous state object.
                StateObj sdState = (StateObj)ar.AsyncState;
                Socket sdSocket = sdState.workSocket;

                // Read data from the remote device.
                int bytesRead = sdSocket.EndReceive(ar);
                int EOSLength = 1;   // Not UNICODE, End of String length should be one
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.
                    if (unicodeData)
                    {
                        sdState.sb.Append(Encoding.Unicode.GetString(sdState.buffer, 0, bytesRead));
                        // In UTF-16 each character is two bytes with the ASCII code in the low
                        // byte, so the end check steps back by twos. With 100 bytes read, it tests
                        // bytes 94, 96 and 98 for 0x0A, 0x0D and 0x3E; in UTF-8 mode it tests 97,
                        // 98 and 99. Only the latest chunk is checked, not the accumulated text.
                        EOSLength = 2;   // UNICODE, End of String length should be two
                    }
                    else
                    {
                        sdState.sb.Append(Encoding.UTF8.GetString(sdState.buffer, 0, bytesRead));
                    }

                    // Check for end-of-transmission (\n\r>).  If it is not there, read more data.
                    if ((sdState.buffer[bytesRead - EOSLength * 3] == 0x0A) &&
                        (sdState.buffer[bytesRead - EOSLength * 2] == 0x0D) &&
                        (sdState.buffer[bytesRead - EOSLength] == 0x3E))   // '\n\r>'
                    {
                        // A reply of one character or less leaves responseCB holding the previous
                        // reply.
                        if (sdState.sb.Length > 1)
                        {
                            responseCB = sdState.sb.ToString();
                        }
                        storeCallbackData(sdSocket, sdState);
                    }
                    else 
                    {
                        // Get the rest of the data.
                        sdSocket.BeginReceive(sdState.buffer, 0, 4096, 0, new AsyncCallback(ReceiveCallbackCB), sdState);
                    }
                }
                else
                {
                    // A zero-byte read means the remote side closed the connection; whatever text
                    // was gathered is published as the reply.
                    if (sdState.sb.Length > 1)
                    {
                        responseCB = sdState.sb.ToString();
                    }

                    storeCallbackData(sdSocket, sdState);
                }
            }
            catch (Exception e)
            {
                SharedDataError(e.Message.ToString());
                // Releases any caller blocked on the receive, including CheckReadyStatusCB, which
                // waits without a timeout.
                receiveDoneCB.Set();
            }
        }

        /// <summary>
        /// First signals the waiting command. Then, only while callbacks are enabled, it queues
        /// callback notifications and re-arms the receive on the same state. With callbacks off, no
        /// receive stays pending, so each command arms its own.
        /// </summary>
        private void storeCallbackData(Socket sdSocket, StateObj state)
        {
            receiveDoneCB.Set();
   
            int sbLength = 0;
            if (callbackTriggered)
            {
                if (responseCB.Length >= 9)
                {  // if callback string is proper length (less than this could result from a delayed response)                
                    // Reply type C at offset 4 marks a callback notification; replies of other
                    // types are not queued.
                    if (responseCB.Substring(4, 1) == "C")
                    {
                        lock (callbackQueue)
                        {
                            callbackQueue.Enqueue(responseCB);
                        }
                        callbackOccurred.Set();     // Let the parser thread know that a callback occured.
                    }

                    // Before restarting the receive, clear the data that was read into the buffer.
                    // This was failing intermitently before it was put in.  Don't know why.

                    for (int index = 0; index < 4096; index++)
                    {
                        // Writes 0x1D into the buffer from index 0 and stops at the first byte
                        // that already holds 0x1D.
                        if (state.buffer[index] == 0x1D)  // If buffer is not empty, stop clearing
                        {
                            break;
                        }
                        state.buffer[index] = 0x1D;
                    }
                
                    sbLength = state.sb.Length;
                    // Empties the StringBuilder, so the next reply is not appended to this one.
                    state.sb.Remove(0, sbLength);
                }                    
                // Re-armed whether or not the reply was long enough to be examined.
                sdSocket.BeginReceive(state.buffer, 0, 4096, 0, new AsyncCallback(ReceiveCallbackCB), state);
            } 
        }

        /// <summary>
        /// Runs for the life of the program. Each wake-up splits the oldest queued notification on "~"
        /// and sends each field to a device.
        /// </summary>
        private void callbackParserThreadProc()
        {
            Scale scale = null;
            FlowMeter  flowmeter = null;
            while (true)
            {
                // The terminate flag is checked once per pass, before blocking; a thread waiting
                // below sees it only after its next wake-up.
                if (SimMain.terminateProgram)
                {
                    Application.ExitThread();
                    return;
                }

                callbackOccurred.WaitOne();  // The main thread gets signaled when a callback is executed

                // Takes the oldest stored notification. If more are waiting, the event is set
                // again, because the auto-reset event collapses repeated signals.
                string parameters;
                lock (callbackQueue)
                {
                    // A wake-up with an empty queue just loops back to wait.
                    if (callbackQueue.Count == 0)
                    {
                        continue;
                    }
                    parameters = callbackQueue.Dequeue();
                    if (callbackQueue.Count > 0)
                    {
                        callbackOccurred.Set();
                    }
                }
                string[] callback;
                int EOS, flowmeterScaleNumber, I;
                // The text before the first ~ is skipped; each later field is examined on its own,
                // so one notification can carry several parameters.
                callback = parameters.Split(new char[] { '~' });
                
                if (callback.Length >= 2)
                {
                    for (EOS = 1; EOS < callback.Length; EOS++)
                    {
                        flowmeterScaleNumber = 0;
                        I = 0;
                        // Fields shorter than eight characters are ignored. The two digits at
                        // offsets 2-3 give the number: up to 04 is a scale, 05 to 15 is a flow
                        // meter, and anything else is ignored.
                        if (callback[EOS].Length >= 8)
                        {
                            if (callback[EOS].Substring(0, 3) == "sm0" || callback[EOS].Substring(0, 3) == "sm1")
                            {
                                if (int.Parse(callback[EOS].Substring(2, 2)) <= 4)  // SCALE
                                {
                                    // The scale object comes from this connection's
                                    // nodeScaleIndex, not from the field. The digit at offset 3 is
                                    // only passed on as the scale number, so sm0102 gives scale 1
                                    // with code 02 at offsets 4-5.
                                    scale = SimMain.scaleObject[nodeScaleIndex];
                                    // Offsets 4-5 pick the handler: 02 sends the SICS text from
                                    // offset 7, 03 or 05 feed control, 04 or 06 fast feed control,
                                    // 11 feed cycle complete; only sm0 fields reach any of them.
                                    if (callback[EOS].Substring(0, 3) == "sm0" && callback[EOS].Substring(4, 2) == "02")
                                    {
                                        flowmeterScaleNumber = int.Parse(callback[EOS].Substring(3, 1));
                                        if (scale != null)
                                        {
                                            scale.SICScommandHandler(callback[EOS].Substring(7), node, flowmeterScaleNumber); // 7 (not 9) to disregard command request number                    
                                        }
                                    }
                                    else if (callback[EOS].Substring(0, 3) == "sm0" && (callback[EOS].Substring(4, 2) == "03" || callback[EOS].Substring(4, 2) == "05"))
                                    {
                                        if (scale != null)
                                        {
                                            bool coarse_flow = callback[EOS].Substring(4, 2) == "03";
                                            flowmeterScaleNumber = int.Parse(callback[EOS].Substring(3, 1));
                                            scale.FeedControl(scale, callback[EOS], node, flowmeterScaleNumber);
                                        }
                                    }
                                    else if (callback[EOS].Substring(0, 3) == "sm0" && (callback[EOS].Substring(4, 2) == "04" || callback[EOS].Substring(4, 2) == "06"))
                                    {
                                        if (scale != null)
                                        {
                                            bool coarse_flow = callback[EOS].Substring(4, 2) == "04";
                                            flowmeterScaleNumber = int.Parse(callback[EOS].Substring(3, 1));
                                            scale.FastFeedControl(callback[EOS]);
                                        }
                                    }
                                    else if (callback[EOS].Substring(0, 3) == "sm0" && callback[EOS].Substring(4, 2) == "11")
                                    {
                                        if (scale != null)
                                        {
                                            flowmeterScaleNumber = int.Parse(callback[EOS].Substring(3, 1));
                                            scale.FeedCycleCompleteState(callback[EOS]);
                                        }
                                    }
                                }
                                else if (int.Parse(callback[EOS].Substring(2, 2)) > 4 && int.Parse(callback[EOS].Substring(2, 2)) <= 15)  // FLOWMETER
                                {
                                    // The flow meter object comes from nodeFlowMeterIndex; the
                                    // number passed on is the field number minus 4, so sm05 gives
                                    // 1 and sm15 gives 11.
                                    flowmeter = SimMain.flowMeterObject[nodeFlowMeterIndex];
                                    if (flowmeter != null)
                                    {
                                        if (callback[EOS].Substring(0, 2) == "sm")
                                        {
                                            I = int.Parse(callback[EOS].Substring(2, 2)) - 4;
                                            // Only code 02 is handled; the character at offset 7
                                            // selects report 2 or report 4, and each is logged
                                            // before it is read.
                                            if (callback[EOS].Substring(4, 2) == "02")
                                                {
                                                    if (callback[EOS].Substring(7, 1) == "2")
                                                    {
                                                        SimMain.logCommand("FM", I.ToString(), "Report 2: " + callback[EOS]);
                                                        flowmeter.readReport2(flowmeter, callback[EOS], node, I);
                                                    }
                                                    else if (callback[EOS].Substring(7, 1) == "4")
                                                    {
                                                        SimMain.logCommand("FM", I.ToString(), "Report 4: " + callback[EOS]);   
                                                        flowmeter.readReport4(flowmeter, callback[EOS], node, I);
                                                    }
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }   // Loop around and wait for the next callback
        }   // End of thread
    }
}
