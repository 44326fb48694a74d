/*
 * Copies a parsed frame element's ID, short name, byte length and FRAME-TYPE text into public
 * fields; a null element leaves every field as it was, so nothing is reset.
 */
using System;
using FibexXml;

namespace SolvaNix
{
    /// <summary>
    /// 帧
    /// </summary>
    public class TFrame
    {
        public String id;
        public String short_name;
        public UInt32 byte_length;
        public String frame_type;

        public void LoadParameter(FRAME_TYPE AFrameObject)
        {
            if (AFrameObject != null)
            {
                id = AFrameObject.ID;
                short_name = AFrameObject.SHORT_NAME;
                byte_length = AFrameObject.BYTE_LENGTH;
                frame_type = AFrameObject.FRAME_TYPEA;
            }
        }
    }
}
