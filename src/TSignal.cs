/*
 * Turns one parsed signal, together with its coding and the unit table, into flat fields that the
 * network tables hold. LoadParameter reads the signal's own values first, then the coded type,
 * then only the first compu method. That method's category picks either the linear coefficients or
 * the text table. The unit text is looked up by the method's UNIT-REF in the dictionary passed in.
 */
using System;
using System.Collections.Generic;
using FibexXml;

namespace SolvaNix
{
    /// <summary>
    /// 信号
    /// </summary>
    public class TSignal
    {
        public String id = "";
        public String short_name = "";
        // Signal type, method and attributes stay null for a signal without SIGNAL-TYPE.
        public String signaltype;
        public String method;
        public String attributes;
        public UInt32 bit_length;
        public String coded_type = "";
        public String encoding = "";
        public String category = "";
        public String compu_category = "";
        public Double lowerlimit;
        public Double upperlimit;
        public Double factor;
        public Double offset;
        /// <summary>
        /// Starts at 1 and changes only when a LINEAR compu method supplies a denominator.
        /// </summary>
        public Double denominator = 1;

        /// <summary>
        /// 文本表
        /// </summary>
        public List<TEXT_NODE> texttable;
        public String unit = "";
        public String defaultvalue = "";

        /// <summary>
        /// Values come from the signal, its coding and the unit that the coding's first compu method
        /// names. LINEAR reads the numerator as offset and factor, TEXTTABLE one text per compu scale.
        /// </summary>
        public void LoadParameter(SIGNAL_TYPE ASignalObject, CODING_TYPE ACodingObject, Dictionary<string, ho.UNIT> AUnitList)
        {
            if (ASignalObject != null)
            {
                id = ASignalObject.ID;
                short_name = ASignalObject.SHORT_NAME;
                if (ASignalObject.DEFAULT_VALUE != null)
                    defaultvalue = ASignalObject.DEFAULT_VALUE;
                if (ASignalObject.SIGNAL_TYPEA != null)
                {
                    signaltype = ASignalObject.SIGNAL_TYPEA.TYPE;
                    method = ASignalObject.SIGNAL_TYPEA.METHOD;
                    attributes = ASignalObject.SIGNAL_TYPEA.ATTRIBUTES;
                }

                // The coding and its CODED-TYPE are dereferenced without a null check, so the
                // caller must pass a coding that has one.
                coded_type = ACodingObject.CODED_TYPE.BASE_DATA_TYPE;
                category = ACodingObject.CODED_TYPE.CATEGORY;
                encoding = ACodingObject.CODED_TYPE.ENCODING;
                // Without BIT-LENGTH the field keeps 0.
                if (ACodingObject.CODED_TYPE.BIT_LENGTH.HasValue)
                    bit_length = ACodingObject.CODED_TYPE.BIT_LENGTH.Value;

                if (ACodingObject.COMPU_METHODS != null && ACodingObject.COMPU_METHODS.COMPU_METHOD.Count > 0)
                {
                    COMPU_METHOD ACompuMethod = ACodingObject.COMPU_METHODS.COMPU_METHOD[0];
                    compu_category = ACompuMethod.CATEGORY;
                    if (ACompuMethod.UNIT_REF != null)
                        unit = AUnitList[ACompuMethod.UNIT_REF.ID_REF].DISPLAY_NAME;
                    if (ACompuMethod.PHYS_CONSTRS != null && ACompuMethod.PHYS_CONSTRS.SCALE_CONSTR.Count > 0)
                    {
                        // Only the first scale constraint counts; a missing limit becomes 0.0.
                        lowerlimit = ACompuMethod.PHYS_CONSTRS.SCALE_CONSTR[0].LOWER_LIMIT.GetValueOrDefault();
                        upperlimit = ACompuMethod.PHYS_CONSTRS.SCALE_CONSTR[0].UPPER_LIMIT.GetValueOrDefault();
                    }

                    if (compu_category == "LINEAR")
                    {
                        COMPU_RATIONAL_COEFFS ACoeffs = ACompuMethod.COMPU_INTERNAL_TO_PHYS.COMPU_SCALES.COMPU_SCALE[0].COMPU_RATIONAL_COEFFS;
                        // With numerator values -5.0 and 0.01, offset becomes -5.0 and factor
                        // 0.01; a numerator with fewer than two values throws
                        // ArgumentOutOfRangeException.
                        offset = ACoeffs.COMPU_NUMERATOR.V[0];
                        factor = ACoeffs.COMPU_NUMERATOR.V[1];
                        denominator = ACoeffs.COMPU_DENOMINATOR.V[0];
                    }
                    else if (compu_category == "TEXTTABLE")
                    {
                        foreach (COMPU_SCALE ACompuScale in ACompuMethod.COMPU_INTERNAL_TO_PHYS.COMPU_SCALES.COMPU_SCALE)
                        {
                            // Each scale becomes one node with its limits (0.0 when missing) and
                            // its constant text; nodes are appended, so a second call on the same
                            // object adds them again.
                            texttable.Add(new TEXT_NODE(ACompuScale.LOWER_LIMIT.GetValueOrDefault(),
                                ACompuScale.UPPER_LIMIT.GetValueOrDefault(), ACompuScale.COMPU_CONST.VT));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TSignal()
        {
            // The list is created here so the TEXTTABLE branch can append without a null check.
            texttable = new List<TEXT_NODE>();
        }
    }
}
