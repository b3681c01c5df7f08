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
                var @object = ResourceManager.GetObject("arrow_left", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap arrow_refresh
        {
            get
            {
                var @object = ResourceManager.GetObject("arrow_refresh", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap camera
        {
            get
            {
                var @object = ResourceManager.GetObject("camera", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap cross
        {
            get
            {
                var @object = ResourceManager.GetObject("cross", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap _private
        {
            get
            {
                var @object = ResourceManager.GetObject("private", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap world
        {
            get
            {
                var @object = ResourceManager.GetObject("world", resourceCulture);
                return (Bitmap)@object;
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
