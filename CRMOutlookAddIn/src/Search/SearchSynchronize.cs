/*
 * Plain data holders for calendar synchronization: overall settings, the calendar folders on offer
 * and a folder bound to some source object. They carry no logic beyond SynchronizeFolder.ToString,
 * and the settings object groups create and modify-or-delete switches as name-to-flag maps for
 * each side.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
using Microsoft.Office.Interop.Outlook;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CRMOutlookAddIn.Utilities;
using DorreNex.priroto.DataObjects;
using DorreNex.priroto;
using SharpRaven.Data;
using CRMOutlookAddIn.Settings;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Interface;

namespace CRMOutlookAddIn.Search
{
    public class SynchronizeConfig
    {
        public bool enable_synchronize;
        public bool create_contacts;
        public SynchronizeType private_synchronize;
        public string default_activity_type;
        public string exchange_email;
        public int ews_synchronize_past;
        public int ews_synchronize_future;
        public int crm_synchronize_past;
        public int crm_synchronize_future;
        public Dictionary<string, bool> crm_create_new_items;
        public Dictionary<string, bool> crm_modify_delete_items;
        public Dictionary<string, bool> ews_create_new_items;
        public Dictionary<string, bool> ews_modify_delete_items;
        public string selected_calendar_folder_id;
        public string last_calendar_folder_id;
        public List<SynchronizeFolder> calendar_folders;
        public string last_exchange_sync_status;
    }

    public class SynchronizeFolder
    {
        public bool valid;
        public string id;
        public string name;
        /// <summary>
        /// Shows only the id, labelled FolderEntryId, e.g. id "X1" gives "[SynchronizeFolder
        /// FolderEntryId=X1]"; valid and name are left out.
        /// </summary>
        public override string ToString()
        {
            return "[SynchronizeFolder FolderEntryId=" + id + "]";
        }
    }

    public class FolderBinding 
    {
        public string id;
        public object source;
    }
}
