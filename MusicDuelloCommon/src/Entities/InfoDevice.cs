/*
 * Per-device player record holding an identity, player and Facebook login details, full-version
 * and enabled flags, run count, and public score fields for ranking points and won, drawn and lost
 * games. The constructor takes the device id and sets the other identity and flag values.
 */
using System;

namespace MusicDuello.Common.Entities
{
    public class InfoDevice
    {
        /// <summary>
        /// Score counters are public fields, not properties, and start at 0 because the constructor
        /// leaves them unset.
        /// </summary>
        public int PuntiClassifica;
      
        public int PartiteVinte;

        public int PartitePareggiate;

        public int PartitePerse;

        /// <summary>
        /// Defaults to "Droid" unless the OS setter is called.
        /// </summary>
        private string _os = "Droid";

        /// <summary>
        /// Empty string by default, not null.
        /// </summary>
        public String StringaObiettivi = "";
        public InfoDevice(String deviceId)
        {
            DeviceId = deviceId;
            // A new GUID is made on every construction, so two objects built for the same device
            // id get different installation ids unless one is overwritten.
            InstallationId =  Guid.NewGuid().ToString();
            PlayerName = "";
            PlayerId = "";
            ForzaFullVersion = false;
            // New records start enabled and not full version, with zero runs.
            IsEnabled = true;
            NumEsecuzioni = 0;
            IsFullVersion = false;
        }
        public string OS
        {
            get
            {
                return _os;
            }
            set
            {
                _os = value;
            }
        }

        /// <summary>
        /// Id univoco del device
        /// </summary>
        public string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// Id univoco della installazione
        /// </summary>
        public string InstallationId
        {
            get;
            set;
        }

        /// <summary>
        /// Nome del giocatore
        /// </summary>
        public string PlayerName
        {
            get;
            set;
        }

        public string PlayerId
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by the constructor, so it starts false, and FacebookToken and FacebookUserId
        /// start null.
        /// </summary>
        public bool FacebookLogin
        {
            get;
            set;
        }

        public string FacebookToken
        {
            get;
            set;
        }

        public string FacebookUserId
        {
            get;
            set;
        }

        public bool IsEnabled
        {
            get;
            set;
        }

        public bool IsFullVersion
        {
            get;
            set;
        }

        public int NumEsecuzioni
        {
            get;
            set;
        }

        public bool ForzaFullVersion
        {
            get;
            set;
        }


    }
}
