/*
 * Models a FlexRay network as a cluster, a channel list and tables of signal groups, signals,
 * PDUs, frames and ECUs, and writes it out as JSON with Newtonsoft.Json. LoadChannelList turns
 * each CHANNEL_User's channel into a TChannel. The constructor creates every list, so loading and
 * serializing can run straight after construction.
 */
using System.Xml;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SolvaNix
{
    public class TChannel
    {
        public string id;
        public string short_name;
        public string flexray_channel_name;
        public List<TECURef> ref_ecu_list;

        public void LoadParameter(flexray.CHANNEL_TYPE AChannel)
        {
            id = AChannel.ID;
            short_name = AChannel.SHORT_NAME;
            // Channel A maps to "CHANNEL-A" and B to "CHANNEL-B"; any other enum value becomes
            // "CHANNEL-N/A!". ref_ecu_list is left untouched here.
            if (AChannel.FLEXRAY_CHANNEL_NAME == flexray.Enumerations.CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME.A)
            flexray_channel_name = "CHANNEL-A";
            else if (AChannel.FLEXRAY_CHANNEL_NAME == flexray.Enumerations.CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME.B)
                flexray_channel_name = "CHANNEL-B";
            else
                flexray_channel_name = "CHANNEL-N/A!";
        }

        public TChannel()
        {
            ref_ecu_list = new List<TECURef>();
        }
    }

    public class TFlexrayNet
    {
        public TCluster cluster;
        public List<TChannel> channelList;

        public List<TSignalGroup> signalGroupTable;
        public List<TSignal> signalTable;
        public List<PduDefinition> pduTable;
        public List<TFrame> frameTable;
        public List<TECU> ecuTable;


        public void LoadChannelList(List<CHANNEL_User> AChannelList)
        {
            // Clearing first keeps repeated loads from appending, and makes channelList[i] the
            // entry just added for AChannelList[i].
            channelList.Clear();
            for (int i = 0; i < AChannelList.Count; i++)
            {
                channelList.Add(new TChannel());
                channelList[i].LoadParameter(AChannelList[i].FChannel);
            }
        }

        public string ToJson(bool indent = false)
        {
            JsonSerializerSettings s = new JsonSerializerSettings();
            s.Formatting = indent ? Newtonsoft.Json.Formatting.Indented : Newtonsoft.Json.Formatting.None;
            return JsonConvert.SerializeObject(this,s);
        }


        /// <summary>
        /// Json.NET calls ShouldSerialize plus the member name, so signalGroupTable is omitted from
        /// JSON when null or empty.
        /// </summary>
        public bool ShouldSerializesignalGroupTable()
        {
            return signalGroupTable != null && signalGroupTable.Count > 0;
        }

        public TFlexrayNet()
        {
            cluster = new TCluster();
            channelList = new List<TChannel>();
            signalGroupTable = new List<TSignalGroup>();
            signalTable = new List<TSignal>();
            pduTable = new List<PduDefinition>();
            frameTable = new List<TFrame>();
            ecuTable = new List<TECU>();
        }
    }
}
