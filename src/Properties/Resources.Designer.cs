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
                var @object = ResourceManager.GetObject("accept", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap add
        {
            get
            {
                var @object = ResourceManager.GetObject("add", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap arrow_circle_double_135
        {
            get
            {
                var @object = ResourceManager.GetObject("arrow-circle-double-135", resourceCulture);
                return (Bitmap)@object;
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
                var @object = ResourceManager.GetObject("auction-hammer", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap award_star_gold
        {
            get
            {
                var @object = ResourceManager.GetObject("award_star_gold", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap camera_black
        {
            get
            {
                var @object = ResourceManager.GetObject("camera-black", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap chart_bar
        {
            get
            {
                var @object = ResourceManager.GetObject("chart_bar", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap control_power
        {
            get
            {
                var @object = ResourceManager.GetObject("control-power", resourceCulture);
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

        internal static Bitmap cross_button
        {
            get
            {
                var @object = ResourceManager.GetObject("cross-button", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap flag
        {
            get
            {
                var @object = ResourceManager.GetObject("flag", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap gear_16
        {
            get
            {
                var @object = ResourceManager.GetObject("gear_16", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap globe_16
        {
            get
            {
                var @object = ResourceManager.GetObject("globe_16", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap globe_model
        {
            get
            {
                var @object = ResourceManager.GetObject("globe-model", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap money_dollar
        {
            get
            {
                var @object = ResourceManager.GetObject("money_dollar", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap node
        {
            get
            {
                var @object = ResourceManager.GetObject("node", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap note
        {
            get
            {
                var @object = ResourceManager.GetObject("note", resourceCulture);
                return (Bitmap)@object;
            }
        }

        internal static Bitmap text_dropcaps
        {
            get
            {
                var @object = ResourceManager.GetObject("text_dropcaps", resourceCulture);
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
