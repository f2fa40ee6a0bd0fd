// Part of the MSX-E stand-in: reads rpc/encoded SOAP requests and writes the answers of the wire
// contract (return part first, then each out part under its parameter name).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml;

namespace MsxeDevice
{
    /// <summary>Ordered named values: the fields of a SOAP struct.</summary>
    public class Fields : List<KeyValuePair<string, object>>
    {
        public void Add(string name, object value)
        {
            Add(new KeyValuePair<string, object>(name, value));
        }
    }

    /// <summary>An array of structs, with the SOAP type name of its items.</summary>
    public class StructArray : List<Fields>
    {
        public readonly string TypeName;

        public StructArray(string typeName)
        {
            TypeName = typeName;
        }
    }

    /// <summary>The parameters of one request, read by name; multi-reference values are resolved.</summary>
    public class SoapArgs
    {
        private readonly Dictionary<string, XmlElement> parts = new Dictionary<string, XmlElement>();
        private readonly Dictionary<string, XmlElement> ids;

        public SoapArgs(XmlElement call, Dictionary<string, XmlElement> ids)
        {
            this.ids = ids;
            foreach (XmlNode node in call.ChildNodes)
                if (node is XmlElement)
                    parts[node.LocalName] = Resolve((XmlElement)node);
        }

        private XmlElement Resolve(XmlElement element)
        {
            string href = element.GetAttribute("href");
            XmlElement target;
            if (href.StartsWith("#") && ids.TryGetValue(href.Substring(1), out target))
                return target;
            return element;
        }

        private string Text(string name)
        {
            XmlElement element;
            if (!parts.TryGetValue(name, out element))
                throw new ArgumentException("missing parameter " + name);
            return element.InnerText.Trim();
        }

        public ulong U(string name)
        {
            return ulong.Parse(Text(name), CultureInfo.InvariantCulture);
        }

        public double D(string name)
        {
            return double.Parse(Text(name), CultureInfo.InvariantCulture);
        }

        public string S(string name)
        {
            return Text(name);
        }

        /// <summary>The items of an array held in the field <paramref name="field"/> of the struct <paramref name="name"/>.</summary>
        public List<ulong> StructList(string name, string field)
        {
            List<ulong> values = new List<ulong>();
            XmlElement element;
            if (!parts.TryGetValue(name, out element))
                throw new ArgumentException("missing parameter " + name);
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == field)
                {
                    foreach (XmlNode item in Resolve((XmlElement)node).ChildNodes)
                        if (item is XmlElement)
                            values.Add(ulong.Parse(Resolve((XmlElement)item).InnerText.Trim(), CultureInfo.InvariantCulture));
                }
            }
            return values;
        }
    }

    public static class Soap
    {
        public const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>Finds the call (first element inside Body) and every element carrying an id.</summary>
        public static XmlElement ReadCall(string body, out Dictionary<string, XmlElement> ids)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(body);
            ids = new Dictionary<string, XmlElement>();
            XmlElement call = null;
            foreach (XmlNode node in document.GetElementsByTagName("Body", Envelope))
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    XmlElement element = child as XmlElement;
                    if (element == null)
                        continue;
                    if (call == null)
                        call = element;
                    foreach (XmlNode any in element.SelectNodes("descendant-or-self::*[@id]"))
                        ids[((XmlElement)any).GetAttribute("id")] = (XmlElement)any;
                }
            }
            if (call == null)
                throw new ArgumentException("no call in the SOAP body");
            return call;
        }

        public static string Response(string ns, string operation, Fields parts)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"").Append(Envelope)
              .Append("\" xmlns:SOAP-ENC=\"http://schemas.xmlsoap.org/soap/encoding/\"")
              .Append(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"")
              .Append(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:ns=\"").Append(ns).Append("\">");
            sb.Append("<SOAP-ENV:Body SOAP-ENV:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">");
            sb.Append("<ns:").Append(operation).Append("Response>");
            foreach (KeyValuePair<string, object> part in parts)
                Write(sb, part.Key, part.Value);
            sb.Append("</ns:").Append(operation).Append("Response>");
            sb.Append("</SOAP-ENV:Body></SOAP-ENV:Envelope>");
            return sb.ToString();
        }

        public static string Fault(string message)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + Envelope +
                   "\"><SOAP-ENV:Body><SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" +
                   SecurityElement.Escape(message) + "</faultstring></SOAP-ENV:Fault></SOAP-ENV:Body></SOAP-ENV:Envelope>";
        }

        private static void Write(StringBuilder sb, string name, object value)
        {
            if (value is Fields)
            {
                sb.Append('<').Append(name).Append('>');
                foreach (KeyValuePair<string, object> field in (Fields)value)
                    Write(sb, field.Key, field.Value);
                sb.Append("</").Append(name).Append('>');
            }
            else if (value is StructArray)
            {
                StructArray array = (StructArray)value;
                sb.Append('<').Append(name).Append(" xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:arrayType=\"ns:")
                  .Append(array.TypeName).Append('[').Append(array.Count).Append("]\">");
                foreach (Fields item in array)
                    Write(sb, "item", item);
                sb.Append("</").Append(name).Append('>');
            }
            else if (value is ulong[])
            {
                ulong[] array = (ulong[])value;
                sb.Append('<').Append(name).Append(" xsi:type=\"SOAP-ENC:Array\" SOAP-ENC:arrayType=\"xsd:unsignedLong[")
                  .Append(array.Length).Append("]\">");
                foreach (ulong item in array)
                    sb.Append("<item>").Append(item.ToString(CultureInfo.InvariantCulture)).Append("</item>");
                sb.Append("</").Append(name).Append('>');
            }
            else
            {
                string text;
                if (value is byte[])
                    text = Convert.ToBase64String((byte[])value);
                else if (value is double)
                    text = ((double)value).ToString("R", CultureInfo.InvariantCulture);
                else
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                sb.Append('<').Append(name).Append('>').Append(text).Append("</").Append(name).Append('>');
            }
        }
    }
}
