using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;

namespace MiriTra.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"),
     DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static Bitmap accept
        {
            get
            {
                var obj = ResourceManager.GetObject("accept", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap add
        {
            get
            {
                var obj = ResourceManager.GetObject("add", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap arrow_circle_double_135
        {
            get
            {
                var obj = ResourceManager.GetObject("arrow-circle-double-135", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static UnmanagedMemoryStream attack
        {
            get { return ResourceManager.GetStream("attack", resourceCulture); }
        }

        internal static Bitmap auction_hammer
        {
            get
            {
                var obj = ResourceManager.GetObject("auction-hammer", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap award_star_gold
        {
            get
            {
                var obj = ResourceManager.GetObject("award_star_gold", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap camera_black
        {
            get
            {
                var obj = ResourceManager.GetObject("camera-black", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap chart_bar
        {
            get
            {
                var obj = ResourceManager.GetObject("chart_bar", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap control_power
        {
            get
            {
                var obj = ResourceManager.GetObject("control-power", resourceCulture);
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

        internal static Bitmap cross_button
        {
            get
            {
                var obj = ResourceManager.GetObject("cross-button", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap flag
        {
            get
            {
                var obj = ResourceManager.GetObject("flag", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap gear_16
        {
            get
            {
                var obj = ResourceManager.GetObject("gear_16", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap globe_16
        {
            get
            {
                var obj = ResourceManager.GetObject("globe_16", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap globe_model
        {
            get
            {
                var obj = ResourceManager.GetObject("globe-model", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap money_dollar
        {
            get
            {
                var obj = ResourceManager.GetObject("money_dollar", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap node
        {
            get
            {
                var obj = ResourceManager.GetObject("node", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap note
        {
            get
            {
                var obj = ResourceManager.GetObject("note", resourceCulture);
                return (Bitmap)obj;
            }
        }

        internal static Bitmap text_dropcaps
        {
            get
            {
                var obj = ResourceManager.GetObject("text_dropcaps", resourceCulture);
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
                    var resourceManager = new ResourceManager("MiriTra.Properties.Resources",
                        typeof(Resources).Assembly);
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
