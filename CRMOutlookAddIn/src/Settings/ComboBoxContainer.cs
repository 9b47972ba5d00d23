/*
 * Keeps one picklist's choices: per-language label-to-value lists in Translates, extra default
 * entries in Defaults, and one Selected flag per value. AddTranslate and AddDefault register every
 * new value in Selected as unchecked. Update copies flags back only for values already known.
 * GetFields merges a language's list with the defaults for display.
 */
namespace CRMOutlookAddIn.Settings
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Linq;

    public class ComboBoxContainer
    {
        public Dictionary<string, bool> Selected { get; set; }

        /// <summary>
        /// Keyed by language code; each list maps a display label to its stored value.
        /// </summary>
        public Dictionary<string, ComboBoxList> Translates = new Dictionary<string, ComboBoxList>();

        /// <summary>
        /// Maps a display label to a value; an entry whose value is "All" stays here but is left
        /// out of GetFields.
        /// </summary>
        public Dictionary<string, string> Defaults = new Dictionary<string, string>();

        public ComboBoxContainer()
        {
            Selected = new Dictionary<string, bool>();
        }

        /// <summary>
        /// A null or empty key skips Defaults, but the value still gets a Selected flag.
        /// Defaults.Add throws on a repeated key, so callers clear the defaults first.
        /// </summary>
        public void AddDefault(string key, string value)
        {
            if (string.IsNullOrEmpty(key) == false)
            {
                Defaults.Add(key, value);
            }

            // An existing flag is kept, so re-adding a default does not reset the user's choice.
            if (Selected.ContainsKey(value) == false)
            {
                Selected.Add(value, false);
            }
        }

        public void ClearDefaults()
        {
            Defaults.Clear();
        }

        public void AddTranslate(string language, ComboBoxList comboBoxList)
        {
            Translates.Add(language, comboBoxList);

            foreach (string val in comboBoxList.Data.Values)
            {
                if (Selected.ContainsKey(val) == false)
                {
                    Selected.Add(val, false);
                }
            }
        }

        /// <summary>
        /// An unknown language returns only the defaults. A default overwrites a list entry that
        /// has the same label.
        /// </summary>
        public Dictionary<string, object> GetFields(string language)
        {
            Dictionary<string, object> returnValues = new Dictionary<string, object>();

            if (Translates.ContainsKey(language) == false)
            {
                GetDefaults(returnValues);
                return returnValues;
            }

            foreach (KeyValuePair<string, object> entry in Translates[language].Data)
            {
                returnValues.Add(entry.Key, entry.Value);
            }

            GetDefaults(returnValues);
            return returnValues;
        }

        private void GetDefaults(Dictionary<string, object> returnValues)
        {
            foreach (KeyValuePair<string, string> entry in Defaults)
            {
                if (entry.Value != "All")
                {
                    returnValues[entry.Key] = entry.Value;
                }
            }
        }

        public void Update(Dictionary<string, bool> update)
        {
            // Loops over a copy of the keys, because assigning through the indexer while
            // enumerating Keys would break the enumerator. Keys in update that are not already
            // here are ignored.
            foreach (string key in Selected.Keys.ToArray())
            {
                if (update.ContainsKey(key))
                {
                    Selected[key] = update[key];
                }
            }
        }

        /// <summary>
        /// Deep copy by a JSON round-trip, so the clone's dictionaries are independent of this
        /// instance's.
        /// </summary>
        public ComboBoxContainer Clone()
        {
            string json = JsonConvert.SerializeObject(this);
            return JsonConvert.DeserializeObject<ComboBoxContainer>(json);
        }
    }
}
