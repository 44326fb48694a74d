/*
 * These unit tests check the loader and model classes directly. Where needed, they load the demo
 * file through fibexFactory and then change the loaded objects to reach edge cases: unlisted enum
 * values, missing XML parts, attribute rules and channel lookups.
 */
using System;
using Xunit;
using Enumerations = flexray.Enumerations;

namespace SolvaNix.Tests
{
    /// <summary>
    /// The rules that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// AFibex is cleared before being passed by ref; the call returns the loaded uFibex and
        /// fills AFibex.
        /// </summary>
        static uFibex LoadDemo(out FibexXml.FIBEX AFibex)
        {
            AFibex = null;
            return fibexFactory.LoadFibexFile(Reflect.DemoPath, ref AFibex);
        }

        [Fact]
        public void EnumLookupsFallBackForUnlistedValues()
        {
            Assert.Equal(0.1, uFibexEnumDef.GetMicroTick(Enumerations.MICROTICK.MT_5000NS));
            Assert.Equal(0.2, uFibexEnumDef.GetMicroTick(Enumerations.MICROTICK.MT_10000NS));
            // Casting 9 yields an unlisted member, and each lookup falls back to its own default:
            // 0.0125, 0, 0.1 and 0.0125, while GetMedium gives an empty string for both an
            // unlisted value and null.
            Assert.Equal(0.0125, uFibexEnumDef.GetMicroTick((Enumerations.MICROTICK)9));
            Assert.Equal(0, uFibexEnumDef.GetSamplesPerMicroTick((Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK)9));
            Assert.Equal(0.1, uFibexEnumDef.GetBit((Enumerations.CLUSTER_TYPE_BIT)9));
            Assert.Equal(0.0125, uFibexEnumDef.GetSampleClockPeriod((Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD)9));
            Assert.Equal("", uFibexEnumDef.GetMedium(null));
            Assert.Equal("", uFibexEnumDef.GetMedium((FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM)9));

            TChannel AChannel = new TChannel();
            // An unlisted channel name becomes CHANNEL-N/A!.
            AChannel.LoadParameter(new flexray.CHANNEL_TYPE { FLEXRAY_CHANNEL_NAME = (Enumerations.CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME)9 });
            Assert.Equal("CHANNEL-N/A!", AChannel.flexray_channel_name);
        }

        [Fact]
        public void ClusterWithoutWakeUpGivesMinusOneAndWithoutBitThrows()
        {
            FibexXml.FIBEX AFibex;
            flexray.CLUSTER_TYPE ACluster = LoadDemo(out AFibex).FCluster;
            TCluster ATCluster = new TCluster();

            // Without WAKE_UP, all five wake-up fields become -1, while the bit counting policy is
            // still read.
            ACluster.WAKE_UP = null;
            ATCluster.LoadParameter(ACluster);
            Assert.Equal(new short[] { -1, -1, -1, -1, -1 }, new[] { ATCluster.wake_up_symbol_rx_idle, ATCluster.wake_up_symbol_rx_low,
                ATCluster.wake_up_symbol_rx_window, ATCluster.wake_up_symbol_tx_idle, ATCluster.wake_up_symbol_tx_low });
            Assert.Equal("CYCLIC", ATCluster.bit_counting_policy);

            // The same TCluster is reused, and a missing BIT makes LoadParameter throw
            // InvalidOperationException.
            ACluster.BIT = null;
            Assert.Throws<InvalidOperationException>(() => ATCluster.LoadParameter(ACluster));
        }

        [Fact]
        public void SignalAttributesWriteDataIdOnlyForPropId()
        {
            // SigGroup is never written, and GenSigDataId is written only when GenSigFuncType is
            // exactly PropID, compared case-sensitively.
            TSignalAttributes AAttributes = new TSignalAttributes { GenSigDataId = "7", GenSigFuncType = "PropID", SigGroup = "G" };
            Assert.Equal("{\"GenSigDataId\":\"7\",\"GenSigFuncType\":\"PropID\"}", AAttributes.ToJson());
            AAttributes.GenSigFuncType = "propid";
            Assert.Equal("{\"GenSigFuncType\":\"propid\"}", AAttributes.ToJson());
        }

        [Fact]
        public void SignalGroupWithoutOrderedSignalsReplacesSignalsAndKeepsLength()
        {
            FibexXml.FIBEX AFibex;
            TSignalGroup AGroup = LoadDemo(out AFibex).uSignalGroupList["SG_Brake"];
            Assert.Equal(2, AGroup.ordered_signals.Count);

            // Reloading from a group without ordered signals empties the list and replaces the id,
            // but bit_length keeps SG_Brake's 18.
            AGroup.LoadParameter(new FibexXml.SIGNAL_GROUP_TYPE { ID = "SG_Empty" });
            Assert.Empty(AGroup.ordered_signals);
            Assert.Equal(18u, AGroup.bit_length);
            Assert.Equal("SG_Empty", AGroup.id);
        }

        [Fact]
        public void NodeNamesFollowTheChannelsTriggerTables()
        {
            FibexXml.FIBEX AFibex;
            uFibex AFibexDocument = LoadDemo(out AFibex);
            FRAME_TRIGGER_TYPE ABrakeA = AFibexDocument.FChannelList[0].FFrameTriggerList["FT_A_Brake"];
            FRAME_TRIGGER_TYPE ABrakeB = AFibexDocument.FChannelList[1].FFrameTriggerList["FT_B_Brake"];

            // The channel index picks the trigger table, so a channel A trigger asked about on
            // channel 1 gives no names, and index 2 is past both channels and throws.
            Assert.Equal(new[] { "BrakeCtrl" }, AFibexDocument.GetTransmitterNodesName(0, ABrakeA));
            Assert.Equal(new[] { "EngineCtrl" }, AFibexDocument.GetReceiverNodesName(0, ABrakeA));
            Assert.Equal(new[] { "BrakeCtrl" }, AFibexDocument.GetTransmitterNodesName(1, ABrakeB));
            Assert.Equal(new[] { "GatewayCtrl" }, AFibexDocument.GetReceiverNodesName(1, ABrakeB));
            Assert.Empty(AFibexDocument.GetTransmitterNodesName(1, ABrakeA));
            Assert.Throws<IndexOutOfRangeException>(() => AFibexDocument.GetTransmitterNodesName(2, ABrakeA));
        }
    }
}
