using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Lib
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"),
     DebuggerNonUserCode]
    internal class Resource
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resource()
        {
        }

        internal static Bitmap arrow_left
        {
            get
            {
                var obj = ResourceManager.GetObject("arrow_left", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap arrow_refresh
        {
            get
            {
                var obj = ResourceManager.GetObject("arrow_refresh", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap camera
        {
            get
            {
                var obj = ResourceManager.GetObject("camera", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap cross
        {
            get
            {
                var obj = ResourceManager.GetObject("cross", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap _private
        {
            get
            {
                var obj = ResourceManager.GetObject("private", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap world
        {
            get
            {
                var obj = ResourceManager.GetObject("world", resourceCulture);
                return (Bitmap)obj;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    var resourceManager = new ResourceManager("Lib.Resource",
                        typeof(Resource).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
