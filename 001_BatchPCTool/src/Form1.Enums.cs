/*
 * Declares the enumerations nested in Form1; in four of them every value comes from declaration
 * order, and five of them have a first member equal to 0, which is also that type's default value.
 */
using System.Windows.Forms;

namespace Batch_PC_Tool
{
    public partial class Form1 : Form
    {
        #region General Declarations: Form1 Class Scope
        /// <summary>
        /// Values run from NONE = 0 to HISTORY = 14 by position, so inserting or reordering members
        /// shifts every later number.
        /// </summary>
        public enum TreeLocation
        {
            NONE,
            PROJECT,
            TERMINAL,
            EQUIP_MOD,
            EM_SCALE,
            EM_FLWMTR,
            EM_OPER,
            CM,
            MATL_LIST,
            MATL_PATH,
            RECIPE_LIST,
            RECIPE,
            ORDER_LIST,
            ORDER,
            HISTORY
        }
        public enum ScalingType
        {
            NONE,
            VALUE,
            PERCENT,
            MATERIAL
        }
        /// <summary>
        /// Numbered by position from RT_NONE = 0, so RT_CM_SCL is 2, RT_PHS_UNIT_PROC is 17 and
        /// RT_CONTROL_RECIPE is 38.
        /// </summary>
        public enum REC_TYPE
        {
            RT_NONE,
            RT_CM_AUX,
            RT_CM_SCL,
            RT_CM_FLWMTR,
            RT_CM_TRANSPORT,
            RT_CM_TRANSPORT1,
            RT_CM_TRANSPORT2,
            RT_CM_OP_ACTN,
            RT_CM_SUPV_ACTION,
            RT_CM_SUPV_STATUS,
            RT_EM_SCL,
            RT_EM_FLWMTR,
            RT_EM_OP_HOLD,
            RT_EM_DYN_WGHG,
            RT_EM_PLC_BRDG_SLOT,
            RT_MP_QI_SETUP,
            RT_RECIPE_HEADER,
            RT_PHS_UNIT_PROC,
            RT_PHS_AUX,
            RT_PHS_MATL_XFER,
            RT_PHS_MANUAL,
            RT_PHS_OPER_HOLD,
            RT_PHS_WT_CHECK,
            RT_PHS_CONDITION,
            RT_PHS_GOTO,
            RT_PHS_COMM,
            RT_PHS_START_HORZ,
            RT_PHS_END_HORZ,
            RT_PHS_END_PROC,
            RT_PHS_END_RECIPE,
            RT_PHS_NOOP,
            RT_PHS_MATH,
            RT_PHS_CUSTOM,
            RT_BATCH_ORDER,
            RT_RECIPE_STAT,
            RT_EQUIP_STAT,
            RT_MATL_INVENTORY,
            RT_QI_RUNTIME,
            RT_CONTROL_RECIPE,
            /// <summary>
            /// RT_UNKNOWN is an alias for 0, so it compares equal to RT_NONE, and ToString on 0 may
            /// return either name.
            /// </summary>
            RT_UNKNOWN = RT_NONE
        }
        /// <summary>
        /// NONE is 0 and the weight units follow from 1, so POUNDS is 1 and OUNCES is 8.
        /// </summary>
        public enum UnitsIdx
        {
            NONE,
            POUNDS,
            KILOGRAMS,
            GRAMS,
            METRIC_TONS,
            TONS,
            TROY_OUNCES,
            PENNY_WEIGHTS,
            OUNCES
        }
        public enum PC_RC
        {
            /// <summary>
            /// No member is 0, so a default or unassigned PC_RC never equals RC_OK.
            /// </summary>
            RC_OK = 1
        }
        public enum FORM_SAVE
        {
            /// <summary>
            /// Explicit values keep 0 and 1 fixed even if members are reordered.
            /// </summary>
            NOT_SAVED = 0,
            RECORD_SAVED = 1
        }
        /// <summary>
        /// The terminal's standard tables by the number in their file name (Standard_A3 holds the
        /// recipes), as Terminal's STATISTICS_TABLE, ORDER_TABLE and HISTORY_TABLE.
        /// </summary>
        public enum STANDARD_TABLES
        {
            TB_STD_RECIPE = 3
        }
        #endregion
    }
}
