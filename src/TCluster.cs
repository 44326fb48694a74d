/*
 * Copies one FlexRay cluster description, read as a CLUSTER_TYPE from the FIBEX XML classes, into
 * flat public fields that other code can read directly. LoadParameter does all the work: it
 * assigns every field in one pass. Enumerations are turned into text or numbers on the way,
 * through uFibexEnumDef or inline mapping. Some optional elements get fallback values when they
 * are absent, while others are read without any presence check. The fields hold only defaults
 * until LoadParameter has been called.
 */
using System;
using System.Windows.Forms;
using flexray;
using FibexXml.Enumerations;


namespace SolvaNix
{
    /// <summary>
    /// Each field mirrors the XML element named in its trailing comment, and its type matches the
    /// source property so that most assignments need no conversion.
    /// </summary>
    public class TCluster
    {
       
        public string short_name;                      //SHORT-NAME
        public string long_name;                      //LONG-NAME
        public string description;                    //DESC
        public UInt64 speed;                           //SPEED
        public bool is_high_bit_order;                      //IS-HIGH-LOW-BIT-ORDER
        public string bit_counting_policy;                //BIT-COUNTING-POLICY
        public string protocol;                       //PROTOCOL
        public string protocol_version;               //PROTOCOL-VERSION
        public UInt32  max_frame_length;               //MAX-FRAME-LENGTH
        public string medium;                         //MEDIUM
        public Int16 number_of_cycles;                 //NUMBER-OF-CYCLES
        public UInt16 cycle;                          //CYCLE
        public Double bit;                           //BIT
        public Double sample_clock_period;            //SAMPLE-CLOCK-PERIOD
        public float macro_tick;                            //MACROTICK
        public UInt16 macro_per_cycle;                      //MACRO-PER-CYCLE
        public int number_of_static_slots;             //NUMBER-OF-STATIC-SLOTS
        public UInt16 static_slot;                          //STATIC-SLOT
        public byte action_point_offset;                 //ACTION-POINT-OFFSET
        public byte t_s_s_transmitter;                   //T-S-S-TRANSMITTER
        public byte payload_length_static;               //PAYLOAD-LENGHT-STATIC
        public UInt16 number_of_mini_slots;                //NUMBER-OF-MINISLOTS
        public byte mini_slot;                           //MINI-SLOT
        public byte mini_slot_action_point_offset;       //MINI-SLOT-ACTION-POINT-OFFSET
        public byte dynamic_slot_idle_phase;             //DYNAMIC-SLOT-IDLE-PHASE
        public byte symbol_window;                       //SYMBOL-WINDOW
        public ushort NIT;                              //N-I-T (ushort)
        public byte sync_node_max;                       //SYNC-NODE-MAX
        public byte network_management_vector_length;    //NETWORK-MANAGEMENT-VECTOR-LENGTH
        public byte listen_noise;                        //LISTEN-NOISE
        public byte cold_start_attempts;                 //COLD-START-ATTEMPTS
        public byte cas_rx_low_max;                          //CAS-RX-LOW-MAX
        /// <summary>
        /// These five fields are signed, so the -1 written when the WAKE-UP block is missing fits
        /// alongside real counts.
        /// </summary>
        public short wake_up_symbol_rx_idle;            //WAKE-UP-SYMBOL-RX-IDLE
        public short wake_up_symbol_rx_low;             //WAKE-UP-SYMBOL-RX-LOW
        public short wake_up_symbol_rx_window;          //WAKE-UP-SYMBOL-RX-WINDOW
        public short wake_up_symbol_tx_idle;            //WAKE-UP-SYMBOL-TX-IDLE
        public short wake_up_symbol_tx_low;             //WAKE-UP-SYMBOL-TX-LOW
        public float max_initialization_error;          //MAX-INITIALIZATION-ERROR
        public byte cluster_drift_damping;               //CLUSTER-DRIFT-DAMPING
        public UInt16 offset_correction_start;          //OFFSET-CORRECTION-START (ushort)
        public byte max_without_clock_correction_fatal;  //MAX-WITHOUT-CLOCK-CORRECTION-FATAL
        public byte max_without_clock_correction_passive; //MAX-WITHOUT-CLOCK-CORRECTION-PASSIVE

        /// <summary>
        /// Every field is overwritten on each call, so calling it again on the same object fully
        /// replaces the previous cluster's values. If a step throws partway through, the fields
        /// assigned before it already hold the new values and the rest keep the old ones.
        /// </summary>
        public void LoadParameter(CLUSTER_TYPE AClusterObj)
        {
            // SHORT_NAME is copied as is, with no fallback, unlike DESC and MEDIUM.
            short_name = AClusterObj.SHORT_NAME;
            // ToString is called on LONG_NAME without a null check, so the cluster object must
            // carry a LONG-NAME or this line throws a NullReferenceException.
            long_name = AClusterObj.LONG_NAME.ToString();
            // A null DESC and an empty DESC both produce "". Otherwise only the first entry's
            // PrimitiveValue is kept and any later entries are dropped.
            if (AClusterObj.DESC != null)
            {
                if (AClusterObj.DESC.Count > 0)   //DESC
                    description = AClusterObj.DESC[0].PrimitiveValue;
                else
                    description = "";
            }
            else
                description = "";
            speed = AClusterObj.SPEED;           //SPEED
            is_high_bit_order = AClusterObj.IS_HIGH_LOW_BIT_ORDER;      //IS-HIGH-LOW-BIT-ORDER
            // SAWTOOTH maps to "CYCLIC" and MONOTONE to "MONOTONIC". Any other value leaves the
            // text empty rather than failing.
            if (AClusterObj.BIT_COUNTING_POLICY != BIT_COUNTING_POLICY.SAWTOOTH)   //BIT-COUNTING-POLICY
            {
                if (AClusterObj.BIT_COUNTING_POLICY == BIT_COUNTING_POLICY.MONOTONE)
                    bit_counting_policy = "MONOTONIC";
                else
                    bit_counting_policy = "";
            }
            else
                bit_counting_policy = "CYCLIC";
            protocol = AClusterObj.PROTOCOL;     //PROTOCOL
            protocol_version = AClusterObj.PROTOCOL_VERSION; //PROTOCOL-VERSION
            // An absent MAX-FRAME-LENGTH becomes 0, so after loading a missing element cannot be
            // told apart from an explicit 0.
            if (AClusterObj.MAX_FRAME_LENGTH.HasValue)
                max_frame_length = AClusterObj.MAX_FRAME_LENGTH.Value;  //MAX-FRAME-LENGTH (uinteger)
            else
                max_frame_length = 0;
            // GetMedium is only reached with a non-null MEDIUM. A missing medium is stored as "".
            if (AClusterObj.MEDIUM != null)
            {
                medium = uFibexEnumDef.GetMedium(AClusterObj.MEDIUM);   //MEDIUM
            }
            else
                medium = "";
            // As with the frame length, an absent NUMBER-OF-CYCLES is stored as 0.
            if (AClusterObj.NUMBER_OF_CYCLES.HasValue)
                number_of_cycles = AClusterObj.NUMBER_OF_CYCLES.Value;  //NUMBER-OF-CYCLES
            else
                number_of_cycles = 0;
            cycle = AClusterObj.CYCLE;  //CYCLE (ushort)  
            // BIT and SAMPLE-CLOCK-PERIOD are read through .Value with no HasValue check, unlike
            // the optional elements above. Both must therefore be present, and the uFibexEnumDef
            // helpers turn them into the Double values kept here.
            bit = uFibexEnumDef.GetBit(AClusterObj.BIT.Value);     //BIT
            sample_clock_period = uFibexEnumDef.GetSampleClockPeriod(AClusterObj.SAMPLE_CLOCK_PERIOD.Value);   //SAMPLE-CLOCK-PERIOD
            macro_tick = AClusterObj.MACROTICK;  //MACROTIC (float)
            macro_per_cycle = AClusterObj.MACRO_PER_CYCLE;  //MACRO-PER-CYCLE (ushort)
            number_of_static_slots = AClusterObj.NUMBER_OF_STATIC_SLOTS;  //NUMBER-OF-STATIC-SLOTS (int)
            static_slot = AClusterObj.STATIC_SLOT;  //STATIC-SLOT (ushort)
            action_point_offset = AClusterObj.ACTION_POINT_OFFSET;  //ACTION-POINT-OFFSET (byte)
            t_s_s_transmitter = AClusterObj.T_S_S_TRANSMITTER;  //T-S-S-TRANSMITTER (byte)
            payload_length_static = AClusterObj.PAYLOAD_LENGTH_STATIC;  //PAYLOAD-LENGTH-STATIC (byte)
            number_of_mini_slots = AClusterObj.NUMBER_OF_MINISLOTS;  //NUMBER-OF-MINISLOTS (ushort)
            mini_slot = AClusterObj.MINISLOT;  //MINI-SLOT (byte)
            mini_slot_action_point_offset = AClusterObj.MINISLOT_ACTION_POINT_OFFSET;  //MINISLOT-ACTION-POINT-OFFSET (byte)
            dynamic_slot_idle_phase = AClusterObj.DYNAMIC_SLOT_IDLE_PHASE;  //DYNAMIC-SLOT-IDLE-PHASE (byte)
            symbol_window = AClusterObj.SYMBOL_WINDOW;  //SYMBOL-WINDOW (byte)
            NIT = AClusterObj.N_I_T;  //N-I-T (ushort)
            sync_node_max = AClusterObj.SYNC_NODE_MAX;  //SYNC-NODE-MAX (byte)
            // NETWORK-MANAGEMENT-VECTOR-LENGTH and CAS-RX-LOW-MAX are read with .Value and have no
            // fallback. The input must supply them.
            network_management_vector_length = AClusterObj.NETWORK_MANAGEMENT_VECTOR_LENGTH.Value;  //NETWORK-MANAGEMENT-VECTOR-LENGTH (byte nullable)

            listen_noise = AClusterObj.LISTEN_NOISE; //LISTEN-NOISE (byte)
            cold_start_attempts = AClusterObj.COLD_START_ATTEMPTS; //COLD-START-ATTEMPTS (byte)
            cas_rx_low_max = AClusterObj.CAS_RX_LOW_MAX.Value;  //CAS-RX-LOW-MAX (byte nullable)
            // When the WAKE-UP block is missing, all five wake-up fields are set to -1 instead of
            // staying at their earlier values. When the block is present, its two TX values are
            // read through .Value, so both must be set.
            if (AClusterObj.WAKE_UP != null)
            {
                wake_up_symbol_rx_idle = AClusterObj.WAKE_UP.WAKE_UP_SYMBOL_RX_IDLE; //WAKE-UP-SYMBOL-RX-IDLE (short)
                wake_up_symbol_rx_low = AClusterObj.WAKE_UP.WAKE_UP_SYMBOL_RX_LOW;  //WAKE-UP-SYMBOL-RX-LOW (short)
                wake_up_symbol_rx_window = AClusterObj.WAKE_UP.WAKE_UP_SYMBOL_RX_WINDOW;  //WAKE-UP-SYMBOL-RX-WINDOW (short)
                wake_up_symbol_tx_idle = AClusterObj.WAKE_UP.WAKE_UP_SYMBOL_TX_IDLE.Value;  //WAKE-UP-SYMBOL-TX-IDLE (short nullable)
                wake_up_symbol_tx_low = AClusterObj.WAKE_UP.WAKE_UP_SYMBOL_TX_LOW.Value;  //WAKE-UP-SYMBOL-TX-LOW (short nullable)
            }
            else
            {
                wake_up_symbol_rx_idle = -1;
                wake_up_symbol_rx_low = -1;
                wake_up_symbol_rx_window = -1;
                wake_up_symbol_tx_idle = -1;
                wake_up_symbol_tx_low = -1;
            }
            // The explicit float conversion is the only cast in the method. The value must be
            // present, because .Value is read directly.
            max_initialization_error = (float)AClusterObj.MAX_INITIALIZATION_ERROR.Value; //MAX-INITIALIZATION-ERROR (float nullable)
            // Like the other unchecked .Value reads, CLUSTER-DRIFT-DAMPING is required.
            cluster_drift_damping = AClusterObj.CLUSTER_DRIFT_DAMPING.Value;  //CLUSTER-DRIFT-DAMPING (byte nullable)
            offset_correction_start = AClusterObj.OFFSET_CORRECTION_START; //OFFSET-CORRECTION-START (ushort)
            max_without_clock_correction_fatal = AClusterObj.MAX_WITHOUT_CLOCK_CORRECTION_FATAL; //MAX-WITHOUT-CLOCK-CORRECTION-FATAL (byte)
            // This is the last field assigned. Reaching this line means every field now reflects
            // the given cluster object.
            max_without_clock_correction_passive = AClusterObj.MAX_WITHOUT_CLOCK_CORRECTION_PASSIVE;
        }
    }
}
