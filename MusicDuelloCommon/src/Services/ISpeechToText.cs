/*
 * Speech recognition: start and stop, an availability check, and a completion event; Response then
 * gives the recognised text.
 */
using System;


namespace MusicDuello.Common.Services
{
  public  interface ISpeechToText
    {
        void Start();

        void Stop();

        bool IsRecognitionAvailable();

        event EventHandler<EventArgs> RecognizeComplete;

        string Response();


    }
}
