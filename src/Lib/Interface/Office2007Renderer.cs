/*
 * Supplies a ProfessionalColorTable that paints tool strips, menus and status strips in a blue
 * palette with warm highlights. The renderer only passes its nested table to the base
 * ToolStripProfessionalRenderer, which does all the drawing and asks the table for each color.
 * Nine static colors form the palette: three blues graded light to dark, a border blue, two hover
 * tones, two pressed tones and a hover border. The overrides map each surface to one of these
 * fields, so changing a field recolors every surface that returns it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lib.Interface
{
    /// <summary>
    /// Draws menus, tool strips and status strips in Office 2007's blue look.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer()
            : base(new Office2007ColorTable())
        {
        }

        /// <summary>
        /// Private and nested, so this palette can be reached only through an Office2007Renderer.
        /// </summary>
        private class Office2007ColorTable : ProfessionalColorTable
        {
            private static readonly Color Light = Color.FromArgb(227, 239, 255);
            private static readonly Color Middle = Color.FromArgb(199, 224, 255);
            private static readonly Color Dark = Color.FromArgb(173, 209, 255);
            private static readonly Color Border = Color.FromArgb(101, 147, 207);
            private static readonly Color HotLight = Color.FromArgb(255, 255, 222);
            private static readonly Color HotDark = Color.FromArgb(255, 203, 136);
            private static readonly Color PressedLight = Color.FromArgb(255, 189, 105);
            private static readonly Color PressedDark = Color.FromArgb(254, 149, 82);
            /// <summary>
            /// HotBorder has the same value as PressedLight. Because it is a separate field, hover
            /// borders and pressed fills can be changed apart.
            /// </summary>
            private static readonly Color HotBorder = Color.FromArgb(255, 189, 105);

            public override Color ToolStripGradientBegin { get { return Light; } }
            public override Color ToolStripGradientMiddle { get { return Middle; } }
            public override Color ToolStripGradientEnd { get { return Dark; } }
            public override Color ToolStripBorder { get { return Border; } }
            /// <summary>
            /// The drop-down background is created on each read instead of being kept with the
            /// palette fields.
            /// </summary>
            public override Color ToolStripDropDownBackground { get { return Color.FromArgb(246, 246, 246); } }
            public override Color ToolStripContentPanelGradientBegin { get { return Light; } }
            public override Color ToolStripContentPanelGradientEnd { get { return Dark; } }
            /// <summary>
            /// Begin and end are both Dark, so the menu bar's gradient has no visible change in
            /// color.
            /// </summary>
            public override Color MenuStripGradientBegin { get { return Dark; } }
            public override Color MenuStripGradientEnd { get { return Dark; } }
            public override Color StatusStripGradientBegin { get { return Light; } }
            public override Color StatusStripGradientEnd { get { return Dark; } }
            public override Color MenuBorder { get { return Border; } }
            public override Color MenuItemBorder { get { return HotBorder; } }
            public override Color MenuItemSelected { get { return HotLight; } }
            public override Color MenuItemSelectedGradientBegin { get { return HotLight; } }
            public override Color MenuItemSelectedGradientEnd { get { return HotDark; } }
            /// <summary>
            /// Pressed menu items reuse the blue strip gradient, while pressed and checked buttons
            /// use the orange pressed tones.
            /// </summary>
            public override Color MenuItemPressedGradientBegin { get { return Light; } }
            public override Color MenuItemPressedGradientMiddle { get { return Middle; } }
            public override Color MenuItemPressedGradientEnd { get { return Dark; } }
            public override Color ButtonSelectedBorder { get { return HotBorder; } }
            public override Color ButtonSelectedGradientBegin { get { return HotLight; } }
            public override Color ButtonSelectedGradientMiddle { get { return HotDark; } }
            public override Color ButtonSelectedGradientEnd { get { return HotDark; } }
            /// <summary>
            /// Pressed and checked buttons run light, dark, light, so the darkest tone sits in the
            /// middle of the gradient.
            /// </summary>
            public override Color ButtonPressedGradientBegin { get { return PressedLight; } }
            public override Color ButtonPressedGradientMiddle { get { return PressedDark; } }
            public override Color ButtonPressedGradientEnd { get { return PressedLight; } }
            public override Color ButtonCheckedGradientBegin { get { return PressedLight; } }
            public override Color ButtonCheckedGradientMiddle { get { return PressedDark; } }
            public override Color ButtonCheckedGradientEnd { get { return PressedLight; } }
            /// <summary>
            /// Grips and separators pair the border blue with white for their dark and light
            /// strokes.
            /// </summary>
            public override Color GripDark { get { return Border; } }
            public override Color GripLight { get { return Color.White; } }
            public override Color SeparatorDark { get { return Border; } }
            public override Color SeparatorLight { get { return Color.White; } }
            /// <summary>
            /// The image margin beside drop-down items uses the same three-step blue gradient as
            /// the tool strip.
            /// </summary>
            public override Color ImageMarginGradientBegin { get { return Light; } }
            public override Color ImageMarginGradientMiddle { get { return Middle; } }
            public override Color ImageMarginGradientEnd { get { return Dark; } }
        }
    }
}
