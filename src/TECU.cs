/*
 * Copies a parsed ECU element's ID and short name into public fields; with a null element both
 * keep their previous values.
 */
using System;
using FibexXml;

namespace SolvaNix
{
    /// <summary>
    /// ECU
    /// </summary>
    public class TECU
    {
        public String id;
        public String short_name;

        public void LoadParameter(ECU_TYPE AECUObject)
        {
            if (AECUObject != null)
            {
                id = AECUObject.ID;
                short_name = AECUObject.SHORT_NAME;
            }
        }
    }
}
