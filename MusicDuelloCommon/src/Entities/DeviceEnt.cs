/*
 * Holds only a device identifier string.
 */
namespace MusicDuello.Common.Entities
{
   public class DeviceEnt
    {
        public string DeviceId { get; set; }
    } 
}
