/*
 * Holds one ribbon control's state: labels and images keyed by a state name (CurrentState,
 * initially "default"), an Enabled flag, and text and tooltip values keyed by window index.
 * Children hold dropdown and combo entries: Childs gives lookup by id, while iChildIndexes keeps
 * insertion order so ribbon index n maps to the nth child added. Only Labels and Childs are data
 * members, so only labels and the child tree are serialized; CopyLabels can then move such labels
 * onto an existing tree.
 */
using CRMOutlookAddIn.Synchronization;
using Microsoft.Office.Tools.Ribbon;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.Serialization;
using System.Windows.Controls;

namespace CRMOutlookAddIn.Interface
{
    [DataContract]
    public class ItemField
    {
        [DataMember]
        public Dictionary<string, string> Labels = new Dictionary<string, string>();
        [DataMember]
        public Dictionary<string, ItemField> Childs = new Dictionary<string, ItemField>();

        public string CurrentState = "default";
        public bool Enabled = true;
        public bool ExtraWhiteSpace = false;
        public Dictionary<int, bool> Pressed = new Dictionary<int, bool>();

        public object ComboBoxValue;
        private Dictionary<int, string> iTextData = new Dictionary<int, string>();
        private Dictionary<int, string> iTooltipData = new Dictionary<int, string>();
        private Dictionary<string, string> iImageData = new Dictionary<string, string>();

        private List<string> iChildIndexes = new List<string>();

        /// <summary>
        /// Throws KeyNotFoundException when CurrentState has no entry; with ExtraWhiteSpace, "Send"
        /// becomes " Send".
        /// </summary>
        public string Label
        {
            get
            {
                if (ExtraWhiteSpace)
                    return " " + Labels[CurrentState];
                return Labels[CurrentState];
            }
        }

        public string Image
        {
            get
            {
                return iImageData[CurrentState];
            }
        }

        /// <summary>
        /// Seeds the "default" state so Label and Image return null rather than throwing before
        /// anything is set.
        /// </summary>
        public ItemField()
        {
            Labels[CurrentState] = null;
            iImageData[CurrentState] = null;
        }

        public ItemField AddChild(string id)
        {
            return AddChild(id, null);
        }

        /// <summary>
        /// A duplicate id makes Dictionary.Add throw before the order list changes, so both
        /// collections stay in step.
        /// </summary>
        public ItemField AddChild(string id, object value)
        {
            Childs.Add(id, new ItemField());
            iChildIndexes.Add(id);
            Childs[id].ComboBoxValue = value;
            return Childs[id];
        }

        public ItemField GetChild(int index)
        {
            return Childs[iChildIndexes[index]];
        }

        /// <summary>
        /// An unknown id also yields 0, the same as the first child.
        /// </summary>
        public int GetChildIndex(string id)
        {
            for (int i = 0; i < iChildIndexes.Count; i++)
            {
                if (iChildIndexes[i] == id)
                    return i;
            }
            return 0;
        }

        public void ClearChildren()
        {
            Childs.Clear();
            iChildIndexes.Clear();
        }

        /// <summary>
        /// A null state means "default"; the label for that state is reset to null while its image
        /// is set.
        /// </summary>
        public void Set(string image, string state)
        {
            if (state == null)
                state = "default";

            Labels[state] = null;
            iImageData[state] = image;
        }

        /// <summary>
        /// Maps each child's label to its value in insertion order; child labels must be distinct
        /// and non-null or Add throws.
        /// </summary>
        public Dictionary<string, object> ComboBox
        {
            get
            {
                Dictionary<string, object> result = new Dictionary<string, object>();
                foreach (string index in iChildIndexes)
                {
                    var child = Childs[index].Label;
                    object childValue = Childs[index].ComboBoxValue;
                    result.Add(child, childValue);
                }
                return result;
            }
        }

        /// <summary>
        /// A window with no stored text gets an empty string.
        /// </summary>
        public string GetText(int windowIndex)
        {
            if (iTextData.ContainsKey(windowIndex))
                return iTextData[windowIndex];
            return string.Empty;
        }

        public void SetText(int windowIndex, string text)
        {
            iTextData[windowIndex] = text;
        }

        public string GetTooltip(int windowIndex)
        {
            if (iTooltipData.ContainsKey(windowIndex))
                return iTooltipData[windowIndex];
            return string.Empty;
        }

        public void SetTooltip(int windowIndex, string text)
        {
            iTooltipData[windowIndex] = text;
        }

        /// <summary>
        /// The source's dictionaries are shared, not copied. Every child here must have the same
        /// key in the source, or KeyNotFoundException is thrown. Extra source children are ignored,
        /// and only one level of children is visited.
        /// </summary>
        public void CopyLabels(ItemField copyItemField)
        {
            Labels = copyItemField.Labels;
            foreach (var child in Childs)
            {
                var copyChild = copyItemField.Childs[child.Key];
                var copyLabel = copyChild.Labels;
                child.Value.Labels = copyLabel;
            }
        }
    }
}
