/*
 * Describes a music genre entry with visibility, ordering, free flag and tag, stored as public
 * fields rather than properties.
 */
using System;

namespace MusicDuello.Common.Entities
{
   public class GeneriEnt
    {
        public String Tipo;

        public String Visibilita;

        public int Progr;

        public String Id_Genere;

        public String Nome_Genere;

        public String Visibilita_Genere;

        public bool IsFree_genere;

        public String Tag;
    }
}
