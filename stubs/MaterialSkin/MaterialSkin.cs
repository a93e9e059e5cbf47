// Stand-in for MaterialSkin (MaterialCard, MaterialDivider, MouseState), written from this
// project's calls: plain WinForms containers that keep Depth and MouseState as data.
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public enum MouseState { HOVER }
}

namespace MaterialSkin.Animations
{
    // Named only in a using line.
    internal static class NamespaceAnchor { }
}

namespace MaterialSkin.Controls
{
    /// <summary>A card: a plain panel (the designer sets translucent colours, so those are allowed).</summary>
    public class MaterialCard : Panel
    {
        public MaterialCard()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
        }

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    /// <summary>A thin line: a control filled with its BackColor.</summary>
    public class MaterialDivider : Control
    {
        public MaterialDivider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(30, 0, 0, 0);
        }

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }
}
