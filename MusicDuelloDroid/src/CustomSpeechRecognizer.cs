/*
 * Wraps the platform SpeechRecognizer to capture one free-form utterance and return it through a
 * callback. The constructor creates the recognizer, registers this object as its listener, and
 * prepares an intent that asks for a single result in the device's default locale. A caller sets
 * the callback with ConfigureActivityResultCallback and then calls StartListening. The recognizer
 * later calls OnResults or OnError, which store the heard text or the error name in Words and pass
 * it to the callback with Ok or Canceled. The callback is cleared after one use, so it must be set
 * again before each session.
 */
using System;
using Android.Content;
using Android.Media;
using Android.Speech;
using Android.Runtime;
using Android.Widget;
using Android.OS;
using Java.Lang;

namespace MusicDuello.Droid
{
    class CustomSpeechRecognizer : Java.Lang.Object, Android.Speech.IRecognitionListener
    {
        /// <summary>
        /// Passed back as the request code, so the callback has the same shape as an activity
        /// result.
        /// </summary>
        private const int RECOGNISE_SPEECH_REQUEST_CODE = 10;

        public bool IsRecognitionAvailable()
        {
            return SpeechRecognizer.IsRecognitionAvailable(_context);
        }
        public string Words { get; private set; }

        private SpeechRecognizer _speech;
        private Intent _speechIntent;
        private ProgressBar _fluctuation;
        private Context _context;
        private int lTimeout = 12000;
        private float fPeak;
        private bool bBegin;
        private int lCheckTime;

        public CustomSpeechRecognizer(Context _context)
        {
            this._context = _context;
            Words = "";
            bBegin = false;
            fPeak = -999;
            _speech = SpeechRecognizer.CreateSpeechRecognizer(this._context);
            _speech.SetRecognitionListener(this);
            _speechIntent = new Intent(Android.Speech.RecognizerIntent.ActionRecognizeSpeech);
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraLanguageModel, Android.Speech.RecognizerIntent.LanguageModelFreeForm);
            // Input ends after 1000 ms of silence, a minimum length of 15000 ms is requested, and
            // ExtraMaxResults of 1 asks for at most one candidate.
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraSpeechInputCompleteSilenceLengthMillis, 1000);
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraSpeechInputPossiblyCompleteSilenceLengthMillis, 1000);
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraSpeechInputMinimumLengthMillis, 15000);
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraMaxResults, 1);
            _speechIntent.PutExtra(Android.Speech.RecognizerIntent.ExtraLanguage, Java.Util.Locale.Default);
        }
        public void StartListening()
        {
            _speech.StartListening(_speechIntent);
        }

        public void StopListening()
        {
            // A Java exception thrown while stopping is swallowed, so callers never see it.
            if (_speech != null)
            {
                try
                {
                    _speech.StopListening();
                }
                catch (Java.Lang.Exception e)
                {
                }
            }
        }

        public void OnBeginningOfSpeech()
        {
            bBegin = true;
        }

        public void OnBufferReceived(byte[] buffer)
        {
        }

        public void OnEndOfSpeech()
        {
        }

        public void OnError([GeneratedEnum] SpeechRecognizerError error)
        {
            // The enum name of the error, such as "NoMatch", becomes Words; only the Canceled
            // result tells the callback that this is not heard text.
            Words = error.ToString();
            if (_activityResultCallback != null)
            {
                _activityResultCallback(RECOGNISE_SPEECH_REQUEST_CODE, Android.App.Result.Canceled, Words);
                _activityResultCallback = null;
            }
        }

        public void OnEvent(int eventType, Bundle parameters)
        {
        }

        public void OnPartialResults(Bundle partialResults)
        {
        }

        public void OnReadyForSpeech(Bundle parameters)
        {
        }
       
        public void OnResults(Bundle results)
        {
            var heard = results.GetStringArrayList(SpeechRecognizer.ResultsRecognition);
            // A missing list and an empty list both give an empty string; otherwise only the first
            // candidate is kept.
            if (heard == null)
                Words = "";
            else if(heard.Count > 0)
                Words = heard[0];
            else
                Words = "";
            if (_activityResultCallback != null)
            {
                _activityResultCallback(RECOGNISE_SPEECH_REQUEST_CODE, Android.App.Result.Ok, Words);
                _activityResultCallback = null;
            }
        }

        public void OnRmsChanged(float rmsdB)
        {
        }

        public void ConfigureActivityResultCallback(Action<int, Android.App.Result, string> callback)
        {
            // A null callback is rejected. A new callback replaces any earlier one that has not
            // been used yet.
            if (callback == null) throw new ArgumentNullException("callback");
            _activityResultCallback = callback;
        }

        private Action<int, Android.App.Result, string> _activityResultCallback;
    }
}
