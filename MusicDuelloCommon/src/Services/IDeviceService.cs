/*
 * Device id, total memory and a read-only network availability check.
 */
namespace MusicDuello.Common.Services
{
  public  interface IDeviceService
    {
        string DeviceId { get; set; }


        long TotalMemory { get; set; }

        bool IsNetworkAvailable { get; }
    }
}
