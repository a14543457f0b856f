/*
 * Handles the paste and print commands of the main form and maps record and form type enums to
 * their key strings and display text. Paste finds a target tag from the menu item or the focused
 * tree node and shows a working window. It then checks, by the target's form type, which clipboard
 * format is present, creates one new module, equipment module, material path or recipe under the
 * target, and fills it from the clipboard data. Any open editor form is then reloaded with the new
 * record. Print picks a report file and a localized header from the tag's form type and opens the
 * report window, and both commands run only between LockMenu and UnlockMenu. The static helpers
 * supply the clipboard format names and record key strings used here, and turn a key string back
 * into its record type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using Batch_PC_Tool;


namespace Batch_PC_Tool
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Paste handler shared by context menu items and other senders. A menu item supplies the
		/// target tag itself; any other sender falls back to the focused tree node or the recipe
		/// form's grid. Nothing is pasted when no tag results.
		/// </summary>
		private void MenuItem_Paste_Click(object sender, System.EventArgs e)
		{
			// All work sits inside this guard, so when LockMenu returns false the click does
			// nothing; UnlockMenu is reached only through this branch.
			if( LockMenu() )				
			{
				//intialize
				TreeTag rTag = null;
				// Stays empty unless the sender is a menu item. When it is not empty, it later
				// overrides which module type is created, while the clipboard format still chooses
				// which data is read and the number used in the key.
				String sSpecificMenu = "";

				//check if we are parsing the paste event directly or from a menu item
				if( sender is System.Windows.Forms.MenuItem )
				{
					// A menu item carries its target TreeTag in Tag. Its Name is kept so it can be
					// compared against the MOD_TYPE_STRINGS entries in the scale and flow meter
					// branches.
					rTag = (TreeTag)((System.Windows.Forms.MenuItem)sender).Tag;
					sSpecificMenu = ((System.Windows.Forms.MenuItem)sender).Name;
				}
				else
				{
					//we may be pasting to list view
					if( m_ProjTree != null && m_ProjTree.Focused )
					{
						// When the project tree has focus, the selected node's tag is the paste
						// target.
						rTag = (TreeTag)m_ProjTree.SelectedNode.Tag;
					}
					else
					if( m_rFrmRecipe != null )
					{
						//paste uploaded recipe parameters into local recipe
						TabControl rTab = (TabControl)m_rFrmRecipe.Controls[ "tabControl1" ];
						// The tab control and the grid are looked up by control name, and the grid
						// is taken from the first tab page only.
						if( null != rTab )
						{
							DataGridView rData = (DataGridView)rTab.TabPages[0].Controls[ "dataGridView1" ];
							if( null != rData && rData.Focused )
							{
								// The paste goes to the recipe form's own handler. rTag stays null
								// on this path, so the switch below and the working window are
								// skipped.
								m_rFrmRecipe.MenuItem_Paste_Click( sender, e );
							}
						}
					}
				}

				// Every branch below needs a target tag, and the working window is shown and
				// closed only inside this block.
				if( rTag != null )
				{
					// One parser instance serves every branch. ParseCsvLine turns a single
					// clipboard string into a field array, and each branch passes 19 as its second
					// argument.
					CSVHelper rCSV = new CSVHelper();
					// Filled from the target equipment's DevNumber and later joined with a
					// two-digit module number to build the new control module's key.
					string sDevNumber = "";
					// Receives whatever PasteCM returns, and is cast to the matching editor record
					// type before an open editor is reloaded.
					Object rNewCM = null;

                    // The working window is shown, and Application.DoEvents lets it paint before
                    // the clipboard and record work runs on the UI thread; it is closed after the
                    // switch.
                    FrmWorking frmWK = new FrmWorking();
                    frmWK.Function = Language.GetString(1862);
                    frmWK.Show();
                    Application.DoEvents();                  

					// Each case checks an edit permission first and then tests clipboard formats
					// in a fixed order. Because of the else chains and the NONE checks, each paste
					// creates at most one record.
					switch( rTag.m_eFormType )
					{
						case FormType.TP_OPERHOLDEM:
							if( CanEditEM )
							{
								// EM Operator hold
								EM_OperHold rhold = (EM_OperHold)rTag.m_rDataObject;
								// Operator hold: the formats at MOD_TYPE_STRINGS 11, 12 and 13 are
								// tried in that order, and the first one present is the one
								// pasted.
								sDevNumber = rhold.DevNumber.ToString();
								// paste operator action
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 11 ] ) )
								{
									// The clipboard payload is a string array, and only its first
									// element is parsed into fields.
									String[] sData = (String[])Clipboard.GetData( MOD_TYPE_STRINGS[ 11 ] );
									sData = rCSV.ParseCsvLine( sData[ 0 ], 19 );
									//Create a new operator action control module
									if( rhold.NewCM( MODULE_TYPE.CM_OPR_ACTION, true ) > 0 )
									{
										// Reached only after NewCM(..., true) returned a positive
										// value. A result of zero or less skips both the paste and
										// the editor reload. This overload of PasteCM takes a form
										// type key string rather than a module type.
										rNewCM = rhold.PasteCM( FormTypeString( FormType.TP_OPERACTNCM ), sData );
                                        if (m_rFrmOperActnCM != null)
                                        {
											// The editor is refreshed only when its form is open;
											// a null field means there is no window to reload.
											m_rFrmOperActnCM.LoadRecord( (CM_OperActn)rNewCM );
										}
									}
								}
								else
								// paste supervisor action
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 12 ] ) )
								{
									String[] sData = (String[])Clipboard.GetData( MOD_TYPE_STRINGS[ 12 ] );
									sData = rCSV.ParseCsvLine( sData[ 0 ], 19 );
									//Create a new supervisor action control module
									if( rhold.NewCM( MODULE_TYPE.CM_SUPV_ACTION, true ) > 0 )
									{
										// Same steps as the operator action, using the supervisor
										// action module type and form key.
										rNewCM = rhold.PasteCM( FormTypeString( FormType.TP_SUPV_ACTION ), sData );
                                        if (m_rFrmSupvActnCM != null)
                                        {
											m_rFrmSupvActnCM.LoadRecord( (CM_SupvAction)rNewCM );
										}
									}
								}
								else
								// paste supervisor status
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 13 ] ) )
								{
									String[] sData = (String[])Clipboard.GetData( MOD_TYPE_STRINGS[ 13 ] );
									sData = rCSV.ParseCsvLine( sData[ 0 ], 19 );
									//Create a new supervisor status control module
									if( rhold.NewCM( MODULE_TYPE.CM_SUPV_STATUS, true ) > 0 )
									{
										// Same steps again for the supervisor status module.
										rNewCM = rhold.PasteCM( FormTypeString( FormType.TP_SUPV_STATUS ), sData );
                                        if (m_rFrmSupvStatCM != null)
                                        {
											m_rFrmSupvStatCM.LoadRecord( (CM_SupvStatus)rNewCM );
										}
									}
								}
							}
							// If CanEditEM is false, this case does nothing but still closes the
							// working window and unlocks the menu.
							break;
						case FormType.TP_SCALEEM:
							if( CanEditEM )
							{
								// EM Scale
								EM_Scale rSCL = (EM_Scale)rTag.m_rDataObject;
								// The scale equipment's device number becomes the prefix of every
								// new module key in this case.
								sDevNumber = rSCL.DevNumber.ToString();

								// NONE means no recognised format so far. Each later group runs
								// only while the type is still NONE, which keeps the groups
								// mutually exclusive.
								MODULE_TYPE eMODULE_TYPE = MODULE_TYPE.NONE;
								// paste auxilliaaries								
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 7 ] ) )
								{
									// The aux formats 7 to 10 are checked before any scale, manual
									// or transport format, so aux data wins when several formats
									// are on the clipboard.
									eMODULE_TYPE = MODULE_TYPE.CM_AUX1;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 8 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX2;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 9 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX3;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 10 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX4;
								}
								//Aux
								if( MODULE_TYPE.NONE != eMODULE_TYPE )
								{
									// The enum's integer value is reused as the MOD_TYPE_STRINGS
									// index. The data read here is therefore the format just
									// detected only while CM_AUX1 to CM_AUX4 have the values 7 to
									// 10.
									int nEnum = (int)eMODULE_TYPE;
									String[] sData = (String[])Clipboard.GetData( MOD_TYPE_STRINGS[ nEnum ] );
									sData = rCSV.ParseCsvLine( sData[ 0 ], 19 );
									// A named menu item replaces the module type to create, but
									// nEnum keeps the clipboard format's number. For example, aux
									// 1 data pasted through the aux 3 item creates CM_AUX3, keyed
									// with the number of the aux 1 format.
									if( "" != sSpecificMenu )
									{
										if (sSpecificMenu == MOD_TYPE_STRINGS[7])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX1;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[8])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX2;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[9])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX3;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[10])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX4;
										}
									}
									//Create a new CM_1_Aux control module
									if( rSCL.NewCM( eMODULE_TYPE, true ) > 0 )
									{
										//re-ordering
										sData[ 0 ] = sDevNumber + nEnum.ToString( "00" );
										// Before this call, sData[0] was overwritten with the
										// device number plus a two-digit module number. For
										// example, DevNumber 12 and nEnum 7 give "1207"; the "00"
										// format pads single digits with a leading zero.
										rNewCM = rSCL.PasteCM( eMODULE_TYPE, sData );
                                        if (m_rFrmAuxCM != null)
                                        {
											// The aux editor is shared by all four aux module
											// types.
											m_rFrmAuxCM.LoadRecord( (CM_Aux)rNewCM );
										}
									}
								}
								else
								{
									// paste scale in weight
									if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 1 ] ) )
									{
										// The scale in-weight and out-weight formats (1 and 4) are
										// tried only when no aux format was found.
										eMODULE_TYPE = MODULE_TYPE.CM_SCL_WI;
									}
									else
									// paste scale out weight
									if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 4 ] ) )
									{
										eMODULE_TYPE = MODULE_TYPE.CM_SCL_WO;
									}
									//Scale
                                    if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                    {
                                        // The same index rule as for aux applies: CM_SCL_WI and
                                        // CM_SCL_WO must equal 1 and 4 for the right clipboard
                                        // entry to be read.
                                        int nEnum = (int)eMODULE_TYPE;
                                        String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);
                                        sData = rCSV.ParseCsvLine(sData[0], 19);
                                        if ("" != sSpecificMenu)
                                        {
                                            if (sSpecificMenu == MOD_TYPE_STRINGS[1])
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_SCL_WI;
                                            }
                                            else
                                                if (sSpecificMenu == MOD_TYPE_STRINGS[4])
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_SCL_WO;
                                            }
                                        }
                                        //Create a new scale control module
                                        if (rSCL.NewCM(eMODULE_TYPE, true) > 0)
                                        {
                                            //re-ordering
                                            sData[0] = sDevNumber + nEnum.ToString("00");
                                            // The new scale module is filled from the parsed
                                            // fields, whose first field now holds the rebuilt key.
                                            rNewCM = rSCL.PasteCM(eMODULE_TYPE, sData);
                                            if (m_rFrmSclCM != null)
                                            {
                                                m_rFrmSclCM.LoadRecord((CM_Scale)rNewCM);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The manual weigh formats 3 and 6 are checked only when
                                        // neither scale format matched.
                                        if (MODULE_TYPE.NONE == eMODULE_TYPE)
                                        {
                                            // paste manual in weight
                                            if (Clipboard.ContainsData(MOD_TYPE_STRINGS[3]))
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_MAN_WI;
                                            }
                                            else
                                            // paste manual out weight
                                            if (Clipboard.ContainsData(MOD_TYPE_STRINGS[6]))
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_MAN_WO;
                                            }
                                            //Manual
                                            if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                            {
                                                int nEnum = (int)eMODULE_TYPE;
                                                String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);
                                                sData = rCSV.ParseCsvLine(sData[0], 19);
                                                if ("" != sSpecificMenu)
                                                {
                                                    if (sSpecificMenu == MOD_TYPE_STRINGS[3])
                                                    {
                                                        eMODULE_TYPE = MODULE_TYPE.CM_MAN_WI;
                                                    }
                                                    else
                                                        if (sSpecificMenu == MOD_TYPE_STRINGS[6])
                                                    {
                                                        eMODULE_TYPE = MODULE_TYPE.CM_MAN_WO;
                                                    }
                                                }
                                                //Create a new manual control module
                                                if (rSCL.NewCM(eMODULE_TYPE, true) > 0)
                                                {
                                                    //re-ordering
                                                    sData[0] = sDevNumber + nEnum.ToString("00");
                                                    // Manual weigh modules are keyed the same way, from
                                                    // device number plus the format's two-digit number.
                                                    rNewCM = rSCL.PasteCM(eMODULE_TYPE, sData);
                                                    if (m_rFrmManWghCM != null)
                                                    {
                                                        // The manual weigh editor takes the new module as a
                                                        // CM_OperActn record.
                                                        m_rFrmManWghCM.LoadRecord((CM_OperActn)rNewCM);
                                                    }
                                                }
                                            }
                                        }

                                        // The transport formats 2 and 5 are checked last, and only
                                        // if the manual check also left the type at NONE.
                                        if (MODULE_TYPE.NONE == eMODULE_TYPE)
                                        {
                                            // paste transport in weight
                                            if (Clipboard.ContainsData(MOD_TYPE_STRINGS[2]))
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT_WI;
                                            }
                                            else
                                            // paste transport out weight
                                            if (Clipboard.ContainsData(MOD_TYPE_STRINGS[5]))
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT_WO;
                                            }
                                            //TransHdr
                                            if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                            {
                                                int nEnum = (int)eMODULE_TYPE;
                                                // Transport data is not run through ParseCsvLine.
                                                // The whole string array goes to the three-argument
                                                // PasteCM, and the key is passed separately instead
                                                // of written into sData[0].
                                                String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);

                                                if ("" != sSpecificMenu)
                                                {
                                                    if (sSpecificMenu == MOD_TYPE_STRINGS[2])
                                                    {
                                                        eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT_WI;
                                                    }
                                                    else
                                                        if (sSpecificMenu == MOD_TYPE_STRINGS[5])
                                                    {
                                                        eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT_WO;
                                                    }
                                                }
                                                //Create a new transport control module
                                                if (rSCL.NewCM(eMODULE_TYPE, true) > 0)
                                                {
                                                    //datapoint to create from
                                                    rNewCM = rSCL.PasteCM(eMODULE_TYPE, sData, sDevNumber + nEnum.ToString("00"));
                                                    // The transport header editor is reloaded with the
                                                    // new record, cast to CM_TransHdr.
                                                    if (m_rFrmTransHdr != null)
                                                    {
                                                        m_rFrmTransHdr.LoadRecord((CM_TransHdr)rNewCM);
                                                    }
                                                }
                                            }
                                        }
                                    }
								}
							}
							// Every path through the scale case ends here, with at most one module
							// created.
							break;
						case FormType.TP_FLWMTREM:
							if( CanEditEM )
							{
								// EM Flow Meter
								EM_FlwMtr rFLW = (EM_FlwMtr)rTag.m_rDataObject;
								// Flow meter: the aux formats are tried first as in the scale
								// case, then flow meter (14), manual move (16) and transport move
								// (15).
								sDevNumber = rFLW.DevNumber.ToString();

								MODULE_TYPE eMODULE_TYPE = MODULE_TYPE.NONE;
								// paste auxilliaaries								
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 7 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX1;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 8 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX2;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 9 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX3;
								}
								else
								if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 10 ] ) )
								{
									eMODULE_TYPE = MODULE_TYPE.CM_AUX4;
								}
								//Aux
								if( MODULE_TYPE.NONE != eMODULE_TYPE )
								{
									// The same index rule applies here: the aux enum values must
									// equal 7 to 10 for the right clipboard entry to be read.
									int nEnum = (int)eMODULE_TYPE;
									String[] sData = (String[])Clipboard.GetData( MOD_TYPE_STRINGS[ nEnum ] );
									sData = rCSV.ParseCsvLine( sData[ 0 ], 19 );
									if( "" != sSpecificMenu )
									{
										if (sSpecificMenu == MOD_TYPE_STRINGS[7])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX1;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[8])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX2;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[9])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX3;
										}
										else
                                        if (sSpecificMenu == MOD_TYPE_STRINGS[10])
                                        {
											eMODULE_TYPE = MODULE_TYPE.CM_AUX4;
										}
									}
									//Create a new CM_1_Aux control module
									if( rFLW.NewCM( eMODULE_TYPE, true ) > 0 )
									{
										//re-ordering
										sData[ 0 ] = sDevNumber + nEnum.ToString( "00" );
										// This uses the flow meter's own NewCM and PasteCM, with
										// the flow meter's device number in the key.
										rNewCM = rFLW.PasteCM( eMODULE_TYPE, sData );
                                        if (m_rFrmAuxCM != null)
                                        {
											m_rFrmAuxCM.LoadRecord( (CM_Aux)rNewCM );
										}
									}
								}
								else
								{
									// paste flow meter
									if( Clipboard.ContainsData( MOD_TYPE_STRINGS[ 14 ] ) )
									{
										// The flow meter format is tried only when no aux format
										// was found.
										eMODULE_TYPE = MODULE_TYPE.CM_FLOW_METER;
									}
                                    //Flow meter
                                    if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                    {
                                        int nEnum = (int)eMODULE_TYPE;
                                        String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);
                                        // The first clipboard string is parsed into fields, and
                                        // sData[0] is later replaced by the rebuilt key.
                                        sData = rCSV.ParseCsvLine(sData[0], 19);
                                        if ("" != sSpecificMenu)
                                        {
                                            if (sSpecificMenu == MOD_TYPE_STRINGS[14])
                                            {
                                                eMODULE_TYPE = MODULE_TYPE.CM_FLOW_METER;
                                            }
                                        }
                                        //Create a new flow meter control module
                                        if (rFLW.NewCM(eMODULE_TYPE, true) > 0)
                                        {
                                            //re-ordering
                                            sData[0] = sDevNumber + nEnum.ToString("00");
                                            rNewCM = rFLW.PasteCM(eMODULE_TYPE, sData);
                                            if (m_rFrmFlwMtrCM != null)
                                            {
                                                m_rFrmFlwMtrCM.LoadRecord((CM_FlwMtr)rNewCM);
                                            }
                                        }
                                    }

                                    // Runs only if the flow meter format was absent, since the
                                    // type is still NONE.
                                    if (MODULE_TYPE.NONE == eMODULE_TYPE)
                                    {
                                        // paste manual move
                                        if (Clipboard.ContainsData(MOD_TYPE_STRINGS[16]))
                                        {
                                            eMODULE_TYPE = MODULE_TYPE.CM_MAN;
                                        }
                                        //Manual
                                        if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                        {
                                            int nEnum = (int)eMODULE_TYPE;
                                            String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);
                                            sData = rCSV.ParseCsvLine(sData[0], 19);
                                            if ("" != sSpecificMenu)
                                            {
                                                if (sSpecificMenu == MOD_TYPE_STRINGS[16])
                                                {
                                                    eMODULE_TYPE = MODULE_TYPE.CM_MAN;
                                                }
                                            }
                                            //Create a new manual control module
                                            if (rFLW.NewCM(eMODULE_TYPE, true) > 0)
                                            {
                                                //re-ordering
                                                sData[0] = sDevNumber + nEnum.ToString("00");
                                                rNewCM = rFLW.PasteCM(eMODULE_TYPE, sData);
                                                if (m_rFrmManWghCM != null)
                                                {
                                                    // The manual move module is shown in the manual
                                                    // weigh editor as a CM_OperActn record.
                                                    m_rFrmManWghCM.LoadRecord((CM_OperActn)rNewCM);
                                                }
                                            }
                                        }
                                    }

                                    // Transport move is the last option, tried only when flow
                                    // meter and manual both left the type at NONE.
                                    if (MODULE_TYPE.NONE == eMODULE_TYPE)
                                    {
                                        // paste transport move
                                        if (Clipboard.ContainsData(MOD_TYPE_STRINGS[15]))
                                        {
                                            eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT;
                                        }
                                        //TransHdr
                                        if (MODULE_TYPE.NONE != eMODULE_TYPE)
                                        {
                                            int nEnum = (int)eMODULE_TYPE;
                                            // As with scale transport, the raw array is passed
                                            // with the key as a separate argument.
                                            String[] sData = (String[])Clipboard.GetData(MOD_TYPE_STRINGS[nEnum]);

                                            if ("" != sSpecificMenu)
                                            {
                                                if (sSpecificMenu == MOD_TYPE_STRINGS[15])
                                                {
                                                    eMODULE_TYPE = MODULE_TYPE.CM_TRANSPORT;
                                                }
                                            }
                                            //Create a new transport control module
                                            if (rFLW.NewCM(eMODULE_TYPE, true) > 0)
                                            {
                                                //datapoint to create from
                                                rNewCM = rFLW.PasteCM(eMODULE_TYPE, sData, sDevNumber + nEnum.ToString("00"));
                                                if (m_rFrmTransHdr != null)
                                                {
                                                    m_rFrmTransHdr.LoadRecord((CM_TransHdr)rNewCM);
                                                }
                                            }
                                        }
                                    }
								}
							}
							// If CanEditEM is false, this case does nothing but still closes the
							// working window and unlocks the menu.
							break;
						case FormType.TP_EQUIP_LIST:
							if( CanEditEM )
							{
								// Holds the new equipment module. It stays null when the
								// terminal's New call returns null, which skips the paste and the
								// editor reload.
								object rEquip = null;
								// New Equipment
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								// Equipment modules use the FormTypeString keys as clipboard
								// formats, not MOD_TYPE_STRINGS, and are tried in order: operator
								// hold, scale, flow meter.
								if(Clipboard.ContainsData(FormTypeString(FormType.TP_OPERHOLDEM)))
								{
									// Operator Hold
									String[] sData = (String[])Clipboard.GetData(FormTypeString(FormType.TP_OPERHOLDEM));
									// Create a new Equipment Module recods(s)
									rEquip = rTerm.NewEMOperHold( true );
									if( rEquip != null )
									{
										// The whole clipboard array goes to PasteEM unparsed,
										// together with the record type for the equipment kind
										// being filled.
										rTerm.PasteEM( REC_TYPE.RT_EM_OP_HOLD, rEquip, sData );
										// update diplay
										if( m_rFrmOprHoldEM != null )
										{
											m_rFrmOprHoldEM.LoadRecord( (EM_OperHold)rEquip );
										}
									}
								}
								else
								if(Clipboard.ContainsData(FormTypeString(FormType.TP_SCALEEM)))
								{
									// EM Scale
									String[] sData = (String[])Clipboard.GetData(FormTypeString(FormType.TP_SCALEEM));
									// Create a new Equipment Module recods(s)
									rEquip = rTerm.NewEMScale( true );
									if( rEquip != null )
									{
										// Scale equipment is pasted with RT_EM_SCL and, when its
										// editor is open, shown there.
										rTerm.PasteEM( REC_TYPE.RT_EM_SCL, rEquip, sData );
										// update diplay
										if( m_rFrmSclEM != null )
										{
											m_rFrmSclEM.LoadRecord( (EM_Scale)rEquip );
										}
									}
								}
								else
								if(Clipboard.ContainsData(FormTypeString(FormType.TP_FLWMTREM)))
								{
									// EM Flow Meter
									String[] sData = (String[])Clipboard.GetData(FormTypeString(FormType.TP_FLWMTREM));
									// Create a new Equipment Module recods(s)			
									rEquip = rTerm.NewEMFlwMtr( true );
									if( rEquip != null )
									{
										// Flow meter equipment is pasted with RT_EM_FLWMTR and,
										// when its editor is open, shown there.
										rTerm.PasteEM( REC_TYPE.RT_EM_FLWMTR, rEquip, sData );							
										// update diplay
										if( m_rFrmFlwMtrEM != null )
										{
											m_rFrmFlwMtrEM.LoadRecord( (EM_FlwMtr)rEquip );
										}
									}
								}
							}
							break;
						case FormType.TP_MATL_LIST:
							// Material paths are gated by CanEditMP rather than CanEditEM.
							if( CanEditMP )
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								object rMatl = null;
								if(Clipboard.ContainsData(FormTypeString(FormType.TP_MATL_PATH)))
								{
									//paste material path
									String[] sData = (String[])Clipboard.GetData( FormTypeString( FormType.TP_MATL_PATH ) );
									// Unlike the module branches, the second clipboard string
									// (index 1) is the one parsed, so the array must hold at least
									// two entries.
									sData = rCSV.ParseCsvLine( sData[ 1 ], 19 );							
									// The new path is created under the terminal that the material
									// list tag points to.
									rMatl = rTerm.NewMaterialPath( true );
									if( rMatl != null )
									{
										rTerm.PasteMP( rMatl, sData );
										if( m_rFrmMatlPath != null )
										{
											m_rFrmMatlPath.LoadRecord( (MaterialPath)rMatl );
										}
									}
								}
							}
							break;
						case FormType.TP_RCPLIST:
							if( CanEditRecipe )
							{
								Terminal rTerm = (Terminal)rTag.m_rDataObject;
								object rMaster = null;
								if(Clipboard.ContainsData(FormTypeString(FormType.TP_RECIPE)))
								{
									//paste recipe and header
                                    String[] sData = (String[])Clipboard.GetData(FormTypeString(FormType.TP_RECIPE));
									// Recipe paste hands the raw clipboard array to PasteRecipe
									// with no CSV parsing.
									rMaster = rTerm.NewRecipe( true );
									if( rMaster != null )
									{
										rTerm.PasteRecipe( rMaster, sData );
										if( m_rFrmRecipe != null )
										{
											m_rFrmRecipe.LoadRecord( (Recipe)rMaster );
										}
									}
								}
							}
							break;
					}
					// Closed only on the path that showed it, once the switch has finished.
					frmWK.Close();
				}

				// Releases the lock taken above, whether or not anything was pasted.
				UnlockMenu();
			}
		}

		/// <summary>
		/// Print handler that picks a report file from the target's form type. ToolStripMenuItem
		/// senders go to the reports handler instead. All other senders must be MenuItem instances
		/// whose Tag is a TreeTag.
		/// </summary>
		private void MenuItem_Print_Click(object sender, System.EventArgs e)
		{
			// Reports > Configuration > Order List is wired here too; its tag is the report path.
			if( sender is System.Windows.Forms.ToolStripMenuItem ) { MenuItem_Reports_Click( sender, e ); return; }
			// The lock is taken only for the MenuItem path, after any ToolStripMenuItem sender has
			// already been handed off.
			if( LockMenu() )
			{
				// Report path relative to a base that is not set here; it starts with a backslash.
				String sReport = "";
				// Localized header text passed to the report window along with the path.
				String sHeader = "";
				//Get the tags from the context menu
				TreeTag rTag = (TreeTag)((System.Windows.Forms.MenuItem)sender).Tag;
				// Each listed form type sets both the report file and its header; types without a
				// report drop to the default case.
				switch( rTag.m_eFormType )
				{
					case Form1.FormType.TP_EQUIP_LIST:
						sReport = "\\Config\\Equipment_Module_List.rpt";
						sHeader = Language.GetString( 4415 );
						break;
					case Form1.FormType.TP_MATL_LIST:
						sReport = "\\Config\\Material_Path_List.rpt";
						sHeader = Language.GetString( 3823 );
						break;
					case Form1.FormType.TP_ORDERLIST:
						sReport = "\\Config\\Order_List.rpt";
						sHeader = Language.GetString( 4144 );
						break;
					case Form1.FormType.TP_RCPLIST:
						sReport = "\\Config\\Master_Recipe_List.rpt";
						sHeader = Language.GetString( 4074 );
						break;
					case Form1.FormType.TP_RECIPE:
						sReport = "\\Config\\Master_Recipe_Details.rpt";
						sHeader = Language.GetString( 4417 );
						break;
					// The three equipment module types share one control module list report and
					// the same header.
					case Form1.FormType.TP_SCALEEM:
						sReport = "\\Config\\Control_Module_List.rpt";
						sHeader = Language.GetString( 4416 );
						break;
					case Form1.FormType.TP_FLWMTREM:
						sReport = "\\Config\\Control_Module_List.rpt";
						sHeader = Language.GetString( 4416 );
						break;
					case Form1.FormType.TP_OPERHOLDEM:
						sReport = "\\Config\\Control_Module_List.rpt";
						sHeader = Language.GetString( 4416 );
						break;
					case Form1.FormType.TP_TERMINAL:
						sReport = "\\Config\\Terminal_List.rpt";
						sHeader = Language.GetString( 4414 );
						break;
					// Unlisted form types print nothing. The lock is released before the early
					// return so the menu is not left locked.
					default:
						UnlockMenu();
						return;
				}
				// The FrmReports instance is not stored. Its constructor receives the report path,
				// the current project, the tree and the header.
				new FrmReports( sReport, m_rCurProject, m_ProjTree, sHeader);
				UnlockMenu();
			}
		}

		/// <summary>
		/// Maps each listed form type to the FORM_TYPE_STRINGS entry at the enum's numeric value,
		/// so the array's order must follow the enum. Any other type yields an empty string. The
		/// paste handler uses these strings as clipboard format names.
		/// </summary>
		public static string FormTypeString(FormType nType)
		{
			switch(nType)
			{
                case FormType.TP_TERMINAL:
                case FormType.TP_EQUIP_LIST:
                case FormType.TP_SCALEEM:
                case FormType.TP_FLWMTREM:
                case FormType.TP_OPERHOLDEM:
                case FormType.TP_SCALECM:
                case FormType.TP_FLWMTRCM:
                case FormType.TP_TRANSHDRCM:
                case FormType.TP_OPERACTNCM:
                case FormType.TP_MANWGHCM:
                case FormType.TP_AUXCM:
                case FormType.TP_SUPV_ACTION:
                case FormType.TP_SUPV_STATUS:
                case FormType.TP_MATL_LIST:
                case FormType.TP_MATL_PATH:
                case FormType.TP_RCPLIST:
                case FormType.TP_RECIPE:
                case FormType.TP_PHS_MATLXFER:
                case FormType.TP_PHS_MANUAL:
                case FormType.TP_PHS_AUX:
                case FormType.TP_PHS_OPER_HOLD:
                case FormType.TP_PHS_COMM:
                case FormType.TP_PHS_CONDITION:
                case FormType.TP_PHS_UNIT_PROC:
                case FormType.TP_PHS_WT_CHECK:
                case FormType.TP_PHS_GOTO:
                case FormType.TP_PHS_START_HORZ:
                case FormType.TP_PHS_NOOP:
                case FormType.TP_PHS_MATH:
                case FormType.TP_PHS_CUSTOM:
                case FormType.TP_ORDERLIST:
                case FormType.TP_ORDERSETUP:
                case FormType.TP_HIST_STATS:
                    // Cast to short to index the array; a listed type whose value lies past the
                    // array's end would throw IndexOutOfRangeException.
                    return FORM_TYPE_STRINGS[(short)nType];
				default:
					break;
			}
			// An empty string marks a type with no key. A ContainsData check with it would be
			// testing for a format named "".
			return "";
		}

        /// <summary>
        /// Same pattern for record types, using REC_TYPE_STRINGS indexed by the enum value; RecType
        /// below performs the reverse lookup.
        /// </summary>
        public static string RecTypeString(REC_TYPE nType)
        {
            switch (nType)
            {
                case REC_TYPE.RT_CM_AUX:
                case REC_TYPE.RT_CM_SCL:
                case REC_TYPE.RT_CM_FLWMTR:
                case REC_TYPE.RT_CM_TRANSPORT:
				case REC_TYPE.RT_CM_TRANSPORT1:
				case REC_TYPE.RT_CM_TRANSPORT2:
                case REC_TYPE.RT_CM_OP_ACTN:
                case REC_TYPE.RT_CM_SUPV_ACTION:
                case REC_TYPE.RT_CM_SUPV_STATUS:
                case REC_TYPE.RT_EM_SCL:
                case REC_TYPE.RT_EM_FLWMTR:
                case REC_TYPE.RT_EM_OP_HOLD:
				case REC_TYPE.RT_EM_DYN_WGHG:
                case REC_TYPE.RT_EM_PLC_BRDG_SLOT:
                case REC_TYPE.RT_MP_QI_SETUP:
                case REC_TYPE.RT_RECIPE_HEADER:
                case REC_TYPE.RT_PHS_UNIT_PROC:
                case REC_TYPE.RT_PHS_AUX:
                case REC_TYPE.RT_PHS_MATL_XFER:
                case REC_TYPE.RT_PHS_MANUAL:
                case REC_TYPE.RT_PHS_OPER_HOLD:
                case REC_TYPE.RT_PHS_WT_CHECK:
                case REC_TYPE.RT_PHS_CONDITION:
                case REC_TYPE.RT_PHS_GOTO:
                case REC_TYPE.RT_PHS_COMM:
                case REC_TYPE.RT_PHS_START_HORZ:
                case REC_TYPE.RT_PHS_END_HORZ:
                case REC_TYPE.RT_PHS_END_PROC:
                case REC_TYPE.RT_PHS_END_RECIPE:
                case REC_TYPE.RT_PHS_NOOP:
                case REC_TYPE.RT_PHS_MATH:
                case REC_TYPE.RT_PHS_CUSTOM:
                case REC_TYPE.RT_BATCH_ORDER:
                case REC_TYPE.RT_RECIPE_STAT:
                case REC_TYPE.RT_EQUIP_STAT:
                case REC_TYPE.RT_MATL_INVENTORY:
                case REC_TYPE.RT_QI_RUNTIME:
                case REC_TYPE.RT_CONTROL_RECIPE:
                    return REC_TYPE_STRINGS[(short)nType];
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Reverse of RecTypeString: a linear scan returns the first index whose string equals
        /// sType, cast to REC_TYPE. With duplicate strings the lowest index wins, and no match
        /// gives RT_NONE.
        /// </summary>
        public static REC_TYPE RecType(string sType)
        {
            // The Int16 counter becomes the enum value directly. A round trip such as
            // RecType(RecTypeString(RT_CM_SCL)) returns RT_CM_SCL only while that string is unique
            // and sits at the enum's own index.
            for (Int16 i = 0; i < REC_TYPE_STRINGS.Length; i++)
            {
                if (REC_TYPE_STRINGS[i] == sType)
                {
                    return (REC_TYPE)i;
                }
            }
            // Returned when no entry matches, including any string not present in
            // REC_TYPE_STRINGS.
            return REC_TYPE.RT_NONE;
        }

        /// <summary>
        /// Localized display name for a record type, read from Language by a fixed string number.
        /// The three transport record types share one text. RT_EM_DYN_WGHG and RT_EM_PLC_BRDG_SLOT
        /// have key strings in RecTypeString but reach the default here, so they return "".
        /// </summary>
        public static string RecTypeText(REC_TYPE nType)
        {
            switch (nType)
            {
                case REC_TYPE.RT_CM_AUX:
                    return Language.GetString(4302);
                case REC_TYPE.RT_CM_SCL:
                    return Language.GetString(4293);
                case REC_TYPE.RT_CM_FLWMTR:
                    return Language.GetString(4602);
                case REC_TYPE.RT_CM_TRANSPORT:
				// Both transport variants fall through to the plain transport text.
				case REC_TYPE.RT_CM_TRANSPORT1:
				case REC_TYPE.RT_CM_TRANSPORT2:
                    return Language.GetString(4291);
                case REC_TYPE.RT_CM_OP_ACTN:
                    return Language.GetString(4186);
                case REC_TYPE.RT_CM_SUPV_ACTION:
                    return Language.GetString(4187);
                case REC_TYPE.RT_CM_SUPV_STATUS:
                    return Language.GetString(4188);
                case REC_TYPE.RT_EM_SCL:
                    return Language.GetString(4139);
                case REC_TYPE.RT_EM_FLWMTR:
                    return Language.GetString(4601);
                case REC_TYPE.RT_EM_OP_HOLD:
                    return Language.GetString(4140);
                case REC_TYPE.RT_MP_QI_SETUP:
                    return Language.GetString(4352);
                case REC_TYPE.RT_RECIPE_HEADER:
                    return Language.GetString(4353);
                case REC_TYPE.RT_PHS_UNIT_PROC:
                    return Language.GetString(13106);
                case REC_TYPE.RT_PHS_AUX:
                    return Language.GetString(13107);
                case REC_TYPE.RT_PHS_MATL_XFER:
                    return Language.GetString(793);
                case REC_TYPE.RT_PHS_MANUAL:
                    return Language.GetString(13109);
                case REC_TYPE.RT_PHS_OPER_HOLD:
                    return Language.GetString(3262);
                case REC_TYPE.RT_PHS_WT_CHECK:
                    return Language.GetString(13112);
                case REC_TYPE.RT_PHS_CONDITION:
                    return Language.GetString(3264);
                case REC_TYPE.RT_PHS_GOTO:
                    return Language.GetString(13114);
                case REC_TYPE.RT_PHS_COMM:
                    return Language.GetString(13115);
                case REC_TYPE.RT_PHS_START_HORZ:
                    return Language.GetString(13119);
                case REC_TYPE.RT_PHS_END_HORZ:
                    return Language.GetString(13120);
                case REC_TYPE.RT_PHS_END_PROC:
                    return Language.GetString(13117);
                case REC_TYPE.RT_PHS_END_RECIPE:
                    return Language.GetString(13118);
                case REC_TYPE.RT_PHS_NOOP:
                    return Language.GetString(3266);
                case REC_TYPE.RT_PHS_MATH:
                    return Language.GetString(4517);
                case REC_TYPE.RT_PHS_CUSTOM:
                    return Language.GetString(726);
                case REC_TYPE.RT_BATCH_ORDER:
                    return Language.GetString(3320);
                case REC_TYPE.RT_RECIPE_STAT:
                    return Language.GetString(4354);
                case REC_TYPE.RT_EQUIP_STAT:
                    return Language.GetString(4355);
                case REC_TYPE.RT_MATL_INVENTORY:
                    return Language.GetString(4356);
                case REC_TYPE.RT_QI_RUNTIME:
                    return Language.GetString(4357);
                case REC_TYPE.RT_CONTROL_RECIPE:
                    return Language.GetString(3319);
                default:
                    break;
            }
            // Empty for any type without a text entry, RT_NONE included.
            return "";
        }
	}
}
