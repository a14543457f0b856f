/*
 * Adds members to a table adapter component for control-module rows: an Update overload, two
 * delete methods and a timeout setter. The Update overload does no database work itself; it
 * reorders its arguments and forwards them to another Update overload. DeleteProject and
 * DeleteTerminal each take a prepared command from CommandCollection (index 1 and index 2), fill
 * its parameters by position and run it. Both delete methods share one connection-handling
 * pattern: they open the command's connection only if it is not already open, and close it
 * afterwards only if it was closed before. CommandTimeout writes one timeout into every command in
 * CommandCollection, so it also governs the two delete commands.
 */
using System;

namespace Batch_PC_Tool.BatchDBTableAdapters
{
    public partial class ControlModulesTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// Takes new values for every non-key column, then the original values of all columns.
        /// ProjName, TerminalName and CMName have no new-value parameters, so this overload cannot
        /// change a row's key. The Update/true attribute marks it as the default update method for
        /// data-binding designers. It returns the forwarded call's result unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string CMDescr, string RecType,
                                  global::System.Nullable<short> NodeNumber,
                                  global::System.Nullable<short> DeviceNumber,
                                  string Control, string Permissive, string Feedback,
                                  string Alarm, string HighLevel, string LowLevel,
                                  string FastControl, string GPV1, string FeedType,
                                  string InOutSelect, string GPV2,
                                  global::System.Nullable<short> GPV2DelayTime,
                                  string GPV2FeedbackSwitch, string ManualIn, string Path1,
                                  string Path2, string Path3, string Path4, string Path5,
                                  string Path6, string Path7, string Path8, string Path9,
                                  string Path10, string Path11, string Path12,
                                  string Path13, string Path14, string Path15,
                                  string Path16, string Path17, string Path18,
                                  string Path19, string Path20, string Path21,
                                  string Path22, string Path23, string Path24,
                                  string Path25, string Path26, string Path27,
                                  string Path28, string Alert, string Action,
                                  string ManJogControl, string ManJogComplete,
                                  global::System.Nullable<short> OperConsole,
                                  string TolOff, string TolUnder, string TolOver,
                                  string WghInComplete, string WghOutComplete,
                                  string BatchStrtRsm, string BatchPause,
                                  string BatchAbort, string SetAutoMode,
                                  string SetSemiAuto, string SetManual, string AckAlarm,
                                  string BatchRunPermissive, string BatchAlarm,
                                  string BatchRunning, string BatchComplete,
                                  string BatchReady, string BatchPaused,
                                  string BatchAborting, string ModeAuto,
                                  string ModeSemiAuto, string ModeManual,
                                  string OperAttention,
                                  global::System.Nullable<int> FeedbackTimer,
                                  string Path29, string Path30, string Path31,
                                  string Path32, string Path33, string Path34,
                                  string Path35, string Path36, string Path37,
                                  string Path38, string Path39, string Path40,
                                  string Path41, string Path42, string Original_ProjName,
                                  string Original_TerminalName, string Original_CMName,
                                  string Original_CMDescr, string Original_RecType,
                                  global::System.Nullable<short> Original_NodeNumber,
                                  global::System.Nullable<short> Original_DeviceNumber,
                                  string Original_Control, string Original_Permissive,
                                  string Original_Feedback, string Original_Alarm,
                                  string Original_HighLevel, string Original_LowLevel,
                                  string Original_FastControl, string Original_GPV1,
                                  string Original_FeedType, string Original_InOutSelect,
                                  string Original_GPV2,
                                  global::System.Nullable<short> Original_GPV2DelayTime,
                                  string Original_GPV2FeedbackSwitch,
                                  string Original_ManualIn, string Original_Path1,
                                  string Original_Path2, string Original_Path3,
                                  string Original_Path4, string Original_Path5,
                                  string Original_Path6, string Original_Path7,
                                  string Original_Path8, string Original_Path9,
                                  string Original_Path10, string Original_Path11,
                                  string Original_Path12, string Original_Path13,
                                  string Original_Path14, string Original_Path15,
                                  string Original_Path16, string Original_Path17,
                                  string Original_Path18, string Original_Path19,
                                  string Original_Path20, string Original_Path21,
                                  string Original_Path22, string Original_Path23,
                                  string Original_Path24, string Original_Path25,
                                  string Original_Path26, string Original_Path27,
                                  string Original_Path28, string Original_Alert,
                                  string Original_Action, string Original_ManJogControl,
                                  string Original_ManJogComplete,
                                  global::System.Nullable<short> Original_OperConsole,
                                  string Original_TolOff, string Original_TolUnder,
                                  string Original_TolOver, string Original_WghInComplete,
                                  string Original_WghOutComplete,
                                  string Original_BatchStrtRsm, string Original_BatchPause,
                                  string Original_BatchAbort, string Original_SetAutoMode,
                                  string Original_SetSemiAuto, string Original_SetManual,
                                  string Original_AckAlarm,
                                  string Original_BatchRunPermissive,
                                  string Original_BatchAlarm, string Original_BatchRunning,
                                  string Original_BatchComplete,
                                  string Original_BatchReady, string Original_BatchPaused,
                                  string Original_BatchAborting, string Original_ModeAuto,
                                  string Original_ModeSemiAuto,
                                  string Original_ModeManual,
                                  string Original_OperAttention,
                                  global::System.Nullable<int> Original_FeedbackTimer,
                                  string Original_Path29, string Original_Path30,
                                  string Original_Path31, string Original_Path32,
                                  string Original_Path33, string Original_Path34,
                                  string Original_Path35, string Original_Path36,
                                  string Original_Path37, string Original_Path38,
                                  string Original_Path39, string Original_Path40,
                                  string Original_Path41, string Original_Path42)
        {
            // The first three arguments reuse Original_ProjName, Original_TerminalName and
            // Original_CMName as the new key values, so the key is written back as it was. For
            // example, Original_CMName "CM1" fills both the new-key slot and the original-key
            // slot. The new non-key values follow in declaration order, then all the originals.
            // Almost every argument is a string, so a swapped or shifted argument still compiles
            // and only shows up as wrong data.
            return this.Update(Original_ProjName, Original_TerminalName, Original_CMName, CMDescr, RecType, NodeNumber, DeviceNumber, Control, Permissive, Feedback, Alarm, HighLevel, LowLevel, FastControl, GPV1, FeedType, InOutSelect, GPV2, GPV2DelayTime, GPV2FeedbackSwitch, ManualIn, Path1, Path2, Path3, Path4, Path5, Path6, Path7, Path8, Path9, Path10, Path11, Path12, Path13, Path14, Path15, Path16, Path17, Path18, Path19, Path20, Path21, Path22, Path23, Path24, Path25, Path26, Path27, Path28, Alert, Action, ManJogControl, ManJogComplete, OperConsole, TolOff, TolUnder, TolOver, WghInComplete, WghOutComplete, BatchStrtRsm, BatchPause, BatchAbort, SetAutoMode, SetSemiAuto, SetManual, AckAlarm, BatchRunPermissive, BatchAlarm, BatchRunning, BatchComplete, BatchReady, BatchPaused, BatchAborting, ModeAuto, ModeSemiAuto, ModeManual, OperAttention, FeedbackTimer, Path29, Path30, Path31, Path32, Path33, Path34, Path35, Path36, Path37, Path38, Path39, Path40, Path41, Path42, Original_ProjName, Original_TerminalName, Original_CMName, Original_CMDescr, Original_RecType, Original_NodeNumber, Original_DeviceNumber, Original_Control, Original_Permissive, Original_Feedback, Original_Alarm, Original_HighLevel, Original_LowLevel, Original_FastControl, Original_GPV1, Original_FeedType, Original_InOutSelect, Original_GPV2, Original_GPV2DelayTime, Original_GPV2FeedbackSwitch, Original_ManualIn, Original_Path1, Original_Path2, Original_Path3, Original_Path4, Original_Path5, Original_Path6, Original_Path7, Original_Path8, Original_Path9, Original_Path10, Original_Path11, Original_Path12, Original_Path13, Original_Path14, Original_Path15, Original_Path16, Original_Path17, Original_Path18, Original_Path19, Original_Path20, Original_Path21, Original_Path22, Original_Path23, Original_Path24, Original_Path25, Original_Path26, Original_Path27, Original_Path28, Original_Alert, Original_Action, Original_ManJogControl, Original_ManJogComplete, Original_OperConsole, Original_TolOff, Original_TolUnder, Original_TolOver, Original_WghInComplete, Original_WghOutComplete, Original_BatchStrtRsm, Original_BatchPause, Original_BatchAbort, Original_SetAutoMode, Original_SetSemiAuto, Original_SetManual, Original_AckAlarm, Original_BatchRunPermissive, Original_BatchAlarm, Original_BatchRunning, Original_BatchComplete, Original_BatchReady, Original_BatchPaused, Original_BatchAborting, Original_ModeAuto, Original_ModeSemiAuto, Original_ModeManual, Original_OperAttention, Original_FeedbackTimer, Original_Path29, Original_Path30, Original_Path31, Original_Path32, Original_Path33, Original_Path34, Original_Path35, Original_Path36, Original_Path37, Original_Path38, Original_Path39, Original_Path40, Original_Path41, Original_Path42);
        }

        /// <summary>
        /// Deletes by project name alone. The Delete/false attribute lists it as a delete method
        /// without making it the designer's default one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int DeleteProject(string Original_ProjName)
        {
            // This depends on the command at index 1 of CommandCollection taking the project name
            // as its first parameter.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[1];
            // A null name throws before the connection is touched, so no connection is left open
            // by this failure.
            if ((Original_ProjName == null))
            {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else
            {
                // The parameter is bound by position, not by name, so its place in the command's
                // parameter list must not change.
                command.Parameters[0].Value = ((string)(Original_ProjName));
            }
            // The earlier state is saved so the finally block closes only a connection that this
            // method opened itself.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // ConnectionState is a flags enum, so the code tests the Open bit rather than
            // comparing for equality.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // The result is the affected-row count that ExecuteNonQuery reports. It is passed
                // back to the caller unchanged.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                // This runs even when the query throws. A caller that opened the connection
                // beforehand, for example to run several commands on it, gets it back still open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Deletes using a project name and a terminal name together. Like DeleteProject, it is
        /// listed as a non-default delete method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, false)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int DeleteTerminal(string Original_ProjName, string Original_TerminalName)
        {
            // This depends on the command at index 2 taking the project name as parameter 0 and
            // the terminal name as parameter 1.
            global::System.Data.SqlClient.SqlCommand command = this.CommandCollection[2];
            if ((Original_ProjName == null))
            {
                throw new global::System.ArgumentNullException("Original_ProjName");
            }
            else
            {
                command.Parameters[0].Value = ((string)(Original_ProjName));
            }
            // The checks run in order. If the project name is valid but the terminal name is null,
            // parameter 0 of the shared command has already been set when the exception is thrown.
            if ((Original_TerminalName == null))
            {
                throw new global::System.ArgumentNullException("Original_TerminalName");
            }
            else
            {
                // This is bound by position, like the project name above.
                command.Parameters[1].Value = ((string)(Original_TerminalName));
            }
            // Same pattern as DeleteProject: remember the state, open only if needed, and restore
            // it in finally.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                command.Connection.Open();
            }
            int returnValue;
            try
            {
                // The result is the row count reported for this command. That count can be 0 when
                // no row matches both names.
                returnValue = command.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed only when this method opened it, even if
                // ExecuteNonQuery threw.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        ///Update command CommandTimeout.
        ///</summary>
        public int CommandTimeout
        {
            // There is only a setter, so the current timeout cannot be read back through this
            // property. The value is in seconds, as for SqlCommand.CommandTimeout; 0 means no time
            // limit.
            set
            {
                // Each command in the collection gets the same value, including the delete
                // commands at indexes 1 and 2. A negative value makes SqlCommand throw an
                // ArgumentException on the first command, and the loop stops there.
                foreach (global::System.Data.SqlClient.SqlCommand command in this.CommandCollection)
                {
                    command.CommandTimeout = value;
                }
            }
        }
    }
}
