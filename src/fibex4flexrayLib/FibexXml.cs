/*
 * Mirrors the FIBEX XML tree as classes whose properties hold child elements and lists of repeated
 * elements. The root splits into ELEMENTS, with clusters, channels, ECUs, PDUs, frames, signals
 * and signal groups, and PROCESSING_INFORMATION, with units and codings. Cross-references between
 * separate elements go through REF_TYPE, whose ID_REF names another element's ID. The loader
 * resolves those by dictionary lookup, so these classes hold no links between objects.
 * FlexRay-specific parts live in the flexray namespace and units in ho.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using LiquidTechnologies.Runtime;

namespace FibexXml
{
    /// <summary>
    /// Root of a FIBEX file.
    /// </summary>
    public class FIBEX : XmlObjectBase
    {
        public ELEMENTS ELEMENTS { get; set; }
        public PROCESSING_INFORMATION PROCESSING_INFORMATION { get; set; }
    }

    /// <summary>
    /// LoadFibexSourceData null-checks only SIGNAL_GROUPS; every other collection here is
    /// dereferenced directly.
    /// </summary>
    public class ELEMENTS : XmlObjectBase
    {
        public CLUSTERS CLUSTERS { get; set; }
        public CHANNELS CHANNELS { get; set; }
        public ECUS ECUS { get; set; }
        public PDUS PDUS { get; set; }
        public FRAMES FRAMES { get; set; }
        public SIGNALS SIGNALS { get; set; }
        public SIGNAL_GROUPS SIGNAL_GROUPS { get; set; }
    }

    public class CLUSTERS : XmlObjectBase
    {
        public List<flexray.CLUSTER_TYPE> CLUSTER { get; set; }
    }

    public class CHANNELS : XmlObjectBase
    {
        public List<flexray.CHANNEL_TYPE> CHANNEL { get; set; }
    }

    public class ECUS : XmlObjectBase
    {
        public List<ECU_TYPE> ECU { get; set; }
    }

    public class PDUS : XmlObjectBase
    {
        public List<PDU_TYPE> PDU { get; set; }
    }

    public class FRAMES : XmlObjectBase
    {
        public List<FRAME_TYPE> FRAME { get; set; }
    }

    public class SIGNALS : XmlObjectBase
    {
        public List<SIGNAL_TYPE> SIGNAL { get; set; }
    }

    public class SIGNAL_GROUPS : XmlObjectBase
    {
        public List<SIGNAL_GROUP_TYPE> SIGNAL_GROUP { get; set; }
    }

    /// <summary>
    /// Reference to the element whose ID is ID_REF.
    /// </summary>
    public class REF_TYPE : XmlObjectBase
    {
        /// <summary>
        /// The loader uses these values as dictionary keys, so an ID_REF with no matching ID throws
        /// KeyNotFoundException when it is resolved.
        /// </summary>
        public string ID_REF { get; set; }
    }

    public class DESC : XmlObjectBase
    {
        public string PrimitiveValue { get; set; }
    }

    /// <summary>
    /// DESC entries; ToString gives their texts.
    /// </summary>
    public class DESC_LIST : List<DESC>
    {
        public override string ToString()
        {
            // Joins every entry's text with one space: entries "a" and "b" give "a b", an empty
            // list gives an empty string, and a null text counts as empty.
            return string.Join(" ", ConvertAll(ADesc => ADesc.PrimitiveValue));
        }
    }

    public class ECU_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public CONTROLLERS CONTROLLERS { get; set; }
        public CONNECTORS CONNECTORS { get; set; }
    }

    public class CONTROLLERS : XmlObjectBase
    {
        public List<flexray.CONTROLLER_TYPE> CONTROLLER { get; set; }
    }

    public class CONNECTORS : XmlObjectBase
    {
        public List<flexray.CONNECTOR_TYPE> CONNECTOR { get; set; }
    }

    /// <summary>
    /// flexray.CONNECTOR_TYPE implements this; its CHANNEL_REF is what ties a connector to one
    /// channel's ID.
    /// </summary>
    public interface ICONNECTOR_TYPE
    {
        REF_TYPE CHANNEL_REF { get; set; }
    }

    public class INPUTS : XmlObjectBase
    {
        public List<ECU_PORT_TYPE> INPUT_PORT { get; set; }
    }

    public class OUTPUTS : XmlObjectBase
    {
        public List<ECU_PORT_TYPE> OUTPUT_PORT { get; set; }
    }

    public class ECU_PORT_TYPE : XmlObjectBase
    {
        /// <summary>
        /// Names a triggering ID in the channel the connector belongs to; LoadPortTriggers looks it
        /// up only in that channel's list.
        /// </summary>
        public REF_TYPE FRAME_TRIGGERING_REF { get; set; }
    }

    public class FRAME_TRIGGERINGS : XmlObjectBase
    {
        public List<FRAME_TRIGGERING> FRAME_TRIGGERING { get; set; }
    }

    public class FRAME_TRIGGERING : XmlObjectBase
    {
        /// <summary>
        /// Key of the triggering within its channel; FRAME_REF points at a frame by the frame's ID.
        /// </summary>
        public string ID { get; set; }
        public TIMINGS TIMINGS { get; set; }
        public REF_TYPE FRAME_REF { get; set; }
    }

    public class TIMINGS : XmlObjectBase
    {
        public List<ABSOLUTELY_SCHEDULED_TIMING> ABSOLUTELY_SCHEDULED_TIMING { get; set; }
    }

    /// <summary>
    /// In FlexRay schedule terms, slot 8, base cycle 0 and repetition 4 put the frame in slot 8 of
    /// cycles 0, 4, 8 and onward.
    /// </summary>
    public class ABSOLUTELY_SCHEDULED_TIMING : XmlObjectBase
    {
        public int SLOT_ID { get; set; }
        public int BASE_CYCLE { get; set; }
        public int CYCLE_REPETITION { get; set; }
    }

    public class FRAME_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public uint BYTE_LENGTH { get; set; }
        /// <summary>
        /// The property carries an A suffix because C# forbids a member named like its enclosing
        /// type; the attribute keeps the XML element name FRAME-TYPE.
        /// </summary>
        [XmlElement("FRAME-TYPE")]
        public string FRAME_TYPEA { get; set; }
        public PDU_INSTANCES PDU_INSTANCES { get; set; }
    }

    public class PDU_INSTANCES : XmlObjectBase
    {
        public List<PDU_INSTANCE> PDU_INSTANCE { get; set; }
    }

    public class PDU_INSTANCE : XmlObjectBase
    {
        public REF_TYPE PDU_REF { get; set; }
    }

    public class PDU_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public uint BYTE_LENGTH { get; set; }
        /// <summary>
        /// Same suffix reason as FRAME_TYPEA: the member cannot share the name PDU_TYPE.
        /// </summary>
        [XmlElement("PDU-TYPE")]
        public string PDU_TYPEA { get; set; }
    }

    public class SIGNAL_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public REF_TYPE CODING_REF { get; set; }
        public string DEFAULT_VALUE { get; set; }
        /// <summary>
        /// The suffix again avoids the enclosing type's name; TSignal null-checks this property
        /// before reading it.
        /// </summary>
        [XmlElement("SIGNAL-TYPE")]
        public SIGNAL_TYPE_TYPE SIGNAL_TYPEA { get; set; }
    }

    /// <summary>
    /// The SIGNAL-TYPE element of a signal.
    /// </summary>
    public class SIGNAL_TYPE_TYPE : XmlObjectBase
    {
        public string TYPE { get; set; }
        public string METHOD { get; set; }
        public string ATTRIBUTES { get; set; }
    }

    public class SIGNAL_GROUP_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public string SHORT_NAME { get; set; }
        public uint? BIT_LENGTH { get; set; }
        public ORDERED_SIGNALS ORDERED_SIGNALS { get; set; }
    }

    public class ORDERED_SIGNALS : XmlObjectBase
    {
        public List<ORDERED_SIGNAL> ORDERED_SIGNAL { get; set; }
    }

    public class ORDERED_SIGNAL : XmlObjectBase
    {
        public REF_TYPE SIGNAL_REF { get; set; }
        /// <summary>
        /// Placement of the referenced signal as bit position and byte order; the test file gives
        /// the second signal position 16 with high-low order.
        /// </summary>
        public ORDERED_SIGNAL_Choice ORDERED_SIGNAL_Choice { get; set; }
    }

    public class ORDERED_SIGNAL_Choice : XmlObjectBase
    {
        public SIGNAL_INSTANCE_TYPE_Choice_Seq SIGNAL_INSTANCE_TYPE_Choice_Seq { get; set; }
    }

    public class SIGNAL_INSTANCE_TYPE_Choice_Seq : XmlObjectBase
    {
        public ushort BIT_POSITION { get; set; }
        public bool IS_HIGH_LOW_BYTE_ORDER { get; set; }
    }

    public class PROCESSING_INFORMATION : XmlObjectBase
    {
        public UNIT_SPEC UNIT_SPEC { get; set; }
        public CODINGS CODINGS { get; set; }
    }

    public class UNIT_SPEC : XmlObjectBase
    {
        public UNITS UNITS { get; set; }
    }

    public class UNITS : XmlObjectBase
    {
        /// <summary>
        /// Loaded into a dictionary keyed by ID, so two units with the same ID make the load throw
        /// ArgumentException.
        /// </summary>
        public List<ho.UNIT> UNIT { get; set; }
    }

    public class CODINGS : XmlObjectBase
    {
        public List<CODING_TYPE> CODING { get; set; }
    }

    public class CODING_TYPE : XmlObjectBase
    {
        public string ID { get; set; }
        public CODED_TYPE CODED_TYPE { get; set; }
        public COMPU_METHODS COMPU_METHODS { get; set; }
    }

    public class CODED_TYPE : XmlObjectBase
    {
        public string BASE_DATA_TYPE { get; set; }
        public string CATEGORY { get; set; }
        public string ENCODING { get; set; }
        /// <summary>
        /// Nullable so that a coded type without bit length is told apart from 0; TSignal then
        /// keeps 0.
        /// </summary>
        public uint? BIT_LENGTH { get; set; }
    }

    public class COMPU_METHODS : XmlObjectBase
    {
        public List<COMPU_METHOD> COMPU_METHOD { get; set; }
    }

    /// <summary>
    /// TSignal uses only the first method of a coding; CATEGORY LINEAR or TEXTTABLE decides which
    /// part of the scales it reads, and other categories leave offset, factor and text table
    /// untouched.
    /// </summary>
    public class COMPU_METHOD : XmlObjectBase
    {
        public string CATEGORY { get; set; }
        public REF_TYPE UNIT_REF { get; set; }
        public PHYS_CONSTRS PHYS_CONSTRS { get; set; }
        public COMPU_INTERNAL_TO_PHYS COMPU_INTERNAL_TO_PHYS { get; set; }
    }

    public class PHYS_CONSTRS : XmlObjectBase
    {
        public List<SCALE_CONSTR> SCALE_CONSTR { get; set; }
    }

    public class SCALE_CONSTR : XmlObjectBase
    {
        public double? LOWER_LIMIT { get; set; }
        public double? UPPER_LIMIT { get; set; }
    }

    public class COMPU_INTERNAL_TO_PHYS : XmlObjectBase
    {
        public COMPU_SCALES COMPU_SCALES { get; set; }
    }

    public class COMPU_SCALES : XmlObjectBase
    {
        public List<COMPU_SCALE> COMPU_SCALE { get; set; }
    }

    /// <summary>
    /// A scale carries COMPU_CONST for a text table entry or COMPU_RATIONAL_COEFFS for a linear
    /// conversion; TSignal reads the limits only for text table entries.
    /// </summary>
    public class COMPU_SCALE : XmlObjectBase
    {
        public double? LOWER_LIMIT { get; set; }
        public double? UPPER_LIMIT { get; set; }
        public COMPU_CONST COMPU_CONST { get; set; }
        public COMPU_RATIONAL_COEFFS COMPU_RATIONAL_COEFFS { get; set; }
    }

    public class COMPU_CONST : XmlObjectBase
    {
        public string VT { get; set; }
    }

    public class COMPU_RATIONAL_COEFFS : XmlObjectBase
    {
        public COMPU_NUMERATOR COMPU_NUMERATOR { get; set; }
        public COMPU_DENOMINATOR COMPU_DENOMINATOR { get; set; }
    }

    public class COMPU_NUMERATOR : XmlObjectBase
    {
        /// <summary>
        /// Coefficients in file order; in the test coding the list is -5.0 then 0.01, and TSignal
        /// reads them by position.
        /// </summary>
        public List<double> V { get; set; }
    }

    public class COMPU_DENOMINATOR : XmlObjectBase
    {
        /// <summary>
        /// TSignal reads only V[0] of the denominator.
        /// </summary>
        public List<double> V { get; set; }
    }
}
