/*
 * Enumerations shared by FIBEX data; each XmlEnum attribute ties a member to the hyphenated text
 * written in the XML.
 */
using System.Xml.Serialization;

namespace FibexXml.Enumerations
{
    public enum BIT_COUNTING_POLICY
    {
        SAWTOOTH,
        MONOTONE
    }

    public enum CLUSTER_TYPE_MEDIUM
    {
        [XmlEnum("ELECTRICAL-STAR")]
        CLT_ELECTRICAL_STAR,
        [XmlEnum("ELECTRICAL-BUS")]
        CLT_ELECTRICAL_BUS,
        [XmlEnum("OPTICAL")]
        CLT_OPTICAL
    }
}
