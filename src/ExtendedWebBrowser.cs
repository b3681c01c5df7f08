/*
 * Hooks the WebBrowser's COM events so that the engine's NewWindow3 notification reaches managed
 * handlers as StartNewWindow. CreateSink connects an extra WebBrowserExtendedEvents sink to the
 * ActiveX instance through a connection point, next to the base class's own sink. DetachSink
 * disconnects that extra sink before the base sink goes. When NewWindow3 fires, the sink wraps the
 * arguments and raises the event. It then copies the handler's Cancel and automation object back
 * into the engine's ref parameters.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MiriTra
{
    /// <summary>
    /// A WebBrowser that raises StartNewWindow when the engine is about to open a new window.
    /// </summary>
    public class ExtendedWebBrowser : WebBrowser
    {
        /// <summary>
        /// Holds the connection made in CreateSink. It is null while no extra sink is connected,
        /// which lets DetachSink skip disconnecting twice.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public event EventHandler<BrowserExtendedNavigatingEventArgs> StartNewWindow;

        protected override void CreateSink()
        {
            base.CreateSink();
            // The connection is keyed on DWebBrowserEvents2, so the engine routes that
            // dispinterface's calls to the new sink.
            cookie = new AxHost.ConnectionPointCookie(ActiveXInstance, new WebBrowserExtendedEvents(this), typeof(DWebBrowserEvents2));
        }

        protected override void DetachSink()
        {
            if (cookie != null)
            {
                cookie.Disconnect();
                cookie = null;
            }
            base.DetachSink();
        }

        protected void OnStartNewWindow(BrowserExtendedNavigatingEventArgs e)
        {
            if (StartNewWindow != null)
                StartNewWindow(this, e);
        }

        /// <summary>
        /// The sink that the engine calls through DWebBrowserEvents2.
        /// </summary>
        internal class WebBrowserExtendedEvents : StandardOleMarshalObject, DWebBrowserEvents2
        {
            private readonly ExtendedWebBrowser browser;

            public WebBrowserExtendedEvents(ExtendedWebBrowser browser)
            {
                this.browser = browser;
            }

            public void NewWindow3(ref object ppDisp, ref bool Cancel, uint dwFlags, string bstrUrlContext, string bstrUrl)
            {
                // new Uri throws on a null, relative or malformed bstrUrl. dwFlags is cast
                // straight to the UrlContext flags, and bstrUrlContext is not passed on.
                var args = new BrowserExtendedNavigatingEventArgs(ppDisp, new Uri(bstrUrl), null, (UrlContext)dwFlags);
                browser.OnStartNewWindow(args);
                // Writing these back lets a handler cancel the new window or hand the engine
                // another automation object to use.
                Cancel = args.Cancel;
                ppDisp = args.AutomationObject;
            }
        }
    }

    /// <summary>
    /// The GUID and DispId 273 bind this declaration to the engine's dispinterface. NewWindow3 is
    /// its only declared member, so the sink answers no other event.
    /// </summary>
    [ComImport, Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    internal interface DWebBrowserEvents2
    {
        [DispId(273)]
        void NewWindow3([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object ppDisp, [In, Out] ref bool Cancel, [In] uint dwFlags, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrlContext, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl);
    }
}
