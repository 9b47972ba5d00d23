using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;

using DorreNex.priroto;
using DorreNex.priroto.DataObjects;

using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Search;
using CRMOutlookAddIn.Synchronization;

namespace CRMOutlookAddIn.Utilities
{
    /// <summary>
    /// Helpers shared by the add-in: item user properties, the stored JSON of bound CRM records,
    /// CRM date texts, object comparison, API key encryption and embedded resources.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// CRM timestamps (modifiedtime, createdtime) and CRM dates (date_start).
        /// </summary>
        private const string DATE_TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        private const string DATE_FORMAT = "yyyy-MM-dd";

        /// <summary>
        /// Separator of the values of a CRM multi-select field such as c_ws_area ("A |##| B").
        /// </summary>
        private const string COMBO_BOX_SEPARATOR = "|##|";

        /// <summary>
        /// Key of the user's CRM preference that holds the CRM-side calendar synchronization
        /// settings (Search.SynchronizeConfig as JSON).
        /// </summary>
        private const string SYNCHRONIZE_CONFIG_KEY = "exchange_sync";

        // ------------------------------------------------------------------------------------------
        // -- Item user properties
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Reads the item's text property; null when the item does not have it.
        /// </summary>
        public static string GetProperty(UserProperties userProperties, ItemProperty itemProperty)
        {
            UserProperty property = userProperties.Find(GetPropertyName(itemProperty));
            if (property == null || property.Value == null)
            {
                return null;
            }

            return property.Value.ToString();
        }

        /// <summary>
        /// Writes the value as text, creating the property when missing; null is written as empty.
        /// The caller saves the item.
        /// </summary>
        public static void SetProperty(UserProperties userProperties, ItemProperty itemProperty, object value)
        {
            string name = GetPropertyName(itemProperty);
            UserProperty property = userProperties.Find(name);
            if (property == null)
            {
                property = userProperties.Add(name, OlUserPropertyType.olText);
            }

            property.Value = value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Item properties carry the same version prefix as the folder properties, which keeps them
        /// apart from the old unprefixed ones that VersionUpdateTask converts.
        /// </summary>
        private static string GetPropertyName(ItemProperty itemProperty)
        {
            return FolderManager.PROPERTY_PREFIX + itemProperty.ToString();
        }

        // ------------------------------------------------------------------------------------------
        // -- Bound CRM records as JSON
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Only the saved fields of each row are kept, in the shape the offline searches read back.
        /// </summary>
        public static string SaveItems(List<CustomSource> items)
        {
            List<DefaultItem> defaultItems = items.Select(item => new DefaultItem
            {
                PrimaryKey = item.PrimaryKey,
                Fields = item.SaveFields.ToDictionary(field => field, field => item.GetField(field))
            }).ToList();

            return SaveItems(defaultItems);
        }

        public static string SaveItems(List<DefaultItem> items)
        {
            return JsonConvert.SerializeObject(items);
        }

        /// <summary>
        /// An empty list when the property is missing or holds no valid list.
        /// </summary>
        public static List<DefaultItem> GetDefaultItems(UserProperties userProperties, ItemProperty itemProperty)
        {
            object result = null;
            if (LoadJson<List<DefaultItem>>(GetProperty(userProperties, itemProperty), ref result))
            {
                return (List<DefaultItem>)result;
            }

            return new List<DefaultItem>();
        }

        public static void GetPrimaryFieldsFromProperty(UserProperties userProperties, ItemProperty itemProperty, out List<string> primaryFields)
        {
            primaryFields = GetDefaultItems(userProperties, itemProperty).Select(item => item.GetPrimaryField()).ToList();
        }

        public static void GetPrimaryFieldsFromItem(List<DefaultItem> items, out List<int> primaryFields)
        {
            primaryFields = items.Select(item => int.Parse(item.GetPrimaryField(), CultureInfo.InvariantCulture)).ToList();
        }

        public static void GetPrimaryFieldsFromItem(List<DefaultItem> items, out List<string> primaryFields)
        {
            primaryFields = items.Select(item => item.GetPrimaryField()).ToList();
        }

        /// <summary>
        /// False for null, empty or invalid JSON; otherwise result holds the T.
        /// </summary>
        public static bool LoadJson<T>(string json, ref object result)
        {
            if (string.IsNullOrEmpty(json))
            {
                return false;
            }

            try
            {
                T value = JsonConvert.DeserializeObject<T>(json);
                if (value == null)
                {
                    return false;
                }

                result = value;
                return true;
            }
            catch (JsonException)
            {
                return false;
            }
        }

        /// <summary>
        /// One wallet-share style item per value: the field is both the key and the only field.
        /// </summary>
        public static List<DefaultItem> ConvertToItemJSON(List<string> values, string field)
        {
            return values.Select(value => new DefaultItem
            {
                PrimaryKey = field,
                Fields = { [field] = value }
            }).ToList();
        }

        /// <summary>
        /// The values of a CRM multi-select field; empty for an empty field.
        /// </summary>
        public static List<string> ParseComboBox(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new List<string>();
            }

            return value.Split(new[] { COMBO_BOX_SEPARATOR }, StringSplitOptions.None)
                .Select(part => part.Trim())
                .Where(part => part.Length > 0)
                .ToList();
        }

        // ------------------------------------------------------------------------------------------
        // -- Texts
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// True for a positive integer, e.g. "12"; false for "0", "-1", "" or null.
        /// </summary>
        public static bool ValidCrmId(string crmId)
        {
            int id;
            return int.TryParse(crmId, NumberStyles.None, CultureInfo.InvariantCulture, out id) && id > 0;
        }

        /// <summary>
        /// Escapes text for a single-quoted SQL literal.
        /// </summary>
        public static string ToSqlString(string text)
        {
            return text.Replace("'", "''");
        }

        /// <summary>
        /// The address in a display text such as "First Last (first.last@example.com)", or empty.
        /// </summary>
        public static string ParseEmail(string text)
        {
            if (text == null)
            {
                return String.Empty;
            }

            Match match = Regex.Match(text, @"[^\s()<>""]+@[^\s()<>""]+");
            return match.Success ? match.Value : String.Empty;
        }

        public static string GetDate(DateTime date)
        {
            return date.ToString(DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        public static DateTime? ParseDate(string date)
        {
            if (string.IsNullOrEmpty(date))
            {
                return null;
            }

            return DateTime.ParseExact(date, DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        public static string GetDateTime(DateTime dateTime)
        {
            return dateTime.ToString(DATE_TIME_FORMAT, CultureInfo.InvariantCulture);
        }

        public static DateTime ParseDateTime(string dateTime)
        {
            return DateTime.ParseExact(dateTime, DATE_TIME_FORMAT, CultureInfo.InvariantCulture);
        }

        // ------------------------------------------------------------------------------------------
        // -- CRM
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// The record's modifiedtime as the CRM holds it after a write.
        /// </summary>
        public static DateTime GetModifiedTime(CrmManager crm, DorreNex.priroto.Module module, int id)
        {
            CrmSearch search = new CrmSearch
            {
                Module = module,
                Fields = new string[] { "crmid", "modifiedtime" },
                Conditions = new string[] { string.Format(CultureInfo.InvariantCulture, "crmid = {0}", id) }
            };

            List<CrmObject> results = crm.ExtendedSearch(search);
            if (results.Count == 0)
            {
                throw new CustomException(false, string.Format("GetModifiedTime => {0} {1} not found", module, id));
            }

            return results[0].ModifiedTime;
        }

        /// <summary>
        /// Whether the CRM synchronizes the user's calendar with Exchange itself; false when the
        /// user has no such preference.
        /// </summary>
        public static bool GetExchangeSync(CrmManager crm, int userId)
        {
            string json = crm.getCrmUserPreferences(userId, SYNCHRONIZE_CONFIG_KEY);

            object result = null;
            if (LoadJson<SynchronizeConfig>(json, ref result))
            {
                return ((SynchronizeConfig)result).enable_synchronize;
            }

            return false;
        }

        // ------------------------------------------------------------------------------------------
        // -- Reflection
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// True when every compared public property of type is equal. [DoNotCompare] properties are
        /// skipped; [DefaultItemCompare] lists are equal when their primary fields are, in order.
        /// </summary>
        public static bool CompareObjects(object first, object second, Type type)
        {
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0 || property.IsDefined(typeof(DoNotCompareAttribute)))
                {
                    continue;
                }

                object firstValue = property.GetValue(first);
                object secondValue = property.GetValue(second);

                if (property.IsDefined(typeof(DefaultItemCompareAttribute)))
                {
                    List<string> firstFields;
                    List<string> secondFields;
                    GetPrimaryFieldsFromItem((List<DefaultItem>)firstValue, out firstFields);
                    GetPrimaryFieldsFromItem((List<DefaultItem>)secondValue, out secondFields);

                    if (!firstFields.SequenceEqual(secondFields))
                    {
                        return false;
                    }
                }
                else if (!Equals(firstValue, secondValue))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Name to value, each value a boxed int.
        /// </summary>
        public static Dictionary<string, object> EnumToDictionary(Type enumType)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            foreach (object value in Enum.GetValues(enumType))
            {
                values.Add(Enum.GetName(enumType, value), Convert.ToInt32(value, CultureInfo.InvariantCulture));
            }

            return values;
        }

        /// <summary>
        /// Every concrete subclass of baseType in its assembly.
        /// </summary>
        public static IEnumerable<Type> GetListOfAbstractTypes(Type baseType)
        {
            return baseType.Assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract && type.IsSubclassOf(baseType));
        }

        // ------------------------------------------------------------------------------------------
        // -- API key encryption
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// AES with a key taken as the SHA-256 of the given key material and a fresh IV, which goes
        /// in front of the cipher text; the result is base64.
        /// </summary>
        public static string AES_Encrypt(string text, byte[] key)
        {
            using (Aes aes = CreateAes(key))
            {
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.EncryptCbc(plain, aes.IV);

                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        public static string AES_Decrypt(string text, byte[] key)
        {
            using (Aes aes = CreateAes(key))
            {
                byte[] data = Convert.FromBase64String(text);
                int ivLength = aes.BlockSize / 8;
                byte[] iv = data.Take(ivLength).ToArray();
                byte[] plain = aes.DecryptCbc(data.Skip(ivLength).ToArray(), iv);

                return Encoding.UTF8.GetString(plain);
            }
        }

        private static Aes CreateAes(byte[] key)
        {
            Aes aes = Aes.Create();
            aes.Key = SHA256.HashData(key);
            return aes;
        }

        // ------------------------------------------------------------------------------------------
        // -- Resources
        // ------------------------------------------------------------------------------------------

        /// <summary>
        /// Folder of the add-in assembly.
        /// </summary>
        public static string AssemblyDirectory
        {
            get { return Path.GetDirectoryName(typeof(Utility).Assembly.Location); }
        }

        /// <summary>
        /// Text of the embedded resource Resources/folder/file; null when there is none.
        /// </summary>
        public static string GetResourcesText(string folder, string file)
        {
            using (Stream stream = GetResourceStream(folder, file))
            {
                if (stream == null)
                {
                    return null;
                }

                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Image of the embedded resource Resources/folder/file; null for a field without an image.
        /// </summary>
        public static Bitmap GetResourcesBitmap(string folder, string file)
        {
            if (file == null)
            {
                return null;
            }

            // The bitmap reads from the stream for as long as it lives, so the stream stays open.
            Stream stream = GetResourceStream(folder, file);
            return stream == null ? null : new Bitmap(stream);
        }

        private static Stream GetResourceStream(string folder, string file)
        {
            return typeof(Utility).Assembly.GetManifestResourceStream("CRMOutlookAddIn.Resources." + folder + "." + file);
        }
    }
}
