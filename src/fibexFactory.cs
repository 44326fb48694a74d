/*
 * Reads a FIBEX XML file, removes some child elements from it, and turns it into objects.
 * GetXmlDoc loads the file into a DOM and deletes elements picked by names from StringResources
 * lookups. LoadFibexFile then deserializes the root element through ClassFactory, using the
 * settings from GetDefaultSerContext. It passes the raw FIBEX object back through the ref
 * parameter and wraps it in a uFibex that loads its element data.
 */
using System;
using System.Xml;
using fibex4flexrayLib;
using LiquidTechnologies.Runtime;

namespace SolvaNix
{
    public class fibexFactory
    {
        //加载Fibex文件，返回Fibex根对象
        public static uFibex LoadFibexFile(string AFibexFileName, ref FibexXml.FIBEX AFibexSrc)
        {
            // The pruning happens on the DOM before deserialization, so ClassFactory never sees
            // the removed elements.
            XmlDocument doc = GetXmlDoc(AFibexFileName);

            SerializationContext serContext = GetDefaultSerContext(true);
            XmlObjectBase xmlObjectBase = ClassFactory.FromXmlElement(doc.DocumentElement, serContext);

            // If the root does not deserialize to a FIBEX, the as cast yields null, and both
            // AFibexSrc and the uFibex wrapper receive null.
            AFibexSrc = xmlObjectBase as FibexXml.FIBEX;

            uFibex fibex = new uFibex(xmlObjectBase as FibexXml.FIBEX);
            fibex.LoadFibexSourceData();//读取所有元素数据
            return fibex;
        }

        //创建序列化上下文
        public static SerializationContext GetDefaultSerContext(bool ignoreUnknownElements = true, string inlineSchema = "", string defaultNamespaceUri = "")
        {
            // This changes the object returned by SerializationContext.Default rather than a new
            // one, so each call overwrites the settings left by the previous call.
            SerializationContext serContext = SerializationContext.Default;

            serContext.IgnoreMissingChoice = true;
            serContext.PersistUnknownAttributes = true;
            serContext.PersistUnknownElements = true;
            // Removed first, so the shared context holds the handler once however often this runs.
            serContext.SerializationError -= new SerializationContext.SerializationErrorEvent(serContext_SerializationError);
            serContext.SerializationError += new SerializationContext.SerializationErrorEvent(serContext_SerializationError);

            if (!string.IsNullOrEmpty(inlineSchema))
                serContext.InLineSchema = inlineSchema;

            if (!string.IsNullOrEmpty(defaultNamespaceUri))
                serContext.DefaultNamespaceURI = defaultNamespaceUri;

            serContext.IgnoreUnknownElements = ignoreUnknownElements;
            serContext.IgnoreUnknownAttributes = true;
            serContext.IgnoreInvalidCollectionCounts = true;
            // This reads the property just set, so it is the inverse of the parameter: with the
            // default true, missing mandatory elements are not ignored; with false, they are.
            serContext.IgnoreMissingMandatoryElements = (!serContext.IgnoreUnknownElements);

            return serContext;
        }

        /// <summary>
        /// The handler is empty, so serialization errors raised through this event are received but
        /// not acted on.
        /// </summary>
        static void serContext_SerializationError(object sender, SerializationContext.SerializationErrorArgs e)
        {
        }
        static XmlDocument GetXmlDoc(Object o)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document loads without fetching external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load((string)o);

            XmlNode root = doc.DocumentElement;
            // Only direct children of the root whose name matches the first lookup are pruned; all
            // other subtrees are left untouched.
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                XmlNode node = root.ChildNodes[i];
                if (node.Name != StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4446))
                    continue;

                // In this first pass, only the first matching child is processed because of the
                // break at the end. Under each of its children, only the first element matching
                // the next name has its matching children removed.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    XmlNode cnode = node.ChildNodes[j];
                    if (cnode.Name != StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4472))
                        continue;

                    for (int m = 0; m < cnode.ChildNodes.Count; m++)
                    {
                        XmlNode cnode2 = cnode.ChildNodes[m];

                        for (int n = 0; n < cnode2.ChildNodes.Count; n++)
                        {
                            XmlNode cnode3 = cnode2.ChildNodes[n];
                            if (cnode3.Name != StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4522))
                                continue;

                            // The loop runs backward because RemoveChild shrinks ChildNodes. Going
                            // forward over [A, X, X] and removing index 1 would shift the second X
                            // to index 1 while the loop moves on to 2, so it would be missed.
                            for (int k = cnode3.ChildNodes.Count - 1; k >= 0; k--)
                            {
                                if (cnode3.ChildNodes[k].Name == StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4576))
                                {
                                    cnode3.RemoveChild(cnode3.ChildNodes[k]);
                                }
                            }
                            break;
                        }
                    }
                    break;
                }

                // The second pass has the same shape but reaches one level deeper, removing leaves
                // under the grandchildren of the first matching element.
                for (int j = 0; j < node.ChildNodes.Count; j++)
                {
                    XmlNode cnode = node.ChildNodes[j];
                    if (cnode.Name != StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4602))
                        continue;

                    for (int m = 0; m < cnode.ChildNodes.Count; m++)
                    {
                        XmlNode cnode2 = cnode.ChildNodes[m];

                        for (int n = 0; n < cnode2.ChildNodes.Count; n++)
                        {
                            XmlNode cnode3 = cnode2.ChildNodes[n];
                            if (cnode3.Name != StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4620))
                                continue;

                            for (int k = cnode3.ChildNodes.Count - 1; k >= 0; k--)
                            {
                                XmlNode cnode4 = cnode3.ChildNodes[k];

                                for (int l = cnode4.ChildNodes.Count - 1; l >= 0; l--)
                                {
                                    XmlNode leaf = cnode4.ChildNodes[l];
                                    // A leaf is removed only if it has no child nodes; text
                                    // content counts as a child node, so an element with text is
                                    // kept.
                                    if ((leaf.Name == StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4650)
                                        || leaf.Name == StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(4672))
                                        && leaf.ChildNodes.Count == 0)
                                    {
                                        cnode4.RemoveChild(leaf);
                                    }
                                }
                            }
                            break;
                        }
                    }
                    break;
                }
            }

            return doc;
        }
    }
}
