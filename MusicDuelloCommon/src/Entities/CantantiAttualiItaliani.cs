/*
 * Keeps a fixed list of Italian singers and bands and hands out names at random, with no repeats
 * until every name has been drawn once. The draw history lives in a private list that grows by one
 * name per call. The history is cleared at the start of the call that follows the last unused
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MusicDuello.Common.Entities
{
  /// <summary>
  /// Derives from List&lt;string&gt;, so callers can also Add or Remove names, and GetArtistaRandom
  /// draws from the current contents.
  /// </summary>
  public  class CantantiAttualiItaliani : List<string>
    {
        /// <summary>
        /// Names already returned in the current cycle; reset to empty once it holds as many
        /// entries as the list itself.
        /// </summary>
        private List<string> _estrattiList;

        public CantantiAttualiItaliani()
        {
            _estrattiList = new List<string>();

            Add("Alessandra Amoroso");
            Add("Anna Tatangelo"); 
            Add("Arisa");
            Add("Elisa");
            Add("Giorgia");
            Add("Biagio Antonacci");
            Add("Daniele Silvestri");
            Add("Eros Ramazzotti");
            Add("Francesco Renga");
            Add("Giusy Ferreri");
            Add("Tiziano Ferro");
            Add("Laura Pausini");
            Add("Ligabue");
            Add("Marco Mengoni");
            Add("Neffa");
            Add("Riccardo Sinigallia");
            Add("Valerio Scanu");
            Add("Vasco Rossi");
            Add("Zucchero");
            Add("Cesare Cremonini");           
            Add("Dolcenera");       
            Add("Max Pezzali");
            Add("Irene Grandi");       
            Add("Max Gazzè");        
            Add("Simone Cristicchi");
            Add("Paolo Meneguzzi");
            Add("Litfiba");
            Add("Gigi D'Alessio");
            Add("Emma Marrone");
            Add("Frabizio Moro");
            Add("Negramaro");
            Add("Tiromancino");
        }

        /// <summary>
        /// With the 32 names from the constructor, calls 1 to 32 return each name once. Call 33
        /// sees 32 drawn entries, clears the history and starts a new cycle. On an empty list,
        /// Next(0, 0) gives 0 and ElementAt(0) throws.
        /// </summary>
        public string GetArtistaRandom()
        {
            string ret = "";
            if ((_estrattiList == null) || (_estrattiList.Count == Count))
            {
                _estrattiList = new List<string>();
            }

            bool ok;
            int r;
            do
            {
                ok = true;
                // Picks an index from 0 to Count - 1. A name already in the history sets ok to
                // false and forces another pick, so late in a cycle the loop may spin many times.
                r = new Random().Next(0, Count);
                ret = this.ElementAt(r);
                foreach (string s in _estrattiList)
                {
                    if (s == ret)
                    {
                        ok = false;
                    }
                }

            } while (!ok);
            // Recording the name here is what stops it from coming back before the cycle ends.
            _estrattiList.Add(ret);
            return ret;
        }
    }
}
