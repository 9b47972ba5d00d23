// Stand-in for the CRM server: reads SOAP 1.1 RPC/encoded calls and writes SOAP-encoded answers
// and faults in the form a WCF XmlSerializer (Rpc/Encoded) client reads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace CrmServer
{
    /// <summary>A fault whose text goes to the client as the faultstring.</summary>
    public sealed class SoapFault : Exception
    {
        public SoapFault(string message) : base(message) { }
    }

    /// <summary>A complex value written without xsi:type, so the client reads it as the declared type.</summary>
    public sealed class SoapStruct : List<KeyValuePair<string, object>>
    {
        public void Add(string name, object value) => Add(new KeyValuePair<string, object>(name, value));
    }

    /// <summary>An array of complex values; TypeName is the client's name of the item type.</summary>
    public sealed class SoapArray
    {
        public string TypeName;
        public List<SoapStruct> Items = new List<SoapStruct>();
    }

    public sealed class SoapCall
    {
        public string Method;
        public string Namespace;
        /// <summary>Namespace of the client's types, taken from the xsi:type of the call's multi-ref values.</summary>
        public string TypeNamespace;
        /// <summary>Parameters by position: null, string, Dictionary&lt;string, object&gt; or List&lt;object&gt;.</summary>
        public List<object> Params = new List<object>();
    }

    public static class Soap
    {
        const string Env = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Enc = "http://schemas.xmlsoap.org/soap/encoding/";
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        const string Xsd = "http://www.w3.org/2001/XMLSchema";

        public static SoapCall Parse(Stream stream)
        {
            XDocument doc;
            try { doc = XDocument.Load(stream); }
            catch (XmlException e) { throw new SoapFault("Malformed request: " + e.Message); }

            var body = doc.Root?.Element(XName.Get("Body", Env)) ?? throw new SoapFault("Malformed request: no SOAP Body");
            var call = body.Elements().FirstOrDefault() ?? throw new SoapFault("Malformed request: empty SOAP Body");

            // Multi-ref values (id="...") may stand anywhere in the Body.
            var ids = new Dictionary<string, XElement>();
            foreach (var e in body.Descendants())
            {
                var id = (string)e.Attribute("id");
                if (id != null) ids[id] = e;
            }

            var result = new SoapCall { Method = call.Name.LocalName, Namespace = call.Name.NamespaceName };
            foreach (var p in call.Elements())
            {
                var target = Resolve(p, ids);
                if (result.TypeNamespace == null && target != null)
                    result.TypeNamespace = TypeNamespaceOf(target);
                result.Params.Add(Read(p, ids, 0));
            }
            if (result.TypeNamespace == null)
                result.TypeNamespace = result.Namespace;
            return result;
        }

        static XElement Resolve(XElement e, Dictionary<string, XElement> ids)
        {
            var href = (string)e.Attribute("href");
            if (href == null) return e;
            if (!href.StartsWith("#") || !ids.TryGetValue(href.Substring(1), out var target))
                throw new SoapFault("Malformed request: unresolved href " + href);
            return target;
        }

        static string TypeNamespaceOf(XElement e)
        {
            var type = (string)e.Attribute(XName.Get("type", Xsi));
            if (type == null || !type.Contains(':')) return null;
            var ns = e.GetNamespaceOfPrefix(type.Substring(0, type.IndexOf(':')))?.NamespaceName;
            return ns == Xsd || ns == Enc ? null : ns;
        }

        static object Read(XElement e, Dictionary<string, XElement> ids, int depth)
        {
            if (depth > 32) throw new SoapFault("Malformed request: references nested too deep");
            e = Resolve(e, ids);
            var nil = (string)e.Attribute(XName.Get("nil", Xsi));
            if (nil == "true" || nil == "1") return null;

            var type = (string)e.Attribute(XName.Get("type", Xsi)) ?? "";
            bool isArray = e.Attributes().Any(a => a.Name.LocalName == "arrayType") || type.EndsWith(":Array") || type == "Array";
            if (isArray)
                return e.Elements().Select(c => Read(c, ids, depth + 1)).ToList();
            if (e.HasElements)
            {
                var fields = new Dictionary<string, object>();
                foreach (var c in e.Elements())
                    fields[c.Name.LocalName] = Read(c, ids, depth + 1);
                return fields;
            }
            return e.Value;
        }

        public static byte[] Response(SoapCall call, object value)
        {
            return Envelope(call.Namespace, call.TypeNamespace, w =>
            {
                w.WriteStartElement("ns1", call.Method + "Response", call.Namespace);
                WriteValue(w, call.Method + "Return", value);
                w.WriteEndElement();
            });
        }

        public static byte[] Fault(string message)
        {
            return Envelope(null, null, w =>
            {
                w.WriteStartElement("SOAP-ENV", "Fault", Env);
                w.WriteElementString("faultcode", "SOAP-ENV:Server");
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
            });
        }

        static byte[] Envelope(string ns, string typeNs, Action<XmlWriter> body)
        {
            var ms = new MemoryStream();
            using (var w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("SOAP-ENV", "Envelope", Env);
                w.WriteAttributeString("xmlns", "SOAP-ENC", null, Enc);
                w.WriteAttributeString("xmlns", "xsd", null, Xsd);
                w.WriteAttributeString("xmlns", "xsi", null, Xsi);
                if (ns != null) w.WriteAttributeString("xmlns", "ns1", null, ns);
                if (typeNs != null) w.WriteAttributeString("xmlns", "ns2", null, typeNs);
                if (ns != null) w.WriteAttributeString("SOAP-ENV", "encodingStyle", Env, Enc);
                w.WriteStartElement("SOAP-ENV", "Body", Env);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return ms.ToArray();
        }

        static void WriteValue(XmlWriter w, string name, object value)
        {
            switch (value)
            {
                case null:
                    return;
                case string s:
                    WritePrimitive(w, name, "string", s);
                    break;
                case int i:
                    WritePrimitive(w, name, "int", i.ToString(CultureInfo.InvariantCulture));
                    break;
                case bool b:
                    WritePrimitive(w, name, "boolean", b ? "true" : "false");
                    break;
                case SoapStruct st:
                    w.WriteStartElement(name);
                    foreach (var f in st) WriteValue(w, f.Key, f.Value);
                    w.WriteEndElement();
                    break;
                case SoapArray a:
                    WriteArrayStart(w, name, "ns2:" + a.TypeName, a.Items.Count);
                    foreach (var item in a.Items) WriteValue(w, "item", item);
                    w.WriteEndElement();
                    break;
                case IList list:
                    var xsdType = list is IList<int> ? "xsd:int" : "xsd:string";
                    WriteArrayStart(w, name, xsdType, list.Count);
                    foreach (var item in list) WriteValue(w, "item", item);
                    w.WriteEndElement();
                    break;
                default:
                    throw new InvalidOperationException("No SOAP form for " + value.GetType());
            }
        }

        static void WritePrimitive(XmlWriter w, string name, string xsdType, string text)
        {
            w.WriteStartElement(name);
            w.WriteAttributeString("type", Xsi, "xsd:" + xsdType);
            w.WriteString(text);
            w.WriteEndElement();
        }

        static void WriteArrayStart(XmlWriter w, string name, string itemType, int count)
        {
            w.WriteStartElement(name);
            w.WriteAttributeString("type", Xsi, "SOAP-ENC:Array");
            w.WriteAttributeString("arrayType", Enc, itemType + "[" + count.ToString(CultureInfo.InvariantCulture) + "]");
        }
    }
}
