/*
 * Holds the add-in's persisted settings: login details, sync switches and day windows, Outlook
 * folder ids and the nested CRM picklist settings. The API key is stored only as Hash.
 * UpdateApiKey moves a pending plain ApiKey through SaveApiKey into Hash and clears it, and
 * LoadApiKey reverses that using the same composed key. IsValid decides whether a stored config
 * can be used as it is.
 */
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Utilities;
using System;
using System.Collections.Generic;

namespace CRMOutlookAddIn.Settings
{
    public class Config
    {
        /// <summary>
        /// Picklist choices; IsValid reads its CrmFieldsLoaded flag.
        /// </summary>
        public CrmSettings CrmSettings = new CrmSettings();

        public bool Invalid { get; set; }
        public string VersionValidation { get; set; }
        public bool SendErrorReports { get; set; }
        public int AddInLanguage { get; set; }

        /// <summary>
        /// Encrypted form of the API key, written by SaveApiKey and read back by LoadApiKey.
        /// </summary>
        public string Hash { get; set; }
        /// <summary>
        /// Plain key waiting to be moved into Hash; UpdateApiKey sets it back to null afterwards.
        /// </summary>
        public string ApiKey { get; set; }
        public string CrmUrl { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool RememberPassword { get; set; }

        public bool AutomaticLogin { get; set; }
        public bool EnableSync { get; set; }
        public bool CreateContacts { get; set; }
        /// <summary>
        /// Stores a SyncType as an int. When it equals DoNotSynchronize, the CRM-to-Outlook task
        /// skips private items on both sides.
        /// </summary>
        public int PrivateSync { get; set; }
        public string DefaultType { get; set; }
        public int OutlookSyncPast { get; set; }
        public int OutlookSyncFuture { get; set; }
        /// <summary>
        /// Day counts that CrmToOutlookTask adds before and after today to build its sync window.
        /// </summary>
        public int CrmSyncPast { get; set; }
        public int CrmSyncFuture { get; set; }
        public string EmailAddress { get; set; }
        public string ContactFolderId { get; set; }
        public string CalendarFolderId { get; set; }
        public string DeleteFolderId { get; set; }


        public int UserId { get; set; }
        public bool ExchangeSyncEnabled { get; set; }

        public Config()
        {
            Invalid = false;
            VersionValidation = "";
            SendErrorReports = true;
            AddInLanguage = 0;
            CrmUrl = "";
            Username = "";
            Password = "";
            RememberPassword = false;
            ExchangeSyncEnabled = false;

            AutomaticLogin = false;
            EnableSync = true;
            CreateContacts = false;
            PrivateSync = (int)SyncType.DoNotSynchronize;
            DefaultType = "EmptyType";
            OutlookSyncPast = 5;
            OutlookSyncFuture = 5;
            CrmSyncPast = 5;
            CrmSyncFuture = 5;
            EmailAddress = "";
            ContactFolderId = "";
            CalendarFolderId = "";
            DeleteFolderId = "";
        }

        /// <summary>
        /// Returns true only when a pending key was present and has been encrypted into Hash. A
        /// false result leaves Hash unchanged.
        /// </summary>
        public bool UpdateApiKey()
        {
            if (ApiKey != null)
            {
                SaveApiKey(ApiKey);
                ApiKey = null;
                return true;
            }

            return false;
        }

        public string LoadApiKey()
        {
            // With no stored hash there is no key, so callers get null and no decryption is
            // attempted.
            if (string.IsNullOrEmpty(Hash) == true)
            {
                return null;
            }

            // The key bytes are the decoded parts appended in the order C, A, B, D, E. SaveApiKey
            // builds them in the same order; if the two differ, stored hashes no longer decrypt.
            List<byte> bytes = new List<byte>();
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.C));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.A));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.B));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.D));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.E));

            byte[] key = bytes.ToArray();

            return Utility.AES_Decrypt(Hash, key);
        }

        public void SaveApiKey(string apiKey)
        {
            List<byte> bytes = new List<byte>();
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.C));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.A));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.B));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.D));
            bytes.AddRange(Convert.FromBase64String(InterfaceManagerBase.E));

            byte[] key = bytes.ToArray();

            Hash = Utility.AES_Encrypt(apiKey, key);
        }

        public string GetCrmUrl()
        {
            if (CrmUrl == null)
            {
                return string.Empty;
            }

            // Replace removes every occurrence, not only a leading one. A URL without the prefix
            // is returned unchanged.
            return CrmUrl.Replace("https://", "");
        }

        public bool IsValid()
        {
            if (CrmSettings.CrmFieldsLoaded == false)
            {
                return false;
            }

            // A config saved under a different CONFIG_VERSION value counts as invalid.
            if (VersionValidation != Default.CONFIG_VERSION)
            {
                return false;
            }

            if (Invalid == true)
            {
                return false;
            }

            return true;
        }
    }

    public class VersionConfig
    {
        public bool ConverterDone;

        public List<VersionLog> Logs = new List<VersionLog>();

        public VersionConfig()
        {

        }
    }

    public class VersionLog
    {
        public int Updates;
        public int InvalidItems;
        /// <summary>
        /// Defaults to the time the object is created; a deserialized value replaces it.
        /// </summary>
        public DateTime DateTime = DateTime.Now;

        public VersionLog()
        {

        }
    }
}
