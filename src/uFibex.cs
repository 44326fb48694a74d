/*
 * Holds the model built from one FIBEX source for a FlexRay cluster: lookup tables of units,
 * codings, signals, signal groups, frames, PDUs, channels and per-channel ECUs, mostly
 * dictionaries keyed by string. The constructor creates each table empty and stores the source.
 * The two query methods read the per-channel ECU tables to list which ECUs send or receive a frame
 * trigger. The connector lookup scans one ECU's connectors for a channel ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FibexXml;
using flexray;
using ho;

namespace SolvaNix
{
    // User defined class
    public partial class uFibex
    {
        // Variables include here
        private FibexXml.FIBEX                      F;                      // Fibex
        
        public                string                FClusterName;               // Cluster Name
        public                Dictionary<string, ho.UNIT>
                                                    FUnitRefList;               // Unit Ref List
        public                Dictionary<string, CODING_TYPE>
                                                    FSignalCodingList;          // Signal Coding List

        // GROUP SIGNALS
        public Dictionary<string, TSignalGroup> uSignalGroupList;

        // SIGNALS
        public Dictionary<string, TSignal> uSignalList;

        // FRAME
        public Dictionary<string, FRAME_TYPE> FFrameList;
        public Dictionary<string, TFrame>           uFFrameList;            // Frame List

        // PDU
        public Dictionary<string, PduDefinition> uFPDUList;

        // ECU
        public Dictionary<string, ECU_TYPE_User>[] FECUListOfChannel;                   // ECU List Of Channel
        public List<CHANNEL_User> FChannelList;               // Channel List

        public flexray.CLUSTER_TYPE                 FCluster;               // Cluster
        public                TFlexrayNet           FFlexrayNetObject;          // Flexray Network Object

        public uFibex(FibexXml.FIBEX ASrc)
        {
            FClusterName = "";

            FUnitRefList = new Dictionary<string, ho.UNIT>();

            FSignalCodingList = new Dictionary<string, CODING_TYPE>();

            uSignalGroupList = new Dictionary<string, TSignalGroup>();

            uSignalList = new Dictionary<string, TSignal>();

            FFrameList = new Dictionary<string, FRAME_TYPE>();

            uFFrameList = new Dictionary<string, TFrame>();

            uFPDUList = new Dictionary<string, PduDefinition>();

            // Two slots, one per channel; the getters index it by AChannel, so only 0 and 1 are
            // valid and any other value throws IndexOutOfRangeException.
            FECUListOfChannel = new Dictionary<string, ECU_TYPE_User>[2];

            FChannelList = new List<CHANNEL_User>();

            FFlexrayNetObject = new TFlexrayNet();

            // Init runs before F is assigned and before the two per-channel dictionaries below are
            // created, so it cannot rely on the values this constructor gives them.
            Init();

            F = ASrc;

            FECUListOfChannel[0] = new Dictionary<string, ECU_TYPE_User>();
            FECUListOfChannel[1] = new Dictionary<string, ECU_TYPE_User>();
        }

        // GET TRANSMITTER NODE NAME
        public List<string> GetTransmitterNodesName(int AChannel, FRAME_TRIGGER_TYPE ATrigger)
        {
            List<string> ANodeList = new List<string>();

            // Collects the SHORT_NAME of each ECU on the channel whose transmit-trigger table has
            // the trigger's FIDRef as a key; no match gives an empty list, not null.
            foreach (string Name in FECUListOfChannel[AChannel].Keys)
            {
                if (FECUListOfChannel[AChannel][Name].FFrameTxTriggerList.Keys.Contains(ATrigger.FIDRef))
                {
                    ANodeList.Add(FECUListOfChannel[AChannel][Name].FECU.SHORT_NAME);
                }
            }

            // Return
            return ANodeList;
        }

        // GET RECEIVER NODE NAME
        public List<string> GetReceiverNodesName(int AChannel, FRAME_TRIGGER_TYPE ATrigger)
        {
            List<string> ANodeList = new List<string>();

            foreach (string Name in FECUListOfChannel[AChannel].Keys)
            {
                // Same scan as the transmitter lookup but against the receive-trigger table, so an
                // ECU that both sends and receives the trigger appears in both lists.
                if (FECUListOfChannel[AChannel][Name].FFrameRxTriggerList.Keys.Contains(ATrigger.FIDRef))
                {
                    ANodeList.Add(FECUListOfChannel[AChannel][Name].FECU.SHORT_NAME);
                }
            }

            // Return
            return ANodeList;
        }

        // GET CONNECTOR OF CHANNEL
        public FibexXml.ICONNECTOR_TYPE GetConnectorOfChannel(FibexXml.ECU_TYPE AECU, string AChannelID)
        {
            // Connector whose channel reference matches
            int i = 0;
            FibexXml.ICONNECTOR_TYPE AConnector;

            // An ECU with no CONNECTORS element yields null straight away.
            if (AECU.CONNECTORS != null)
            {
                // Linear scan returning the first connector whose channel ID_REF equals
                // AChannelID; with connectors on channels A then B, asking for B checks A, moves
                // on and returns the second.
                while (i < (AECU.CONNECTORS.CONNECTOR.Count))
                {
                    AConnector = AECU.CONNECTORS.CONNECTOR[i];

                    // Plain string equality, so the match is exact and case-sensitive.
                    if (AConnector.CHANNEL_REF.ID_REF == AChannelID)
                    {
                        return AConnector;
                    }

                    i = i + 1;
                }
            }

            // Null means no connector is on that channel. The loader leaves such an ECU out of
            // FECUListOfChannel, so the view's lookup for an ECU listed there never gets null.
            return null;
        }
    }
}
