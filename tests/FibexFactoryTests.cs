/*
 * Loads a demo FIBEX file through fibexFactory and checks that the parsed tree keeps values of
 * every kind: enumeration texts, nullable numbers, choices, references and list order. A third
 * test feeds a file with another root and expects a null tree and an empty document.
 */
using System.Linq;
using Xunit;

namespace SolvaNix.Tests
{
    /// <summary>
    /// The data model that fibexFactory reads from a FIBEX file.
    /// </summary>
    public class FibexFactoryTests
    {
        [Fact]
        public void LoadReadsClusterChannelsAndEcus()
        {
            FibexXml.FIBEX AFibex = null;
            // The tree comes back through the ref parameter.
            fibexFactory.LoadFibexFile(Reflect.DemoPath, ref AFibex);

            flexray.CLUSTER_TYPE ACluster = AFibex.ELEMENTS.CLUSTERS.CLUSTER.Single();
            // DESC_LIST.ToString joins the description texts with single spaces.
            Assert.Equal("Demo cluster", ACluster.DESC.ToString());
            Assert.Equal(10000000UL, ACluster.SPEED);
            Assert.Equal(FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM.CLT_ELECTRICAL_BUS, ACluster.MEDIUM);
            Assert.Equal(flexray.Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD.CT_PERIOD_1250NS, ACluster.SAMPLE_CLOCK_PERIOD);
            // The nullable value compares equal to the plain double 2.5.
            Assert.Equal(2.5, ACluster.MAX_INITIALIZATION_ERROR);
            Assert.Equal((short)301, ACluster.WAKE_UP.WAKE_UP_SYMBOL_RX_WINDOW);
            Assert.Equal((short)60, ACluster.WAKE_UP.WAKE_UP_SYMBOL_TX_LOW);

            flexray.CHANNEL_TYPE AChannelA = AFibex.ELEMENTS.CHANNELS.CHANNEL[0];
            // The second channel must parse as channel B.
            Assert.Equal(flexray.Enumerations.CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME.B, AFibex.ELEMENTS.CHANNELS.CHANNEL[1].FLEXRAY_CHANNEL_NAME);
            FibexXml.FRAME_TRIGGERING AEngine = AChannelA.FRAME_TRIGGERINGS.FRAME_TRIGGERING[1];
            Assert.Equal("FR_Engine", AEngine.FRAME_REF.ID_REF);
            // Slot, base cycle and repetition of the second timing are compared as one array: 8, 0
            // and 4.
            Assert.Equal(new[] { 8, 0, 4 }, new[] { AEngine.TIMINGS.ABSOLUTELY_SCHEDULED_TIMING[1].SLOT_ID,
                AEngine.TIMINGS.ABSOLUTELY_SCHEDULED_TIMING[1].BASE_CYCLE, AEngine.TIMINGS.ABSOLUTELY_SCHEDULED_TIMING[1].CYCLE_REPETITION });

            FibexXml.ECU_TYPE ABrake = AFibex.ELEMENTS.ECUS.ECU[0];
            flexray.CONTROLLER_TYPE AController = ABrake.CONTROLLERS.CONTROLLER[0];
            Assert.Equal("STARTUP-SYNC", AController.KEY_SLOT_USAGE.ChoiceSelectedElement);
            // The STARTUP-SYNC key slot text parses to 3 through IntValue.
            Assert.Equal(3, AController.KEY_SLOT_USAGE.STARTUP_SYNC.IntValue());
            // The second ECU's controller selects NONE, so neither key slot child applies.
            Assert.Equal("NONE", AFibex.ELEMENTS.ECUS.ECU[1].CONTROLLERS.CONTROLLER[0].KEY_SLOT_USAGE.ChoiceSelectedElement);
            Assert.Equal(40f, AController.CONTROLLER_TYPE_Type_Seq_Choice.MICRO_PER_MACRO_NOM);
            Assert.Equal(flexray.Enumerations.MICROTICK.MT_1250NS, AController.CONTROLLER_TYPE_Type_Seq_Choice.MICROTICK);
            Assert.Equal(flexray.Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK.CT_SAMPLESPERMICROTICK_TWO, AController.SAMPLES_PER_MICROTICK);
            Assert.True(AController.ALLOW_HALT_DUE_TO_CLOCK);
            Assert.Equal(401202, AController.LISTEN_TIMEOUT);
            flexray.CONNECTOR_TYPE AConnectorB = ABrake.CONNECTORS.CONNECTOR[1];
            Assert.Equal("CH_B", AConnectorB.CHANNEL_REF.ID_REF);
            // INPUTS is present on this connector but holds no ports, while OUTPUTS references
            // FT_B_Brake.
            Assert.Empty(AConnectorB.INPUTS.INPUT_PORT);
            Assert.Equal("FT_B_Brake", AConnectorB.OUTPUTS.OUTPUT_PORT[0].FRAME_TRIGGERING_REF.ID_REF);
            Assert.False(AConnectorB.WAKE_UP_CHANNEL);
        }

        [Fact]
        public void LoadReadsPdusFramesSignalsAndCodings()
        {
            FibexXml.FIBEX AFibex = null;
            fibexFactory.LoadFibexFile(Reflect.DemoPath, ref AFibex);

            // PDU_TYPEA carries the PDU-TYPE element text.
            Assert.Equal("APPLICATION", AFibex.ELEMENTS.PDUS.PDU[1].PDU_TYPEA);
            FibexXml.FRAME_TYPE AFrame = AFibex.ELEMENTS.FRAMES.FRAME[0];
            Assert.Equal(16u, AFrame.BYTE_LENGTH);
            Assert.Equal("PDU_Brake", AFrame.PDU_INSTANCES.PDU_INSTANCE.Single().PDU_REF.ID_REF);

            FibexXml.SIGNAL_TYPE AState = AFibex.ELEMENTS.SIGNALS.SIGNAL[1];
            Assert.Equal("COD_State", AState.CODING_REF.ID_REF);
            Assert.Equal("DATA-ID", AState.SIGNAL_TYPEA.TYPE);
            Assert.Equal("CRC8", AState.SIGNAL_TYPEA.METHOD);

            FibexXml.ORDERED_SIGNAL ASecond = AFibex.ELEMENTS.SIGNAL_GROUPS.SIGNAL_GROUP[0].ORDERED_SIGNALS.ORDERED_SIGNAL[1];
            Assert.Equal("SIG_State", ASecond.SIGNAL_REF.ID_REF);
            // BIT_POSITION 16 and high-low byte order come through the choice and sequence
            // wrappers.
            Assert.Equal(16, ASecond.ORDERED_SIGNAL_Choice.SIGNAL_INSTANCE_TYPE_Choice_Seq.BIT_POSITION);
            Assert.True(ASecond.ORDERED_SIGNAL_Choice.SIGNAL_INSTANCE_TYPE_Choice_Seq.IS_HIGH_LOW_BYTE_ORDER);

            Assert.Equal("bar", AFibex.PROCESSING_INFORMATION.UNIT_SPEC.UNITS.UNIT[0].DISPLAY_NAME);
            FibexXml.CODING_TYPE APressure = AFibex.PROCESSING_INFORMATION.CODINGS.CODING[0];
            Assert.Equal("A_UINT16", APressure.CODED_TYPE.BASE_DATA_TYPE);
            Assert.Equal(16u, APressure.CODED_TYPE.BIT_LENGTH);
            FibexXml.COMPU_METHOD AMethod = APressure.COMPU_METHODS.COMPU_METHOD[0];
            Assert.Equal("UNIT_bar", AMethod.UNIT_REF.ID_REF);
            Assert.Equal(250.0, AMethod.PHYS_CONSTRS.SCALE_CONSTR[0].UPPER_LIMIT);
            // The numerator list keeps file order, -5.0 then 0.01, which TSignal reads as offset
            // then factor.
            Assert.Equal(new[] { -5.0, 0.01 }, AMethod.COMPU_INTERNAL_TO_PHYS.COMPU_SCALES.COMPU_SCALE[0].COMPU_RATIONAL_COEFFS.COMPU_NUMERATOR.V);
            // The second scale of the second coding's text table carries the constant text
            // Applied.
            Assert.Equal("Applied", AFibex.PROCESSING_INFORMATION.CODINGS.CODING[1].COMPU_METHODS.COMPU_METHOD[0]
                .COMPU_INTERNAL_TO_PHYS.COMPU_SCALES.COMPU_SCALE[1].COMPU_CONST.VT);
        }

        [Fact]
        public void LoadOfOtherRootGivesNoFibex()
        {
            // Starts non-null so that the Null assertion proves the load overwrote the reference.
            FibexXml.FIBEX AFibex = new FibexXml.FIBEX();
            uFibex AFibexDocument = fibexFactory.LoadFibexFile("data/notfibex.xml", ref AFibex);
            Assert.Null(AFibex);
            // The returned document exists even so, with no signals and an empty cluster name.
            Assert.Empty(AFibexDocument.uSignalList);
            Assert.Equal("", AFibexDocument.FClusterName);
        }
    }
}
