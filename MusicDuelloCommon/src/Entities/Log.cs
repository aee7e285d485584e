/*
 * One log record: a type label, an event timestamp, free-text notes and the app version.
 */
using System;

namespace MusicDuello.Common.Entities
{
    public class Log
    {
        public String TipoLog { get; set; }

        public DateTime DataEvento { get; set; }

        public String NoteLog { get; set; }

        public String AppVersion { get; set; }
    }
}
