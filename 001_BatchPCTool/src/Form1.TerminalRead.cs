/*
 * Reads one terminal's tables and logs over FTP into the project, and sets the main menus while
 * the recipe list window has focus. The Read handler chooses what to fetch from the selected tree
 * node. It downloads each file to a temp folder under AppDataDir, imports it into the Terminal
 * object, then refreshes any open list windows through PostTermRead and their UpdateList calls.
 * Image names in m_aImgNames are copied between the terminal's color image folder and ImgLibDir,
 * and IsInImgLib keeps each local path inside that folder. Most failure paths close and null the
 * shared working form m_rFrmWorking before showing a message, and the handler closes it at the end
 * if it is still open.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;

using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace Batch_PC_Tool
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{



    #region Form-Level Methods
		// True if the given path resolves to a location inside the image library folder
		private bool IsInImgLib( string sPath )
		{
			try
			{
				// Both sides are made absolute, and the base gets exactly one trailing separator.
				// For example, ImgLibDir "C:\Lib\" becomes "C:\Lib\", so "C:\Lib\a.bmp" matches,
				// while "C:\Lib\..\Other\a.bmp" (which resolves to "C:\Other\a.bmp") and
				// "C:\Library\a.bmp" do not.
				string sBase = Path.GetFullPath( ImgLibDir ).TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar ) + Path.DirectorySeparatorChar;
				string sFull = Path.GetFullPath( sPath );
				// Case is ignored because Windows paths are case-insensitive. The appended
				// separator stops a sibling folder whose name only begins with the library name
				// from passing.
				return( sFull.StartsWith( sBase, StringComparison.OrdinalIgnoreCase ) );
			}
			catch( Exception )
			{
				// Any exception from GetFullPath, such as a null or malformed path, is treated as
				// outside the library.
				return( false );
			}
		}

		/// <summary>
		/// Uploads to the terminal's color image folder each name in m_aImgNames that the remote
		/// listing lacks, and stops at the first problem. It returns NO_ERR when every name is
		/// present or uploaded (including when m_aImgNames is empty), the upload's error code on a
		/// failed upload, or -1 when the library file is missing or resolves outside ImgLibDir. The
		/// caller must have m_rFrmWorking open, since both failure paths close it without a null
		/// check.
		/// </summary>
		private int UpdateImgLib( Terminal rTerm, FtpTransfer rFtp )
		{
			int iRC = AppErrs.NO_ERR;
			string sRemDir;
			System.Collections.ArrayList aRemList;
			bool bRemImgInList;
			string sImgName;

			// The FTP credentials and trimmed IP address are embedded in the URL, and the same
			// folder is used as both the listing source and the upload target.
			sRemDir = "ftp://" + rTerm.FtpUserName + ":" + rTerm.FtpUserPassword + "@" + rTerm.GetTrimmedIPAddress() +
						"/Terminal/SKBMP/color/";
			aRemList = rFtp.ReadDirectory( sRemDir );
			bRemImgInList = false;
			foreach( string sRemImg in m_aImgNames )
			{
				bRemImgInList = false;
				// The names are compared lower-cased, so "LOGO.BMP" on the terminal counts as
				// already present for a local "logo.bmp".
				foreach( string sImg in aRemList )
				{
					if( sImg.ToLower() == sRemImg.ToLower() )
					{
						bRemImgInList = true;
						break;
					}
				}

				if( !bRemImgInList )
				{
					sImgName = ImgLibDir + "\\" + sRemImg;
					// The image is uploaded only if the joined path stays inside the library
					// folder and the file exists locally; otherwise the else branch aborts the
					// whole update.
					if( IsInImgLib( sImgName ) && File.Exists( sImgName ) )
					{
						iRC = rFtp.Upload( sImgName, sRemDir + sRemImg );
						if( iRC != AppErrs.NO_ERR )
						{
							m_rFrmWorking.Close();
							m_rFrmWorking = null;
							Application.DoEvents();

							MessageBox.Show( Language.GetString( 4340 ) + " " + sRemImg + " " + Language.GetString( 4341 ) +
												" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
							break;
						}
					}
					else
					{
						// ABORT - the terminal's palette is missing a required image file that is listed in its 'Colors' property.
						m_rFrmWorking.Close();
						m_rFrmWorking = null;
						Application.DoEvents();

						MessageBox.Show( Language.GetString( 3800 ) + " " + sRemImg + " " + Language.GetString( 4344 ) + "\r\n" + Language.GetString( 4345 ), Language.GetString( 728 ) );
						// -1 separates this abort from the error codes that Upload returns.
						iRC = -1;
						break;
					}
				}
				else
				{	// Image already exists in list
				}
			}

			return( iRC );
		}

		/// <summary>
		/// Reads data from the terminal behind the selected tree node. The node type sets which
		/// flags are on, and each enabled group runs in a fixed order: logs (with setup mode), then
		/// equipment modules, then material paths, then recipes with their images. Each group runs
		/// only while iRC is still NO_ERR, so the first failure skips everything after it.
		/// </summary>
		private void MenuItem_Edit_Read_Click( object sender, System.EventArgs e )
		{
			Point ptFormPtBL;
			string sTempDir;
			TreeTag rTag;
			Terminal rTerm;
			bool bDnldHis, bDnldMP, bDnldRcp, bDnldStats;
			string sFileName;
			int iRC;
			string sRemDirFile;
			FtpTransfer rFtp;
			string sRemoteBackupDir;
			FileStream fsTemp;
			string sResult;

			// If LockMenu returns false, nothing runs; every exit after this point calls
			// UnlockMenu.
			if( LockMenu() )
			{
				if( sender is MenuItem )
				{
					TreeNode rNode;

					// A context-menu click carries its TreeNode in the Tag, so that node becomes
					// the selection the rest of the handler reads.
					rNode = (TreeNode)((MenuItem)sender).Tag;
					m_ProjTree.SelectedNode = rNode;
				}
				if( m_ProjTree.SelectedNode == null )
				{
					UnlockMenu();
					return;
				}

				// The working form is shown and pumped with DoEvents here, before any blocking FTP
				// calls, so it paints.
				m_rFrmWorking = new FrmWorking();
				m_rFrmWorking.Function = Language.GetString( 3937 );

				//  Center the working form over this form
				ptFormPtBL = new Point( Location.X + this.Width / 2 - m_rFrmWorking.Width / 2, Location.Y + this.Height / 2 - m_rFrmWorking.Height / 2 );

				m_rFrmWorking.StartPosition = FormStartPosition.Manual;
				m_rFrmWorking.Location = ptFormPtBL;
				m_rFrmWorking.Show();
				Application.DoEvents();

				// Create Temp Directory - if it doesn't exist
				// Note:  Always use AppData Temp Directory
				sTempDir = AppDataDir + "\\temp";
				if( !Directory.Exists( sTempDir ) )
				{
					Directory.CreateDirectory( sTempDir );
				}

				// The Download Code expects that these files do NOT exist prior to the start of the download
				File.Delete( sTempDir + "\\" + ExpEMName );
				File.Delete( sTempDir + "\\" + ExpCMName );
				File.Delete( sTempDir + "\\" + ExpMPName );
				File.Delete( sTempDir + "\\" + ExpMRName );
				File.Delete( sTempDir + "\\" + ExpHisName );
				File.Delete( sTempDir + "\\" + ExpStatName );
				File.Delete( sTempDir + "\\" + ExpErrName );
				File.Delete( sTempDir + "\\" + ExpChgName );
				File.Delete( sTempDir + "\\" + ExpAuditName );

				rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
				rTerm = null;

				// Clear Some Stuff from How it Selected no matter what treenode was selected
				sResult = "";
				bDnldHis = false;
				bDnldStats = false;
				bDnldMP = false;		// E.g. from Matl Path node
				bDnldRcp = false;		// E.g. from Recipe list node
				// Only HISTORY turns on bDnldStats, and it turns on no other flag. MATL_PATH and
				// unknown nodes leave rTerm null, so nothing is downloaded for them.
				switch( rTag.m_eTreeLocation )
				{
					case TreeLocation.TERMINAL:		// E.g. from Terminal (project) node
						rTerm = (Terminal)rTag.m_rDataObject;
						bDnldHis = true;
						bDnldMP = true;
						bDnldRcp = true;
						break;
					case TreeLocation.EQUIP_MOD:		// E.g. from BP node
						rTerm = (Terminal)rTag.m_rDataObject;
						bDnldHis = true;
						break;
					case TreeLocation.MATL_LIST:		// E.g. from Matl Path list node
						rTerm = (Terminal)rTag.m_rDataObject;
						bDnldMP = true;
						break;
					case TreeLocation.RECIPE_LIST:		// Contains list of recipes for selected terminal
						rTerm = (Terminal)rTag.m_rDataObject;
						bDnldRcp = true;
						break;
					case TreeLocation.HISTORY:		// E.g. from History node - load this and additional log files
						rTerm = (Terminal)rTag.m_rDataObject;
						bDnldStats = true;
						break;
					case TreeLocation.MATL_PATH:		// E.g. from CM or Alias node
						break;		// Intentionally do NOT download
					default:
						break;
				}

				if( rTerm != null )
				{
					// PerformReplace runs only for the table downloads, not for a history-only
					// read. If it returns false, the handler closes the working form and unlocks
					// the menu before returning.
					if( bDnldHis || bDnldMP || bDnldRcp )
					{
						if( !PerformReplace() )
						{
							if( m_rFrmWorking != null )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();
							}
							UnlockMenu();
							return;
						}
					}

					// First lets do history
					iRC = AppErrs.NO_ERR;
					// The table files come from /Terminal/Tables/ on the terminal.
					sRemoteBackupDir = "ftp://" + rTerm.FtpUserName + ":" + rTerm.FtpUserPassword + "@" + rTerm.GetTrimmedIPAddress() + "/Terminal/Tables/";
					rFtp = new FtpTransfer();
					rFtp.MyForm1 = this;
					rFtp.MyTerm = rTerm;
					// If Put780InSetup returns false, the whole log block is skipped and iRC stays
					// NO_ERR. No other flag is set in the HISTORY case, so the handler then simply
					// finishes.
					if( bDnldStats && rTerm.Put780InSetup() )
					{
						sFileName = Language.GetString( 4196 );
						m_rFrmWorking.FileTxt = sFileName;
						m_rFrmWorking.Refresh();
						Application.DoEvents();

						iRC = rFtp.Download( sRemoteBackupDir + ExpHisName, sTempDir + "\\" + ExpHisName );
						if( iRC != AppErrs.NO_ERR )
						{
							m_rFrmWorking.Close();
							m_rFrmWorking = null;
							Application.DoEvents();

							MessageBox.Show( Language.GetString( 4346 ) + " " + ExpHisName + " From - " + rTerm.IPAddress + "\r\n" +
												rFtp.GetLastErrStr(), Language.GetString( 728 ) );
						}

						// The history and statistics downloads come from Tables. Each later step
						// runs only if every earlier one succeeded.
						if( iRC == AppErrs.NO_ERR )
						{
							m_rFrmWorking.FileTxt = Language.GetString( 1189 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							iRC = rFtp.Download( sRemoteBackupDir + ExpStatName, sTempDir + "\\" + ExpStatName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpStatName + ".\r\n" + Language.GetString( 4347 ) + "-" + rTerm.IPAddress,
													Language.GetString( 728 ) );
							}
						}

						if( iRC == AppErrs.NO_ERR )
						{
							// From here on, sRemoteBackupDir points at /Terminal/HIS/. This cannot
							// affect the later CM, EM, MP or MR downloads, because those flags are
							// never set together with bDnldStats.
							sRemoteBackupDir = "ftp://" + rTerm.FtpUserName + ":" + rTerm.FtpUserPassword + "@" + rTerm.GetTrimmedIPAddress() + "/Terminal/HIS/";

							m_rFrmWorking.FileTxt = Language.GetString( 4162 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							iRC = rFtp.Download( sRemoteBackupDir + ExpAuditName, sTempDir + "\\" + ExpAuditName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpAuditName + ".\r\n" + Language.GetString( 4347 ) + "-" + rTerm.IPAddress,
													Language.GetString( 728 ) );
							}
						}

						if( iRC == AppErrs.NO_ERR )
						{
							m_rFrmWorking.FileTxt = Language.GetString( 1050 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							iRC = rFtp.Download( sRemoteBackupDir + ExpChgName, sTempDir + "\\" + ExpChgName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpChgName + ".\r\n" + Language.GetString( 4347 ) + "-" + rTerm.IPAddress,
													Language.GetString( 728 ) );
							}
						}

						if( iRC == AppErrs.NO_ERR )
						{
							m_rFrmWorking.FileTxt = Language.GetString( 1669 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							iRC = rFtp.Download( sRemoteBackupDir + ExpErrName, sTempDir + "\\" + ExpErrName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpErrName + ".\r\n" + Language.GetString( 4347 ) + "-" + rTerm.IPAddress,
													Language.GetString( 728 ) );
							}
						}

						// All five downloaded files are imported from the temp folder only after
						// every download has succeeded.
						if( iRC == AppErrs.NO_ERR )
						{
							m_rFrmWorking.FileTxt = "";
							m_rFrmWorking.Function = Language.GetString( 4348 );

							sFileName = Language.GetString( 4196 );
							m_rFrmWorking.FileTxt = sFileName;
							m_rFrmWorking.Refresh();
							Application.DoEvents();
							rTerm.ImportHistory( sTempDir, false );

							m_rFrmWorking.FileTxt = Language.GetString( 1189 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();
							rTerm.ImportStatistics( sTempDir, false );

							m_rFrmWorking.FileTxt = Language.GetString( 4162 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();
							rTerm.ImportAuditLog( sTempDir, false );

							m_rFrmWorking.FileTxt = Language.GetString( 1669 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();
							rTerm.ImportErrorLog( sTempDir, false );

							m_rFrmWorking.FileTxt = Language.GetString( 1050 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();
							rTerm.ImportChangeLog( sTempDir, false );

							// sFileName still holds the text that was set just before the history
							// import.
							PostTermRead( rTerm, sFileName );

							if( (m_rFrmHistStats != null) && m_rFrmHistStats.Visible )
							{
								m_rFrmHistStats.UpdateStats( rTerm );
							}
						}

						// After a successful import, the terminal's history is cleared, and an
						// empty local file is uploaded over the audit log in the HIS folder.
						if( iRC == AppErrs.NO_ERR )
						{
							m_rFrmWorking.FileTxt = "";
							m_rFrmWorking.Function = Language.GetString( 4349 );
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							rTerm.Clear780History();
							sRemDirFile = sTempDir + "\\" + "Empty.txt";
							try
							{
								if( !File.Exists( sRemDirFile ) )
								{
									// The empty file is created only when absent. If creation
									// fails, iRC is set to 1, which skips the upload but still
									// lets setup mode be left below.
									fsTemp = File.Create( sRemDirFile );
									fsTemp.Close();
								}
							}
							catch( Exception ex )
							{
								MessageBox.Show( Language.GetString( 4350 ) + "\r\n" + ex.Message, Language.GetString( 728 ) );
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								iRC = 1;
							}

							if( iRC == AppErrs.NO_ERR )
							{
								iRC = rFtp.Upload( sRemDirFile, sRemoteBackupDir + ExpAuditName );
								System.Threading.Thread.Sleep( 250 );

								try
								{
									File.Delete( sRemDirFile );
								}
								catch( Exception ex )
								{
									// A failure to delete the temporary empty file is swallowed,
									// and its message is only kept in sRemDirFile.
									sRemDirFile = ex.Message;
								}
							}
						}

						// This runs whether or not the earlier log steps succeeded, so the
						// terminal is always taken back out of setup mode once Put780InSetup has
						// returned true. Its failure alone is enough to make iRC nonzero.
						if( !rTerm.Take780OutOfSetup( true ) )
						{
							iRC = 1;
						}
					}

					if( iRC == AppErrs.NO_ERR )
					{
						if( bDnldHis )
						{
							sResult = Language.GetString( 4339 );
							m_rFrmWorking.FileTxt = sResult;
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							// The CM file is downloaded before the EM file. ImportEMs runs only
							// when both downloads have succeeded, and a CM failure skips the EM
							// download entirely.
							iRC = rFtp.Download( sRemoteBackupDir + ExpCMName, sTempDir + "\\" + ExpCMName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpCMName + " " + Language.GetString( 4347 ) +
													" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
							}
							else
							{
								sResult = Language.GetString( 4342 );
								m_rFrmWorking.FileTxt = sResult;
								m_rFrmWorking.Refresh();
								Application.DoEvents();

								iRC = rFtp.Download( sRemoteBackupDir + ExpEMName, sTempDir + "\\" + ExpEMName );
								if( iRC != AppErrs.NO_ERR )
								{
									m_rFrmWorking.Close();
									m_rFrmWorking = null;
									Application.DoEvents();

									MessageBox.Show( Language.GetString( 4346 ) + " " + ExpEMName + " " + Language.GetString( 4347 ) +
														" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
								}
								else
								{
									rTerm.ImportEMs( sTempDir, false );
									PostTermRead( rTerm, sResult );

									if( m_rFrmEquipList != null )
									{
										m_rFrmEquipList.UpdateList();
									}
								}
							}
						}
					}

					// Put in the Matl Path Section at Any-Time
					if( iRC == AppErrs.NO_ERR)
					{
						if( bDnldMP )
						{
							sResult = Language.GetString( 4025 );
							m_rFrmWorking.FileTxt = sResult;
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							iRC = rFtp.Download( sRemoteBackupDir + ExpMPName, sTempDir + "\\" + ExpMPName );
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpMPName + " " + Language.GetString( 4347 ) +
													" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
							}
							else
							{
								// SyncTablesFrom780 runs right after ImportMPs and before the
								// refresh, so the material list window shows the synced data.
								rTerm.ImportMPs( sTempDir, false );
								rTerm.SyncTablesFrom780();
								PostTermRead( rTerm, sResult );

								if( m_rFrmMatlList != null )
								{
									m_rFrmMatlList.UpdateList();
								}
							}
						}
					}

					if( iRC == AppErrs.NO_ERR )
					{
						if( bDnldRcp )
						{
							sResult = Language.GetString( 4343 );
							m_rFrmWorking.FileTxt = sResult;
							m_rFrmWorking.Refresh();
							Application.DoEvents();

							// a) Setup for OnDemand Image Library Display
							RstXferImages();

							// b) Download Recipes
							iRC = rFtp.Download( sRemoteBackupDir + ExpMRName, sTempDir + "\\" + ExpMRName );
							// The recipe import and the image caching below happen only if the
							// recipe file downloaded.
							if( iRC != AppErrs.NO_ERR )
							{
								m_rFrmWorking.Close();
								m_rFrmWorking = null;
								Application.DoEvents();

								MessageBox.Show( Language.GetString( 4346 ) + " " + ExpMRName + " " + Language.GetString( 4347 ) +
													" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
							}
							else
							{
								rTerm.ImportMRs( sTempDir, false );
								PostTermRead( rTerm, sResult );

								if( m_rFrmRcpList != null )
								{
									m_rFrmRcpList.UpdateList();
								}

								// Download and cache only the images that are not already in the library.
								// Cached files are not overwritten with possibly stale versions from the terminal.
								sRemDirFile = "ftp://" + rTerm.FtpUserName + ":" + rTerm.FtpUserPassword + "@" + rTerm.GetTrimmedIPAddress() +
													"/Terminal/SKBMP/color/";
								// The library folder must exist before images are downloaded into
								// it.
								if ( !Directory.Exists( ImgLibDir ) )
								{	// Create the image library folder
									Directory.CreateDirectory( ImgLibDir );
								}

								foreach( string sImg in m_aImgNames )
								{
									// Names that would resolve outside ImgLibDir are skipped
									// silently rather than treated as an error.
									if( !IsInImgLib( ImgLibDir + "\\" + sImg ) )
									{
										// Image name does not resolve to a file within the image library
										continue;
									}

									// Images already in the library are never overwritten. Only
									// missing ones are fetched from the terminal.
									if( !File.Exists( ImgLibDir + "\\" + sImg ) )
									{
										iRC = rFtp.Download( sRemDirFile + sImg, ImgLibDir + "\\" + sImg );
										if( iRC != AppErrs.NO_ERR )
										{
											m_rFrmWorking.Close();
											m_rFrmWorking = null;
											Application.DoEvents();

											MessageBox.Show( Language.GetString( 4346 ) + " " + sImg + " " + Language.GetString( 4347 ) +
																" - " + rTerm.IPAddress + "\r\n" + rFtp.GetLastErrStr(), Language.GetString( 728 ) );
											// The first failed image download ends the loop, and
											// iRC keeps that error.
											break;
										}
									}
									else
									{
										// Nothing to do, image already exists in cache
									}
								}
							}
						}
					}
				}

				// This covers the success paths and any failure that left the form open, such as a
				// failed audit-log upload or a failed Take780OutOfSetup.
				if( m_rFrmWorking != null )
				{
					m_rFrmWorking.Close();
					m_rFrmWorking = null;
					Application.DoEvents();
				}
				UnlockMenu();
			}
		}

		// Called when Recipe List form receives focus
		public void UpdRcpListMenuItems()
		{
			// Nothing changes when no recipe list window exists. Otherwise the creation,
			// configuration-report, cut and copy items are turned off whatever tab is showing.
			if( m_rFrmRcpList != null )
			{
				MenuItem_New_Terminal.Enabled = false;
				MenuItem_New_EquipModule.Enabled = false;
				MenuItem_New_CMWghIn.Enabled = false;
				MenuItem_New_CMWghOut.Enabled = false;
				MenuItem_New_CMWiManOprActn.Enabled = false;
				MenuItem_New_CMWiTransHdr.Enabled = false;
				MenuItem_New_CMWOManOprActn.Enabled = false;
				MenuItem_New_CMWOTransHdr.Enabled = false;
				MenuItem_New_CMAux1.Enabled = false;
				MenuItem_New_CMAux2.Enabled = false;
				MenuItem_New_CMAux3.Enabled = false;
				MenuItem_New_CMAux4.Enabled = false;
				MenuItem_New_MatlPath.Enabled = false;
				EnableNewPhaseMenuItems( false );

				MenuItem_New_Order.Enabled = false;

				MenuItem_Edit.Enabled = true;
				MenuItem_Edit_Cut.Enabled = false;			// Not currently supported
				MenuItem_Edit_Copy.Enabled = false;			// Not currently supported
				MenuItem_Reports_Configuration_ALL.Enabled = false;
				MenuItem_Reports_Configuration_CM_List.Enabled = false;
				MenuItem_Reports_Configuration_EM_List.Enabled = false;
				MenuItem_Reports_Configuration_MP_List.Enabled = false;
				MenuItem_Reports_Configuration_MR_Details.Enabled = false;
				MenuItem_Reports_Configuration_Terminal_List.Enabled = false;
				MenuItem_Reports_Configuration_Order_List.Enabled = false;
				MenuItem_Reports_Audit_Trail_Change_Log.Enabled = CanRunReports;
				MenuItem_Reports_Audit_Trail_Action_Log.Enabled = CanRunReports;
				MenuItem_Reports_Audit_Trail_Error_Log.Enabled = CanRunReports;

				// Items that vary per tab
				if( m_rFrmRcpList.CurTab == 0 )
				{
					// On tab 0, the editing, read/write, import/export and recipe-report items
					// follow the user's permission flags.
					MenuItem_Edit_New.Enabled = true;

					MenuItem_New_Recipe.Enabled = CanEditRecipe;
					MenuItem_Edit_Paste.Enabled = CanEditEM && ClipHasData;
					MenuItem_Edit_Delete.Enabled = CanEditRecipe;
					MenuItem_Edit_Read.Enabled = CanReadWrite780;
					MenuItem_Edit_Write.Enabled = CanReadWrite780;
					MenuItem_Edit_Export.Enabled = CanExportData;
					MenuItem_Edit_Import.Enabled = CanImportData;

					MenuItem_Reports_Configuration_MR_List.Enabled = CanRunReports;
				}
				else
				{
					// On any other tab, only Delete stays available (subject to CanEditRecipe),
					// and the tab-0 actions are disabled.
					MenuItem_Edit_New.Enabled = false;
					MenuItem_Edit_Paste.Enabled = false;
					MenuItem_Edit_Delete.Enabled = CanEditRecipe;
					MenuItem_Edit_Read.Enabled = false;
					MenuItem_Edit_Write.Enabled = false;
					MenuItem_Edit_Export.Enabled = false;
					MenuItem_Edit_Import.Enabled = false;

					MenuItem_Reports_Configuration_MR_List.Enabled = false;
				}
			}
		}
    #endregion
	}
}
