/*
 * Holds the simulator's shared state and builds its main window. Public static tables keep one
 * slot per device on every node for algorithms, scales, flow meters, their callback objects,
 * connection flags and threads, so any class can reach them without a form instance. The
 * constructor builds the designer controls and resets the window's starting state. It fills the
 * simulation selections and stored IP addresses, clears every scale, flow meter and algorithm
 * slot, sets the input limits of the entry boxes and copies unit names from two combo boxes into
 * static tables. Only then does it publish the finished form through a static reference, and
 * Dispose releases the designer's component container before the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Resources;
using System.Threading;
using IND780_SD_Server;
namespace NormeBex
{
	public partial class SimMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Devices per node, multiplied by NODES to size the flat tables below. A device on a given
		/// node sits at a node offset plus its own index: with 16 measuring devices per node, the
		/// algorithm table has 20 * 16 = 320 slots.
		/// </summary>
		public const int MEASURING_DEVICES = 16;
		/// <summary>
		/// Changing NODES resizes every per-node table together. The scale tables hold 20 * 4 = 80
		/// slots and the flow meter tables 20 * 12 = 240. IPaddresses, however, is written out with
		/// exactly 20 entries and must be kept the same length by hand.
		/// </summary>
		public const int NODES = 20;
		public const int SCALES = 4;
		public const int FLOW_METERS = 12;
		public const int MAX_DURATION_TIME = 300;
		/// <summary>
		/// Integer flags for places that store yes or no as a number rather than a bool.
		/// </summary>
		public const int YES = 1;
		public const int NO = 0;
		public const double GRAPH_DIVISIONS = 400.0;
		public const int ZERO_X = 144;
		public const int ZERO_Y = 480;
		public const int FEED_CONTROL_LOCAL = 1;
		public const int FAST_FEED_ON = 1;
		public const int SCALE_READY_VALUE = 1;
		public const int SCALE_IDLE_VALUE = 0;
		public const string SPC = " ";

		/// <summary>
		/// simulationName starts empty. simulationPath is the per-user application data folder plus
		/// a fixed subfolder, and it ends in a backslash, so a file name can be appended to it
		/// directly.
		/// </summary>
		private string simulationName = "";
		private string simulationPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Synerex Alnolor Material Transfer Simulations\";

		/// <summary>
		/// One slot per device on every node: MEASURING_DEVICES algorithms, SCALES scales and
		/// FLOW_METERS flow meters per node.
		/// </summary>
		public static Algorithms[] algorithmObject = new Algorithms[NODES*MEASURING_DEVICES];

		/// <summary>
		/// One scale object per scale on every node (80 slots). The constructor sets each slot to
		/// null, and a null slot means no scale has been built for that position.
		/// </summary>
		public static Scale[] scaleObject = new Scale[NODES*SCALES];
		/// <summary>
		/// One flow meter object per flow meter on every node (240 slots), also set to null in the
		/// constructor.
		/// </summary>
		public static FlowMeter[] flowMeterObject = new FlowMeter[NODES*FLOW_METERS];
		/// <summary>
		/// Shared node, password and shared-data server objects are created once, when the type is
		/// first used, and every user of SimMain reaches the same instances.
		/// </summary>
		public static Nodes nodeObject = new Nodes();
		public static Password pword = new Password();

		public static SDserver sds = new SDserver();
		public static SDerror sde = new SDerror();
		/// <summary>
		/// Holds the form itself. It is assigned as the last step of the constructor, so it stays
		/// null until a SimMain has been fully built.
		/// </summary>
		private static Object me;

		/// <summary>
		/// One static font instance that other code can reuse instead of creating its own.
		/// </summary>
		public static Font fontRegular=new Font("Microsoft Sans Serif",8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,  ((System.Byte)(0)));
		/// <summary>
		/// Connection flags at three sizes: one per node, one per scale on every node, and one per
		/// flow meter on every node. An index must match the table it belongs to.
		/// </summary>
		public static bool[] remoteSDserverConnected = new bool[NODES];
		public static bool[] remoteSDserverConnectedCB = new bool[NODES*SCALES];
		public static bool[] remoteFMSDserverConnectedCB = new bool[NODES*FLOW_METERS];
		/// <summary>
		/// One address string per node, twenty entries written out literally so the count matches
		/// NODES.
		/// </summary>
		public static string[] IPaddresses = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
		public static string[] usernames = new string[NODES];
		public static string[] passwords = new string[NODES];
		/// <summary>
		/// Three-entry buffer for the last credentials used.
		/// </summary>
		public static string[] mostRecentUsernameAndPassword = new string[3];
		public static int    masterNodeNumber    = 0;  // Node 1 is this node and the master node
		/// <summary>
		/// Per-node copy of the previous addresses, sized by NODES, so the current addresses can be
		/// compared with the earlier ones.
		/// </summary>
		public static string[] PreviousIPaddresses = new string[NODES];
		/// <summary>
		/// The constructor copies every item of the matching units combo box into these tables:
		/// 8 scale units and up to 7 flow meter units.
		/// </summary>
		public static string[] scaleUnits = new string[8];
		/// <summary>
		/// Only indexes up to the unit combo box's item count are filled. If the box has fewer than
		/// 7 items, the remaining entries stay null.
		/// </summary>
		public static string[] flowMeterUnits = new string[7];
		/// <summary>
		/// One callback object per scale and one per flow meter on every node.
		/// </summary>
		public static SDserverCB[] scaleCallbackObjectsArray = new SDserverCB[NODES*SCALES];
		/// <summary>
		/// Callback tables match the layouts of scaleObject and flowMeterObject, so the same index
		/// picks a device and its callback.
		/// </summary>
		public static SDserverCB[] flowMeterCallbackObjectsArray = new SDserverCB[NODES*FLOW_METERS];

		/// <summary>
		/// Static stop flag, visible to every thread that reads it.
		/// </summary>
		public static bool terminateProgram = false;
		/// <summary>
		/// States of the timer3 sequence. t3_state begins at T3_FIND_FLOWMETERS, and the states are
		/// numbered 1 to 4 in the order their names suggest.
		/// </summary>
		private const UInt16 T3_FIND_FLOWMETERS    = 1;
		private const UInt16 T3_FLOWMETERS_FOUND   = 2;
		private const UInt16 T3_RESYNCHRONIZING    = 3;
		private const UInt16 T3_RESYNCHRONIZED     = 4;
		/// <summary>
		/// A single-bit mask: 1024 is 1 &lt;&lt; 10. Test it with (status &amp;
		/// FM_HARDWARE_ERROR_BIT) != 0. Comparing the whole status word to 1024 would miss the bit
		/// whenever other bits are set.
		/// </summary>
		public  const UInt16 FM_HARDWARE_ERROR_BIT = 1024;  // Bit 10 responsible for do_errors and d_errors
		/// <summary>
		/// Control-source codes: 0x0000 and 0x0001 differ only in the lowest bit.
		/// </summary>
		public  const UInt16 IND780_CONTROL        = 0x0000;
        public  const UInt16 LOCAL_CONTROL         = 0x0001;
		private       UInt16 t3_state              = T3_FIND_FLOWMETERS;

		/// <summary>
		/// Shared static mutex for logging. Each WaitOne must be paired with a ReleaseMutex on the
		/// same thread, or other threads waiting on it stay blocked.
		/// </summary>
		public static Mutex logMutex = new Mutex();
		/// <summary>
		/// Found-device flags are sized by NODES * MEASURING_DEVICES (320 each). That is larger
		/// than the 80 scale and 240 flow meter slots, so any index that is valid for those tables
		/// also fits here.
		/// </summary>
		public static bool[] simulationScalesFound = new bool[NODES*MEASURING_DEVICES];
		public static bool[] simulationFlowMetersFound = new bool[NODES*MEASURING_DEVICES];


        /// <summary>
        /// Current and previous update rates both start at 200. Keeping the old value lets a change
        /// be detected by comparing the two.
        /// </summary>
        private       int SDupdateRate         = 200;
		private       int PreviousSDupdateRate = 200;

        /// <summary>
        /// Per-node start counts and running counters for shared-data reads and writes.
        /// showSDupdatesPerMinute starts off.
        /// </summary>
        private bool showSDupdatesPerMinute = false;
		private int[] SDstartReadCounts    = new int[NODES];
		private int[] SDreadCounter        = new int[NODES];
		private int[] SDstartWriteCounts   = new int[NODES];
		private int[] SDwriteCounter       = new int[NODES];


		/// <summary>
		/// Graph state: whether to draw, which graph is shown, and two-element pairs that keep a
		/// node number together with a scale or flow meter number.
		/// </summary>
		private bool drawGraph             = false;
		private int  graphNumber           = 0;
		private int[] feedGraphNodeAndScale      = new int[2];
		private int[] feedGraphNodeAndFlowMeter  = new int[2];

		/// <summary>
		/// Flags and pending focus targets used when switching between the device tabs and the
		/// algorithm tab. fromMeasuringDeviceTab starts at 0.
		/// </summary>
		private bool scaleForcedAlgorithmPage              = false;
		private bool flowMeterForcedAlgorithmPage          = false;
		private bool fastFeedAlgorithmSetupSelected        = false;
		private bool fineFeedAlgorithmSetupSelected        = false;
		private Control nextScaleControlToGetFocus         = null;
		private Control nextFlowMeterControlToGetFocus     = null;
		private int fromMeasuringDeviceTab                 = 0;

		/// <summary>
		/// Stored selections of four combo boxes, all starting at index 0.
		/// </summary>
		private int comboBoxScale12SelectedValue     = 0;
		private int comboBoxScale13SelectedValue     = 0;
		private int comboBoxFlowMeter10SelectedValue = 0;
		private int comboBoxFlowMeter11SelectedValue = 0;
		/// <summary>
		/// Guards so that a track bar value set from code can be told apart from one moved by the
		/// user. Each flag starts false.
		/// </summary>
		private bool flowMeterTrackBarValueChangedInternally = false;
		private bool scaleTrackBarValueChangedInternally     = false;

		/// <summary>
		/// Settings file beside the executable, named after it: for example "Sim.exe" gives
		/// "Sim.exe.Settings".
		/// </summary>
		private string ConfigPathname = Application.ExecutablePath + ".Settings";

		/// <summary>
		/// builds and zerosRtofDP are parallel 18-entry arrays, and index i of one pairs with index
		/// i of the other. The zero string has as many digits as the build has decimals. For
		/// example, "0.05" at index 8 pairs with ".00", and "1" at index 12 pairs with "". Both
		/// arrays must keep the same order and length.
		/// </summary>
		private string[] builds = new string[] { "0.0001", "0.0002", "0.0005", "0.001", "0.002", "0.005", "0.01", "0.02", "0.05", "0.1", "0.2", "0.5", "1", "2", "5", "10", "20", "50" };
		private string[] zerosRtofDP = new string[] { ".0000", ".0000", ".0000", ".000", ".000", ".000", ".00", ".00", ".00", ".0", ".0", ".0", "", "", "", "", "", "" };

		/// <summary>
		/// Designer-created controls. They are null until InitializeComponent runs.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage0;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;




		private System.Windows.Forms.Label labelMaterialTransferSimulator;
		private System.Windows.Forms.ComboBox comboBoxHome1;
		private System.Windows.Forms.GroupBox groupBoxSaveGetSystemConfiguration;
		private System.Windows.Forms.Button buttonHome1;
		private System.Windows.Forms.Button buttonHome2;
		private System.Windows.Forms.Button buttonHome3;
		private System.Windows.Forms.Label labelHome1;
		private System.Windows.Forms.Label labelHome2;
		private System.Windows.Forms.Label labelNetworkCluster;
		private System.Windows.Forms.GroupBox groupBoxNetworkClusterSetup;
		private System.Windows.Forms.Label labelCluster3;
		private System.Windows.Forms.Label labelCluster92;
		private System.Windows.Forms.Label labelCluster93;
		private System.Windows.Forms.ComboBox comboBoxCluster2;
		private System.Windows.Forms.GroupBox groupBoxNetworkClusterSharedDataLoading;
		private System.Windows.Forms.Label labelCluster4;
		private System.Windows.Forms.Label labelCluster5;
		private System.Windows.Forms.Label labelCluster6;
		private System.Windows.Forms.Label labelCluster7;
		private System.Windows.Forms.Label labelCluster8;
		private System.Windows.Forms.Label labelCluster9;
		private System.Windows.Forms.Label labelCluster10;
		private System.Windows.Forms.Label labelCluster11;
		private System.Windows.Forms.Label labelCluster12;
		private System.Windows.Forms.Label labelCluster13;
		private System.Windows.Forms.Label labelCluster14;
		private System.Windows.Forms.Label labelCluster15;
		private System.Windows.Forms.Label labelCluster16;
		private System.Windows.Forms.Label labelCluster17;
		private System.Windows.Forms.Label labelCluster18;
		private System.Windows.Forms.Label labelCluster19;
		private System.Windows.Forms.Label labelCluster20;
		private System.Windows.Forms.Label labelCluster21;
		private System.Windows.Forms.Label labelCluster22;
		private System.Windows.Forms.Label labelCluster23;
		private System.Windows.Forms.Label labelCluster24;
		private System.Windows.Forms.Label labelCluster25;
		private System.Windows.Forms.Label labelCluster26;
		private System.Windows.Forms.Label labelCluster27;
		private System.Windows.Forms.Label labelCluster28;
		private System.Windows.Forms.Label labelCluster29;
		private System.Windows.Forms.Label labelCluster30;
		private System.Windows.Forms.Label labelCluster31;
		private System.Windows.Forms.Label labelCluster32;
		private System.Windows.Forms.Label labelCluster33;
		private System.Windows.Forms.Label labelCluster34;
		private System.Windows.Forms.Label labelCluster35;
		private System.Windows.Forms.Label labelCluster36;
		private System.Windows.Forms.Label labelCluster37;
		private System.Windows.Forms.Label labelCluster38;
		private System.Windows.Forms.Label labelCluster39;
		private System.Windows.Forms.Label labelCluster40;
		private System.Windows.Forms.Label labelCluster41;
		private System.Windows.Forms.Label labelCluster42;
		private System.Windows.Forms.Label labelCluster43;
		private System.Windows.Forms.Label labelCluster44;
		private System.Windows.Forms.Label labelCluster45;
		private System.Windows.Forms.Label labelCluster46;
		private System.Windows.Forms.Label labelCluster47;
		private System.Windows.Forms.Label labelCluster48;
		private System.Windows.Forms.Label labelCluster49;
		private System.Windows.Forms.Label labelCluster50;
		private System.Windows.Forms.Label labelCluster51;
		private System.Windows.Forms.Label labelCluster52;
		private System.Windows.Forms.Label labelCluster53;
		private System.Windows.Forms.Label labelCluster54;
		private System.Windows.Forms.Label labelCluster55;
		private System.Windows.Forms.Label labelCluster56;
		private System.Windows.Forms.Label labelCluster57;
		private System.Windows.Forms.Label labelCluster58;
		private System.Windows.Forms.Label labelCluster59;
		private System.Windows.Forms.Label labelCluster60;
		private System.Windows.Forms.Label labelCluster61;
		private System.Windows.Forms.Label labelCluster62;
		private System.Windows.Forms.Label labelCluster63;
		private System.Windows.Forms.Label labelCluster64;
		private System.Windows.Forms.Label labelCluster65;
		private System.Windows.Forms.Label labelCluster66;
		private System.Windows.Forms.Label labelCluster67;
		private System.Windows.Forms.Label labelCluster68;
		private System.Windows.Forms.Label labelCluster69;
		private System.Windows.Forms.Label labelCluster70;
		private System.Windows.Forms.Label labelCluster71;
		private System.Windows.Forms.Label labelCluster72;
		private System.Windows.Forms.Label labelCluster73;
		private System.Windows.Forms.Label labelCluster74;
		private System.Windows.Forms.Label labelCluster75;
		private System.Windows.Forms.Label labelCluster76;
		private System.Windows.Forms.Label labelCluster77;
		private System.Windows.Forms.Label labelCluster78;
		private System.Windows.Forms.Label labelCluster79;
		private System.Windows.Forms.Label labelCluster80;
		private System.Windows.Forms.Label labelCluster81;
		private System.Windows.Forms.Label labelCluster82;
		private System.Windows.Forms.Label labelCluster83;
		private System.Windows.Forms.Label labelCluster84;
		private System.Windows.Forms.Label labelCluster85;
		private System.Windows.Forms.Label labelCluster86;
		private System.Windows.Forms.Label labelCluster87;
		private System.Windows.Forms.Label labelCluster88;
		private System.Windows.Forms.Label labelCluster89;
		private System.Windows.Forms.Label labelCluster90;
		private System.Windows.Forms.Label labelCluster91;
		private System.Windows.Forms.Button buttonCluster2;
		private System.Windows.Forms.Button buttonCluster3;
		private System.Windows.Forms.Button buttonCluster4;
		private System.Windows.Forms.Label labelScales;
		private System.Windows.Forms.GroupBox groupBoxScaleSetupAndTesting;
		private System.Windows.Forms.GroupBox groupBoxScaleSetup;
		private System.Windows.Forms.Label labelScale1;
		private System.Windows.Forms.Label labelScale2;
		private System.Windows.Forms.Label labelScale3;
		private System.Windows.Forms.Label labelScale4;
		private System.Windows.Forms.Label labelScale7;
		private System.Windows.Forms.Label labelScale9;
		private System.Windows.Forms.Label labelScale10;
		private System.Windows.Forms.Label labelScale11;
		private System.Windows.Forms.Label labelScale12;
		private System.Windows.Forms.Label labelScale19;
		private System.Windows.Forms.Label labelScale26;
		private System.Windows.Forms.Label labelScale27;
		private System.Windows.Forms.Label labelScale34;
		private System.Windows.Forms.Label labelScaleX;
		private System.Windows.Forms.ComboBox comboBoxScale1;
		private System.Windows.Forms.ComboBox comboBoxScale2;
		private System.Windows.Forms.ComboBox comboBoxScale3;
		private System.Windows.Forms.ComboBox comboBoxScale4;
		private System.Windows.Forms.ComboBox comboBoxScale5;
		private System.Windows.Forms.ComboBox comboBoxScale6;
		private System.Windows.Forms.ComboBox comboBoxScale7;
		private System.Windows.Forms.ComboBox comboBoxScale8;
		private System.Windows.Forms.ComboBox comboBoxScale9;
		private System.Windows.Forms.ComboBox comboBoxScale14;
		private SmartTextBox textBoxScale1;
		private SmartTextBox textBoxScale5;
		private SmartTextBox textBoxScale10;
		private System.Windows.Forms.Button buttonScale1;
		private System.Windows.Forms.Button buttonScale2;
		private System.Windows.Forms.Button buttonScale7;
		private System.Windows.Forms.Button buttonScale8;
		private System.Windows.Forms.GroupBox groupBoxNodeScaleUpdateRate;
		private System.Windows.Forms.Label labelScale13;
		private System.Windows.Forms.ComboBox comboBoxScale10;
		private System.Windows.Forms.ComboBox comboBoxScale11;
		private System.Windows.Forms.Button buttonScale3;
		private System.Windows.Forms.GroupBox groupBoxScaleTest;
		private System.Windows.Forms.Label labelScale15;
		private System.Windows.Forms.Label labelScale16;
		private System.Windows.Forms.Label labelScale17;
		private System.Windows.Forms.Label labelScale23;
		private System.Windows.Forms.Label labelScale24;
		private System.Windows.Forms.Label labelScale29;
		private System.Windows.Forms.Label labelScale30;
		private System.Windows.Forms.Label labelScale31;
		private System.Windows.Forms.Label labelScale32;
		private System.Windows.Forms.Label labelScale33;
		private System.Windows.Forms.Label labelScale36;
		private System.Windows.Forms.Label labelScale37;
		private System.Windows.Forms.Label labelScale38;
		private System.Windows.Forms.Label labelScale35;
		private System.Windows.Forms.Label labelScale39;
		private System.Windows.Forms.ComboBox comboBoxScale12;
		private System.Windows.Forms.ComboBox comboBoxScale13;
		private SmartTextBox textBoxScale7;
		private SmartTextBox textBoxScale8;
		private System.Windows.Forms.Button buttonScale4;
		private System.Windows.Forms.Button buttonScale5;
		private System.Windows.Forms.Button buttonScale6;
		private System.Windows.Forms.TrackBar trackBarScale1;
		private System.Windows.Forms.ToolTip trackBarScaleToolTip;
		private System.Windows.Forms.Label labelFlowMeters;
		private System.Windows.Forms.Label labelFlowMeter29;
		private System.Windows.Forms.GroupBox groupBoxFlowMeterSetupAndTesting;
		private System.Windows.Forms.GroupBox groupBoxFlowMeterSetup;
		private System.Windows.Forms.Label labelFlowMeter1;
		private System.Windows.Forms.Label labelFlowMeter5;
		private System.Windows.Forms.Label labelFlowMeter6;
		private System.Windows.Forms.Label labelFlowMeter7;
		private System.Windows.Forms.Label labelFlowMeter24;
		private System.Windows.Forms.Label labelFlowMeter25;
		private System.Windows.Forms.Label labelFlowMeter26;
		private System.Windows.Forms.Label labelFlowMeter27;
		private System.Windows.Forms.Label labelFlowMeter28;
		private SmartTextBox textBoxFlowMeter2;
		private SmartTextBox textBoxFlowMeter5;
		private SmartTextBox textBoxFlowMeter6;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter1;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter2;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter5;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter6;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter7;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter12;
		private System.Windows.Forms.Button buttonFlowMeter1;
		private System.Windows.Forms.Button buttonFlowMeter7;
		private System.Windows.Forms.GroupBox groupBoxFlowMeterTest;
		private System.Windows.Forms.Label labelFlowMeter9;
		private System.Windows.Forms.Label labelFlowMeter10;
		private System.Windows.Forms.Label labelFlowMeter11;
		private System.Windows.Forms.Label labelFlowMeter12;
		private System.Windows.Forms.Label labelFlowMeter13;
		private System.Windows.Forms.Label labelFlowMeter14;
		private System.Windows.Forms.Label labelFlowMeter15;
		private System.Windows.Forms.Label labelFlowMeter16;
		private System.Windows.Forms.Label labelFlowMeter17;
		private System.Windows.Forms.Label labelFlowMeter18;
		private System.Windows.Forms.Label labelFlowMeter19;
		private System.Windows.Forms.Label labelFlowMeter20;
		private System.Windows.Forms.Label labelFlowMeter21;
		private System.Windows.Forms.Label labelFlowMeter22;
		private System.Windows.Forms.Label labelFlowMeter23;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter10;
		private System.Windows.Forms.ComboBox comboBoxFlowMeter11;
		private SmartTextBox textBoxFlowMeter3;
		private System.Windows.Forms.Button buttonFlowMeter3;
		private System.Windows.Forms.Button buttonFlowMeter4;
		private System.Windows.Forms.Button buttonFlowMeter5;
		private System.Windows.Forms.Button buttonFlowMeter6;
		private System.Windows.Forms.ToolTip trackBarFlowMeterToolTip;
		private System.Windows.Forms.TrackBar trackBarFlowMeter1;
		private System.Windows.Forms.Label labelAlgorithms;
		private System.Windows.Forms.GroupBox groupBoxAlgorithmSetup;
		private System.Windows.Forms.Label labelAlgorithm1;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm1;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm2;
		private System.Windows.Forms.GroupBox groupBoxAlgorithmScaleFlowMeterPiecewiseLinearFeed;
		private System.Windows.Forms.Label labelAlgorithm2;
		private System.Windows.Forms.Label labelAlgorithm3;
		private System.Windows.Forms.Label labelAlgorithm4;
		private System.Windows.Forms.Label labelAlgorithm5;
		private System.Windows.Forms.Label labelAlgorithm6;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm3;
		private SmartTextBox textBoxAlgorithm1;
		private SmartTextBox textBoxAlgorithm2;
		private System.Windows.Forms.Button buttonAlgorithm1;
		private System.Windows.Forms.Button buttonAlgorithm6;
		private System.Windows.Forms.GroupBox groupBoxAlgorithmScalePiecewiseLinearSlowFeed;
		private System.Windows.Forms.Label labelAlgorithm13;
		private System.Windows.Forms.Label labelAlgorithm14;
		private System.Windows.Forms.Label labelAlgorithm15;
		private System.Windows.Forms.Label labelAlgorithm16;
		private System.Windows.Forms.Label labelAlgorithm17;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm5;
		private SmartTextBox textBoxAlgorithm6;
		private SmartTextBox textBoxAlgorithm7;
		private System.Windows.Forms.Button buttonAlgorithm2;
		private System.Windows.Forms.Button buttonAlgorithm7;
		private System.Windows.Forms.GroupBox groupBoxAlgorithmScaleFlowMeterCustomNonLinearFeed;
		private System.Windows.Forms.Label labelAlgorithm7;
		private System.Windows.Forms.Label labelAlgorithm8;
		private System.Windows.Forms.Label labelAlgorithm9;
		private System.Windows.Forms.Label labelAlgorithm10;
		private System.Windows.Forms.Label labelAlgorithm11;
		private System.Windows.Forms.Label labelAlgorithm12;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm4;
		private SmartTextBox textBoxAlgorithm3;
		private SmartTextBox textBoxAlgorithm4;
		private SmartTextBox textBoxAlgorithm5;
		private System.Windows.Forms.Button buttonAlgorithm4;
		private System.Windows.Forms.Button buttonAlgorithm8;
		private System.Windows.Forms.GroupBox groupBoxAlgorithmScaleCustomNonLinearSlowFeed;
		private System.Windows.Forms.Label labelAlgorithm18;
		private System.Windows.Forms.Label labelAlgorithm19;
		private System.Windows.Forms.Label labelAlgorithm20;
		private System.Windows.Forms.Label labelAlgorithm21;
		private System.Windows.Forms.Label labelAlgorithm22;
		private System.Windows.Forms.Label labelAlgorithm23;
		private System.Windows.Forms.ComboBox comboBoxAlgorithm6;
		private SmartTextBox textBoxAlgorithm8;
		private SmartTextBox textBoxAlgorithm9;
		private SmartTextBox textBoxAlgorithm10;
		private System.Windows.Forms.Button buttonAlgorithm5;
		private System.Windows.Forms.Button buttonAlgorithm9;
		/// <summary>
		/// Three form timers. Windows Forms timers raise Tick on the UI thread, so their handlers
		/// can touch controls directly.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Label labelGraphic1;
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label labelTerminalNameData;
		private System.Windows.Forms.Label labelTerminalNameText;
		private System.Windows.Forms.Label labelSelectIP;
		private System.Windows.Forms.Button buttonDeleteIP;
		private System.Windows.Forms.Button buttonDisconnect;
		private System.Windows.Forms.Button buttonConnect;
		private System.Windows.Forms.ComboBox comboBoxSelectIP;
		private System.Windows.Forms.Label labelNodeNumberText;
		private System.Windows.Forms.Label labelNodeNumberData;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Button buttonSclResync;
		private System.Windows.Forms.Button buttonFMResync;
		private System.Windows.Forms.Label labelSclResync;
		private System.Windows.Forms.Label labelFMResync;
		/// <summary>
		/// Drives the sequence tracked by t3_state.
		/// </summary>
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.Label labelControlSource;
		private System.Windows.Forms.ComboBox comboBoxControlSource;
		private System.Windows.Forms.Label labelPrimaryFeed;
		private System.Windows.Forms.ComboBox comboBoxPrimaryFeed;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Label labelDiag1;
		private System.Windows.Forms.Label labelDiag2;
		private System.Windows.Forms.Label labelDiag3;
		private System.Windows.Forms.Label labelDiag4;
		private System.Windows.Forms.Label labelDiag5;
		private System.Windows.Forms.Label labelDiag6;
		private System.Windows.Forms.TextBox textBoxDiag1;
		private System.Windows.Forms.TextBox textBoxDiag2;
		private System.Windows.Forms.TextBox textBoxDiag3;
		private System.Windows.Forms.TextBox textBoxDiag4;
		private System.Windows.Forms.TextBox textBoxDiag5;
		private System.Windows.Forms.TextBox textBoxDiag6;
		private System.Windows.Forms.Label labelDiag0;
		private System.Windows.Forms.TextBox textBoxDiag0;
		private System.Windows.Forms.Label labelDiag7;
		private System.Windows.Forms.Label labelDiag8;
		private System.Windows.Forms.Label labelDiag9;
		private System.Windows.Forms.Label labelDiag10;
		private System.Windows.Forms.Label labelDiag11;
		private System.Windows.Forms.Label labelDiag12;
		private System.Windows.Forms.TextBox textBoxDiag7;
		private System.Windows.Forms.TextBox textBoxDiag8;
		private System.Windows.Forms.TextBox textBoxDiag9;
		private System.Windows.Forms.TextBox textBoxDiag10;
		private System.Windows.Forms.TextBox textBoxDiag11;
		private System.Windows.Forms.TextBox textBoxDiag12;
		private System.Windows.Forms.GroupBox groupBoxClusterStatus;
		private System.Windows.Forms.Label labelIPaddress20;
		private System.Windows.Forms.Label labelIPaddress19;
		private System.Windows.Forms.Label labelIPaddress18;
		private System.Windows.Forms.Label labelIPaddress17;
		private System.Windows.Forms.Label labelIPaddress16;
		private System.Windows.Forms.Label labelIPaddress15;
		private System.Windows.Forms.Label labelIPaddress14;
		private System.Windows.Forms.Label labelIPaddress13;
		private System.Windows.Forms.Label labelIPaddress12;
		private System.Windows.Forms.Label labelIPaddress11;
		private System.Windows.Forms.Label labelIPaddress10;
		private System.Windows.Forms.Label labelIPaddress9;
		private System.Windows.Forms.Label labelIPaddress8;
		private System.Windows.Forms.Label labelIPaddress7;
		private System.Windows.Forms.Label labelIPaddress6;
		private System.Windows.Forms.Label labelIPaddress5;
		private System.Windows.Forms.Label labelIPaddress4;
		private System.Windows.Forms.Label labelIPaddress3;
		private System.Windows.Forms.Label labelIPaddress2;
		private System.Windows.Forms.Label labelIPaddress1;
		private System.Windows.Forms.Label labelNode20;
		private System.Windows.Forms.Label labelNode19;
		private System.Windows.Forms.Label labelNode18;
		private System.Windows.Forms.Label labelNode17;
		private System.Windows.Forms.Label labelNode16;
		private System.Windows.Forms.Label labelNode15;
		private System.Windows.Forms.Label labelNode14;
		private System.Windows.Forms.Label labelNode13;
		private System.Windows.Forms.Label labelNode12;
		private System.Windows.Forms.Label labelNode11;
		private System.Windows.Forms.Label labelNode10;
		private System.Windows.Forms.Label labelNode9;
		private System.Windows.Forms.Label labelNode8;
		private System.Windows.Forms.Label labelNode7;
		private System.Windows.Forms.Label labelNode6;
		private System.Windows.Forms.Label labelNode5;
		private System.Windows.Forms.Label labelNode4;
		private System.Windows.Forms.Label labelNode3;
		private System.Windows.Forms.Label labelNode2;
		private System.Windows.Forms.Label labelNode1;

		private System.Windows.Forms.Label labelSimScales;
		private System.Windows.Forms.CheckBox checkBoxScale1;
		private System.Windows.Forms.CheckBox checkBoxScale2;
		private System.Windows.Forms.CheckBox checkBoxScale3;
		private System.Windows.Forms.CheckBox checkBoxScale4;
		private System.Windows.Forms.Label labelSimFlowMeters;
		private System.Windows.Forms.CheckBox checkBoxFM1;
		private System.Windows.Forms.CheckBox checkBoxFM2;
		private System.Windows.Forms.CheckBox checkBoxFM3;
		private System.Windows.Forms.CheckBox checkBoxFM4;
		private System.Windows.Forms.CheckBox checkBoxFM5;
		private System.Windows.Forms.CheckBox checkBoxFM6;
		private System.Windows.Forms.CheckBox checkBoxFM7;
		private System.Windows.Forms.CheckBox checkBoxFM8;
		private System.Windows.Forms.CheckBox checkBoxFM9;
		private System.Windows.Forms.CheckBox checkBoxFM10;
		private System.Windows.Forms.CheckBox checkBoxFM11;
		private System.Windows.Forms.CheckBox checkBoxFM12;
		private System.Windows.Forms.Label labelMeasuringDevices;
		private System.Windows.Forms.Label labelUncheckDevices;
		private System.Windows.Forms.Button buttonUseSimulation;
		private System.Windows.Forms.Label labelSimNode;
		private System.Windows.Forms.ComboBox comboBoxSimNodeNumber;
		/// <summary>
		/// One worker thread slot per scale and per flow meter on every node, using the same
		/// indexes as scaleObject and flowMeterObject.
		/// </summary>
		private System.Threading.Thread[] scaleThreads = new System.Threading.Thread[NODES*SCALES];
		private System.Threading.Thread[] flowMeterThreads = new System.Threading.Thread[NODES*FLOW_METERS];

		/// <summary>
		/// Per-device active flags with the same layouts. The constructor sets each one to false.
		/// </summary>
		private bool[] activeScales = new bool[NODES*SCALES];
		private bool[] activeFlowMeters = new bool[NODES*FLOW_METERS];

		/// <summary>
		/// Builds the window and resets the shared device tables. Because those tables are static,
		/// creating a second SimMain clears slots that the first one filled.
		/// </summary>
		public SimMain()
		{
			//
			// Required for Windows Form Designer support
			//
			int deviceNumber = 0;

			// Must run first: every later line in the constructor uses controls that this call
			// creates, and those fields are null until it returns.
			InitializeComponent();

			// Node numbers run from 1 to NODES inclusive (1 to 20), so the label lookup is
			// 1-based. Each address label starts with the plain control background.
			for (deviceNumber = 1; deviceNumber < (NODES+1); deviceNumber++)
			{
				Label ipLabel = GetIPaddressLabelObject(deviceNumber);
				ipLabel.BackColor = System.Drawing.SystemColors.Control;
			}
  
			// The three home buttons start disabled.
			buttonHome1.Enabled = false;
			buttonHome2.Enabled = false;
			buttonHome3.Enabled = false;

			// Both calls run after InitializeComponent, because they work with controls it has
			// built.
			buildSimulationSelections();
			load_IP_Addresses();

			// Resets every scale slot and active flag explicitly, whether or not the arrays were
			// used before.
			for (deviceNumber = 0; deviceNumber < scaleObject.GetLength(0); deviceNumber++) scaleObject[deviceNumber] = null;
			for (deviceNumber = 0; deviceNumber < activeScales.Length; deviceNumber++)      activeScales[deviceNumber] = false;
			// Sets the allowed range of each scale entry box: textBoxScale1 from 1 to 1000000 with
			// the argument 0, and textBoxScale5 from 0.0 to 1000.0 with the argument 1. The other
			// three scale boxes receive the same string setting of 7.
			textBoxScale1.Set_NUMERIC_RANGE(1, 1000000, 0);
			textBoxScale5.Set_NUMERIC_RANGE(0.0, 1000.0, 1);
			textBoxScale7.Set_NUMERIC_STRING(7);
			textBoxScale8.Set_NUMERIC_STRING(7);
			textBoxScale10.Set_NUMERIC_STRING(7);
			// Scale setup controls, and the two scale buttons after them, start disabled.
			SetScaleSetupControlsState(false);
			buttonScale7.Enabled = false;
			buttonScale8.Enabled = false;
			// Status labels start with the plain control background colour.
			labelScale33.BackColor = System.Drawing.SystemColors.Control;
			labelScale37.BackColor = System.Drawing.SystemColors.Control;
			// scaleUnits[i] gets the text of item i, so a selected index can look up its unit
			// name. The table has 8 slots, so the combo box must not hold more than 8 items.
			for (deviceNumber = 0; deviceNumber < comboBoxScale4.Items.Count; deviceNumber++) scaleUnits[deviceNumber] = comboBoxScale4.Items[deviceNumber].ToString();

  			// Same reset for every flow meter slot and active flag.
  			for (deviceNumber = 0; deviceNumber < flowMeterObject.GetLength(0); deviceNumber++) flowMeterObject[deviceNumber] = null;
  			for (deviceNumber = 0; deviceNumber < activeFlowMeters.Length; deviceNumber++)      activeFlowMeters[deviceNumber] = false;
			// Sets the flow meter entry box limits: 0.0 to 1000.0 with the argument 1, 0.0 to
			// 100000.0 with the argument 5, and 1 to 100000 with the argument 0. textBoxFlowMeter3
			// receives the same string setting of 7 as the scale boxes.
			textBoxFlowMeter2.Set_NUMERIC_RANGE(0.0, 1000.0, 1);
			textBoxFlowMeter3.Set_NUMERIC_STRING(7);
			textBoxFlowMeter5.Set_NUMERIC_RANGE(0.0, 100000.0, 5);
			textBoxFlowMeter6.Set_NUMERIC_RANGE(1, 100000, 0);
			// Flow meter setup controls start disabled, together with buttonFlowMeter7.
			SetFlowMeterSetupControlsState(false);
			buttonFlowMeter7.Enabled = false;
			// Status labels start with the plain control background colour.
			labelFlowMeter11.BackColor = System.Drawing.SystemColors.Control;
			labelFlowMeter22.BackColor = System.Drawing.SystemColors.Control;
			// Same rule as for scales: flowMeterUnits[i] mirrors item i.
			for (deviceNumber = 0; deviceNumber < comboBoxFlowMeter12.Items.Count; deviceNumber++) flowMeterUnits[deviceNumber] = comboBoxFlowMeter12.Items[deviceNumber].ToString();

			// Clears all algorithm slots in the shared static array.
			for (deviceNumber = 0; deviceNumber < algorithmObject.GetLength(0); deviceNumber++) algorithmObject[deviceNumber] = null;
			// All ten algorithm entry boxes receive the same string setting of 7.
			textBoxAlgorithm1.Set_NUMERIC_STRING(7);
			textBoxAlgorithm2.Set_NUMERIC_STRING(7);
			textBoxAlgorithm3.Set_NUMERIC_STRING(7);
			textBoxAlgorithm4.Set_NUMERIC_STRING(7);
			textBoxAlgorithm5.Set_NUMERIC_STRING(7);
			textBoxAlgorithm6.Set_NUMERIC_STRING(7);
			textBoxAlgorithm7.Set_NUMERIC_STRING(7);
			textBoxAlgorithm8.Set_NUMERIC_STRING(7);
			textBoxAlgorithm9.Set_NUMERIC_STRING(7);
			textBoxAlgorithm10.Set_NUMERIC_STRING(7);

			// Published last, so any code that reads the static reference sees a form whose
			// controls and tables are already set up.
			me = this;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true. On the finalizer path
			// they are left alone.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Called on both paths so the base form releases its own resources.
			base.Dispose( disposing );
		}
    }
}
