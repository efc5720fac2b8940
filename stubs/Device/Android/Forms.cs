// Stand-in for Xamarin.Forms.Platform.Android (Forms.Init, FormsAppCompatActivity, VisualElementRenderer,
// ColorExtensions): a headless Xamarin.Forms platform. Pages, bindings, navigation and modal pages run on
// Xamarin.Forms itself; the device program shows them as text. Work meant for the main thread goes
// to MainThread's queue, which the device program runs.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static Android.Content.Context Context { get; private set; }
        public static bool IsInitialized { get; private set; }

        public static void Init(Android.Content.Context activity, Android.OS.Bundle bundle)
        {
            Context = activity;
            Device.PlatformServices = new Platform.Android.PlatformServices();
            Device.Info = new Platform.Android.ScreenInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<Platform.Android.SystemResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public void LoadApplication(Application application) => Application.Current = application;
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer
    {
        void SetElement(VisualElement element);
    }

    public class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        public VisualElementRenderer(global::Android.Content.Context context) : base(context) { }
        public TElement Element { get; private set; }

        public void SetElement(VisualElement element)
        {
            var old = Element;
            Element = (TElement)element;
            OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self) =>
            new global::Android.Graphics.Color((int)((uint)(self.A * 255) << 24 | (uint)(self.R * 255) << 16 | (uint)(self.G * 255) << 8 | (uint)(self.B * 255)));
    }

    /// <summary>The main thread: a queue of work that the device program runs (Run/RunUntilIdle).</summary>
    public static class MainThread
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public static Thread Thread { get; private set; }
        public static Action<Exception> Error = e => Console.WriteLine("Fehler: " + e);

        /// <summary>Makes the calling thread the main thread (awaits there continue on it).</summary>
        public static void Enter()
        {
            Thread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new Context());
        }

        public static void Post(Action action) => queue.Add(action);

        /// <summary>A timer's tick: runs like other work, but a ticking clock alone leaves the phone idle.</summary>
        public static void PostTick(Action action) => queue.Add(new Tick(action).Run);

        sealed class Tick(Action action) { public void Run() => action(); }

        /// <summary>Runs queued work until none but timer ticks has come for <paramref name="idle"/>.</summary>
        public static void RunUntilIdle(TimeSpan idle)
        {
            var until = DateTime.UtcNow + idle;
            while (queue.TryTake(out var action, TimeSpan.FromTicks(Math.Max(0, (until - DateTime.UtcNow).Ticks))))
            {
                try { action(); }
                catch (Exception e) { Error(e); }
                if (action.Target is not Tick) until = DateTime.UtcNow + idle;
            }
        }

        class Context : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
            public override void Send(SendOrPostCallback d, object state)
            {
                if (Thread.CurrentThread == MainThread.Thread) d(state);
                else { var done = new ManualResetEventSlim(); queue.Add(() => { try { d(state); } finally { done.Set(); } }); done.Wait(); }
            }
            public override SynchronizationContext CreateCopy() => this;
        }
    }

    class PlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired => Thread.CurrentThread != MainThread.Thread;
        public OSAppTheme RequestedTheme => OSAppTheme.Light;
        public string RuntimePlatform => Device.Android;
        public void BeginInvokeOnMainThread(Action action) => MainThread.Post(action);
        public Ticker CreateTicker() => new FrameTicker();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => GetMD5Hash(input);
        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
        {
            NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22,
            NamedSize.Caption => 12, NamedSize.Subtitle => 16, NamedSize.Title => 24, NamedSize.Header => 96,
            _ => 14,
        };

        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) => StandIn.Phone.Record("Öffnen: " + uri);
        public void QuitApplication() => StandIn.Phone.Record("App beendet");
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => MainThread.PostTick(() => { if (!callback()) timer.Dispose(); }), null, interval, interval);
        }

        /// <summary>Animation frames every 16 ms on the main thread.</summary>
        class FrameTicker : Ticker
        {
            Timer timer;
            protected override void EnableTimer() =>
                timer = new Timer(_ => MainThread.Post(() => SendSignals()), null, 16, 16);
            protected override void DisableTimer() => timer?.Dispose();
        }
    }

    class ScreenInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    class SystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
