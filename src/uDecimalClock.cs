/*
 * Plain data holders for a named clock: a time in microseconds plus a list of
 * numerator/denominator pairs, each created with defaults and with no behaviour of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolvaNix
{
    public class TDecimalClockTuple
    {
        public Int32 Numerator { get; set; }
        public Int32 Denominator { get; set; }
        public TDecimalClockTuple()
        {
            Numerator = 0;
            // Defaults to 0/1, a zero value with a nonzero denominator.
            Denominator = 1;
        }
    }
    public class TDecimalClock
    {
        public string Name { get; set; }
        public double Time_us { get; set; }     // in us
        public List<TDecimalClockTuple> ListTuple { get; set; }
        public TDecimalClock()
        {
            Name = "";
            Time_us = 0;
            ListTuple = new List<TDecimalClockTuple>();
        }
    }
}
