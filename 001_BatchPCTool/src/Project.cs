/*
 * Holds one project: its name and its Terminal objects, shown as the root tree node at index 0
 * with the terminals as child nodes. Load either creates a project through FrmProjectNew and
 * inserts a Projects row, or builds the tree from the terminal rows that match the name. Every
 * later method assumes the root node is Nodes[0]. NewTerminal appends a terminal node and object,
 * and DeleteObject routes a tree tag to the object that owns it. DeleteRec removes the terminals,
 * the project row and the project's rows in each per-table adapter, with change logging paused
 * while it runs.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace Batch_PC_Tool
{
    public class Project : Batch_Base
    {
	    /// <summary>
	    /// Project name, used as the key for tree nodes, table filters and adapter deletes.
	    /// </summary>
	    string           m_sProjName;

        /// <summary>
        /// Terminal objects, added in the same order as their child nodes under the project's root
        /// node.
        /// </summary>
        ArrayList        m_aTerminals = new ArrayList();


	    //Loads the project into the tree, or creates a new one.
	    //Inputs:
	    //  rForm - pointer to main window.
	    //  sProjName - name of project; if empty, creates a new project.
	    //Outputs:
	    //  returns 1 if success 0 if error.
	    public int Load(Form1 rForm, string sProjName)
	    {
		    bool	          fNew = false;
            int               nRetVal = 0;

            //If no project - create a new one  
            if ( sProjName == "")	
		    {
			    // The dialog receives this object as myParent. After it closes, Load needs
			    // m_sProjName to be non-empty. If it is not, Load returns 0 with the status
			    // already set to NEW.
			    var NewProjForm = new FrmProjectNew();
			    NewProjForm.myParent = this;
			    NewProjForm.ShowDialog();

                m_eObjStat       = OBJECT_STATUS.NEW;
                fNew = true;
            } // if no project

            //Get the project and populate it
            else 					
		    {
			    m_sProjName = sProjName;
		    }

            if (m_sProjName == null || m_sProjName == "")
            {
                return nRetVal;
            }

		    m_rForm = rForm;

            if ( fNew)    // Insert a new project
		    {				
			    try
                {
                    var ProjAdapter = m_rForm.ProjAdapter;
                    var ProjTable = m_rForm.ProjTable;

                    // The new row carries the name, the current user and the creation time. Update
                    // writes it to the database before the change is logged and the status becomes
                    // NORMAL.
                    ProjTable.AddProjectsRow( m_sProjName,
                                              m_rForm.CurUser,
                                              DateTime.Now );
                    ProjAdapter.Update(ProjTable);
                    Application.DoEvents();
                    ChangeLogger.AddProjChange(m_sProjName, "", "Created New Project - " + m_sProjName, true);
                    m_eObjStat       = OBJECT_STATUS.NORMAL;
			    } // try
			    catch (Exception exc)
			    {
				    MessageBox.Show(Language.GetString(4170) +"\r\n" + exc.Message,
							    Language.GetString(728));
				    // On failure no tree node is added and 0 is returned.
				    return nRetVal;
                } // catch

                //Add the project to the screen
                m_rForm.m_ProjTree.Nodes.Insert( 0, 
                                                  m_sProjName, 
                                                  m_sProjName);
                // The tag links the node back to this object, so a PROJECT-location tag reaches
                // DeleteObject.
                m_rForm.m_ProjTree.Nodes[0].Tag = new TreeTag(Form1.FormType.TP_NONE, 
                                                               this,
                                                               Form1.TreeLocation.PROJECT );
		    } // if inserting a new project
		    else	// Load an existing project
		    {
                //Add the project to the screen
                m_rForm.m_ProjTree.Nodes.Insert( 0, 
                                                  m_sProjName, 
                                                  m_sProjName);
                m_rForm.m_ProjTree.Nodes[0].Tag = new TreeTag(Form1.FormType.TP_NONE, 
                                                               this,
                                                               Form1.TreeLocation.PROJECT );
                try
				{
                    var TermAdapter = m_rForm.TermAdapter;
                    var RecTable = m_rForm.TermTable;

                    // Only terminal rows whose ProjName matches are loaded. The name passes
                    // through FmtSQLSelTxt before it goes into the quoted filter.
                    DataRow[] RecRows =
                       RecTable.Select("ProjName = '" + FmtSQLSelTxt(m_sProjName) + "'");

                    int nTermCount = 0;
                    foreach( DataRow RecRow in RecRows)
			        {
				        var TermRow = (BatchDB.TerminalsRow) RecRow;

				        // nTermCount is both the child index and the list position, so the nth
				        // matching row becomes the nth child node and the nth entry of
				        // m_aTerminals.
				        m_rForm.m_ProjTree.Nodes[0].Nodes.Insert( nTermCount,
                                                                  TermRow.TerminalName,
                                                                  TermRow.TerminalName ); 

                        //Create a new terminal
                        var TermObj = new Terminal();
                        TermObj.Load(m_rForm, 
                                      m_rForm.m_ProjTree.Nodes[0].Nodes[nTermCount], 
                                      TermRow);
                        m_rForm.m_ProjTree.Nodes[0].Nodes[nTermCount].Expand();
                        m_aTerminals.Add(TermObj);
                        ++nTermCount;
                    } // for each terminal
                } // try
                catch (Exception exc)
                {
                    MessageBox.Show(Language.GetString(4173) + "\r\n" + exc.Message,
                                    Language.GetString(728));
                    return nRetVal;
                } // catch

            } // if loading an existing project
		    //Select the root node and expand them
		    m_rForm.m_ProjTree.SelectedNode = m_rForm.m_ProjTree.Nodes[0];
		    m_rForm.m_ProjTree.Nodes[0].Expand();
            nRetVal = 1;
            return nRetVal;
        } // Load()

	    public int NewTerminal()
	    {
            Terminal TermObj = new Terminal();
		    // Appending at Count puts the new terminal last. Its node key and text are the
		    // localized default name, not a terminal name.
		    int nCount = m_rForm.m_ProjTree.Nodes[0].Nodes.Count ;

		    //Add the terminal to the screen
		    m_rForm.m_ProjTree.Nodes[0].Nodes.Insert( nCount,
                                          Language.GetString(721),                // New Terminal
                                          Language.GetString(721));
		    //Create new terminal
            TermObj.Load( m_rForm, 
                          m_rForm.m_ProjTree.Nodes[0].Nodes[nCount], 
                          m_sProjName);
		    m_rForm.m_ProjTree.Nodes[0].Nodes[nCount].Expand();
		    m_aTerminals.Add(TermObj);

            // Shows the form for the tag now on the new node and selects that node. The method
            // always returns 1.
            m_rForm.DisplayNewForm((TreeTag) m_rForm.m_ProjTree.Nodes[0].Nodes[nCount].Tag);
            m_rForm.m_ProjTree.SelectedNode = m_rForm.m_ProjTree.Nodes[0].Nodes[nCount];
            
            return 1;
	    }  // NewTerminal()

	    public void DeleteObject(TreeTag rTag)
	    {
		    // Projects and terminals are handled here. Equipment modules, material paths, recipes
		    // and orders go to their terminal, and control modules go to their equipment module.
		    // Other locations do nothing.
		    switch (rTag.m_eTreeLocation)
		    {	
		    case Form1.TreeLocation.PROJECT:
			    DeleteRec();
			    break;
		    case Form1.TreeLocation.TERMINAL:
			    Terminal TermObj;
			    int i;
			    // Terminals are matched by name, not by reference. The first match removes its
			    // node, record and list entry, selects the root and returns, so an unmatched tag
			    // changes nothing.
			    for( i = 0; i < m_aTerminals.Count; ++i)
			    {
				    TermObj = (Terminal) m_aTerminals[i];
				    Terminal ProjTerm = (Terminal) rTag.m_rDataObject;
				    if ( TermObj.TerminalName == ProjTerm.TerminalName )
				    {
					    m_rForm.m_ProjTree.Nodes[0].Nodes.RemoveByKey(TermObj.TerminalName);
					    TermObj.DeleteRec();
					    m_aTerminals.RemoveAt(i);
                        m_rForm.m_ProjTree.SelectedNode = m_rForm.m_ProjTree.Nodes[0];
                        return;
                    }
			    }
			    break;
		    case Form1.TreeLocation.EM_SCALE:
		    case Form1.TreeLocation.EM_FLWMTR:
                EM_Base  EquipMod = (EM_Base  ) rTag.m_rDataObject;
                TermObj = (Terminal) EquipMod.MyParent;
                TermObj.DeleteObject(rTag);
			    break;
		    case Form1.TreeLocation.EM_OPER:
                EM_Base  Oper     = (EM_Base) rTag.m_rDataObject;
                TermObj = (Terminal) Oper.MyParent;
                TermObj.DeleteObject(rTag);
			    break;
		    case Form1.TreeLocation.CM:
                CM_Base     Conf = (CM_Base) rTag.m_rDataObject;
                EM_Base     Emod = Conf.MyParent;
                Emod.DeleteObject(rTag);
			    break;
		    case Form1.TreeLocation.MATL_PATH:
                MaterialPath  MatlPath = (MaterialPath) rTag.m_rDataObject;
                TermObj = (Terminal) MatlPath.MyParent;
                TermObj.DeleteObject(rTag);
			    break;
		    case Form1.TreeLocation.RECIPE:
                Recipe  WorkRcp = (Recipe) rTag.m_rDataObject;
                TermObj = (Terminal) WorkRcp.MyTerminal;
                TermObj.DeleteObject(rTag);
			    break;
		    case Form1.TreeLocation.ORDER:
                Order  WorkOrd = (Order) rTag.m_rDataObject;
                TermObj = (Terminal) WorkOrd.MyTerminal;
                TermObj.DeleteObject(rTag);
			    break;
            default:
                break;
		    }
	    }  // DeleteObject()
	    void DeleteRec()
	    {
            ChangeLogger.AddProjChange(m_sProjName, "", "Deleted Project - " + m_sProjName, true);
            // The project deletion is logged once, then logging is turned off so the terminal and
            // table deletions below add no entries. Logging is turned back on at the end even
            // after an error, because the catch does not rethrow.
            ChangeLogger.LoggingEnabled = false;
		    // Iterating from the end keeps RemoveAt from shifting the indexes still to be visited.
		    for( int i = m_aTerminals.Count-1; i >=0; --i)
		    {
			    var TermObj = ( Terminal) m_aTerminals[i];
                m_rForm.m_ProjTree.Nodes[0].Nodes.RemoveByKey(TermObj.TerminalName);
                TermObj.DeleteRec();
                m_aTerminals.RemoveAt(i);
		    }
		    //Delete from DB
		    try
		    {
			    var myProjAdapter = m_rForm.ProjAdapter;
                var myProjTable = m_rForm.ProjTable;

                DataRow[] ProjRows = myProjTable.Select("ProjName = '" + FmtSQLSelTxt(m_sProjName) + "'");

                // If no row matches, indexing ProjRows[0] throws. The catch then shows the error,
                // and the adapter deletes below are skipped.
                if (ProjRows[0] != null)
                {
                    var ProjRow = (BatchDB.ProjectsRow)ProjRows[0];
                    ProjRow.Delete();
                    myProjAdapter.Update(myProjTable);
                    Application.DoEvents();
                }
                
                
                // Each adapter removes the project's rows from its table. TermAdapter and
                // ProjAdapter come last, after the tables that hold the project's content.
                MyForm1.CmAdapter.DeleteProject(ProjectName);
                MyForm1.EmAdapter.DeleteProject(ProjectName);
                MyForm1.MPAdapter.DeleteProject(ProjectName);
                MyForm1.PhsAdapter.DeleteProject(ProjectName);
                MyForm1.MRAdapter.DeleteProject(ProjectName);
                MyForm1.OrdAdapter.DeleteProject(ProjectName);
                MyForm1.HisAdapter.DeleteProject(ProjectName);
                MyForm1.StatAdapter.DeleteProject(ProjectName);
                MyForm1.ErrAdapter.DeleteProject(ProjectName);
                MyForm1.AuditAdapter.DeleteProject(ProjectName);
                MyForm1.IndChgAdapter.DeleteProject(ProjectName);                
                MyForm1.TermAdapter.DeleteProject(ProjectName);
                MyForm1.ProjAdapter.DeleteProject(ProjectName);
            }
            catch ( Exception exc)
            {
				MessageBox.Show(Language.GetString(4174) +"\r\n" + exc.Message,
							    Language.GetString(728));
            }
            ChangeLogger.LoggingEnabled = true;
            return;
	    }  // DeleteRec()


	    // public functions
        public override string TreeName
	    {
            get { return ProjectName; }
	    }

        public string ProjectName
	    {
		    get { return m_sProjName; }
		    set { m_sProjName = value; }
	    }

	    public ArrayList TerminalList 
	    {
		    // Returns the list itself, not a copy, so changes made by callers alter this project's
		    // terminals.
		    get  { return m_aTerminals; }
	    }

    }
}
