/*
 * Keeps the ordered list of phase objects (PhsBase subclasses) for one procedure, identified by
 * project, terminal, master recipe and parent recipe names, and numbered by step. Phases arrive in
 * three ways: LoadPhases builds them from matching rows of the recipe's phase table, ImportPhases
 * builds them from token arrays, and AddPhase inserts one new phase, moving later steps up by one.
 * DeletePhase closes the gap by moving later steps down. After loading or importing,
 * AdjHorizGroupNames walks the steps in order and copies each horizontal group's name onto its
 * members. The name, unit, step and form setters push their values into every phase already held,
 * so the names must be set before loading, because the load filter reads them.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Batch_PC_Tool
{
    /// <summary>
    /// Every phase this class creates gets MyProc set to this instance, along with the form from
    /// m_rForm and the current ProcStep.
    /// </summary>
    public class Procedure : Batch_Base
    {
        /// <summary>
        /// Units setter pushes this to every phase; LoadPhases and AddPhase also copy it onto the
        /// phase types that take units.
        /// </summary>
        protected string m_sUnits;
        private string m_sProjectName;               // project name
        private string m_sTerminalName;              // terminal name
        private string m_sMasterName;                // recipe/procedure name
        /// <summary>
        /// When this differs from m_sMasterName the procedure is handled as a subrecipe: AddPhase
        /// refuses unit procedure phases and ShiftPhaseSteps stops once the highest step reaches
        /// 50.
        /// </summary>
        private string m_sParentName;                // recipe/procedure name
        protected Recipe m_rRecipe;             // the actual recipe these steps are in
        /// <summary>
        /// Kept in insertion order, not step order, so every lookup by step number scans the whole
        /// list.
        /// </summary>
        protected System.Collections.ArrayList
                                    m_aPhases = new System.Collections.ArrayList();
        /// <summary>
        /// Copied into each phase's ProcStep on load and add, and again by the ProcStep setter.
        /// </summary>
        private int m_nProcStep;

        public Procedure()
        {
            m_nProcStep = 0;
        }

        public Recipe MyRecipe
        {
            get { return m_rRecipe; }
            set { m_rRecipe = value; }
        }
        /// <summary>
        /// Appends, without clearing m_aPhases, one phase for each phase-table row whose four names
        /// match this procedure's properties, so those properties must be set first. Any exception
        /// is shown in a message box and swallowed, and phases built before the failure stay in the
        /// list.
        /// </summary>
        public void LoadPhases( Recipe rRecipe )
        {
            m_rRecipe = rRecipe;
            PhsBase rPhs = null;
            try
            {
                BatchDB.RecipePhasesDataTable dtP = m_rRecipe.PhsTable;
                // Each name passes through FmtSQLSelTxt before being placed inside single quotes
                // in the DataTable.Select filter expression.
                DataRow[] arrP = dtP.Select("ProjName = '" + FmtSQLSelTxt(ProjectName)
                        + "' AND TerminalName = '" + FmtSQLSelTxt(TerminalName)
                        + "' AND RecipeName = '" + FmtSQLSelTxt(MasterRecipeName)
                        + "' AND ParentRcpName = '" + FmtSQLSelTxt(ParentRecipeName)
                        + "'");
                BatchDB.RecipePhasesRow rowP;
                foreach (DataRow rowP1 in arrP)
                {
                    rowP = (BatchDB.RecipePhasesRow)rowP1;
                    rPhs = null;

                    // The RecType string picks the concrete class. A row that matches none of the
                    // branches leaves rPhs null and is skipped. Units are copied only for material
                    // transfer, manual, aux, operator hold, weight check and unit procedure
                    // phases.
                    if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_MATL_XFER))
                    {
                        PhsMatlXfer po = new PhsMatlXfer();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP )
                                    ;
                        po.Units = Units;
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_MANUAL))
                    {
                        PhsManual po = new PhsManual();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        po.Units = Units;
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_AUX))
                    {
                        PhsAux po = new PhsAux();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        po.Units = Units;                    
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_OPER_HOLD))
                    {
                        PhsOperHold po = new PhsOperHold();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        po.Units = Units;
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_COMM))
                    {
                        PhsComm po = new PhsComm();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_WT_CHECK))
                    {
                        PhsWtCheck po = new PhsWtCheck();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        po.Units = Units;
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_CONDITION))
                    {
                        PhsCondition po = new PhsCondition();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_GOTO))
                    {
                        PhsGoto po = new PhsGoto();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_UNIT_PROC))
                    {
                        // Only the unit procedure phase is given the form before Load; every phase
                        // gets it again from m_rForm after the chain.
                        PhsUnitProc po = new PhsUnitProc();
                        po.MyRecipe = m_rRecipe;
                        po.MyForm1 = MyForm1;
                        po.Load( rowP );
                        po.Units = Units;
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_END_PROC))
                    {
                        PhsEndProc po = new PhsEndProc();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_NOOP))
                    {
                        PhsNOOP po = new PhsNOOP();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if ( rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_MATH))
                    {
                        PhsMath po = new PhsMath();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_START_HORZ))
                    {
                        PhsStartHorz po = new PhsStartHorz();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_END_HORZ))
                    {
                        PhsEndHorz po = new PhsEndHorz();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_CUSTOM))
                    {
                        PhsCustom po = new PhsCustom();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }
                    else if (rowP.RecType == Form1.RecTypeString( Form1.REC_TYPE.RT_PHS_END_RECIPE))
                    {
                        PhsEndRecipe po = new PhsEndRecipe();
                        po.MyRecipe = m_rRecipe;
                        po.Load( rowP );
                        rPhs = po;
                    }

                    // Wiring shared by every type: list membership, form, this procedure's step
                    // and the back-reference.
                    if (rPhs != null)
                    {
                        m_aPhases.Add(rPhs);
                        rPhs.MyForm1 = m_rForm;
                        rPhs.ProcStep = m_nProcStep;
                        rPhs.MyProc = this;
                    }

                }
                // Group names are recomputed only after all rows exist, because the walk goes by
                // step number across the whole list.
                AdjHorizGroupNames();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show( Language.GetString( 4173 ) + "\r\n" + ex.Message , Language.GetString(728));
            }
        }

        /// <summary>
        /// Non-serial import: rows must carry this procedure's master recipe name, and steps are
        /// not shifted.
        /// </summary>
        public int ImportPhases( System.Collections.ArrayList sLines, Recipe rRecipe )
        {
            return ImportPhases( sLines, rRecipe, false );
        }

        /// <summary>
        /// Each element of sLines is a string array: [0] master recipe name, [2] record type, [3]
        /// parent recipe name, [4] step number. The return value counts every line looked at,
        /// including skipped ones. In serial mode (fSer), a failed step shift returns 0 at once and
        /// leaves the phases added so far in place.
        /// </summary>
        public int ImportPhases( System.Collections.ArrayList sLines, Recipe rRecipe, bool fSer )
        {
            int nRet = 0;

            m_rRecipe = rRecipe;
            
            foreach( string [] sTokens in sLines )
            {
                // Header records are skipped. Only rows for this parent recipe are taken, and
                // outside serial mode only rows for this master recipe.
                if ( sTokens[ 2 ] != Form1.RecTypeString( Form1.REC_TYPE.RT_RECIPE_HEADER ) &&
                     sTokens[ 2 ] != "MR_TABLE_HEADER"  &&
                     (fSer || sTokens[0] == MasterRecipeName) && sTokens[3] == ParentRecipeName )
                {
                    Form1.REC_TYPE nType = Form1.RecType( sTokens[ 2 ] );
                    if ( nType != Form1.REC_TYPE.RT_UNKNOWN )
                    {
                        short nStep = 0;
                        try
                        {
                            // A step that cannot be parsed becomes 0. AddPhase then calls
                            // ShiftPhaseSteps(1), so the phase is inserted at step 1 and the
                            // existing phases move up.
                            nStep = short.Parse( sTokens[ 4 ] );
                        }
                        catch { nStep = 0; }

                        // In serial mode, room is made at nStep by moving the phase that holds it,
                        // and all above it, up one; 0 means the step limits were hit.
                        if (fSer && nStep > 0 && 0 == ShiftPhaseSteps(nStep))
                            return 0;
                     
                        // A positive nStep is used as-is by AddPhase with no further shifting.
                        PhsBase rPhs = AddPhase( null, nType, m_rRecipe, nStep );
                        if ( rPhs != null )
                        {
                            if ( fSer )
                            {
                                rPhs.MasterRecipe = MasterRecipeName;
                                rPhs.Units = Units;
                                // In serial mode the master recipe and units are set before
                                // ImportData so the imported data can rely on them; both paths get
                                // the full line list.
                                rPhs.ImportData( sTokens , sLines
                                    , true );
                            }   
                            else                      
                                rPhs.Import( sTokens, sLines );
                        }
                    }
                }
                ++nRet;
            }

            // Fixup some stuff
            foreach (PhsBase rPhs in m_aPhases)
            {
                // Runs only after every line is imported, so references can resolve to phases
                // created later in the list.
                rPhs.AdjustRefGuids();
            }

            AdjHorizGroupNames();  
            
            return nRet;
        }

        /// <summary>
        /// Highest step number held, or 0 when the list is empty.
        /// </summary>
        public short LastPhaseStep
        {
            get
            {
                short ret = 0;
                foreach (PhsBase rPhs in m_aPhases)
                {
                    if ( rPhs.StepNumber > ret )
                        ret = rPhs.StepNumber;
                }
                return ret;
            }
        }

        /// <summary>
        /// Frees nStepNo for a new phase. Returns nStepNo unchanged if no phase uses it, 0 if a
        /// step limit stops the shift, and otherwise nStepNo after moving up one every phase from
        /// the highest step down to nStepNo, saving each. Example: steps 1..5 with nStepNo 3 moves
        /// 5→6, 4→5, 3→4 and returns 3.
        /// </summary>
        private int ShiftPhaseSteps( int nStepNo )
        {
            int nRet = nStepNo;     // if nStepNo is unused, we're done
            short nLast = 0;
            bool fShift = false;

            foreach ( PhsBase rPhs in m_aPhases )
            {
                if ( nStepNo == rPhs.StepNumber )
                    fShift = true;
                if ( rPhs.StepNumber > nLast )  
                    nLast = rPhs.StepNumber;    // track highest step number
            }

            if (!fShift)
                return nStepNo;

	        // Subrecipe: refuse once the highest step is already 50 or more.
	        if( m_sMasterName != m_sParentName &&
		        nLast >= 50)	// can't shift lower steps for subrecipe
		        return 0;

	        // Any procedure: refuse once the highest step is 99 or more, so the shift never goes
	        // past 100.
	        if( nLast >= 99 )			// can't shift higher steps in master recipe
		        return 0;
	
	        // Descending order means a phase is never moved onto a number that is still to be
	        // visited; the break moves only the first phase found with each number.
	        for(; nLast >= nStepNo; nLast-- )
	        {
		        foreach ( PhsBase rPhs in m_aPhases )
                {
                    if (nLast == rPhs.StepNumber)
		            {
			            short nw = (short)(nLast+1);
			            rPhs.StepNumber = nw;
			            rPhs.Save();
			            break;
		            }
                }
	        }

            return nRet;
        }

        /// <summary>
        /// Creates a phase of eType and returns it, or null when refused. rPhase, if given, is the
        /// phase whose step the new one takes, so rPhase and the phases above it move up one. A
        /// positive nStepNo is used directly with no shift. With neither, the new phase goes in at
        /// step 1.
        /// </summary>
        public PhsBase AddPhase( PhsBase rPhase, Form1.REC_TYPE eType, Recipe rRecipe, short nStepNo )
        {
            PhsBase rPhsNew = null;

            // Unit procedure phases are refused in a subrecipe, and refused with a message once
            // the recipe's PhaseList already holds 4 of them.
            if( eType == Form1.REC_TYPE.RT_PHS_UNIT_PROC )
            {
	            if( m_sMasterName != m_sParentName )
		            return rPhsNew;
	            int nProcative = 0;
	            foreach ( PhsBase rPhs in m_rRecipe.PhaseList )
                {
                    if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
			            nProcative++;	    
	            }
	
	            if( nProcative >= 4 )
	            {
		            MessageBox.Show( Language.GetString( 4384 ), Language.GetString(728) );
		            return rPhsNew;
	            }
            }
            // Example: rPhase at step 4 gives nSeqNo 4, ShiftPhaseSteps moves steps 4 and up by
            // one, and the new phase takes 4. If the shift fails, null is returned before anything
            // is created.
            short nSeqNo = 1;
            if( nStepNo > 0 )
                nSeqNo = nStepNo;
            else
            {
	            if( m_rRecipe == null &&
                    rRecipe != null )
                {
                    m_rRecipe = rRecipe;
                }

	            if( rPhase != null )
		            nSeqNo = rPhase.StepNumber;

	            nSeqNo = (short) ShiftPhaseSteps( nSeqNo );
	            if( nSeqNo == 0 )
		            return null;

            }

            // Pending rows in the recipe's phase table are written through the adapter before the
            // new phase loads; DoEvents lets the UI process its queued messages.
            m_rRecipe.PhsAdapter.Update( m_rRecipe.PhsTable );
		    System.Windows.Forms.Application.DoEvents();

            switch( eType )
            {
	            // Every case adds the phase to m_aPhases before Load, then loads it by the four
	            // names and the chosen step.
	            case Form1.REC_TYPE.RT_PHS_MATL_XFER:
		            rPhsNew = new PhsMatlXfer();
		            rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add( rPhsNew );
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            ((PhsMatlXfer) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_MANUAL:
		            rPhsNew = new PhsManual();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            ((PhsManual) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_AUX:
		            rPhsNew = new PhsAux();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            ((PhsAux) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_OPER_HOLD:
		            rPhsNew = new PhsOperHold();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            ((PhsOperHold) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_COMM:
		            rPhsNew = new PhsComm();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_WT_CHECK:
		            rPhsNew = new PhsWtCheck();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            ((PhsWtCheck) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_CONDITION:
		            rPhsNew = new PhsCondition();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_GOTO:
		            rPhsNew = new PhsGoto();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
                case Form1.REC_TYPE.RT_PHS_UNIT_PROC:
		       
		            // Instance numbers 1 to 4 are in use by the recipe's unit procedure phases;
		            // index 0 is never chosen. Example: instances 1 and 3 taken gives nInstNo 2.
		            // If none are free, nInstNo stays 0, a message is shown and no phase is
		            // created.
		            short nInstNo = 0;  // start with the first instance free
		            bool [] ayBUsed = new bool[5];
                    for (int i = 0; i < 5; i++)
                        ayBUsed[i] = false;

                    foreach( PhsBase rPhs in m_rRecipe.PhaseList )
                    {
			            if( rPhs.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC )
                            ayBUsed[((PhsUnitProc) rPhs).UnitProcInstance] = true;
                    }

                    for (short i = 1; i < 5; i++)
                    {
                        if (!ayBUsed[i])
                        {
                            nInstNo = i;
                            break;
                        }
                    }

		            // Picks the first name "Proc1", "Proc2", … up to "Proc998" that no unit
		            // procedure phase in the recipe already uses; if Proc1 and Proc2 exist, the
		            // result is Proc3.
		            string sNameProc = "";
		            bool fUsed = false;
		            for( int i = 1; i < 999; i++ )
		            {
			            fUsed = false;
			            sNameProc = "Proc"+i.ToString();

                        foreach ( PhsBase rPhs in m_rRecipe.PhaseList )
                        {
                            if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC &&
                                        sNameProc == ((PhsUnitProc)rPhs).UnitProcName)
                                fUsed = true;
                        }
			            if ( !fUsed )
				            break;
		            }

                    if ( nInstNo > 0 )
		            {
			            rPhsNew = new PhsUnitProc();
                        rPhsNew.MyForm1 = m_rForm;
			            rPhsNew.MyRecipe = m_rRecipe;
                        m_aPhases.Add(rPhsNew);
			            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
			            ((PhsUnitProc) rPhsNew).UnitProcInstance = nInstNo;
			            ((PhsUnitProc) rPhsNew).UnitProcName = sNameProc; 
			            ((PhsUnitProc) rPhsNew).Units = Units;
		            }
		            else
			            MessageBox.Show( Language.GetString( 4384 ), Language.GetString(728) );
	                break;
	            case Form1.REC_TYPE.RT_PHS_NOOP:
		            rPhsNew = new PhsNOOP();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_MATH:
		            rPhsNew = new PhsMath();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_END_PROC:
		            rPhsNew = new PhsEndProc();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_START_HORZ:
		            // Same search for horizontal group start names "Horz1", "Horz2", …; the name
		            // found becomes both the Description and the GroupName of the new phase.
		            string sGrpName = "";
		            bool fGrpUsed = false;
		            for( int i = 1; i < 999; i++ )
		            {
			            fGrpUsed = false;
			            sGrpName = "Horz"+i.ToString();

                        foreach ( PhsBase rPhs in m_rRecipe.PhaseList )
                        {
                            if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_START_HORZ && 
                                            sGrpName == rPhs.GroupName)
                                fGrpUsed = true;
                        }
			            if( !fGrpUsed )
				            break;
		            }

		            rPhsNew = new PhsStartHorz();
		            rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            rPhsNew.Description = sGrpName;
		            rPhsNew.GroupName = sGrpName;
		            break;
	            case Form1.REC_TYPE.RT_PHS_END_HORZ:
		            rPhsNew = new PhsEndHorz();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
	            case Form1.REC_TYPE.RT_PHS_CUSTOM:
		            rPhsNew = new PhsCustom();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
                    ((PhsCustom) rPhsNew).Units = Units;
		            break;
	            case Form1.REC_TYPE.RT_PHS_END_RECIPE:
		            rPhsNew = new PhsEndRecipe();
                    rPhsNew.MyRecipe = m_rRecipe;
                    m_aPhases.Add(rPhsNew);
		            rPhsNew.Load( ProjectName, TerminalName, MasterRecipeName, ParentRecipeName, nSeqNo );
		            break;
             }
            // The new phase is placed before rPhase. It joins rPhase's group unless rPhase is a
            // group start, so inserting at a start marker puts the new phase outside the group.
            if ( rPhsNew != null )
            {
                rPhsNew.MyForm1 = m_rForm;
                rPhsNew.ProcStep = ProcStep;
                rPhsNew.MyProc = this;

                if (rPhase != null && ""!=rPhase.GroupName && rPhase.RecType!=Form1.REC_TYPE.RT_PHS_START_HORZ)
                    rPhsNew.GroupName = rPhase.GroupName;

	            rPhsNew.Save();
	            System.Windows.Forms.Application.DoEvents();

                // Records the creation in the project change log, using the recipe name, step text
                // and type text.
                ChangeLogger.AddProjChange(m_sProjectName, m_sTerminalName,
                    ("Created New " + MyRecipe.Name + " Phase " + rPhsNew.StepText() + " - "
                             + Form1.RecTypeText(rPhsNew.RecType)), true);

	            System.Windows.Forms.Application.DoEvents();
            }

            // Each phase's step references are adjusted only when an existing phase was the
            // insertion point.
            if( rPhase != null )
            {
                foreach ( PhsBase rPhs in m_aPhases )
                {
                    rPhs.AdjustRefSteps();
                }
            }
            return rPhsNew;
        }

        /// <summary>
        /// First phase with the given step number, or null; a linear scan.
        /// </summary>
        public PhsBase FindStep( int nStep )
        {
	        foreach (PhsBase rPhs in m_aPhases)
            {
                if (rPhs.StepNumber == nStep)
                    return rPhs; 
            }
	        return null;
        }

        /// <summary>
        /// Visits steps 1 to Count in step order, so it assumes steps run from 1 with no gaps. A
        /// start phase sets the current group name, the phases after it take that name, and the end
        /// phase takes it and then clears it. Phases outside a group keep their existing name.
        /// Example: 1 Start "Horz1", 2 Manual, 3 End, 4 Aux gives steps 2 and 3 "Horz1" and leaves
        /// step 4 unchanged. Returns true only if a start or end phase reports Modified.
        /// </summary>
        private bool AdjHorizGroupNames()
        {
            PhsBase rBasePhase;
            string grpName = "";           
            bool modifiedReturn = false;
            
            for (int i = 1; i <= m_aPhases.Count; ++i)
            {
                rBasePhase = FindStep(i);

                if (rBasePhase != null)
                {
                    if (rBasePhase.RecType == Form1.REC_TYPE.RT_PHS_START_HORZ)
                    {
                        grpName = rBasePhase.GroupName;
                        if (rBasePhase.Modified)
                            modifiedReturn = true;
                    }
                    else if (rBasePhase.RecType == Form1.REC_TYPE.RT_PHS_END_HORZ)
                    {
                        rBasePhase.GroupName = grpName;
                        if (rBasePhase.Modified)
                            modifiedReturn = true;
                        grpName = "";
                    }
                    else if ("" != grpName)
                    {
                        rBasePhase.GroupName = grpName;
                    }
                }
            }
            return modifiedReturn;
        }

        /// <summary>
        /// Step number of the group start phase with this name, or 0 if there is none.
        /// </summary>
        public short FindGroup( string sName )
        {
	        foreach (PhsBase rPhs in m_aPhases)
            {
                if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_START_HORZ && rPhs.GroupName == sName)
                    return rPhs.StepNumber; 
            }
            return 0;
        }

        /// <summary>
        /// A phase counts as grouped whenever its GroupName is not the empty string.
        /// </summary>
        public bool IsInHorizGroup( PhsBase rPhs )
        {
	        bool fInHG = false;
	        if( ""!=rPhs.GroupName )
		            fInHG = true;
	        return fInHG;
        }
        
        /// <summary>
        /// Walks step numbers from high to low because each DeletePhase moves later steps down,
        /// which leaves the unvisited lower steps where they are. nSize is never changed, so this
        /// returns 0.
        /// </summary>
        public int DeleteGroup( string sGrpName )
        {            
            int nSize = 0;
            for (int j = m_aPhases.Count; j >= 1; --j)
            {
                PhsBase rPhs = FindStep(j);
                if( rPhs!=null && sGrpName == rPhs.GroupName)
                    DeletePhase(rPhs);
            }

            return nSize;
        }
        /// <summary>
        /// Only group end phases are renamed and saved; returns true if at least one matched
        /// sOldGrp.
        /// </summary>
        public bool ReGroup( string sOldGrp, string sNewGrp )
        {
	        bool fRet = false;
            foreach (PhsBase rPhs in m_aPhases)
            {
                if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_END_HORZ
                    && ((PhsEndHorz)rPhs).GroupName == sOldGrp)
                {
                    ((PhsEndHorz)rPhs).GroupName = sNewGrp;
                    rPhs.Save();
                    fRet = true;

                }
            }
	        return fRet;
        }
        /// <summary>
        /// Sets ParentDisable on every phase carrying the group name, start and end markers
        /// included.
        /// </summary>
        public void DisableGroup(string sGrp, bool fDisable)
        {
            foreach (PhsBase rPhs in m_aPhases)
            {
                if (rPhs.GroupName == sGrp)
                    rPhs.ParentDisable = fDisable;
            }
        }
        /// <summary>
        /// Deletes the phase's record, drops it from the list, then moves every later phase down
        /// one in ascending order, saving each. Example: steps 1..5 and deleting 2 gives 3→2, 4→3,
        /// 5→4. Going upward frees each number before the next phase moves into it. Always returns
        /// true.
        /// </summary>
        public bool DeletePhase( PhsBase rPhase )
        {
	        short nStepNo = rPhase.StepNumber;
            rPhase.DeleteRec();
            m_aPhases.Remove(rPhase);
            rPhase = null;

            short nLast = 0;
                
            foreach(PhsBase rPhs in m_aPhases)
            {
                if (rPhs.StepNumber > nLast)  
                    nLast = rPhs.StepNumber;    // track highest step number
            }         

	        // shift steps after top one up
	        for( short i = (short)(nStepNo+1); i <= nLast; i++ )
	        {
		        foreach ( PhsBase rPhs in m_aPhases )
                {
                    if (i == rPhs.StepNumber)
		            {
			            short nw = (short)(i-1);
			            rPhs.StepNumber = nw;
			            rPhs.Save();
			            break;
		            }
                }
	        }

            foreach (PhsBase rPhs in m_aPhases)
                rPhs.AdjustRefSteps();

            return true;
        }

        public void DisablePhases(bool fDisable)
        {
            foreach (PhsBase rPhs in m_aPhases)
                rPhs.ParentDisable = fDisable;
        }

        /// <summary>
        /// Sums the delivery targets of manual, material transfer and unit procedure phases only;
        /// other types add nothing, and an empty list gives 0.
        /// </summary>
        public double GetDelvTarget(bool fGIW, string[] sEMs)
        {
            double fRet = 0;

            foreach (PhsBase rPhs in m_aPhases)
            {
                if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_MANUAL)
                    fRet += ((PhsManual)rPhs).GetDelvTarget(fGIW, sEMs);
                else if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_MATL_XFER)
                    fRet += ((PhsMatlXfer)rPhs).GetDelvTarget(fGIW, sEMs);
                else if (rPhs.RecType == Form1.REC_TYPE.RT_PHS_UNIT_PROC)
                    fRet += ((PhsUnitProc)rPhs).GetDelvTarget(fGIW, sEMs);
            }

            return fRet;
        }

        /// <summary>
        /// Saves each phase in list order and returns 1.
        /// </summary>
        public virtual int SavePhases()
        {
            foreach( PhsBase rPhs in m_aPhases )
		        rPhs.Save();

            return 1;
        }

        /// <summary>
        /// Procedures show no name of their own in the tree.
        /// </summary>
        public override string TreeName
        {
            get
            {
                return "";
            }
        }
        /// <summary>
        /// Setting the units reaches every phase held, including types that LoadPhases and AddPhase
        /// do not give units.
        /// </summary>
        public virtual string Units
        {
            get { return m_sUnits; }
            set
            {
                m_sUnits = value;
                foreach ( PhsBase rPhs in m_aPhases )
                    rPhs.Units = m_sUnits;
            }
        }
        /// <summary>
        /// Pushed to every phase as its MasterRecipe. LoadPhases and non-serial ImportPhases also
        /// filter on this value.
        /// </summary>
        public string MasterRecipeName
        {
            get { return m_sMasterName; }
            set
            {
                m_sMasterName = value;
                foreach ( PhsBase rPhs in m_aPhases )
                    rPhs.MasterRecipe = m_sMasterName;
            }
        }
        public string ParentRecipeName
        {
            get { return m_sParentName; }
            set
            {
                m_sParentName = value;
                foreach (PhsBase rPhs in m_aPhases)
                    rPhs.ParentRcpName = m_sParentName;
            }
        }
        public string ProjectName
        {
            get { return m_sProjectName; }
            set { m_sProjectName = value; }
        }
        public string TerminalName
        {
            get { return m_sTerminalName; }
            set { m_sTerminalName = value; }
        }
        public System.Collections.ArrayList PhaseArray { get { return m_aPhases; } }
        /// <summary>
        /// Setting the step also updates every phase's ProcStep, so each phase stays tied to this
        /// procedure's position.
        /// </summary>
        public int ProcStep 
        { 
            get { return m_nProcStep; } 
            set { m_nProcStep = value; foreach ( PhsBase rPhs in m_aPhases ) rPhs.ProcStep = value; }
        }
        /// <summary>
        /// Setting the form also passes it down to every phase held.
        /// </summary>
        public override Form1 MyForm1 
        { 
            get { return base.MyForm1; } 
            set  
            {
                base.MyForm1 = value;
                foreach ( PhsBase rPhs in m_aPhases ) 
                    rPhs.MyForm1 = value;
            }
        }                 
    }

}
