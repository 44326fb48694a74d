/*
 * A unit: compu methods name it by ID, signals show DISPLAY_NAME.
 */
using LiquidTechnologies.Runtime;

namespace ho
{
    public class UNIT : XmlObjectBase
    {
        public string ID { get; set; }
        public string DISPLAY_NAME { get; set; }
    }
}
