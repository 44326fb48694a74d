/*
 * Groups the FlexRay enumerations inside a static class; each XmlEnum attribute ties a member to
 * the exact decimal or integer text used in the XML, while code compares members.
 */
using System.Xml.Serialization;

namespace flexray
{
    /// <summary>
    /// The FlexRay enumerations; a class, so that `using flexray;` reaches them as Enumerations.X.
    /// </summary>
    public static class Enumerations
    {
        public enum CHANNEL_TYPE_FLEXRAY_CHANNEL_NAME
        {
            A,
            B
        }

        /// <summary>
        /// Members match by their XmlEnum text, not by name: the text 0.025 reads as MT_1250NS.
        /// </summary>
        public enum MICROTICK
        {
            [XmlEnum("0.0125")]
            MT_1000NS,
            [XmlEnum("0.025")]
            MT_1250NS,
            [XmlEnum("0.05")]
            MT_2500NS,
            [XmlEnum("0.1")]
            MT_5000NS,
            [XmlEnum("0.2")]
            MT_10000NS
        }

        public enum CLUSTER_TYPE_BIT
        {
            [XmlEnum("0.1")]
            CT_BIT_100NS,
            [XmlEnum("0.2")]
            CT_BIT_200NS,
            [XmlEnum("0.4")]
            CT_BIT_400NS
        }

        public enum CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD
        {
            [XmlEnum("0.0125")]
            CT_PERIOD_1250NS,
            [XmlEnum("0.025")]
            CT_PERIOD_2500NS,
            [XmlEnum("0.05")]
            CT_PERIOD_500NS
        }

        /// <summary>
        /// Texts 1, 2 and 4 map to ONE, TWO and FOUR; the test controller reads as TWO.
        /// </summary>
        public enum CONTROLLER_TYPE_SAMPLES_PER_MICROTICK
        {
            [XmlEnum("1")]
            CT_SAMPLESPERMICROTICK_ONE,
            [XmlEnum("2")]
            CT_SAMPLESPERMICROTICK_TWO,
            [XmlEnum("4")]
            CT_SAMPLESPERMICROTICK_FOUR
        }
    }
}
