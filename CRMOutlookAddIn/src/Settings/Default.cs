/*
 * Holds the add-in's shared settings state and its storage. Config and VersionConfig are static
 * objects shared by the whole process. LoadConfig and SaveConfig hand out and take back deep
 * copies of Config made by a JSON round trip, while LoadFile and SaveFile move Config to and from
 * the DES-encrypted Settings.dat under AppData. Version.dat holds VersionConfig as plain UTF-8
 * JSON. Every load and save takes iThreadLock, but the two delete helpers do not.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using DorreNex.priroto;
using CRMOutlookAddIn.Synchronization;
using CRMOutlookAddIn.Interface;

namespace CRMOutlookAddIn.Settings
{
    public static class Default
    {
        /// <summary>
        /// Parent folder of AppData. Each of the three path properties rebuilds its path from the
        /// roaming application data folder on every read.
        /// </summary>
        public static string OldAppData
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData), "DorreNex");
            }
        }

        public static string AppData
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData), "DorreNex", "OutlookAddIn");
            }
        }

        /// <summary>
        /// Nested under AppData. DeleteTempFolder removes it together with everything in it.
        /// </summary>
        public static string TempFolder
        {
            get
            {
                return Path.Combine(
                    Environment.GetFolderPath(
                    Environment.SpecialFolder.ApplicationData), "DorreNex", "OutlookAddIn", "Temp");
            }
        }

        /// <summary>
        /// Returns a new DES provider on every read, so each caller gets its own encryptor or
        /// decryptor. Key and IV are both the ASCII bytes of the same string, and DES takes exactly
        /// 8 bytes for each, so that string must stay 8 ASCII characters long. A Settings.dat
        /// written by SaveFile can only be read by LoadFile while the string is unchanged.
        /// </summary>
        public static DESCryptoServiceProvider Crypto
        {
            get
            {
                var Key = "CHANGEME";
                var des = new DESCryptoServiceProvider();

                des.Key = Encoding.ASCII.GetBytes(Key);
                des.IV = Encoding.ASCII.GetBytes(Key);

                return des;
            }
        }

        public static DateTime ProgramStart = DateTime.Now;

        /// <summary>
        /// Shared live settings object. LoadFile replaces it from disk, and SaveConfig replaces it
        /// with a copy of the caller's object.
        /// </summary>
        public static Config Config = new Config();

        public static VersionConfig VersionConfig = new VersionConfig();

        /// <summary>
        /// Serializes the loads and saves below against each other across threads.
        /// </summary>
        private static object iThreadLock = new object();

        /// <summary>
        /// Returns a deep copy of Config made by serializing it to JSON and parsing it back, so the
        /// caller can edit the copy without touching the shared object until it calls SaveConfig.
        /// If the round trip throws, the error goes to GUI.Manager.HandleError and null is
        /// returned.
        /// </summary>
        public static Config LoadConfig()
        {
            Console.WriteLine("Trying to load setup config");

            Config config = null;

            lock (iThreadLock)
            {
                try
                {
                    config = JsonConvert.DeserializeObject<Config>(JsonConvert.SerializeObject(Default.Config));
                    Console.WriteLine("Setup config loaded");
                }
                catch (Exception e)
                {
                    GUI.Manager.HandleError(e);
                }
            }
            return config;
        }

        /// <summary>
        /// Replaces Config with a fresh JSON copy of the argument, so later edits to the caller's
        /// object do not reach the shared settings. This changes memory only, and SaveFile is what
        /// writes to disk. Serialization errors are not caught here.
        /// </summary>
        public static void SaveConfig(Config config)
        {
            Console.WriteLine("Trying to save setup config");
            lock (iThreadLock)
            {
                Default.Config = JsonConvert.DeserializeObject<Config>(JsonConvert.SerializeObject(config));
                Console.WriteLine("Setup config saved");
            }
        }

        /// <summary>
        /// Loads the encrypted settings file from the application data folder.
        /// </summary>
        public static void LoadFile()
        {
            Console.WriteLine("Trying to load settings");
            lock (iThreadLock)
            {
                try
                {
                    var path = Path.Combine(AppData, "Settings.dat");
                    // With no file, the current in-memory Config stays as the default, and the GUI
                    // language is still applied from it.
                    if (!File.Exists(path))
                    {
                        Console.WriteLine("{0} not found, default loaded", path);
                        GUI.UpdateLanguage((Interface.Language)Config.AddInLanguage);
                        return;
                    }

                    // Reads in the reverse order of SaveFile: file, then DES decryptor, then text
                    // reader. The whole decrypted text is parsed as one Config JSON document. If
                    // decryption or parsing throws, the error goes to HandleError.
                    using (var fs = new FileStream(path, FileMode.Open))
                    {
                        using (var cs = new CryptoStream(fs, Crypto.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            using (var sr = new StreamReader(cs))
                            {
                                Config = JsonConvert.DeserializeObject<Config>(sr.ReadToEnd());
                                GUI.UpdateLanguage((Interface.Language)Config.AddInLanguage);
                            }
                        }
                    }
                    Console.WriteLine("Settings loaded");
                }
                catch (Exception ex)
                {
                    GUI.Manager.HandleError(ex);
                }
            }
        }

        /// <summary>
        /// Creates AppData if needed and overwrites Settings.dat with the encrypted JSON of the
        /// shared Config. Disposing the StreamWriter flushes it and closes the CryptoStream, which
        /// writes the final padded block, so the nesting of the using blocks matters. I/O and
        /// crypto errors are not caught here and reach the caller.
        /// </summary>
        public static void SaveFile()
        {
            Console.WriteLine("Trying to save settings");

            lock (iThreadLock)
            {
                if (!Directory.Exists(AppData))
                {
                    Directory.CreateDirectory(AppData);
                }

                using (var fs = new FileStream(Path.Combine(AppData, "Settings.dat"), FileMode.Create))
                {
                    using (var cs = new CryptoStream(fs, Crypto.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        using (var sw = new StreamWriter(cs))
                        {
                            var data = JsonConvert.SerializeObject(Default.Config);
                            sw.Write(data);
                        }
                    }

                }
                Console.WriteLine("Settings saved");
            }
        }

        /// <summary>
        /// Reads Version.dat as unencrypted UTF-8 JSON into VersionConfig. When the file is absent,
        /// the existing VersionConfig is kept. Errors go to HandleError.
        /// </summary>
        public static void LoadVersionConvert()
        {
            Console.WriteLine("Trying to load version convert");

            lock (iThreadLock)
            {
                try
                {
                    var path = Path.Combine(AppData, "Version.dat");
                    if (File.Exists(path))
                    {
                        VersionConfig = JsonConvert.DeserializeObject<VersionConfig>(File.ReadAllText(path, Encoding.UTF8));
                        Console.WriteLine("Version convert loaded");
                    }
                }
                catch (Exception ex)
                {
                    GUI.Manager.HandleError(ex);
                }
            }
        }

        /// <summary>
        /// AppData must already exist, because File.WriteAllText does not create folders. A failure
        /// is reported to HandleError instead of being thrown.
        /// </summary>
        public static void SaveVersionConvert()
        {
            Console.WriteLine("Trying to save version convert");

            lock (iThreadLock)
            {
                try
                {
                    VersionConfig ver = Default.VersionConfig;

                    var path = Path.Combine(AppData, "Version.dat");
                    var value = JsonConvert.SerializeObject(ver);
                    File.WriteAllText(path, value, Encoding.UTF8);
                    Console.WriteLine("Version convert saved");
                }
                catch (Exception ex)
                {
                    GUI.Manager.HandleError(ex);
                }
            }
        }

        /// <summary>
        /// A missing folder is not an error. A failed delete, for example one caused by a file in
        /// use, goes to HandleError.
        /// </summary>
        public static void DeleteTempFolder()
        {
            try
            {
                var path = Settings.Default.TempFolder;
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
            }
            catch (Exception e)
            {
                GUI.Manager.HandleError(e);
            }
        }

        /// <summary>
        /// Once Version.dat is gone, a later LoadVersionConvert keeps the in-memory VersionConfig
        /// instead of reading one.
        /// </summary>
        public static void DeleteVersionFile()
        {
            try
            {
                var path = Path.Combine(AppData, "Version.dat");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
            catch (Exception e)
            {
                GUI.Manager.HandleError(e);
            }
        }

        public const string PROGRAM_VERSION = "7.53";
        public const string CONFIG_VERSION = "1.04";
        public const string SentryCode = "https://SENTRY_KEY_PLACEHOLDER@sentry.io/SENTRY_PROJECT_ID";
    }
}
