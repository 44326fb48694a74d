/*
 * Maps FlexRay cluster and controller enumerations to numbers or to display text, one static
 * switch per enumeration. Each method keeps no state and does not depend on the others. Each one
 * also has a fallback for members its switch does not list.
 */
using System;
using flexray;

namespace SolvaNix
{
    public class uFibexEnumDef
    {
        /// <summary>
        /// 获取MicroTick
        /// </summary>
        public static double GetMicroTick(Enumerations.MICROTICK AMicroTick)
        {
            // The results are fixed table values, not conversions of the nanoseconds in the member
            // name. For example, MT_1000NS gives 0.0125, MT_1250NS gives 0.025 and MT_2500NS gives
            // 0.05.
            double Result = 0;
            switch (AMicroTick)
            {
                case Enumerations.MICROTICK.MT_1000NS:
                    Result = 0.0125;
                    break;
                case Enumerations.MICROTICK.MT_2500NS:
                    Result = 0.05;
                    break;
                case Enumerations.MICROTICK.MT_1250NS:
                    Result = 0.025;
                    break;
                // Other members fall back to 0.0125, except MT_5000NS and MT_10000NS, which map to
                // 0.1 and 0.2.
                default:
                    Result = 0.0125;
                    // This inner switch runs only for members the outer switch does not list. For
                    // two of them it replaces the 0.0125 fallback that was just assigned.
                    switch (AMicroTick)
                    {
                        case Enumerations.MICROTICK.MT_5000NS:
                            Result = 0.1;
                            break;
                        case Enumerations.MICROTICK.MT_10000NS:
                            Result = 0.2;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return Result;
        }

        /// <summary>
        /// 获取每个MicroTick内的Samples数
        /// </summary>
        public static Int32 GetSamplesPerMicroTick(Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK ASamplesPerTick)
        {
            // The listed members give 1, 2 or 4. Any other member returns 0, which overwrites the
            // initial 1.
            Int32 Result = 1;
            switch (ASamplesPerTick)
            {
                case Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK.CT_SAMPLESPERMICROTICK_ONE:
                    Result = 1;
                    break;
                case Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK.CT_SAMPLESPERMICROTICK_FOUR:
                    Result = 4;
                    break;
                case Enumerations.CONTROLLER_TYPE_SAMPLES_PER_MICROTICK.CT_SAMPLESPERMICROTICK_TWO:
                    Result = 2;
                    break;
                default:
                    Result = 0;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// 获取Bit
        /// </summary>
        public static Double GetBit(Enumerations.CLUSTER_TYPE_BIT ABit)
        {
            // Unlisted members fall back to 0.1, the same value as CT_BIT_100NS. The result alone
            // therefore cannot tell an unknown member from that one.
            Double Result = 0;
            switch (ABit)
            {
                case Enumerations.CLUSTER_TYPE_BIT.CT_BIT_100NS:
                    Result = 0.1;
                    break;
                case Enumerations.CLUSTER_TYPE_BIT.CT_BIT_200NS:
                    Result = 0.2;
                    break;
                case Enumerations.CLUSTER_TYPE_BIT.CT_BIT_400NS:
                    Result = 0.4;
                    break;
                default:
                    Result = 0.1;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// 获取SampleClockPeriod
        /// </summary>
        public static Double GetSampleClockPeriod(Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD ASampleClockPeriod)
        {
            // CT_PERIOD_500NS maps to 0.05 and CT_PERIOD_2500NS to 0.025. Unlisted members fall
            // back to 0.0125, the CT_PERIOD_1250NS value.
            Double Result = 0;
            switch (ASampleClockPeriod)
            {
                case Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD.CT_PERIOD_1250NS:
                    Result = 0.0125;
                    break;
                case Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD.CT_PERIOD_2500NS:
                    Result = 0.025;
                    break;
                case Enumerations.CLUSTER_TYPE_SAMPLE_CLOCK_PERIOD.CT_PERIOD_500NS:
                    Result = 0.05;
                    break;
                default:
                    Result = 0.0125;
                    break;
            }
            return Result;
        }

        /// <summary>
        /// 获取Medium
        /// </summary>
        public static String GetMedium(Nullable<FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM> AMedium)
        {
            // Starting from an empty string means a null argument or an unlisted medium returns
            // "". The three labels are Chinese display text for electrical star, electrical bus
            // and optical.
            String Result = "";
            if (AMedium != null)
            {
                switch (AMedium.Value)
                {
                    case FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM.CLT_ELECTRICAL_STAR:
                        Result = "电子星型";
                        break;
                    case FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM.CLT_ELECTRICAL_BUS:
                        Result = "电子总线";
                        break;
                    case FibexXml.Enumerations.CLUSTER_TYPE_MEDIUM.CLT_OPTICAL:
                        Result = "光学";
                        break;
                }
            }
            return Result;
        }
    }
}
