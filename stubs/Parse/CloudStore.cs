// Stand-in for the Parse cloud itself: rows kept as one JSON file each, in a folder per class,
// under the folder named by MUSICDUELLO_CLOUD_DIR (default: "ParseCloud" in the app's data folder
// in the user's home). Several app instances on this machine may share the folder: files are
// written whole and then renamed into place, and every read lists the files again. The first use
// of an empty folder seeds it from seed.json (the cloud's Settings row, artists, robot players).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Parse
{
    internal static class CloudStore
    {
        public const string VariabileCartella = "MUSICDUELLO_CLOUD_DIR";
        private const string FileSeminato = ".seeded";
        private static readonly string[] CampiMeta = { "objectId", "createdAt", "updatedAt" };
        private static readonly object Blocco = new object();

        private static readonly JsonSerializerSettings Impostazioni = new JsonSerializerSettings
        {
            DateParseHandling = DateParseHandling.DateTime,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc
        };

        public static string Cartella
        {
            get
            {
                var cartella = Environment.GetEnvironmentVariable(VariabileCartella);
                if (string.IsNullOrEmpty(cartella))
                    cartella = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "ParseCloud");
                return cartella;
            }
        }

        private static string CartellaClasse(string cartella, string className) => Path.Combine(cartella, className);

        /// <summary>
        /// Seeds the folder once; seed rows have fixed ids, so two instances seeding at the same time
        /// write the same files.
        /// </summary>
        private static string Prepara()
        {
            var cartella = Cartella;
            if (File.Exists(Path.Combine(cartella, FileSeminato)))
                return cartella;
            Directory.CreateDirectory(cartella);
            JObject seme;
            using (var stream = typeof(CloudStore).Assembly.GetManifestResourceStream("Parse.seed.json"))
            using (var reader = new JsonTextReader(new StreamReader(stream)) { DateParseHandling = DateParseHandling.None })
                seme = JObject.Load(reader);
            var adesso = DateTime.UtcNow;
            foreach (var classe in seme.Properties().Where(p => p.Value is JArray))
            {
                foreach (JObject riga in (JArray)classe.Value)
                {
                    var file = Path.Combine(CartellaClasse(cartella, classe.Name), (string)riga["objectId"] + ".json");
                    if (File.Exists(file)) continue;
                    riga["createdAt"] = adesso;
                    riga["updatedAt"] = adesso;
                    Scrivi(file, riga);
                }
            }
            Scrivi(Path.Combine(cartella, FileSeminato), new JObject { ["seededAt"] = adesso });
            return cartella;
        }

        private static void Scrivi(string file, JObject contenuto)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var temp = file + "." + Guid.NewGuid().ToString("N") + ".tmp";
            File.WriteAllText(temp, contenuto.ToString(Formatting.Indented));
            for (int tentativo = 0; ; tentativo++)
            {
                try
                {
                    if (File.Exists(file))
                        File.Replace(temp, file, null);
                    else
                        File.Move(temp, file);
                    return;
                }
                catch (IOException) when (tentativo < 20)
                {
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        public static List<ParseObject> Leggi(string className)
        {
            var cartellaClasse = CartellaClasse(Prepara(), className);
            var righe = new List<ParseObject>();
            if (!Directory.Exists(cartellaClasse))
                return righe;
            foreach (var file in Directory.GetFiles(cartellaClasse, "*.json"))
            {
                JObject riga;
                try
                {
                    riga = JsonConvert.DeserializeObject<JObject>(File.ReadAllText(file), Impostazioni);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    continue; // deleted by another instance between the listing and the read
                }
                var oggetto = new ParseObject(className)
                {
                    ObjectId = (string)riga["objectId"],
                    CreatedAt = (DateTime?)riga["createdAt"],
                    UpdatedAt = (DateTime?)riga["updatedAt"]
                };
                foreach (var p in riga.Properties().Where(p => !CampiMeta.Contains(p.Name)))
                    oggetto.Dati[p.Name] = p.Value;
                righe.Add(oggetto);
            }
            return righe;
        }

        public static void Salva(ParseObject oggetto)
        {
            var cartella = Prepara();
            var adesso = DateTime.UtcNow;
            lock (Blocco)
            {
                if (oggetto.ObjectId == null)
                {
                    oggetto.ObjectId = Guid.NewGuid().ToString("N").Substring(0, 10);
                    oggetto.CreatedAt = adesso;
                }
                oggetto.UpdatedAt = adesso;
            }
            var riga = new JObject
            {
                ["objectId"] = oggetto.ObjectId,
                ["createdAt"] = oggetto.CreatedAt,
                ["updatedAt"] = oggetto.UpdatedAt
            };
            // The whole row is rewritten from this object's fields, so fields another instance
            // saved since this object was read are lost; the Parse server updates only the fields
            // a save sends.
            foreach (var campo in oggetto.Dati)
                riga[campo.Key] = campo.Value;
            Scrivi(Path.Combine(CartellaClasse(cartella, oggetto.ClassName), oggetto.ObjectId + ".json"), riga);
        }

        public static void Elimina(ParseObject oggetto)
        {
            if (oggetto.ObjectId == null) return;
            var file = Path.Combine(CartellaClasse(Prepara(), oggetto.ClassName), oggetto.ObjectId + ".json");
            // A row already gone is skipped without error, where the Parse server answers a delete
            // of an unknown object with an object-not-found error.
            if (File.Exists(file))
                File.Delete(file);
        }

        public static JToken InToken(object valore)
        {
            if (valore == null) return JValue.CreateNull();
            if (valore is JToken token) return token.DeepClone();
            if (valore is DateTime data) return new JValue(data.ToUniversalTime());
            return JToken.FromObject(valore);
        }

        public static object InValore(JToken token)
        {
            switch (token)
            {
                case JObject o:
                    return o.Properties().ToDictionary(p => p.Name, p => InValore(p.Value));
                case JArray a:
                    return a.Select(InValore).ToList();
                case JValue v:
                    return v.Value;
                default:
                    return null;
            }
        }

        public static bool Presente(ParseObject o, string key) => Campo(o, key).Type != JTokenType.Null;

        public static JToken Campo(ParseObject o, string key)
        {
            switch (key)
            {
                case "objectId": return new JValue(o.ObjectId);
                case "createdAt": return new JValue(o.CreatedAt);
                case "updatedAt": return new JValue(o.UpdatedAt);
            }
            return o.Dati.TryGetValue(key, out var valore) ? valore : JValue.CreateNull();
        }

        /// <summary>
        /// Orders missing values first, then numbers, dates and strings by value (strings ordinal).
        /// </summary>
        public static int Confronta(JToken a, JToken b)
        {
            bool nullA = a == null || a.Type == JTokenType.Null;
            bool nullB = b == null || b.Type == JTokenType.Null;
            if (nullA || nullB) return nullA == nullB ? 0 : (nullA ? -1 : 1);
            if (a is JValue va && b is JValue vb)
            {
                if (va.Type == JTokenType.String && vb.Type == JTokenType.String)
                    return string.CompareOrdinal((string)va, (string)vb);
                try
                {
                    return va.CompareTo(vb);
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is ArgumentException)
                {
                    return string.CompareOrdinal(Convert.ToString(va.Value, CultureInfo.InvariantCulture),
                                                 Convert.ToString(vb.Value, CultureInfo.InvariantCulture));
                }
            }
            return JToken.DeepEquals(a, b) ? 0 : string.CompareOrdinal(a.ToString(), b.ToString());
        }
    }
}
