/*
 * Holds one advertising entry, found by Key, with an app id and Italian and English versions of a
 * download label, a header and three text lines.
 */
namespace MusicDuello.Common.Entities
{
    public class AdvertisingEnt
    {
        public string Key { get; set; }

        public string AppId { get; set; }

        public string DownloadIT { get; set; }

        public string DownloadEN { get; set; }

        public string HeaderIT { get; set; }

        public string HeaderEN { get; set; }

        public string Text1IT { get; set; }

        public string Text1EN { get; set; }

        public string Text2IT { get; set; }

        public string Text2EN{ get; set; }

        public string Text3IT { get; set; }
     
        public string Text3EN { get; set; }
    }
}
