using System.Threading.Tasks;

namespace MusicDuello.Common.Services
{
   /// <summary>
   /// Recurring background task started by Start, rescheduled by Next and ended by Stop.
   /// </summary>
   public interface IAlarmServices
    {
        // Start a recurring task
        void Start();

        // Schedule the next recurring task
        void Next();

        // Stop the recurring task
        void Stop();
        
        // Callback when the recurring task runs
        Task EseguiBackground();

        bool IsActive { get; }

    }
}
