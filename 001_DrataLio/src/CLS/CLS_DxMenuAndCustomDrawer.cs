/*
 * Builds styled DevExpress context-menu items and paints a custom grid footer or row area with a
 * text banner. All three CreateDxMenu overloads build a DXMenuItem with the caption, click
 * handler, optional icon and group separator. They then hand the item to ApplyItemAppearance,
 * which gives every menu item the same font and colours for its normal, hovered and disabled
 * states. The delete flag changes only the colours. DrawCustomFooterSpan is meant to be called
 * from a DevExpress custom-draw event; it paints over the default rendering and then marks the
 * event handled.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Drawing;

namespace DrataLio.CLS {
    public class CLS_DxMenuAndCustomDrawer {
        public static void DrawCustomFooterSpan(RowObjectCustomDrawEventArgs e, string text, Color backColor, Color foreColor) {
            // The standard content is drawn first, so when text is null or empty the cell keeps
            // its normal look and only the Handled flag changes.
            e.DefaultDraw();
            if (!string.IsNullOrEmpty(text)) {
                using (SolidBrush bgBrush = new SolidBrush(backColor)) {
                    // The whole cell is filled with the background colour before the text is
                    // drawn, which hides whatever DefaultDraw painted underneath.
                    e.Cache.FillRectangle(bgBrush, e.Bounds);
                }
                Font boldFont = new Font("29LT Bukra Bold", 10f, FontStyle.Bold);
                using (SolidBrush textBrush = new SolidBrush(foreColor)) {
                    StringFormat sf = new StringFormat {
                        Alignment = StringAlignment.Near,
                        LineAlignment = StringAlignment.Center
                    };
                    Rectangle r = e.Bounds;
                    // Inflate with a negative width shrinks the rectangle by 10 pixels on each
                    // side, so a 200-pixel-wide cell leaves 180 pixels for text, starting 10
                    // pixels in from the left.
                    r.Inflate(-10, 0); // Add a slight padding
                    e.Cache.DrawString(text, boldFont, textBrush, r, sf);
                }
            }
            // Setting Handled tells the grid not to run its own painting afterwards, which would
            // otherwise paint over the banner.
            e.Handled = true;
        }
        public static DXMenuItem CreateDxMenu(string caption, EventHandler clickHandler, bool isDelete = false, bool beginGroup = false) {
            // The null is cast to Image so the compiler picks the bitmap overload; a bare null
            // would match both the Image and the SvgImage overloads and be ambiguous.
            return CreateDxMenu(caption, clickHandler, (System.Drawing.Image)null, isDelete, beginGroup);
        }
        public static DXMenuItem CreateDxMenu(string caption, EventHandler clickHandler, System.Drawing.Image icon, bool isDelete = false, bool beginGroup = false) {
            // Scale icon to max 20×20 before passing into DXMenuItem
            System.Drawing.Image scaledIcon = ScaleMenuImage(icon, 20, 20);
            DXMenuItem item = new DXMenuItem(caption, clickHandler) {
                ImageOptions = { Image = scaledIcon },
                BeginGroup = beginGroup
            };
            ApplyItemAppearance(item, isDelete);
            return item;
        }

        private static System.Drawing.Image ScaleMenuImage(System.Drawing.Image img, int targetWidth, int targetHeight) {
            if (img == null) return null;
            // Images that already fit within 20×20 are returned as the same instance. Anything
            // wider or taller is redrawn into a new bitmap that fills the full target size, so a
            // 40×40 icon becomes 20×20. The caller cannot tell whether it got back its own image
            // or a new one.
            if (img.Width <= targetWidth && img.Height <= targetHeight) return img;
            var bmp = new System.Drawing.Bitmap(targetWidth, targetHeight);
            using (var g = System.Drawing.Graphics.FromImage(bmp)) {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.SmoothingMode     = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.PixelOffsetMode   = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                g.DrawImage(img, 0, 0, targetWidth, targetHeight);
            }
            return bmp;
        }

        /// <summary>
        /// SVG icons are not rasterised here. The menu is given the vector image and a 20×20
        /// display size, and scales it itself.
        /// </summary>
        public static DXMenuItem CreateDxMenu(string caption, EventHandler clickHandler, DevExpress.Utils.Svg.SvgImage svgIcon, bool isDelete = false, bool beginGroup = false) {
            DXMenuItem item = new DXMenuItem(caption, clickHandler) {
                ImageOptions = { 
                    SvgImage = svgIcon,
                    SvgImageSize = new Size(20, 20)
                },
                BeginGroup = beginGroup
            };
            ApplyItemAppearance(item, isDelete);
            return item;
        }
        /// <summary>
        /// The Use* options must be true for each state, or DevExpress ignores the assigned Font,
        /// ForeColor and BackColor and falls back to the skin defaults. The same new Font instance
        /// is shared by all three states of this one item.
        /// </summary>
        private static void ApplyItemAppearance(DXMenuItem menuItem, bool isDelete) {
            var boldFont = new System.Drawing.Font("29LT Bukra Bold", 9.5f, System.Drawing.FontStyle.Bold);
            // Normal State
            menuItem.Appearance.Font = boldFont;
            // Only the normal foreground and the hovered background depend on isDelete; the
            // disabled state looks the same for every item.
            menuItem.Appearance.ForeColor = isDelete ? System.Drawing.Color.FromArgb(248, 113, 113) : System.Drawing.Color.FromArgb(241, 245, 249);
            menuItem.Appearance.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            menuItem.Appearance.Options.UseFont = true;
            menuItem.Appearance.Options.UseForeColor = true;
            menuItem.Appearance.Options.UseBackColor = true;
            // Hovered State
            menuItem.AppearanceHovered.Font = boldFont;
            menuItem.AppearanceHovered.ForeColor = System.Drawing.Color.White;
            menuItem.AppearanceHovered.BackColor = isDelete ? System.Drawing.Color.FromArgb(220, 38, 38) : System.Drawing.Color.FromArgb(37, 99, 235);
            menuItem.AppearanceHovered.Options.UseFont = true;
            menuItem.AppearanceHovered.Options.UseForeColor = true;
            menuItem.AppearanceHovered.Options.UseBackColor = true;
            // Disabled State
            menuItem.AppearanceDisabled.Font = boldFont;
            menuItem.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(100, 116, 139);
            menuItem.AppearanceDisabled.BackColor = System.Drawing.Color.FromArgb(30, 41, 59);
            menuItem.AppearanceDisabled.Options.UseFont = true;
            menuItem.AppearanceDisabled.Options.UseForeColor = true;
            menuItem.AppearanceDisabled.Options.UseBackColor = true;
        }
    }

}
