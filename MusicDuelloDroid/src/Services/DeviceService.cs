namespace MusicDuello.Droid.Services
{
    using Common.Services;
    using Xamarin.Essentials;


    /// <summary>
    /// DeviceId and TotalMemory are plain settable values, starting at "" and 1000000000.
    /// </summary>
    public class DeviceService : IDeviceService
    {
        // uso questa variabile per fare debug dell'id univoco del telefono
        // lasciarla vuota sulla versione finale
        private string deviceId = "";
        // solo per test inizializzo la quantità di memoria disponibile
        private long totalMemory = 1000000000;
        public DeviceService()
        {
        }

        public string DeviceId
        {
            get { return deviceId; }
            set { deviceId = value; }
        }
        public long TotalMemory
        {
            get { return totalMemory; }
            set { totalMemory = value; }
        }

        public bool IsNetworkAvailable
        {
            get
            {
                NetworkAccess current = Connectivity.NetworkAccess;
                // Only full internet access counts; local or constrained-portal access returns
                // false.
                return (current == NetworkAccess.Internet);
            }
        }
    }
}
