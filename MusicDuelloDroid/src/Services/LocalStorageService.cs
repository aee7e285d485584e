/*
 * Caches cloud results as serialized text files in a CloudCache folder under the app-data
 * directory, and keeps per-key metadata in the settings store. SalvaDatiInLocale serializes with
 * DataContractSerializer as XML or with the JSON variant, writes the file and then records
 * DateTime.Now under the key. LeggiDatiDaLocale reads the file and deserializes it to the runtime
 * type of the value the caller passes in. DatiLocaliScaduti decides freshness from an optional
 * version setting (key + "Version") and from that timestamp plus the function's DurataCaching.
 * Read failures are swallowed and return the caller's fallback value.
 */
using MusicDuello.Common.Services;
using Parse;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;

namespace MusicDuello.Droid.Services
{
    public class LocalStorageService : ILocalStorageService
    {
        string _cacheFolderName = "CloudCache";
        string _imageFolderName = "Images";
        int _maxCacheFiles = 30;

        /// <summary>
        /// Cache modes: Mai turns the cache off, Sempre uses it with expiry checks, and SeErrore is
        /// a separate mode that the expiry check treats as always expired.
        /// </summary>
        enum TipoCacheCloudEnum
        {
            Mai = 0,
            Sempre = 1,
            SeErrore = 2
        }

        enum BatchCodeEnum
        {
            App = 0,
            Cloud = 1,
            None = 2
        }
        // attivacache(0=mai,1=sempre,2=se errore)
        TipoCacheCloudEnum _attivaCacheCloud = TipoCacheCloudEnum.Sempre;
        // BatchCodeCache (0=App,1=Cloud,2=No)
        BatchCodeEnum _batchCode = BatchCodeEnum.Cloud;

        protected bool DatiLocaliScaduti(FunzioneApp funz, string key)
        {
            // A multiplier of 1 uses DurataCaching exactly as configured.
            return DatiLocaliScaduti(funz, key, 1);
        }

        protected bool DatiLocaliScaduti(FunzioneApp funz, string key, int moltiplicatoreTempo)
        {
            // In any mode other than Sempre, every entry counts as expired.
            if (_attivaCacheCloud != TipoCacheCloudEnum.Sempre)
                return true;

            // int.Parse is outside the try block, so a non-numeric DataVersion throws to the
            // caller. Example: DataVersion "3" with a stored version of 2 reports the entry as
            // expired, whatever the timestamp says.
            if (int.Parse(funz.DataVersion) > 0)
            {
                int versioneDbLocale = Plugin.Settings.CrossSettings.Current.GetValueOrDefault(key + "Version", 0);
                if (versioneDbLocale < int.Parse(funz.DataVersion))
                {
                    return true;
                }
            }
            // The default is expired, and it stays so when no timestamp is stored, the timestamp
            // does not parse, or DurataCaching gives no end time.
            bool scaduto = true;
            DateTime dataLocale = DateTime.MinValue;
            string dataLocaleString = Plugin.Settings.CrossSettings.Current.GetValueOrDefault(key, "");
            if (dataLocaleString != "")
            {
                try
                {
                    // The timestamp was written with DateTime.Now.ToString() in the current
                    // culture, and it parses back the same way, so a culture change between save
                    // and check makes it unreadable and the entry expired.
                    dataLocale = Convert.ToDateTime(dataLocaleString);
                    DateTime? dataFine = CalcolaFineCaching(funz.DurataCaching, moltiplicatoreTempo, dataLocale);
                    if (dataFine != null)
                    {
                        // An entry is fresh only while now is before the end time. Example: saved
                        // at 10:00 with "2H" and a multiplier of 1, the end time is 12:00, so it
                        // is fresh at 11:59 and expired at 12:00.
                        if (DateTime.Now.CompareTo(dataFine.Value) < 0)
                        {
                            scaduto = false;
                        }
                    }
                }
                catch { }
            }
            return scaduto;
        }

        public async Task<T> LeggiDatiDaLocale<T>(string key, T result, FunzioneApp funz)
        {
            // Without the flag the cache file is read as XML.
            return await LeggiDatiDaLocale<T>(key, result, funz, false);
        }

        public async Task<T> LeggiDatiDaLocale<T>(string key, T result, FunzioneApp funz, bool isJson)
        {
            // When the cache is off, default(T) is returned rather than the caller's fallback
            // value.
            if (_attivaCacheCloud == TipoCacheCloudEnum.Mai)
                return default(T);

            int minDataCaching = funz.MinDataCaching;

            try
            {
                bool fileExist = await FileExist(_cacheFolderName, key);
                if (fileExist)
                {
                    // ReadTextFile returns "" on failure. Deserializing "" throws, and the catch
                    // below returns the fallback unchanged.
                    string xmlResult = await ReadTextFile(_cacheFolderName, key);
                    // result.GetType() needs a non-null fallback value. With null the exception is
                    // caught, and null comes back.
                    if (isJson)
                        result = (T)DeserializeJson(xmlResult, result.GetType());
                    else
                        result = (T)Deserialize(xmlResult, result.GetType());
                }

            }
            catch (Exception exc)
            {
            }

            return result;
        }

        public async Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz)
        {
            await SalvaDatiInLocale<T>(key, result, funz, false);
        }

        /// <summary>
        /// Null input, an empty list or an empty dictionary is not written and clears the stored
        /// timestamp, so the next expiry check reports the entry as expired.
        /// </summary>
        public async Task SalvaDatiInLocale<T>(string key, T result, FunzioneApp funz, bool isJson)
        {
            bool salva = true;
            if (result == null)
                salva = false;
            // IList covers both arrays and List<T>, so an empty one of either is not cached.
            if (result != null && result is System.Collections.IList)
            {
                System.Collections.IList listaTest = (System.Collections.IList)result;
                if (listaTest.Count == 0)
                    salva = false;
            }
            if (result != null && result is System.Collections.IDictionary)
            {
                System.Collections.IDictionary dictTest = (System.Collections.IDictionary)result;
                if (dictTest.Count == 0)
                    salva = false;
            }

            if (salva)
            {
                try
                {
                    string xmlResult;
                    if (isJson)
                        xmlResult = SerializeJson(result);
                    else
                        xmlResult = Serialize(result);
                    // The file is written before the timestamp, so the timestamp is not recorded
                    // when serialization or the write fails first.
                    await WriteTextFile(_cacheFolderName, key, xmlResult);
                    // The current-culture timestamp written here is what DatiLocaliScaduti later
                    // parses to measure the cache lifetime.
                    Plugin.Settings.CrossSettings.Current.AddOrUpdateValue(key, DateTime.Now.ToString());
                }
                catch
                {
                }
            }
            else
            {
                // Only the timestamp is removed. The previous cache file stays on disk and can
                // still be read by LeggiDatiDaLocale.
                InvalidaDati(key);
            }
        }

        protected void InvalidaDati(string key)
        {
            try
            {
                Plugin.Settings.CrossSettings.Current.Remove(key);
            }
            catch { }
        }

        /// <summary>
        /// The duration format is a whole number followed by a unit letter, S, M, H or D, in either
        /// case. Example: "15m" becomes "15M", which adds 15 times the multiplier in minutes. An
        /// unknown unit returns the start time unchanged, so the entry is already expired.
        /// </summary>
        protected DateTime? CalcolaFineCaching(string durataCaching, int moltiplicatore, DateTime dateDa)
        {
            durataCaching = durataCaching.ToUpper();
            if (durataCaching == "" || durataCaching == "0" || durataCaching == "N/D")
                return null;

            // A one-character value such as "5" makes int.Parse("") throw. A null durataCaching
            // throws at ToUpper. DatiLocaliScaduti catches both and treats the entry as expired.
            int valAdd = int.Parse(durataCaching.Substring(0, durataCaching.Length - 1));
            switch (durataCaching.Substring(durataCaching.Length - 1))
            {
                case "S":
                    dateDa = dateDa.AddSeconds(valAdd * moltiplicatore);
                    break;
                case "M":
                    dateDa = dateDa.AddMinutes(valAdd * moltiplicatore);
                    break;
                case "H":
                    dateDa = dateDa.AddHours(valAdd * moltiplicatore);
                    break;
                case "D":
                    dateDa = dateDa.AddDays(valAdd * moltiplicatore);
                    break;
                default:
                    break;
            }
            return dateDa;
        }

        protected static string SerializeJson(object obj)
        {
            using (var memoryStream = new MemoryStream())
            using (var reader = new StreamReader(memoryStream))
            {
                // The serializer is built for the object's runtime type, so reading it back must
                // be given the same type.
                var serializer = new DataContractJsonSerializer(obj.GetType());
                serializer.WriteObject(memoryStream, obj);
                // The stream is rewound after writing, because without this ReadToEnd would start
                // at the end and return an empty string.
                memoryStream.Position = 0;
                return reader.ReadToEnd();
            }
        }
        protected static string Serialize(object obj)
        {
            using (var memoryStream = new MemoryStream())
            using (var reader = new StreamReader(memoryStream))
            {
                var serializer = new DataContractSerializer(obj.GetType());
                serializer.WriteObject(memoryStream, obj);
                memoryStream.Position = 0;
                return reader.ReadToEnd();
            }
        }

        protected object Deserialize(string xml, Type toType)
        {
            using (Stream stream = new MemoryStream())
            {
                // The text is encoded to UTF-8, which matches what the serializers wrote.
                Byte[] data = System.Text.Encoding.UTF8.GetBytes(xml);
                stream.Write(data, 0, data.Length);
                stream.Position = 0;
                DataContractSerializer deserializer = new DataContractSerializer(toType);
                return deserializer.ReadObject(stream);
            }
        }

        protected object DeserializeJson(string xml, Type toType)
        {
            using (Stream stream = new MemoryStream())
            {
                Byte[] data = System.Text.Encoding.UTF8.GetBytes(xml);
                stream.Write(data, 0, data.Length);
                stream.Position = 0;
                DataContractJsonSerializer deserializer = new DataContractJsonSerializer(toType);
                return deserializer.ReadObject(stream);
            }
        }

        public async System.Threading.Tasks.Task WriteTextFile(string folderName, string fileName, string text)
        {
            // Any folder name containing "@imagefolder", in any case, is redirected to the Images
            // folder.
            if (folderName.ToLower().Contains("@imagefolder"))
                folderName = _imageFolderName;
            try
            {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                folder = Path.Combine(folder, folderName);
                // Every path is stripped of a "/.Config" or "/.config" segment in the same way, so
                // the write, read and exists checks all resolve to the same file.
                folder = folder.Replace("/.Config", "");
                folder = folder.Replace("/.config", "");
                // CreateDirectory does nothing if the folder already exists, so this call is safe
                // to repeat.
                Directory.CreateDirectory(folder);
                string filename = Path.Combine(folder, fileName);
                // An existing cache file is overwritten whole.
                File.WriteAllText(filename, text);
            }
            catch (Exception exc)
            {
                // The caller learns of the failure, so it records no timestamp for a file not
                // written.
                throw;
            }
        }

        public async System.Threading.Tasks.Task<string> ReadTextFile(string folderName, string fileName)
        {
            // On any failure the method returns an empty string instead of throwing.
            string result = "";
            if (folderName.ToLower().Contains("@imagefolder"))
                folderName = _imageFolderName;
            try
            {
                string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string folder = Path.Combine(root, folderName, fileName);
                folder = folder.Replace("/.Config", "");
                folder = folder.Replace("/.config", "");
                result = File.ReadAllText(folder);
            }
            catch (Exception exc)
            {
            }
            return result;
        }

        public async System.Threading.Tasks.Task<bool> FileExist(string folderName, string fileName)
        {
            bool result = false;
            if (folderName.ToLower().Contains("@imagefolder"))
                folderName = _imageFolderName;
            // This check has no try block, unlike ReadTextFile, so a path error throws.
            // LeggiDatiDaLocale catches it and returns the fallback value.
            string root = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(root, folderName, fileName);
            folder = folder.Replace("/.Config", "");
            folder = folder.Replace("/.config", "");
            if (File.Exists(folder))
            {
                result = true;
            }

            return result;
        }
    }
}
