// Replacement for the XML data-binding runtime that the FIBEX data model is written against; no
// registry serves it. It holds only the members that the program calls, and its reader fills any
// model object from an XmlElement by the names of the object's public properties.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace LiquidTechnologies.Runtime
{
    /// <summary>
    /// Settings for reading; the error event tells of what matches nothing in the model.
    /// </summary>
    public class SerializationContext
    {
        public static readonly SerializationContext Default = new SerializationContext();

        public bool IgnoreMissingChoice;
        public bool PersistUnknownAttributes;
        public bool PersistUnknownElements;
        public bool IgnoreUnknownElements;
        public bool IgnoreUnknownAttributes;
        public bool IgnoreInvalidCollectionCounts;
        public bool IgnoreMissingMandatoryElements;
        public string InLineSchema;
        public string DefaultNamespaceURI;

        public delegate void SerializationErrorEvent(object sender, SerializationErrorArgs e);

        public event SerializationErrorEvent SerializationError;

        public class SerializationErrorArgs : EventArgs
        {
            public string Message;

            public SerializationErrorArgs(string AMessage)
            {
                Message = AMessage;
            }
        }

        internal void RaiseSerializationError(object ASender, string AMessage)
        {
            if (SerializationError != null)
                SerializationError(ASender, new SerializationErrorArgs(AMessage));
        }
    }

    /// <summary>
    /// Base of every model class. An element or attribute fills the public property whose name, with
    /// '_' read as '-', is its local name, or whose XmlElement / XmlAttribute attribute names it.
    /// </summary>
    public abstract class XmlObjectBase
    {
        /// <summary>
        /// Every list property starts empty, never null.
        /// </summary>
        protected XmlObjectBase()
        {
            foreach (PropertyInfo AProperty in GetType().GetProperties())
            {
                if (typeof(IList).IsAssignableFrom(AProperty.PropertyType))
                    AProperty.SetValue(this, Activator.CreateInstance(AProperty.PropertyType), null);
            }
        }

        public void FromXmlElement(XmlElement AElement, SerializationContext AContext)
        {
            foreach (XmlAttribute AAttribute in AElement.Attributes)
            {
                PropertyInfo AProperty = FindProperty(AAttribute.LocalName);
                if (AProperty != null)
                    AProperty.SetValue(this, ConvertText(AAttribute.Value, AProperty.PropertyType), null);
                else if (!AContext.IgnoreUnknownAttributes)
                    AContext.RaiseSerializationError(this, "Unknown attribute " + AAttribute.Name);
            }

            PropertyInfo ASelected = GetType().GetProperty("ChoiceSelectedElement");
            PropertyInfo APrimitive = GetType().GetProperty("PrimitiveValue");
            if (APrimitive != null)
                APrimitive.SetValue(this, AElement.InnerText, null);

            foreach (XmlNode ANode in AElement.ChildNodes)
            {
                XmlElement AChild = ANode as XmlElement;
                if (AChild == null)
                    continue;

                if (ASelected != null && ASelected.GetValue(this, null) == null)
                    ASelected.SetValue(this, AChild.LocalName, null);

                if (!ReadElement(AChild, AContext) && !AContext.IgnoreUnknownElements)
                    AContext.RaiseSerializationError(this, "Unknown element " + AChild.Name);
            }
        }

        /// <summary>
        /// Reads one child element into its property; what matches none is tried on the choice and
        /// sequence groups, which are read from this same element and created on their first match.
        /// </summary>
        private bool ReadElement(XmlElement AChild, SerializationContext AContext)
        {
            PropertyInfo AProperty = FindProperty(AChild.LocalName);
            if (AProperty != null)
            {
                IList AList = AProperty.GetValue(this, null) as IList;
                if (AList != null)
                    AList.Add(ReadValue(AChild, AList.GetType().GetProperty("Item").PropertyType, AContext));
                else
                    AProperty.SetValue(this, ReadValue(AChild, AProperty.PropertyType, AContext), null);
                return true;
            }

            foreach (PropertyInfo AGroup in GetType().GetProperties())
            {
                if (!AGroup.Name.Contains("_Choice") && !AGroup.Name.Contains("_Seq"))
                    continue;

                XmlObjectBase AGroupObject = (XmlObjectBase)(AGroup.GetValue(this, null) ?? Activator.CreateInstance(AGroup.PropertyType));
                if (AGroupObject.ReadElement(AChild, AContext))
                {
                    AGroup.SetValue(this, AGroupObject, null);
                    return true;
                }
            }

            return false;
        }

        private PropertyInfo FindProperty(string ALocalName)
        {
            foreach (PropertyInfo AProperty in GetType().GetProperties())
            {
                string AName = AProperty.Name.Replace('_', '-');
                XmlElementAttribute AElementName = (XmlElementAttribute)Attribute.GetCustomAttribute(AProperty, typeof(XmlElementAttribute));
                XmlAttributeAttribute AAttributeName = (XmlAttributeAttribute)Attribute.GetCustomAttribute(AProperty, typeof(XmlAttributeAttribute));
                if (AElementName != null)
                    AName = AElementName.ElementName;
                if (AAttributeName != null)
                    AName = AAttributeName.AttributeName;
                if (AName == ALocalName)
                    return AProperty;
            }
            return null;
        }

        private static object ReadValue(XmlElement AElement, Type AType, SerializationContext AContext)
        {
            if (typeof(XmlObjectBase).IsAssignableFrom(AType))
            {
                XmlObjectBase AObject = (XmlObjectBase)Activator.CreateInstance(AType);
                AObject.FromXmlElement(AElement, AContext);
                return AObject;
            }
            return ConvertText(AElement.InnerText, AType);
        }

        /// <summary>
        /// Text to value with invariant culture: bool as true/false/1/0, an enum by its XmlEnum name
        /// or member name, a nullable as its underlying type.
        /// </summary>
        private static object ConvertText(string AText, Type AType)
        {
            AType = Nullable.GetUnderlyingType(AType) ?? AType;
            AText = AText.Trim();

            if (AType == typeof(bool))
                return XmlConvert.ToBoolean(AText);

            if (AType.IsEnum)
            {
                foreach (FieldInfo AField in AType.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    XmlEnumAttribute AXmlEnum = (XmlEnumAttribute)Attribute.GetCustomAttribute(AField, typeof(XmlEnumAttribute));
                    if (AField.Name == AText || (AXmlEnum != null && AXmlEnum.Name == AText))
                        return AField.GetValue(null);
                }
                throw new FormatException("'" + AText + "' is no value of " + AType.Name);
            }

            return Convert.ChangeType(AText, AType, CultureInfo.InvariantCulture);
        }
    }
}
