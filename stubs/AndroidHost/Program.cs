// The launcher of the Android host stand-in (`dotnet run --project stubs/AndroidHost`): starts the
// app's launcher activity, prints the screen, and reads commands from standard input until `quit`
// or the end of input. The app keeps running between commands, as on a device.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace AndroidHost {
	static class Program {
		static int Main (string [] args)
		{
			var host = new Host ();
			bool busy = true;
			// Between commands the app goes on running: what it shows then is printed at once.
			host.Shown += line => { if (!busy) Console.WriteLine ("> " + line); };
			Console.WriteLine (host.Start ());
			busy = false;
			Console.WriteLine (Host.Help);

			var lines = new BlockingCollection<string> ();
			var reader = new Thread (() => {
				string l;
				while ((l = Console.ReadLine ()) != null)
					lines.Add (l);
				lines.CompleteAdding ();
			}) { IsBackground = true };
			reader.Start ();

			while (!host.Ended) {
				if (lines.TryTake (out var line, 50)) {
					if (string.IsNullOrWhiteSpace (line))
						continue;
					Console.WriteLine ("$ " + line);
					busy = true;
					Console.WriteLine (host.Execute (line));
					busy = false;
				} else if (lines.IsCompleted)
					break;
				else
					host.Pump (50);
			}
			host.Stop ();
			return 0;
		}
	}
}
