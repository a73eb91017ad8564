// Stand-in for the HTML engine that Mono's System.Windows.Forms.WebBrowser loads when
// MONO_BROWSER_ENGINE=webkit. It draws nothing: it reads the markup it is given into elements with
// their attributes, so that HtmlDocument and HtmlElement work on them, and raises the load events
// at once. Members that nothing here needs throw NotSupportedException.
using System;
using System.Collections;
using System.IO;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private Document document;

        internal static NotSupportedException No()
        {
            return new NotSupportedException();
        }

        /// <summary>
        /// Makes html the document at url and raises LoadStarted, LoadCommited and LoadFinished.
        /// </summary>
        internal void Show(string url, string html)
        {
            document = new Document(this, url, html);
            if (LoadStarted != null) LoadStarted(this, new LoadStartedEventArgs(url, ""));
            if (LoadCommited != null) LoadCommited(this, new LoadCommitedEventArgs(url));
            if (LoadFinished != null) LoadFinished(this, new LoadFinishedEventArgs(url));
        }

        /// <summary>
        /// Ignores handle and the size and always reports success without building any view, unlike
        /// the Mono engine, whose Load creates its widget in handle.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public bool Initialized { get { return true; } }
        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }

        public void Go(string url)
        {
            // Reads url as a local path (a file: url is first turned into one) and never fetches
            // over the network, unlike a real engine.
            Show(url, File.ReadAllText(url.StartsWith("file:") ? new Uri(url).LocalPath : url));
        }

        public void Reload() { Reload(ReloadOption.None); }
        /// <summary>
        /// option is ignored here: the stored markup is shown again rather than loaded again from
        /// the url.
        /// </summary>
        public void Reload(ReloadOption option) { Show(document.Url, document.Html); }

        // Called by the host control as it is shown, sized and focused: nothing to draw.
        public void Shutdown() { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        /// <summary>
        /// Handlers added to the input and window events below are dropped, so they never run here.
        /// </summary>
        public event NodeEventHandler KeyDown { add { } remove { } }
        public event NodeEventHandler KeyPress { add { } remove { } }
        public event NodeEventHandler KeyUp { add { } remove { } }
        public event NodeEventHandler MouseClick { add { } remove { } }
        public event NodeEventHandler MouseDoubleClick { add { } remove { } }
        public event NodeEventHandler MouseDown { add { } remove { } }
        public event NodeEventHandler MouseEnter { add { } remove { } }
        public event NodeEventHandler MouseLeave { add { } remove { } }
        public event NodeEventHandler MouseMove { add { } remove { } }
        public event NodeEventHandler MouseUp { add { } remove { } }
        public event EventHandler Focus { add { } remove { } }
        public event CreateNewWindowEventHandler CreateNewWindow { add { } remove { } }
        public event AlertEventHandler Alert { add { } remove { } }
        public event ProgressChangedEventHandler ProgressChanged { add { } remove { } }
        public event StatusChangedEventHandler StatusChanged { add { } remove { } }
        public event SecurityChangedEventHandler SecurityChanged { add { } remove { } }
        public event ContextMenuEventHandler ContextMenuShown { add { } remove { } }
        public event NavigationRequestedEventHandler NavigationRequested { add { } remove { } }

        public void Render(byte[] data) { throw No(); }
        public void Render(string html) { throw No(); }
        public void Render(string html, string uri, string contentType) { throw No(); }
        public void ExecuteScript(string script) { throw No(); }
        public IWindow Window { get { throw No(); } }
        public bool Offline { get { throw No(); } set { throw No(); } }
        public bool Back() { throw No(); }
        public bool Forward() { throw No(); }
        public void Home() { throw No(); }
        public void Stop() { throw No(); }
        public void Go(int index) { throw No(); }
        public void Go(int index, bool relative) { throw No(); }
        public void Go(string url, LoadFlags flags) { throw No(); }
        public bool CanGoBack { get { throw No(); } }
        public bool CanGoForward { get { throw No(); } }
        public int HistoryCount { get { throw No(); } }
    }

    public class ElementCollection : ArrayList, IElementCollection
    {
        public new IElement this[int index] { get { return (IElement)base[index]; } set { base[index] = value; } }
        INode INodeList.this[int index] { get { return this[index]; } set { this[index] = (IElement)value; } }
    }
}
