// Stand-in for a Forms platform's IPlatformServices (Device.PlatformServices): main-thread dispatch
// through FormsPlatform.Dispatcher, timers, a ticker that finishes animations at once, named sizes,
// hashes, streams, an application store in a folder and the opening of addresses.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsStandIn
{
    sealed class PlatformServices : IPlatformServices
    {
        static readonly HttpClient s_http = new HttpClient();

        public bool IsInvokeRequired
        {
            get
            {
                var dispatcher = FormsPlatform.Dispatcher;
                return dispatcher != null && !dispatcher.IsMainThread;
            }
        }

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        public void BeginInvokeOnMainThread(Action action) => FormsPlatform.RunOnMainThread(action);

        public Ticker CreateTicker() => new ImmediateTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                var sb = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>The sizes a phone gives, in scaled units.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return useOldSizes ? 9 : 10;
                case NamedSize.Small: return useOldSizes ? 12 : 14;
                case NamedSize.Medium: return useOldSizes ? 14 : 17;
                case NamedSize.Large: return useOldSizes ? 18 : 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            if (uri.IsFile)
                return File.OpenRead(uri.LocalPath);
            var response = await s_http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync().ConfigureAwait(false) : null;
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStorage();

        public void OpenUriAction(Uri uri) => FormsPlatform.OpenUri(uri);

        /// <summary>
        /// The callback runs on the main thread after each interval until it returns false; the
        /// next interval starts when the callback has run, so ticks never overlap.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => FormsPlatform.RunOnMainThread(() =>
            {
                bool ancora;
                try { ancora = callback(); }
                catch { timer.Dispose(); throw; }
                if (ancora) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else timer.Dispose();
            }), null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication() => FormsPlatform.Quit();

        /// <summary>
        /// Nothing is drawn here, so a view asks for a small fixed size within the constraints.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var size = new Size(Math.Min(100, widthConstraint), Math.Min(40, heightConstraint));
            return new SizeRequest(size, size);
        }
    }

    /// <summary>
    /// Ticker whose animations end at once: Forms finishes every tween immediately when the system
    /// animations are off, and anything still inserted gets the finishing signal on the main thread.
    /// </summary>
    sealed class ImmediateTicker : Ticker
    {
        public override bool SystemEnabled => false;

        protected override void EnableTimer() => FormsPlatform.RunOnMainThread(SendFinish);

        protected override void DisableTimer()
        {
        }
    }

    /// <summary>The application store (image cache and the like) in a folder of the user's data.</summary>
    sealed class FolderStorage : IIsolatedStorageFile
    {
        static readonly string s_root = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "FormsPlatform");

        static string Full(string path) => Path.Combine(s_root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.FromResult(true);
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTime(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Full(path)));
            return Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
        }
    }
}
