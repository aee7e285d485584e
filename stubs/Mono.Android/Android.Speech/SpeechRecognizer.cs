// Stands in for Android's speech recognition (Mono.Android, Android.Speech): no microphone here,
// so the words the user types with the host's `say` command are what the listening recognizer
// hears.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Speech {

	public enum SpeechRecognizerError { NetworkTimeout = 1, Network = 2, Audio = 3, Server = 4, Client = 5, SpeechTimeout = 6, NoMatch = 7, RecognizerBusy = 8, InsufficientPermissions = 9 }

	public partial interface IRecognitionListener {
		void OnBeginningOfSpeech ();
		void OnBufferReceived (byte [] buffer);
		void OnEndOfSpeech ();
		void OnError (SpeechRecognizerError error);
		void OnEvent (int eventType, Bundle @params);
		void OnPartialResults (Bundle partialResults);
		void OnReadyForSpeech (Bundle @params);
		void OnResults (Bundle results);
		void OnRmsChanged (float rmsdB);
	}

	public static partial class RecognizerIntent {
		public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH";
		public const string ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL";
		public const string LanguageModelFreeForm = "free_form";
		public const string ExtraSpeechInputCompleteSilenceLengthMillis = "android.speech.extras.SPEECH_INPUT_COMPLETE_SILENCE_LENGTH_MILLIS";
		public const string ExtraSpeechInputPossiblyCompleteSilenceLengthMillis = "android.speech.extras.SPEECH_INPUT_POSSIBLY_COMPLETE_SILENCE_LENGTH_MILLIS";
		public const string ExtraSpeechInputMinimumLengthMillis = "android.speech.extras.SPEECH_INPUT_MINIMUM_LENGTH_MILLIS";
		public const string ExtraMaxResults = "android.speech.extra.MAX_RESULTS";
		public const string ExtraLanguage = "android.speech.extra.LANGUAGE";
		public const string ExtraPrompt = "android.speech.extra.PROMPT";
	}

	public partial class SpeechRecognizer : Java.Lang.Object {
		public const string ResultsRecognition = "results_recognition";

		IRecognitionListener listener;

		/// <summary>The recognizer now listening, if any.</summary>
		public static SpeechRecognizer Listening { get; private set; }

		/// <summary>
		/// Always true, and the context is ignored; Android reports whether a recognition service
		/// is installed.
		/// </summary>
		public static bool IsRecognitionAvailable (Context context) => true;

		public static SpeechRecognizer CreateSpeechRecognizer (Context context) => new SpeechRecognizer ();

		public void SetRecognitionListener (IRecognitionListener listener) => this.listener = listener;

		/// <summary>
		/// The intent and its extras (language, max results, silence lengths) are ignored here,
		/// unlike Android's recognizer.
		/// </summary>
		public void StartListening (Intent recognizerIntent)
		{
			Listening = this;
			ActivityThread.Show ("(listening: say the words)");
			listener?.OnReadyForSpeech (new Bundle ());
		}

		public void StopListening ()
		{
			if (Listening == this)
				Listening = null;
		}

		public void Cancel () => StopListening ();

		public void Destroy () => StopListening ();

		/// <summary>The user speaks: the listening recognizer's listener gets the words (an empty text gives NoMatch).</summary>
		public static bool Hear (string words)
		{
			var r = Listening;
			if (r == null)
				return false;
			Listening = null;
			new Handler (Looper.MainLooper).Post (() => {
				var l = r.listener;
				if (l == null) return;
				// Unlike Android, no OnRmsChanged or OnPartialResults comes between these calls,
				// and the results hold a single match.
				l.OnBeginningOfSpeech ();
				l.OnEndOfSpeech ();
				if (string.IsNullOrWhiteSpace (words)) {
					l.OnError (SpeechRecognizerError.NoMatch);
					return;
				}
				var results = new Bundle ();
				results.PutStringArrayList (ResultsRecognition, new List<string> { words.Trim () });
				l.OnResults (results);
			});
			return true;
		}
	}
}
