/*
 * Shows configuration from a parsed FIBEX document in a user control: a list view that compares
 * controller parameters across ECUs, and a tree of settings for the whole cluster. The constructor
 * stores the document and fills the list view at once. The tree stays empty until a caller invokes
 * LoadGeneralParameter. Load_DataTable collects one value per ECU into a separate list for each
 * parameter, and AddParameter turns each list into a row whose cells line up under the ECU
 * columns. The list view reads the first controller and first connector of each ECU, and the tree
 * reads the first cluster.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FibexXml;

namespace SolvaNix
{
    public partial class uParameter : UserControl
    {
        /// <summary>
        /// Keeps the whole document so LoadGeneralParameter can reach the cluster list after
        /// construction.
        /// </summary>
        FibexXml.FIBEX FIBEX;
        /// <summary>
        /// Holds the ECU collection, captured once in the constructor. Load_DataTable builds both
        /// its column headers and its row values from this one object, so headers and cells follow
        /// the same ECU order.
        /// </summary>
        FibexXml.ECUS FIBEX_ECUS;

        public uParameter(FibexXml.FIBEX ASrc)
        {
            // This must run first: it creates lvParameter and the other controls that
            // Load_DataTable writes to.
            InitializeComponent();

            FIBEX = ASrc;

            FIBEX_ECUS = ASrc.ELEMENTS.ECUS;

            // Only the list view is filled here; the tree is filled by a separate call to
            // LoadGeneralParameter.
            Load_DataTable();
        }

        /// <summary>
        /// Builds a grid with parameters as rows and ECUs as columns, in two passes. The loop
        /// gathers one string per ECU into a list for each parameter, then AddParameter emits each
        /// list as a row. Every list ends up with exactly one entry per ECU or with none, which
        /// keeps each cell under its own ECU header.
        /// </summary>
        void Load_DataTable()
        {
            this.lvParameter.Columns.Clear();
            // Column 0 holds the row names and ECU[i] gets column i+1, so with ECUs A and B the
            // headers read 参数, A, B.
            this.lvParameter.Columns.Add("参数", 180, HorizontalAlignment.Left);
            for (int i = 0; i < this.FIBEX_ECUS.ECU.Count; i++)
            {
                this.lvParameter.Columns.Add(this.FIBEX_ECUS.ECU[i].SHORT_NAME, 100, HorizontalAlignment.Left);
            }

            // This list stays empty and serves the group header rows (ECU, TIMING, STARTUP,
            // CLOCK_CORRECTION), which then show only a name and no cells. ALIST_DESC and
            // ALIST_RESERVED receive no entries either, so the DESC and - rows also show a name
            // alone.
            List<string> ALIST_NODE = new List<string>();
            ALIST_NODE.Clear();
            List<string> ALIST_NAME = new List<string>();
            List<string> ALIST_DESC = new List<string>();
            List<string> ALIST_CLUSTER_MICRO_PER_CYCLE = new List<string>();
            List<string> ALIST_CLUSTER_MICRO_PER_MACRO_NOM = new List<string>();
            List<string> ALIST_CLUSTER_MICROTICK = new List<string>();
            List<string> ALIST_CLUSTER_SAMPLES_PER_MICROTICK = new List<string>();
            List<string> ALIST_CLUSTER_WAKE_UP_CHANNEL = new List<string>();
            List<string> ALIST_RESERVED = new List<string>();
            List<string> ALIST_CLUSTER_MAX_DRIFT = new List<string>();
            List<string> ALIST_CLUSTER_WAKE_UP_PATTERN = new List<string>();
            List<string> ALIST_CLUSTER_LISTEN_TIMEOUT = new List<string>();
            List<string> ALIST_CLUSTER_ACCEPTED_STARTUP_RANGE = new List<string>();
            List<string> ALIST_CLUSTER_MACRO_INITIAL_OFFSET_A = new List<string>();
            List<string> ALIST_CLUSTER_MACRO_INITIAL_OFFSET_B = new List<string>();
            List<string> ALIST_CLUSTER_MICRO_INITIAL_OFFSET_A = new List<string>();
            List<string> ALIST_CLUSTER_MICRO_INITIAL_OFFSET_B = new List<string>();
            List<string> ALIST_CLUSTER_KEY_SLOT_USAGE = new List<string>();
            List<string> ALIST_CLUSTER_KEY_SLOT_ID = new List<string>();
            List<string> ALIST_CLUSTER_SINGLE_SLOT_ENABLED = new List<string>();
            List<string> ALIST_CLUSTER_CLUSTER_DRIFT_DAMPING = new List<string>();
            List<string> ALIST_CLUSTER_DECODING_CORRECTION = new List<string>();
            List<string> ALIST_CLUSTER_DELAY_COMPENSATION_A = new List<string>();
            List<string> ALIST_CLUSTER_DELAY_COMPENSATION_B = new List<string>();
            List<string> ALIST_CLUSTER_OFFSET_CORRECTION_OUT = new List<string>();
            List<string> ALIST_CLUSTER_EXTERN_RATE_CORRECTION = new List<string>();
            List<string> ALIST_CLUSTER_RATE_CORRECTION_OUT = new List<string>();
            List<string> ALIST_CLUSTER_EXTERN_OFFSET_CORRECTION = new List<string>();
            List<string> ALIST_CLUSTER_ALLOW_HALT_DUE_TO_CLOCK = new List<string>();
            List<string> ALIST_CLUSTER_ALLOW_PASSIVE_TO_ACTIVE = new List<string>();
            List<string> ALIST_CLUSTER_LATEST_TX = new List<string>();
            List<string> ALIST_CLUSTER_MAX_DYNAMIC_PAYLOAD_LENGTH = new List<string>();

            for (int i = 0; i < this.FIBEX_ECUS.ECU.Count; i++)
            {
                // Only the first controller and first connector of each ECU are read. An ECU with
                // none throws here.
                flexray.CONTROLLER_TYPE ACONTROLLER_TYPE =
                    this.FIBEX_ECUS.ECU[i].CONTROLLERS.CONTROLLER[0];

                flexray.CONNECTOR_TYPE ACONNECTOR_TYPE =
                    this.FIBEX_ECUS.ECU[i].CONNECTORS.CONNECTOR[0];

                flexray.CONTROLLER_TYPE_Type_Seq_Choice AChoice =
                    ACONTROLLER_TYPE.CONTROLLER_TYPE_Type_Seq_Choice;

                // Each Add below appends at position i, so after the loop every list index matches
                // the ECU index.
                ALIST_CLUSTER_MICRO_PER_CYCLE.Add(ACONTROLLER_TYPE.MICRO_PER_CYCLE.ToString());
                ALIST_NAME.Add(ACONTROLLER_TYPE.SHORT_NAME);
                ALIST_CLUSTER_MICRO_PER_MACRO_NOM.Add(AChoice.MICRO_PER_MACRO_NOM.ToString());
                // MICROTICK is read from the controller's choice part, while SAMPLES_PER_MICROTICK
                // comes from the controller itself. Both values pass through uFibexEnumDef before
                // being turned into text.
                ALIST_CLUSTER_MICROTICK.Add(uFibexEnumDef.GetMicroTick(AChoice.MICROTICK.Value).ToString());
                ALIST_CLUSTER_SAMPLES_PER_MICROTICK.Add(uFibexEnumDef.GetSamplesPerMicroTick(ACONTROLLER_TYPE.SAMPLES_PER_MICROTICK.Value).ToString());
                // The wake-up channel is the one value taken from the connector rather than from
                // the controller.
                ALIST_CLUSTER_WAKE_UP_CHANNEL.Add(ACONNECTOR_TYPE.WAKE_UP_CHANNEL.ToString());
                ALIST_CLUSTER_MAX_DRIFT.Add(ACONTROLLER_TYPE.MAX_DRIFT.ToString());
                ALIST_CLUSTER_WAKE_UP_PATTERN.Add(ACONTROLLER_TYPE.WAKE_UP_PATTERN.ToString());
                ALIST_CLUSTER_LISTEN_TIMEOUT.Add(ACONTROLLER_TYPE.LISTEN_TIMEOUT.ToString());
                ALIST_CLUSTER_ACCEPTED_STARTUP_RANGE.Add(ACONTROLLER_TYPE.ACCEPTED_STARTUP_RANGE.ToString());
                ALIST_CLUSTER_MACRO_INITIAL_OFFSET_A.Add(ACONTROLLER_TYPE.MACRO_INITIAL_OFFSET_A.ToString());
                ALIST_CLUSTER_MACRO_INITIAL_OFFSET_B.Add(ACONTROLLER_TYPE.MACRO_INITIAL_OFFSET_B.ToString());
                ALIST_CLUSTER_MICRO_INITIAL_OFFSET_A.Add(ACONTROLLER_TYPE.MICRO_INITIAL_OFFSET_A.ToString());
                ALIST_CLUSTER_MICRO_INITIAL_OFFSET_B.Add(ACONTROLLER_TYPE.MICRO_INITIAL_OFFSET_B.ToString());
                // This row shows the name of the selected choice element itself, for example
                // STARTUP-SYNC, not a number.
                ALIST_CLUSTER_KEY_SLOT_USAGE.Add(ACONTROLLER_TYPE.KEY_SLOT_USAGE.ChoiceSelectedElement);

                // Every branch adds exactly one entry, even when no id applies, so the values for
                // later ECUs do not shift one column left. For example, with three ECUs where the
                // second selects NONE, the list becomes [id, "", id] and only the middle cell is
                // blank.
                if (ACONTROLLER_TYPE.KEY_SLOT_USAGE.ChoiceSelectedElement == "STARTUP-SYNC")
                {
                    // For STARTUP-SYNC and SYNC, the slot id comes from the IntValue of that
                    // element.
                    ALIST_CLUSTER_KEY_SLOT_ID.Add(ACONTROLLER_TYPE.KEY_SLOT_USAGE.STARTUP_SYNC.IntValue().ToString());
                }
                else if (ACONTROLLER_TYPE.KEY_SLOT_USAGE.ChoiceSelectedElement == "SYNC")
                {
                    ALIST_CLUSTER_KEY_SLOT_ID.Add(ACONTROLLER_TYPE.KEY_SLOT_USAGE.SYNC.IntValue().ToString());
                }
                else if (ACONTROLLER_TYPE.KEY_SLOT_USAGE.ChoiceSelectedElement == "NONE")
                {
                    ALIST_CLUSTER_KEY_SLOT_ID.Add("");
                }
                else
                {
                    ALIST_CLUSTER_KEY_SLOT_ID.Add("");
                }

                ALIST_CLUSTER_SINGLE_SLOT_ENABLED.Add(ACONTROLLER_TYPE.SINGLE_SLOT_ENABLED.ToString());
                ALIST_CLUSTER_CLUSTER_DRIFT_DAMPING.Add(ACONTROLLER_TYPE.CLUSTER_DRIFT_DAMPING.ToString());
                ALIST_CLUSTER_DECODING_CORRECTION.Add(ACONTROLLER_TYPE.DECODING_CORRECTION.ToString());
                ALIST_CLUSTER_DELAY_COMPENSATION_A.Add(ACONTROLLER_TYPE.DELAY_COMPENSATION_A.ToString());
                ALIST_CLUSTER_DELAY_COMPENSATION_B.Add(ACONTROLLER_TYPE.DELAY_COMPENSATION_B.ToString());
                ALIST_CLUSTER_OFFSET_CORRECTION_OUT.Add(ACONTROLLER_TYPE.OFFSET_CORRECTION_OUT.ToString());
                ALIST_CLUSTER_EXTERN_RATE_CORRECTION.Add(ACONTROLLER_TYPE.EXTERN_RATE_CORRECTION.ToString());
                ALIST_CLUSTER_RATE_CORRECTION_OUT.Add(ACONTROLLER_TYPE.RATE_CORRECTION_OUT.ToString());
                ALIST_CLUSTER_EXTERN_OFFSET_CORRECTION.Add(ACONTROLLER_TYPE.EXTERN_OFFSET_CORRECTION.ToString());
                ALIST_CLUSTER_ALLOW_HALT_DUE_TO_CLOCK.Add(ACONTROLLER_TYPE.ALLOW_HALT_DUE_TO_CLOCK.ToString());
                ALIST_CLUSTER_ALLOW_PASSIVE_TO_ACTIVE.Add(ACONTROLLER_TYPE.ALLOW_PASSIVE_TO_ACTIVE.ToString());
                ALIST_CLUSTER_LATEST_TX.Add(ACONTROLLER_TYPE.LATEST_TX.ToString());
                ALIST_CLUSTER_MAX_DYNAMIC_PAYLOAD_LENGTH.Add(ACONTROLLER_TYPE.MAX_DYNAMIC_PAYLOAD_LENGTH.ToString());
            }

            // The order of these calls is the display order, and each group is introduced by a
            // header row with no cells.
            AddParameter("ECU", ALIST_NODE);
            AddParameter("SHORT_NAME", ALIST_NAME);
            AddParameter("DESC", ALIST_DESC);

            AddParameter("TIMING", ALIST_NODE);
            AddParameter("MICRO_PER_CYCLE", ALIST_CLUSTER_MICRO_PER_CYCLE);
            AddParameter("MICRO_PER_MACRO_NOM", ALIST_CLUSTER_MICRO_PER_MACRO_NOM);
            AddParameter("MICROTICK", ALIST_CLUSTER_MICROTICK);
            AddParameter("SAMPLES_PER_MICROTICK", ALIST_CLUSTER_SAMPLES_PER_MICROTICK);

            ALIST_NODE.Clear();
            AddParameter("STARTUP", ALIST_NODE);
            AddParameter("WAKE_UP_CHANNEL", ALIST_CLUSTER_WAKE_UP_CHANNEL);
            AddParameter("-", ALIST_RESERVED);
            AddParameter("MAX_DRIFT", ALIST_CLUSTER_MAX_DRIFT);
            AddParameter("WAKE_UP_PATTERN", ALIST_CLUSTER_WAKE_UP_PATTERN);
            AddParameter("LISTEN_TIMEOUT", ALIST_CLUSTER_LISTEN_TIMEOUT);
            AddParameter("ACCEPTED_STARTUP_RANGE", ALIST_CLUSTER_ACCEPTED_STARTUP_RANGE);
            AddParameter("MACRO_INITIAL_OFFSET_A", ALIST_CLUSTER_MACRO_INITIAL_OFFSET_A);
            AddParameter("MACRO_INITIAL_OFFSET_B", ALIST_CLUSTER_MACRO_INITIAL_OFFSET_B);
            AddParameter("MICRO_INITIAL_OFFSET_A", ALIST_CLUSTER_MICRO_INITIAL_OFFSET_A);
            AddParameter("MICRO_INITIAL_OFFSET_B", ALIST_CLUSTER_MICRO_INITIAL_OFFSET_B);

            ALIST_NODE.Clear();
            AddParameter("CLOCK_CORRECTION", ALIST_NODE);
            AddParameter("KEY_SLOT_USAGE", ALIST_CLUSTER_KEY_SLOT_USAGE);
            AddParameter("KEY_SLOT_ID", ALIST_CLUSTER_KEY_SLOT_ID);
            AddParameter("SINGLE_SLOT_ENABLED", ALIST_CLUSTER_SINGLE_SLOT_ENABLED);
            AddParameter("CLUSTER_DRIFT_DAMPING", ALIST_CLUSTER_CLUSTER_DRIFT_DAMPING);
            AddParameter("DECODING_CORRECTION", ALIST_CLUSTER_DECODING_CORRECTION);
            AddParameter("DELAY_COMPENSATION_A", ALIST_CLUSTER_DELAY_COMPENSATION_A);
            AddParameter("DELAY_COMPENSATION_B", ALIST_CLUSTER_DELAY_COMPENSATION_B);
            AddParameter("OFFSET_CORRECTION_OUT", ALIST_CLUSTER_OFFSET_CORRECTION_OUT);
            AddParameter("EXTERN_RATE_CORRECTION", ALIST_CLUSTER_EXTERN_RATE_CORRECTION);
            AddParameter("RATE_CORRECTION_OUT", ALIST_CLUSTER_RATE_CORRECTION_OUT);
            AddParameter("EXTERN_OFFSET_CORRECTION", ALIST_CLUSTER_EXTERN_OFFSET_CORRECTION);
            AddParameter("ALLOW_HALT_DUE_TO_CLOCK", ALIST_CLUSTER_ALLOW_HALT_DUE_TO_CLOCK);
            AddParameter("ALLOW_PASSIVE_TO_ACTIVE", ALIST_CLUSTER_ALLOW_PASSIVE_TO_ACTIVE);

            ALIST_NODE.Clear();
            AddParameter("LATEST_TX", ALIST_CLUSTER_LATEST_TX);
            AddParameter("MAX_DYNAMIC_PAYLOAD_LENGTH", ALIST_CLUSTER_MAX_DYNAMIC_PAYLOAD_LENGTH);
        }

        /// <summary>
        /// The parameter name becomes the item's own text in column 0. Each string is then appended
        /// as a subitem and fills the next column, so entry i lands under ECU column i+1. An empty
        /// list gives a row that shows only the name.
        /// </summary>
        void AddParameter(string AItemName, List<string> ADefinition)
        {
            ListViewItem AItem = new ListViewItem();
            AItem.ImageIndex = 3;
            AItem.Text = AItemName;

            this.lvParameter.Items.Add(AItem);
            for (int i = 0; i < ADefinition.Count; i++)
            {
                AItem.SubItems.Add(ADefinition[i]);
            }
        }

        /// <summary>
        /// Fills the tree from the first cluster only, replacing any earlier content. It throws if
        /// the document has no clusters.
        /// </summary>
        public void LoadGeneralParameter()
        {
            // A single variable is reassigned to each top-level group in turn, so the Adds that
            // follow put their children under that group.
            TreeNode TreeNote;

            // Clearing first means a repeated call rebuilds the tree instead of appending a second
            // copy.
            this.tvFibex.Nodes.Clear();
            // The tree gets four top-level groups, CLUSTER, TIMING, STARTUP and CLOCK_CORRECTION,
            // and each child is a "label: value" string. No node sets its own image, so every node
            // falls back to the tree's image index 0.
            TreeNote = this.tvFibex.Nodes.Add("CLUSTER");

            flexray.CLUSTER_TYPE ACLUSTER_TYPE =
                this.FIBEX.ELEMENTS.CLUSTERS.CLUSTER[0];

            // The header label above the tree shows the name of the cluster.
            this.lblParameterHead.Text = "CLUSTER: " + ACLUSTER_TYPE.SHORT_NAME;

            TreeNote.Nodes.Add("CLUSTER名: " + ACLUSTER_TYPE.SHORT_NAME);
            TreeNote.Nodes.Add("LONG_NAME: " + ACLUSTER_TYPE.LONG_NAME.ToString());
            TreeNote.Nodes.Add("CLUSTER说明: " + ACLUSTER_TYPE.DESC.ToString());
            TreeNote.Nodes.Add("传播速度: " + ACLUSTER_TYPE.SPEED);
            TreeNote.Nodes.Add("字节高/低: " + ACLUSTER_TYPE.IS_HIGH_LOW_BIT_ORDER);
            TreeNote.Nodes.Add("BIT_COUNTING_POLICY: " + ACLUSTER_TYPE.BIT_COUNTING_POLICY);
            TreeNote.Nodes.Add("PROTOCOL: " + ACLUSTER_TYPE.PROTOCOL.ToString());
            TreeNote.Nodes.Add("协议版本号: " + ACLUSTER_TYPE.PROTOCOL_VERSION.ToString());
            TreeNote.Nodes.Add("MAX_FRAME_LENGTH: " + ACLUSTER_TYPE.MAX_FRAME_LENGTH);
            // MEDIUM is mapped through uFibexEnumDef before display; most other values are
            // concatenated into the label directly.
            TreeNote.Nodes.Add("传输媒介: " + uFibexEnumDef.GetMedium(ACLUSTER_TYPE.MEDIUM).ToString());
            TreeNote.Nodes.Add("NUMBER_OF_CYCLES: " + ACLUSTER_TYPE.NUMBER_OF_CYCLES);

            TreeNote = this.tvFibex.Nodes.Add("TIMING");
            TreeNote.Nodes.Add("CYCLE: " + ACLUSTER_TYPE.CYCLE);
            // BIT and SAMPLE_CLOCK_PERIOD are also mapped through uFibexEnumDef, using their
            // Value.
            TreeNote.Nodes.Add("BIT: " + uFibexEnumDef.GetBit(ACLUSTER_TYPE.BIT.Value));
            TreeNote.Nodes.Add("SAMPLE_CLOCK_PERIOD: " + uFibexEnumDef.GetSampleClockPeriod(ACLUSTER_TYPE.SAMPLE_CLOCK_PERIOD.Value));
            TreeNote.Nodes.Add("MACROTICK: " + ACLUSTER_TYPE.MACROTICK);
            TreeNote.Nodes.Add("MACRO_PER_CYCLE: " + ACLUSTER_TYPE.MACRO_PER_CYCLE);
            TreeNote.Nodes.Add("NUMBER_OF_STATIC_SLOTS: " + ACLUSTER_TYPE.NUMBER_OF_STATIC_SLOTS);
            TreeNote.Nodes.Add("STATIC_SLOT: " + ACLUSTER_TYPE.STATIC_SLOT);
            TreeNote.Nodes.Add("ACTION_POINT_OFFSET: " + ACLUSTER_TYPE.ACTION_POINT_OFFSET);
            TreeNote.Nodes.Add("T_S_S_TRANSMITTER: " + ACLUSTER_TYPE.T_S_S_TRANSMITTER);
            TreeNote.Nodes.Add("PAYLOAD_LENGTH_STATIC: " + ACLUSTER_TYPE.PAYLOAD_LENGTH_STATIC);
            TreeNote.Nodes.Add("NUMBER_OF_MINISLOTS: " + ACLUSTER_TYPE.NUMBER_OF_MINISLOTS);
            TreeNote.Nodes.Add("MINISLOT: " + ACLUSTER_TYPE.MINISLOT);
            TreeNote.Nodes.Add("MINISLOT_ACTION_POINT_OFFSET: " + ACLUSTER_TYPE.MINISLOT_ACTION_POINT_OFFSET);
            TreeNote.Nodes.Add("DYNAMIC_SLOT_IDLE_PHASE: " + ACLUSTER_TYPE.DYNAMIC_SLOT_IDLE_PHASE);
            TreeNote.Nodes.Add("SYMBOL_WINDOW: " + ACLUSTER_TYPE.SYMBOL_WINDOW);
            TreeNote.Nodes.Add("NIT: " + ACLUSTER_TYPE.N_I_T);
            TreeNote.Nodes.Add("SYNC_NODE_MAX: " + ACLUSTER_TYPE.SYNC_NODE_MAX);
            TreeNote.Nodes.Add("NETWORK_MANAGEMENT_VECTOR_LENGTH: " + ACLUSTER_TYPE.NETWORK_MANAGEMENT_VECTOR_LENGTH);

            TreeNote = this.tvFibex.Nodes.Add("STARTUP");
            TreeNote.Nodes.Add("LISTEN_NOISE: " + ACLUSTER_TYPE.LISTEN_NOISE);
            TreeNote.Nodes.Add("COLD_START_ATTEMPTS: " + ACLUSTER_TYPE.COLD_START_ATTEMPTS);
            TreeNote.Nodes.Add("CASRX_LOW_MAX: " + ACLUSTER_TYPE.CAS_RX_LOW_MAX);

            // With no WAKE_UP block, the same five labels are added with empty values, so the
            // STARTUP group has the same children in the same order either way.
            if (ACLUSTER_TYPE.WAKE_UP == null)
            {
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_IDLE: ");
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_LOW: ");
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_WINDOW: ");
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_TX_IDLE: ");
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_TX_LOW: ");
            }
            else
            {
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_IDLE: " + ACLUSTER_TYPE.WAKE_UP.WAKE_UP_SYMBOL_RX_IDLE);
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_LOW: " + ACLUSTER_TYPE.WAKE_UP.WAKE_UP_SYMBOL_RX_LOW);
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_RX_WINDOW: " + ACLUSTER_TYPE.WAKE_UP.WAKE_UP_SYMBOL_RX_WINDOW);
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_TX_IDLE: " + ACLUSTER_TYPE.WAKE_UP.WAKE_UP_SYMBOL_TX_IDLE);
                TreeNote.Nodes.Add("WAKE_UP_SYMBOL_TX_LOW: " + ACLUSTER_TYPE.WAKE_UP.WAKE_UP_SYMBOL_TX_LOW);
            }

            // This entry follows the wake-up entries in both branches, so it is always the last
            // child of STARTUP.
            TreeNote.Nodes.Add("MAX_INITIALIZATION_ERROR: " + ACLUSTER_TYPE.MAX_INITIALIZATION_ERROR.ToString());

            TreeNote = this.tvFibex.Nodes.Add("CLOCK_CORRECTION");
            TreeNote.Nodes.Add("CLUSTER_DRIFT_DAMPING: " + ACLUSTER_TYPE.CLUSTER_DRIFT_DAMPING);
            TreeNote.Nodes.Add("OFFSET_CORRECTION_START: " + ACLUSTER_TYPE.OFFSET_CORRECTION_START);
            TreeNote.Nodes.Add("MAX_WITHOUT_CLOCK_CORRECTION_FATAL: " + ACLUSTER_TYPE.MAX_WITHOUT_CLOCK_CORRECTION_FATAL);
            TreeNote.Nodes.Add("MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE: " + ACLUSTER_TYPE.MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE);

            // Expands every group so all values are visible without clicking.
            this.tvFibex.ExpandAll();
        }
    }
}
