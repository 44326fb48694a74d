/*
 * Copies the ID, short name, byte length and PDU-TYPE text of a parsed PDU element into plain
 * public fields; a null element leaves all four fields unchanged.
 */
using System;
using FibexXml;

namespace SolvaNix
{
    /// <summary>
    /// PDU
    /// </summary>
    public class PduDefinition
    {
        public String id;
        public String short_name;
        public UInt32 byte_length;
        public String pdu_type;

        public void LoadParameter(PDU_TYPE APduObject)
        {
            if (APduObject != null)
            {
                id = APduObject.ID;
                short_name = APduObject.SHORT_NAME;
                byte_length = APduObject.BYTE_LENGTH;
                pdu_type = APduObject.PDU_TYPEA;
            }
        }
    }
}
