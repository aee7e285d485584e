using System.Collections.Generic;

namespace MusicDuello.Common.Entities
{
    /// <summary>
    /// Parole, in minuscolo, che non possono comparire nel nome del giocatore.
    /// </summary>
    public class ParoleBloccate : List<string>
    {
        public ParoleBloccate()
        {
            Add("cazzo");
            Add("merda");
            Add("stronz");
            Add("vaffanculo");
            Add("puttan");
            Add("troia");
            Add("fuck");
            Add("shit");
            Add("bitch");
            Add("nazi");
        }
    }
}
