/*
 * Pairs a text value with a lower and an upper numeric bound, all three set once by the
 * constructor and held in public fields.
 */
using System;
using FibexXml;

namespace SolvaNix
{
    public class TEXT_NODE
    {
        public Double value_lower;
        public Double value_upper;
        public String textvalue;
        public TEXT_NODE(Double AValue_Lower, Double AValue_Upper, String ATextValue)
        {
            this.value_lower = AValue_Lower;
            this.value_upper = AValue_Upper;
            this.textvalue = ATextValue;
        }
    }
}
