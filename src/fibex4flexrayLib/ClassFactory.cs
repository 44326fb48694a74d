using System.Xml;
using LiquidTechnologies.Runtime;

namespace fibex4flexrayLib
{
    public class ClassFactory
    {
        /// <summary>
        /// A FIBEX root element gives its FIBEX object; any other root gives null.
        /// </summary>
        public static XmlObjectBase FromXmlElement(XmlElement AElement, SerializationContext AContext)
        {
            if (AElement.LocalName != "FIBEX")
                return null;

            FibexXml.FIBEX AFibex = new FibexXml.FIBEX();
            AFibex.FromXmlElement(AElement, AContext);
            return AFibex;
        }
    }
}
