/*
 * Copies a signal group parsed from FIBEX XML into plain fields and a list of ordered signal
 * references, then serializes the result to JSON. The constructor creates the list. LoadParameter
 * clears and refills it, so loading twice replaces the entries instead of adding to them. Each
 * nested TOrderedSignal reads its own reference ID, bit position and byte order from one
 * ORDERED_SIGNAL element.
 */
using System;
using System.Collections.Generic;
using FibexXml;
using Newtonsoft.Json;

namespace SolvaNix
{
    /// <summary>
    /// 信号组
    /// </summary>
    public class TSignalGroup
    {
        public String id;
        public String short_name;
        public UInt32 bit_length;

        /// <summary>
        /// 信号引用
        /// </summary>
        public List<TOrderedSignal> ordered_signals;


        /// <summary>
        /// A null argument leaves every field unchanged. id and short_name are overwritten even
        /// when the source values are null. When BIT_LENGTH has no value, bit_length keeps whatever
        /// it held before instead of resetting to zero.
        /// </summary>
        public void LoadParameter(SIGNAL_GROUP_TYPE ASignalGroupObject)
        {
            if (ASignalGroupObject != null)
            {
                ordered_signals.Clear();
                id = ASignalGroupObject.ID;
                short_name = ASignalGroupObject.SHORT_NAME;
                if (ASignalGroupObject.BIT_LENGTH.HasValue)
                    bit_length = ASignalGroupObject.BIT_LENGTH.Value;
                if (ASignalGroupObject.ORDERED_SIGNALS != null)
                {
                    foreach (ORDERED_SIGNAL Tempordered_signal in ASignalGroupObject.ORDERED_SIGNALS.ORDERED_SIGNAL)
                    {
                        // Each element gets a new TOrderedSignal, so the list keeps the order of
                        // the elements in the source collection.
                        TOrderedSignal temOrdered = new TOrderedSignal();
                        if (temOrdered != null)
                        {
                            temOrdered.LoadParameter(Tempordered_signal);
                            ordered_signals.Add(temOrdered);
                        }
                    }
                }
            }
        }

        public String ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TSignalGroup()
        {
            ordered_signals = new List<TOrderedSignal>();
        }

        /// <summary>
        /// 顺序信号
        /// </summary>
        public class TOrderedSignal
        {
            public ushort bit_posision;
            public bool is_high_low_byte_order;
            public String signal_ref_id;

            /// <summary>
            /// Fields whose source elements are missing keep their earlier values. Byte order and
            /// bit position are read only from the signal-instance choice sequence, and stay
            /// untouched when that choice is absent.
            /// </summary>
            public void LoadParameter(ORDERED_SIGNAL AOrderedSignal)
            {
                if (AOrderedSignal != null)
                {
                    if (AOrderedSignal.SIGNAL_REF != null && AOrderedSignal.SIGNAL_REF.ID_REF != null)
                        signal_ref_id = AOrderedSignal.SIGNAL_REF.ID_REF;
                    ORDERED_SIGNAL_Choice OrderedSignalChoice = AOrderedSignal.ORDERED_SIGNAL_Choice;
                    if (OrderedSignalChoice != null)
                    {
                        SIGNAL_INSTANCE_TYPE_Choice_Seq SignalInstanceTypeChoice = OrderedSignalChoice.SIGNAL_INSTANCE_TYPE_Choice_Seq;
                        if (SignalInstanceTypeChoice != null)
                        {
                            is_high_low_byte_order = SignalInstanceTypeChoice.IS_HIGH_LOW_BYTE_ORDER;
                            bit_posision = SignalInstanceTypeChoice.BIT_POSITION;
                        }
                    }
                }
            }
        }
    }
}
