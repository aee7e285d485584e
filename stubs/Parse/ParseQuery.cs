// Stand-in for the Parse .NET client's ParseQuery<T>, only the members the app calls: filters,
// order, limit and the reads. Each read lists the class's files again, so rows written by other
// app instances sharing the cloud folder are seen at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Parse
{
    public class ParseQuery<T> where T : ParseObject
    {
        private readonly string _className;
        private readonly List<Func<ParseObject, bool>> _filtri;
        private readonly List<(string Key, bool Discendente)> _ordine;
        private readonly int? _limite;
        private readonly int _salta;

        public ParseQuery(string className)
            : this(className, new List<Func<ParseObject, bool>>(), new List<(string, bool)>(), null, 0)
        {
        }

        private ParseQuery(string className, List<Func<ParseObject, bool>> filtri, List<(string, bool)> ordine, int? limite, int salta)
        {
            _className = className;
            _filtri = filtri;
            _ordine = ordine;
            _limite = limite;
            _salta = salta;
        }

        private ParseQuery<T> ConFiltro(Func<ParseObject, bool> filtro) =>
            new ParseQuery<T>(_className, _filtri.Concat(new[] { filtro }).ToList(), _ordine, _limite, _salta);

        private ParseQuery<T> ConOrdine(string key, bool discendente, bool azzera) =>
            new ParseQuery<T>(_className, _filtri,
                (azzera ? new List<(string, bool)>() : _ordine).Concat(new[] { (key, discendente) }).ToList(), _limite, _salta);

        public ParseQuery<T> WhereEqualTo(string key, object value) =>
            ConFiltro(o => CloudStore.Confronta(CloudStore.Campo(o, key), CloudStore.InToken(value)) == 0);

        public ParseQuery<T> WhereNotEqualTo(string key, object value) =>
            ConFiltro(o => CloudStore.Confronta(CloudStore.Campo(o, key), CloudStore.InToken(value)) != 0);

        public ParseQuery<T> WhereGreaterThan(string key, object value) =>
            ConFiltro(o => CloudStore.Presente(o, key) && CloudStore.Confronta(CloudStore.Campo(o, key), CloudStore.InToken(value)) > 0);

        public ParseQuery<T> WhereLessThan(string key, object value) =>
            ConFiltro(o => CloudStore.Presente(o, key) && CloudStore.Confronta(CloudStore.Campo(o, key), CloudStore.InToken(value)) < 0);

        public ParseQuery<T> WhereStartsWith(string key, string prefix) =>
            ConFiltro(o => CloudStore.Campo(o, key) is JValue v && v.Type == JTokenType.String
                           && ((string)v).StartsWith(prefix, StringComparison.Ordinal));

        public ParseQuery<T> OrderBy(string key) => ConOrdine(key, false, true);

        public ParseQuery<T> OrderByDescending(string key) => ConOrdine(key, true, true);

        public ParseQuery<T> ThenBy(string key) => ConOrdine(key, false, false);

        public ParseQuery<T> ThenByDescending(string key) => ConOrdine(key, true, false);

        public ParseQuery<T> Limit(int count) => new ParseQuery<T>(_className, _filtri, _ordine, count, _salta);

        public ParseQuery<T> Skip(int count) => new ParseQuery<T>(_className, _filtri, _ordine, _limite, count);

        private IEnumerable<T> Esegui(int? limite)
        {
            IEnumerable<ParseObject> righe = CloudStore.Leggi(_className).Where(o => _filtri.All(f => f(o)));
            if (_ordine.Count > 0)
                righe = righe.OrderBy(o => o, new Ordinatore(_ordine));
            righe = righe.Skip(_salta);
            if (limite.HasValue)
                righe = righe.Take(limite.Value);
            return righe.Cast<T>().ToList();
        }

        public Task<IEnumerable<T>> FindAsync() => Task.Run(() => Esegui(_limite ?? 100));

        public Task<T> FirstOrDefaultAsync() => Task.Run(() => Esegui(1).FirstOrDefault());

        public Task<int> CountAsync() => Task.Run(() => Esegui(null).Count());

        private class Ordinatore : IComparer<ParseObject>
        {
            private readonly List<(string Key, bool Discendente)> _ordine;

            public Ordinatore(List<(string, bool)> ordine) { _ordine = ordine; }

            public int Compare(ParseObject a, ParseObject b)
            {
                foreach (var (key, discendente) in _ordine)
                {
                    int c = CloudStore.Confronta(CloudStore.Campo(a, key), CloudStore.Campo(b, key));
                    if (c != 0) return discendente ? -c : c;
                }
                return 0;
            }
        }
    }
}
