/*
 * Wrappers that index frame triggers by string key: each ECU gets separate transmit and receive
 * maps, and each channel gets one frame-trigger map plus a PDU map. The constructors only create
 * empty dictionaries.
 */
using FibexXml;
using System.Collections.Generic;


namespace SolvaNix
{
    public class ECU_TYPE_User
    {
        public ECU_TYPE FECU = null;
        public Dictionary<string, FRAME_TRIGGER_TYPE> FFrameTxTriggerList = null;
        public Dictionary<string, FRAME_TRIGGER_TYPE> FFrameRxTriggerList = null;
        public ECU_TYPE_User(ECU_TYPE AECU)
        {
            FFrameTxTriggerList = new Dictionary<string, FRAME_TRIGGER_TYPE>();
            FFrameRxTriggerList = new Dictionary<string, FRAME_TRIGGER_TYPE>();
            // The ECU passed in is stored as given; a null argument is not rejected.
            this.FECU = AECU;
        }
    }
    public class CHANNEL_User
    {
        public string id = null;
        /// <summary>
        /// The constructor does not set these, so they stay null until assigned.
        /// </summary>
        public flexray.CHANNEL_TYPE FChannel;
        public string FChannelName;
        public  Dictionary<string, FRAME_TRIGGER_TYPE> FFrameTriggerList=null;
        public  Dictionary<string, PDU_TYPE> FPDUTriggerList = null;
        public CHANNEL_User()
        {
            FFrameTriggerList = new Dictionary<string, FRAME_TRIGGER_TYPE>();
            FPDUTriggerList = new Dictionary<string, PDU_TYPE>();
        }
    }
}
