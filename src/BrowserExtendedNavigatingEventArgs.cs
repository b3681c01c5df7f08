/*
 * Carries the details of a pending navigation: its URL, the target frame name, a UrlContext value
 * and an automation object. Url, Frame and NavigationContext are fixed when the object is built,
 * while AutomationObject can be replaced later. Because it derives from CancelEventArgs, handlers
 * also get the inherited Cancel flag.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace MiriTra
{
    /// <summary>
    /// Keeps this type hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public class BrowserExtendedNavigatingEventArgs : CancelEventArgs
    {
        private readonly string _Frame;

        private readonly Uri _Url;

        private readonly UrlContext navigationContext;

        /// <summary>
        /// Not readonly, unlike the other fields, because AutomationObject has a public setter.
        /// </summary>
        private object automationObject;

        public BrowserExtendedNavigatingEventArgs(object automation, Uri url, string frame, UrlContext navigationContext)
        {
            _Url = url;
            _Frame = frame;
            this.navigationContext = navigationContext;
            AutomationObject = automation;
        }

        public Uri Url
        {
            get
            {
                return _Url;
            }
        }

        public string Frame
        {
            get
            {
                return _Frame;
            }
        }

        public UrlContext NavigationContext
        {
            get
            {
                return navigationContext;
            }
        }

        public object AutomationObject
        {
            get
            {
                return automationObject;
            }
            set
            {
                automationObject = value;
            }
        }
    }
}
