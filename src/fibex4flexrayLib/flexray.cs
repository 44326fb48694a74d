/*
 * Holds the FlexRay parts of a FIBEX file: cluster timing parameters, channels with their frame
 * triggerings, and ECU controllers and connectors. The loader takes the first cluster, walks each
 * channel's triggerings, and matches a connector to a channel through its CHANNEL_REF. Nullable
 * properties can report that a value was not given, while plain value types cannot tell absence
 * from zero.
 */
using System.Globalization;
using LiquidTechnologies.Runtime;

namespace flexray
{
    /// <summary>
    /// Only the first cluster of a file is loaded and handed to the network object's cluster
    /// parameters.
    /// </summary>
    public class CLUSTER_TYPE : XmlObjectBase
    {
        public string SHORT_NAME { get; set; }
        public string LONG_NAME { get; set; }
        /// <summary>
        /// ToString on this list joins the description texts with spaces.
        /// </summary>
        public FibexXml.DESC_LIST DESC { get; set; }
        /// <summary>
        /// Read as an unsigned 64-bit number; the test cluster gives 10000000.
        /// </summary>
        public ulong SPEED { get; set; }
        public bool IS_HIGH_LOW_BIT_ORDER { get; set; }
        public FibexXml.Enumerations.BIT_COUNTING_POLICY BIT_COUNTING_POLICY { get; set; }
        public string PROTOCOL { get; set; }
        public string PROTOCOL_VERSION { get; set; }
        public uint? MAX_FRAME_LENGTH { get; set; }
        public FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM? MEDIUM { get; set; }
        public short? NUMBER_OF_CYCLES { get; set; }
        public ushort CYCLE { get; set; }
        public Enumerations.CLUSTER_TYPE_BIT? BIT { get; set; }
        public Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD? SAMPLE_CLOCK_PERIOD { get; set; }
        public float MACROTICK { get; set; }
        public ushort MACRO_PER_CYCLE { get; set; }
        public int NUMBER_OF_STATIC_SLOTS { get; set; }
        public ushort STATIC_SLOT { get; set; }
        public byte ACTION_POINT_OFFSET { get; set; }
        public byte T_S_S_TRANSMITTER { get; set; }
        public byte PAYLOAD_LENGTH_STATIC { get; set; }
        public ushort NUMBER_OF_MINISLOTS { get; set; }
        public byte MINISLOT { get; set; }
        public byte MINISLOT_ACTION_POINT_OFFSET { get; set; }
        public byte DYNAMIC_SLOT_IDLE_PHASE { get; set; }
        public byte SYMBOL_WINDOW { get; set; }
        public ushort N_I_T { get; set; }
        public byte SYNC_NODE_MAX { get; set; }
        public byte? NETWORK_MANAGEMENT_VECTOR_LENGTH { get; set; }
        public byte LISTEN_NOISE { get; set; }
        public byte COLD_START_ATTEMPTS { get; set; }
        public byte? CAS_RX_LOW_MAX { get; set; }
        public WAKE_UP WAKE_UP { get; set; }
        public double? MAX_INITIALIZATION_ERROR { get; set; }
        public byte? CLUSTER_DRIFT_DAMPING { get; set; }
        public ushort OFFSET_CORRECTION_START { get; set; }
        public byte MAX_WITHOUT_CLOCK_CORRECTION_FATAL { get; set; }
        public byte MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE { get; set; }
    }

    /// <summary>
    /// Receive values are plain shorts, transmit values nullable; the test reads a receive window
    /// of 301 and a transmit low of 60.
    /// </summary>
    public class WAKE_UP : XmlObjectBase
    {
        public short WAKE_UP_SYMBOL_RX_IDLE { get; set; }
        public short WAKE_UP_SYMBOL_RX_LOW { get; set; }
        public short WAKE_UP_SYMBOL_RX_WINDOW { get; set; }
        public short? WAKE_UP_SYMBOL_TX_IDLE { get; set; }
        public short? WAKE_UP_SYMBOL_TX_LOW { get; set; }
    }

    public class CHANNEL_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public Enumerations.CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME FLEXRAY_CHANNEL_NAME { get; set; }
        /// <summary>
        /// The loader walks these without a null check; each triggering ID becomes a key in that
        /// channel's trigger table.
        /// </summary>
        public FibexXml.FRAME_TRIGGERINGS FRAME_TRIGGERINGS { get; set; }
    }

    public class CONTROLLER_TYPE : XmlObjectBase
    {
        public string SHORT_NAME { get; set; }
        public int MICRO_PER_CYCLE { get; set; }
        public CONTROLLER_TYPE_Type_Seq_Choice CONTROLLER_TYPE_Type_Seq_Choice { get; set; }
        public Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK? SAMPLES_PER_MICROTICK { get; set; }
        public ushort MAX_DRIFT { get; set; }
        public byte WAKE_UP_PATTERN { get; set; }
        public int LISTEN_TIMEOUT { get; set; }
        public ushort ACCEPTED_STARTUP_RANGE { get; set; }
        public byte MACRO_INITIAL_OFFSET_A { get; set; }
        public byte MACRO_INITIAL_OFFSET_B { get; set; }
        public byte MICRO_INITIAL_OFFSET_A { get; set; }
        public byte MICRO_INITIAL_OFFSET_B { get; set; }
        public KEY_SLOT_USAGE KEY_SLOT_USAGE { get; set; }
        public bool SINGLE_SLOT_ENABLED { get; set; }
        public byte CLUSTER_DRIFT_DAMPING { get; set; }
        public byte DECODING_CORRECTION { get; set; }
        public byte DELAY_COMPENSATION_A { get; set; }
        public byte DELAY_COMPENSATION_B { get; set; }
        public ushort OFFSET_CORRECTION_OUT { get; set; }
        public byte EXTERN_RATE_CORRECTION { get; set; }
        public ushort RATE_CORRECTION_OUT { get; set; }
        public byte EXTERN_OFFSET_CORRECTION { get; set; }
        public bool ALLOW_HALT_DUE_TO_CLOCK { get; set; }
        public byte ALLOW_PASSIVE_TO_ACTIVE { get; set; }
        public ushort LATEST_TX { get; set; }
        public byte MAX_DYNAMIC_PAYLOAD_LENGTH { get; set; }
    }

    /// <summary>
    /// Nominal micro-per-macro ratio and optional MICROTICK; the test controller gives 40 and
    /// MT_1250NS.
    /// </summary>
    public class CONTROLLER_TYPE_Type_Seq_Choice : XmlObjectBase
    {
        public float MICRO_PER_MACRO_NOM { get; set; }
        public Enumerations.MICROTICK? MICROTICK { get; set; }
    }

    /// <summary>
    /// ChoiceSelectedElement names the child that is given: STARTUP-SYNC, SYNC or NONE.
    /// </summary>
    public class KEY_SLOT_USAGE : XmlObjectBase
    {
        public string ChoiceSelectedElement { get; set; }
        /// <summary>
        /// Read the child named by ChoiceSelectedElement; with NONE, neither child applies.
        /// </summary>
        public KEY_SLOT STARTUP_SYNC { get; set; }
        public KEY_SLOT SYNC { get; set; }
    }

    /// <summary>
    /// Key slot number of STARTUP-SYNC or SYNC.
    /// </summary>
    public class KEY_SLOT : XmlObjectBase
    {
        public string PrimitiveValue { get; set; }

        public int IntValue()
        {
            // Parses with InvariantCulture so the machine's culture plays no part: "3" gives 3; a
            // null text throws ArgumentNullException, non-numeric text FormatException, and a
            // value beyond int range OverflowException.
            return int.Parse(PrimitiveValue, CultureInfo.InvariantCulture);
        }
    }

    public class CONNECTOR_TYPE : XmlObjectBase, FibexXml.ICONNECTOR_TYPE
    {
        /// <summary>
        /// Its ID_REF equals the ID of the channel this connector attaches to, as in CH_B for the
        /// test's second connector.
        /// </summary>
        public FibexXml.REF_TYPE CHANNEL_REF { get; set; }
        /// <summary>
        /// INPUTS and OUTPUTS may be absent; the loader null-checks both before reading their
        /// ports.
        /// </summary>
        public FibexXml.INPUTS INPUTS { get; set; }
        public FibexXml.OUTPUTS OUTPUTS { get; set; }
        public bool WAKE_UP_CHANNEL { get; set; }
    }
}
