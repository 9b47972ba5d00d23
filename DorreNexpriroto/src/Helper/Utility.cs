using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using DorreNex.priroto.DataObjects;

namespace DorreNex.priroto.Helper
{
    /// <summary>
    /// JSON and reflection support for the generic search and the bulk entity calls. The service
    /// speaks JSON with flat rows of string values; the typed records in CrmObjects are mapped to
    /// and from those rows through their attributes.
    /// </summary>
    internal static class Utility
    {
        private const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private const string TimeFormat = "HH:mm:ss";

        /// <summary>
        /// Full timestamps, dates alone and times of day alone, as the CRM sends them.
        /// </summary>
        private static readonly string[] DateTimeFormats = { DateTimeFormat, "yyyy-MM-dd HH:mm", "yyyy-MM-dd", TimeFormat, "HH:mm" };

        #region reflection mapping

        /// <summary>
        /// Builds the field and relation map of a record type. id is null for the top level; for a
        /// relation it is the name of the member that receives the related list.
        /// </summary>
        public static CrmObjectInfo GetObjectInfo(string id, Type type)
        {
            CrmObjectInfo info = new CrmObjectInfo();
            info.Id = id;
            info.ItemType = type;

            // The attribute sits on the abstract base, so it is looked up with inheritance.
            CrmModule module = (CrmModule)Attribute.GetCustomAttribute(type, typeof(CrmModule), true);
            if (module != null)
            {
                info.Module = module.Module;
                info.RowType = module.Type;
            }
            else
            {
                info.Module = Module.None;
                info.RowType = null;
            }

            List<CrmFieldInfo> fields = new List<CrmFieldInfo>();
            List<CrmObjectInfo> relations = new List<CrmObjectInfo>();

            foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                if (member.MemberType != MemberTypes.Field && member.MemberType != MemberTypes.Property)
                    continue;

                CrmFieldName fieldName = (CrmFieldName)Attribute.GetCustomAttribute(member, typeof(CrmFieldName), true);
                if (fieldName != null)
                {
                    CrmFieldInfo field = new CrmFieldInfo();
                    field.Name = member.Name;
                    field.CrmName = fieldName.Name;
                    field.MemberType = member.MemberType;

                    CrmSplitConvert split = (CrmSplitConvert)Attribute.GetCustomAttribute(member, typeof(CrmSplitConvert), true);
                    if (split != null)
                        field.SplitConvert = split.Convert;

                    CrmDateTimeConvertUTC utc = (CrmDateTimeConvertUTC)Attribute.GetCustomAttribute(member, typeof(CrmDateTimeConvertUTC), true);
                    if (utc != null)
                        field.DateTimeConvertUTC = utc.TimeZoneId;

                    fields.Add(field);
                    continue;
                }

                CrmRelation relation = (CrmRelation)Attribute.GetCustomAttribute(member, typeof(CrmRelation), true);
                if (relation != null)
                {
                    // The member receives a List<X>; X is the related record type.
                    Type rowType = GetMemberType(member).GetGenericArguments()[0];
                    CrmObjectInfo relationInfo = GetObjectInfo(member.Name, rowType);
                    relationInfo.Condition = relation.Method;
                    relations.Add(relationInfo);
                }
            }

            info.Fields = fields.ToArray();
            info.Relations = relations.ToArray();
            info.CreateExtraFields();

            return info;
        }

        /// <summary>
        /// Creates a record of info.ItemType from a row. Each mapped field found in the row is
        /// converted to its member's type, set, and marked as supplied.
        /// </summary>
        public static object CreateItem(CrmObject o, CrmObjectInfo info)
        {
            object item = Activator.CreateInstance(info.ItemType);
            IUpdateExist exist = item as IUpdateExist;

            foreach (CrmFieldInfo field in info.Fields)
            {
                string text;
                if (!o.Fields.TryGetValue(field.CrmName, out text))
                    continue;

                MemberInfo member = FindMember(info.ItemType, field);
                Type memberType = GetMemberType(member);

                // A null, or an empty text for a member that is not a string, carries no value:
                // the member keeps its default and stays not supplied.
                if (text == null || (text.Length == 0 && memberType != typeof(string)))
                    continue;

                object value;
                if (field.SplitConvert != null)
                    value = SplitFromText(text, field.SplitConvert, memberType);
                else
                    value = FromText(text, memberType);

                if (field.DateTimeConvertUTC != null && value is DateTime)
                    value = TimeZoneInfo.ConvertTimeFromUtc((DateTime)value, TimeZoneInfo.FindSystemTimeZoneById(field.DateTimeConvertUTC));

                SetMemberValue(item, member, value);

                if (exist != null)
                    exist.UpdateExist(field.CrmName, true);
            }

            IExtraFields extra = item as IExtraFields;
            if (extra != null && info.ExtraFields != null)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (string name in info.ExtraFields)
                {
                    string text;
                    if (o.Fields.TryGetValue(name, out text))
                        values[name] = text;
                }
                extra.Initialize(values);
            }

            return item;
        }

        /// <summary>
        /// The reverse of CreateItem. A record that tracks supplied fields in a public Exist map
        /// gives only the fields marked there, so an update changes only what the caller set.
        /// </summary>
        public static CrmObject CreateCrmObject(object item, CrmObjectInfo info)
        {
            CrmObject o = new CrmObject { Module = info.Module };
            Dictionary<string, bool> exist = null;
            FieldInfo existField = item.GetType().GetField("Exist", BindingFlags.Public | BindingFlags.Instance);
            if (existField != null)
                exist = existField.GetValue(item) as Dictionary<string, bool>;

            foreach (CrmFieldInfo field in info.Fields)
            {
                bool supplied;
                if (exist != null && !(exist.TryGetValue(field.CrmName, out supplied) && supplied))
                    continue;

                object value = GetMemberValue(item, FindMember(info.ItemType, field));

                if (field.DateTimeConvertUTC != null && value is DateTime)
                    value = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind((DateTime)value, DateTimeKind.Unspecified), TimeZoneInfo.FindSystemTimeZoneById(field.DateTimeConvertUTC));

                if (field.SplitConvert != null && value is IEnumerable && !(value is string))
                    o.Fields[field.CrmName] = string.Join(field.SplitConvert, ((IEnumerable)value).Cast<object>().Select(ToText));
                else
                    o.Fields[field.CrmName] = ToText(value);
            }

            return o;
        }

        /// <summary>
        /// Sets a field or property by name, used to hand a relation's list to its parent record.
        /// </summary>
        public static void SetValue(object item, string memberName, object value)
        {
            MemberInfo member = item.GetType().GetMember(memberName, MemberTypes.Field | MemberTypes.Property, BindingFlags.Public | BindingFlags.Instance).First();
            SetMemberValue(item, member, value);
        }

        private static MemberInfo FindMember(Type type, CrmFieldInfo field)
        {
            if (field.MemberType == MemberTypes.Property)
                return type.GetProperty(field.Name, BindingFlags.Public | BindingFlags.Instance);
            return type.GetField(field.Name, BindingFlags.Public | BindingFlags.Instance);
        }

        private static Type GetMemberType(MemberInfo member)
        {
            if (member is PropertyInfo)
                return ((PropertyInfo)member).PropertyType;
            return ((FieldInfo)member).FieldType;
        }

        private static object GetMemberValue(object item, MemberInfo member)
        {
            if (member is PropertyInfo)
                return ((PropertyInfo)member).GetValue(item);
            return ((FieldInfo)member).GetValue(item);
        }

        private static void SetMemberValue(object item, MemberInfo member, object value)
        {
            if (member is PropertyInfo)
                ((PropertyInfo)member).SetValue(item, value);
            else
                ((FieldInfo)member).SetValue(item, value);
        }

        /// <summary>
        /// Reads one value as the CRM writes it: booleans as "1"/"0", numbers in invariant
        /// culture, timestamps as yyyy-MM-dd HH:mm:ss (or a date or a time of day alone).
        /// </summary>
        private static object FromText(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (type == typeof(bool))
            {
                int number;
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                    return number != 0;
                return bool.Parse(text);
            }
            if (type == typeof(DateTime))
                return DateTime.ParseExact(text, DateTimeFormats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits a joined text into the member's array or List of element values.
        /// </summary>
        private static object SplitFromText(string text, string separator, Type type)
        {
            Type elementType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
            string[] parts = text.Split(new string[] { separator }, StringSplitOptions.None);

            IList list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            foreach (string part in parts)
                list.Add(FromText(part, elementType));

            if (!type.IsArray)
                return list;

            Array array = Array.CreateInstance(elementType, list.Count);
            list.CopyTo(array, 0);
            return array;
        }

        private static string ToText(object value)
        {
            if (value == null)
                return null;
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is DateTime)
            {
                DateTime time = (DateTime)value;
                // A value with no date part holds a time of day.
                if (time.Date == DateTime.MinValue.Date)
                    return time.ToString(TimeFormat, CultureInfo.InvariantCulture);
                return time.ToString(DateTimeFormat, CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        #endregion

        #region json

        /// <summary>
        /// A JSON array of strings, for search conditions and field lists. null gives "null".
        /// </summary>
        public static string ArrayToJson(string[] values)
        {
            return SaveJsonRuntime(values);
        }

        /// <summary>
        /// Reads the service's array of flat rows. Each row goes through CrmObject's
        /// deserialization constructor, so every value must be a JSON string or null.
        /// </summary>
        public static List<CrmObject> ConvertFromJson(string json)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(List<CrmObject>));
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (List<CrmObject>)serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// Writes rows for bulkEntitySave through CrmObject.GetObjectData, which sends crmid as
        /// "_id".
        /// </summary>
        public static string ConvertToJson(List<CrmObject> items)
        {
            return SaveJsonRuntime(items);
        }

        /// <summary>
        /// Decodes one JSON value to plain text: a string gives its text, a number or a boolean its
        /// literal, and null gives null.
        /// </summary>
        public static string ReadValueJson(string valueJson)
        {
            if (valueJson == null)
                return null;

            byte[] bytes = Encoding.UTF8.GetBytes(valueJson);
            using (XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(bytes, XmlDictionaryReaderQuotas.Max))
            {
                XElement root = XElement.Load(reader);
                if ((string)root.Attribute("type") == "null")
                    return null;
                return root.Value;
            }
        }

        /// <summary>
        /// Serializes with the runtime's DataContractJsonSerializer, which honours ISerializable.
        /// </summary>
        public static string SaveJsonRuntime(object graph)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(graph == null ? typeof(object) : graph.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, graph);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        #endregion
    }
}
