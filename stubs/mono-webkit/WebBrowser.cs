// Stand-in for Internet Explorer's engine behind the WebBrowser control, which this machine lacks:
// Mono's WebBrowser has no engine here, so nothing loads. With MONO_BROWSER_ENGINE=webkit Mono loads
// the assembly mono-webkit and creates this class. It fetches each page over HTTP on a worker thread,
// then raises the load events (LoadStarted, LoadCommited, StatusChanged, LoadFinished) on the UI
// thread, which the control turns into Navigating, Navigated, StatusTextChanged and DocumentCompleted.
// It renders nothing; every other member does nothing or returns the empty answer.
using System;
using System.IO;
using System.Net;
using System.Threading;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private SynchronizationContext ui;
        private readonly object gate = new object();
        private HttpWebRequest fetching;

        public bool Load(IntPtr handle, int width, int height)
        {
            ui = SynchronizationContext.Current ?? new SynchronizationContext();
            return true;
        }

        public void Shutdown()
        {
            // Nothing is raised once the control is gone.
            lock (gate)
            {
                ui = null;
                fetching = null;
            }
        }

        public bool Initialized { get { return ui != null; } }

        public INavigation Navigation { get { return this; } }

        public void Go(string url)
        {
            if (url == "about:blank")
            {
                Finish(url, "Done", true);
                return;
            }
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            lock (gate)
            {
                fetching = request;
            }
            new Thread(delegate () { Fetch(request, url); }) { IsBackground = true }.Start();
        }

        public void Go(string url, LoadFlags flags)
        {
            Go(url);
        }

        private void Fetch(HttpWebRequest request, string url)
        {
            string status = "Done";
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream body = response.GetResponseStream())
                {
                    body.CopyTo(Stream.Null);
                }
            }
            catch (WebException e)
            {
                status = e.Message;
            }
            lock (gate)
            {
                // A stopped or newer navigation has taken its place.
                if (fetching != request)
                    return;
                fetching = null;
            }
            Finish(url, status, true);
        }

        /// <summary>
        /// Abandons the fetch in progress and finishes that navigation at once, as a stopped page does.
        /// </summary>
        public void Stop()
        {
            HttpWebRequest request;
            lock (gate)
            {
                request = fetching;
                fetching = null;
            }
            if (request == null)
                return;
            request.Abort();
            Finish(request.RequestUri.ToString(), "Stopped", false);
        }

        private void Finish(string url, string status, bool loaded)
        {
            SynchronizationContext context = ui;
            if (context == null)
                return;
            context.Post(delegate
            {
                if (ui == null)
                    return;
                if (loaded)
                {
                    if (LoadStarted != null)
                        LoadStarted(this, new LoadStartedEventArgs(url, null));
                    if (LoadCommited != null)
                        LoadCommited(this, new LoadCommitedEventArgs(url));
                }
                if (StatusChanged != null)
                    StatusChanged(this, new StatusChangedEventArgs(status, 0));
                if (LoadFinished != null)
                    LoadFinished(this, new LoadFinishedEventArgs(url));
            }, null);
        }

        /// <summary>
        /// Nothing is parsed or drawn: Document and Window give null, and the Render overloads
        /// below ignore the HTML they get, where a real engine would build and show the page.
        /// </summary>
        public IDocument Document { get { return null; } }
        public IWindow Window { get { return null; } }
        public bool Offline { get; set; }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }

        public void Activate() { }
        public void Deactivate() { }
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }

        public event LoadStartedEventHandler LoadStarted;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event StatusChangedEventHandler StatusChanged;
#pragma warning disable 0067
        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
#pragma warning restore 0067
    }
}
