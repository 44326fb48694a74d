using System;
using FibexXml;

namespace SolvaNix
{
    /// <summary>
    /// Reference to a frame by its ID.
    /// </summary>
    public class TFrameRef
    {
        public String reference_frame_id;

        public void LoadParameter(FRAME_TYPE AFrameObject)
        {
            if (AFrameObject != null)
                reference_frame_id = AFrameObject.ID;
        }
    }
}
