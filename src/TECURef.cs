/*
 * Holds one ECU reference id and two TFrameRef lists, TxFrames and RxFrames, which the constructor
 * creates empty.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolvaNix
{
    public class TECURef
    {
        public string reference_ecu_id;
        public List<TFrameRef> TxFrames;
        public List<TFrameRef> RxFrames;
        public TECURef()
        {
            TxFrames = new List<TFrameRef>();
            RxFrames = new List<TFrameRef>();
        }
    }
}
