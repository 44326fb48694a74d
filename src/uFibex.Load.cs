/*
 * Fills lookup tables and the network object from a parsed FIBEX tree. LoadFibexSourceData runs in
 * a fixed order. Units and codings come first, because each signal resolves its coding and unit
 * from them; frames come before channels, because triggerings resolve their frame by ID; channels
 * come before ECUs, because ECU ports resolve triggerings inside one channel. Every lookup uses an
 * ID as a dictionary key, so a dangling reference throws KeyNotFoundException and a repeated ID
 * throws ArgumentException.
 */
using System.Collections.Generic;
using FibexXml;

namespace SolvaNix
{
    // User defined class: the tables that a FIBEX file fills
    public partial class uFibex
    {
        // INIT
        private void Init()
        {
            // Empties the name and every lookup table so the Add calls in a following load do not
            // hit keys left from an earlier one.
            FClusterName = "";
            FUnitRefList.Clear();
            FSignalCodingList.Clear();
            uSignalGroupList.Clear();
            uSignalList.Clear();
            FFrameList.Clear();
            uFFrameList.Clear();
            uFPDUList.Clear();
            FChannelList.Clear();
        }

        // LOAD FIBEX SOURCE DATA
        public void LoadFibexSourceData()
        {
            // A file whose root is no FIBEX leaves every table empty.
            if (F == null)
                return;

            ELEMENTS AElements = F.ELEMENTS;

            // Only the first cluster is used; an empty cluster list throws
            // ArgumentOutOfRangeException.
            FCluster = AElements.CLUSTERS.CLUSTER[0];
            FClusterName = FCluster.SHORT_NAME;
            FFlexrayNetObject.cluster.LoadParameter(FCluster);

            foreach (ho.UNIT AUnit in F.PROCESSING_INFORMATION.UNIT_SPEC.UNITS.UNIT)
                FUnitRefList.Add(AUnit.ID, AUnit);

            foreach (CODING_TYPE ACoding in F.PROCESSING_INFORMATION.CODINGS.CODING)
                FSignalCodingList.Add(ACoding.ID, ACoding);

            foreach (SIGNAL_TYPE ASignal in AElements.SIGNALS.SIGNAL)
            {
                TSignal ATSignal = new TSignal();
                // The coding is found by the signal's CODING_REF, and the unit table goes along
                // for the unit name.
                ATSignal.LoadParameter(ASignal, FSignalCodingList[ASignal.CODING_REF.ID_REF], FUnitRefList);
                uSignalList.Add(ASignal.ID, ATSignal);
            }

            // The network's signal group table may stay empty; the export then leaves it out.
            if (AElements.SIGNAL_GROUPS != null)
            {
                foreach (SIGNAL_GROUP_TYPE ASignalGroup in AElements.SIGNAL_GROUPS.SIGNAL_GROUP)
                {
                    TSignalGroup ATSignalGroup = new TSignalGroup();
                    ATSignalGroup.LoadParameter(ASignalGroup);
                    uSignalGroupList.Add(ASignalGroup.ID, ATSignalGroup);
                }
            }

            foreach (PDU_TYPE APdu in AElements.PDUS.PDU)
            {
                PduDefinition APduDefinition = new PduDefinition();
                APduDefinition.LoadParameter(APdu);
                uFPDUList.Add(APdu.ID, APduDefinition);
            }

            foreach (FRAME_TYPE AFrame in AElements.FRAMES.FRAME)
            {
                TFrame ATFrame = new TFrame();
                ATFrame.LoadParameter(AFrame);
                // The raw frame goes into FFrameList for triggerings to resolve; the TFrame copy
                // goes into uFFrameList for the frame table.
                FFrameList.Add(AFrame.ID, AFrame);
                uFFrameList.Add(AFrame.ID, ATFrame);
            }

            foreach (flexray.CHANNEL_TYPE AChannel in AElements.CHANNELS.CHANNEL)
            {
                CHANNEL_User AChannelUser = new CHANNEL_User();
                AChannelUser.id = AChannel.ID;
                AChannelUser.FChannel = AChannel;
                AChannelUser.FChannelName = AChannel.SHORT_NAME;

                foreach (FRAME_TRIGGERING ATriggering in AChannel.FRAME_TRIGGERINGS.FRAME_TRIGGERING)
                {
                    FRAME_TRIGGER_TYPE ATrigger = new FRAME_TRIGGER_TYPE();
                    // FRAME_REF must name a loaded frame ID, else the lookup throws.
                    ATrigger.FFrame = FFrameList[ATriggering.FRAME_REF.ID_REF];
                    ATrigger.FIDRef = ATriggering.ID;

                    foreach (ABSOLUTELY_SCHEDULED_TIMING ATiming in ATriggering.TIMINGS.ABSOLUTELY_SCHEDULED_TIMING)
                    {
                        FrameTiming AFrameTiming = new FrameTiming();
                        AFrameTiming.slot = ATiming.SLOT_ID;
                        AFrameTiming.basecycle = ATiming.BASE_CYCLE;
                        AFrameTiming.repetition_cycle = ATiming.CYCLE_REPETITION;
                        ATrigger.FrameTimes.Add(AFrameTiming);
                    }

                    // Keyed by triggering ID, which LoadPortTriggers later uses to find it from an
                    // ECU port.
                    AChannelUser.FFrameTriggerList.Add(ATriggering.ID, ATrigger);
                }

                FChannelList.Add(AChannelUser);
            }

            // Runs before the ECU loop, which indexes FFlexrayNetObject.channelList by the same
            // position i as FChannelList.
            FFlexrayNetObject.LoadChannelList(FChannelList);

            // Only two ECU tables exist, one for each of the first two channels.
            for (int i = 0; i < FChannelList.Count && i < FECUListOfChannel.Length; i++)
            {
                foreach (ECU_TYPE AECU in AElements.ECUS.ECU)
                {
                    // An ECU without a connector on this channel is skipped; an ECU connected to
                    // both channels gets an entry in both tables.
                    flexray.CONNECTOR_TYPE AConnector = (flexray.CONNECTOR_TYPE)GetConnectorOfChannel(AECU, FChannelList[i].id);
                    if (AConnector == null)
                        continue;

                    ECU_TYPE_User AECUUser = new ECU_TYPE_User(AECU);
                    TECURef AECURef = new TECURef();
                    AECURef.reference_ecu_id = AECU.ID;

                    // Output ports fill the transmit lists and input ports the receive lists;
                    // either element may be missing.
                    if (AConnector.OUTPUTS != null)
                        LoadPortTriggers(AConnector.OUTPUTS.OUTPUT_PORT, FChannelList[i], AECUUser.FFrameTxTriggerList, AECURef.TxFrames);
                    if (AConnector.INPUTS != null)
                        LoadPortTriggers(AConnector.INPUTS.INPUT_PORT, FChannelList[i], AECUUser.FFrameRxTriggerList, AECURef.RxFrames);

                    FECUListOfChannel[i].Add(AECU.ID, AECUUser);
                    FFlexrayNetObject.channelList[i].ref_ecu_list.Add(AECURef);
                }
            }

            // Every ECU enters ecuTable once, whether or not it has a connector on any channel.
            foreach (ECU_TYPE AECU in AElements.ECUS.ECU)
            {
                TECU ATECU = new TECU();
                ATECU.LoadParameter(AECU);
                FFlexrayNetObject.ecuTable.Add(ATECU);
            }

            // AddRange adds the objects themselves, so the network tables and the lookup
            // dictionaries share the same instances.
            FFlexrayNetObject.signalGroupTable.AddRange(uSignalGroupList.Values);
            FFlexrayNetObject.signalTable.AddRange(uSignalList.Values);
            FFlexrayNetObject.pduTable.AddRange(uFPDUList.Values);
            FFlexrayNetObject.frameTable.AddRange(uFFrameList.Values);
        }

        // LOAD PORT TRIGGERS: the channel's frame triggerings that the ports name, keyed by triggering ID
        private void LoadPortTriggers(List<ECU_PORT_TYPE> APorts, CHANNEL_User AChannel,
            Dictionary<string, FRAME_TRIGGER_TYPE> ATriggerList, List<TFrameRef> AFrameRefList)
        {
            foreach (ECU_PORT_TYPE APort in APorts)
            {
                // The port's reference must name a triggering of this same channel; one from
                // another channel throws KeyNotFoundException.
                FRAME_TRIGGER_TYPE ATrigger = AChannel.FFrameTriggerList[APort.FRAME_TRIGGERING_REF.ID_REF];
                TFrameRef AFrameRef = new TFrameRef();
                AFrameRef.LoadParameter(ATrigger.FFrame);
                // Keyed by triggering ID, so two ports of one ECU naming the same triggering throw
                // ArgumentException.
                ATriggerList.Add(ATrigger.FIDRef, ATrigger);
                AFrameRefList.Add(AFrameRef);
            }
        }
    }
}
