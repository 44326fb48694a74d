/*
 * Data holders pairing one frame with its timing entries, where each entry gives a slot, base
 * cycle and repetition cycle.
 */
using System.Collections.Generic;
using FibexXml;

namespace SolvaNix
{
    public class FrameTiming
    {
        public int slot;
        public int basecycle;
        public int repetition_cycle;
    }
    public class FRAME_TRIGGER_TYPE
    {
        public FRAME_TYPE FFrame = null;
        public List<FrameTiming> FrameTimes = null;
        public string FIDRef = null;
        public FRAME_TRIGGER_TYPE()
        {
            // Starts as an empty but non-null list, so timings can be added without a null check.
            FrameTimes = new List<FrameTiming>();
            FIDRef = "";
        }
    }
}
