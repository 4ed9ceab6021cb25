/*
 * Converts between objects and XML text with XmlSerializer for the given or runtime type.
 * Deserialize reads from the string. Serialize writes indented UTF-8 into memory and decodes the
 * bytes back to a string. Both wrap any failure in an ApplicationException that keeps the original
 * exception as its inner exception.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace CommonLibrary.XML
{
    public sealed class XMLEncodeHelper
    {
        /// <summary>
        /// 将XML字符串反序列化为指定类型的对象
        /// </summary>
        public static object Deserialize(string Xml, Type ThisType)
        {
            XmlSerializer serializer = new XmlSerializer(ThisType);
            object result;
            try
            {
                using (StringReader reader = new StringReader(Xml))
                {
                    result = serializer.Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                // The error message gives the full XML, the target type name and whether the text
                // begins with the UTF-8 byte order mark character; null XML reports false.
                bool hasBom = false;
                if (Xml != null)
                {
                    if (Xml.StartsWith(Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble()), StringComparison.Ordinal))
                    {
                        hasBom = true;
                    }
                }
                throw new ApplicationException(string.Format("Could not deserialize XML: {0} (BOM: {1}) to {2}", Xml, hasBom, ThisType.FullName), ex);
            }
            return result;
        }

        /// <summary>
        /// 将对象序列化为XML字符串
        /// </summary>
        public static string Serialize(object ObjectToSerialize)
        {
            string xml = null;
            try
            {
                XmlSerializer serializer = new XmlSerializer(ObjectToSerialize.GetType());
                using (MemoryStream stream = new MemoryStream())
                {
                    // Passing false leaves the byte order mark out of the stream, so the returned
                    // string does not start with it.
                    XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false));
                    writer.Formatting = Formatting.Indented;
                    serializer.Serialize(writer, ObjectToSerialize);
                    writer.Flush();
                    writer.Close();
                    // This decoder throws on invalid bytes instead of replacing them.
                    UTF8Encoding encoding = new UTF8Encoding(false, true);
                    xml = encoding.GetString(stream.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Could not serialize object of type " + ObjectToSerialize.GetType().Name, ex);
            }
            return xml;
        }
    }
}
