// Stand-in for the Parse .NET client's ParseObject (the cloud database's row), only the members
// the app calls. Rows are kept as JSON files by CloudStore.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Parse
{
    public class ParseObject
    {
        internal readonly Dictionary<string, JToken> Dati = new Dictionary<string, JToken>();

        public ParseObject(string className)
        {
            if (string.IsNullOrEmpty(className))
                throw new ArgumentException("A class name is required.", nameof(className));
            ClassName = className;
        }

        public string ClassName { get; }

        public string ObjectId { get; internal set; }

        public DateTime? CreatedAt { get; internal set; }

        public DateTime? UpdatedAt { get; internal set; }

        public IEnumerable<string> Keys => Dati.Keys.ToList();

        /// <summary>
        /// As the real client: plain values, IList&lt;object&gt; for arrays and
        /// IDictionary&lt;string, object&gt; for nested objects; a missing key throws.
        /// </summary>
        public object this[string key]
        {
            get
            {
                if (!Dati.TryGetValue(key, out var valore))
                    throw new KeyNotFoundException(key);
                return CloudStore.InValore(valore);
            }
            set { Dati[key] = CloudStore.InToken(value); }
        }

        public bool ContainsKey(string key) => Dati.ContainsKey(key);

        public T Get<T>(string key)
        {
            if (!Dati.TryGetValue(key, out var valore))
                throw new KeyNotFoundException(key);
            return valore.Type == JTokenType.Null ? default(T) : valore.ToObject<T>();
        }

        public Task SaveAsync() => Task.Run(() => CloudStore.Salva(this));

        public Task DeleteAsync() => Task.Run(() => CloudStore.Elimina(this));

        public static ParseQuery<ParseObject> GetQuery(string className) => new ParseQuery<ParseObject>(className);
    }
}
