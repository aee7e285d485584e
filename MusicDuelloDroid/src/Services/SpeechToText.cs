using System;
using MusicDuello.Common.Services;

namespace MusicDuello.Droid.Services
{
    /// <summary>
    /// Speech recognition over CustomSpeechRecognizer. Start listens once; when the recognizer reports
    /// (words or an error) RecognizeComplete fires and Response holds the words, or null on error.
    /// </summary>
    public class SpeechToText : ISpeechToText
    {
        private CustomSpeechRecognizer _recognizer;
        private string _response;

        public event EventHandler<EventArgs> RecognizeComplete;

        public bool IsRecognitionAvailable()
        {
            return new CustomSpeechRecognizer(Android.App.Application.Context).IsRecognitionAvailable();
        }

        public void Start()
        {
            _response = null;
            // SpeechRecognizer must be created and used on the main thread.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                _recognizer = new CustomSpeechRecognizer(Android.App.Application.Context);
                _recognizer.ConfigureActivityResultCallback((requestCode, result, words) =>
                {
                    _response = result == Android.App.Result.Ok ? words : null;
                    RecognizeComplete?.Invoke(this, EventArgs.Empty);
                });
                _recognizer.StartListening();
            });
        }

        public void Stop()
        {
            if (_recognizer != null)
                _recognizer.StopListening();
        }

        public string Response()
        {
            return _response;
        }
    }
}
