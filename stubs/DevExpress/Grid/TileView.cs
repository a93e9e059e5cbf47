// Stand-in for DevExpress.XtraGrid.Views.Tile.TileView (not to be had here), written from this
// project's calls: each row is a tile (a button) showing its template elements' texts; a click raises
// ItemClick with the row's item; ItemCustomize lets the code change an item before it is shown.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }

    public class TileViewItemElement : TileItemElement
    {
        public GridColumn Column { get; set; }
    }

    public class TileViewTemplate : List<TileViewItemElement> { }

    /// <summary>A tile of one row.</summary>
    public class TileViewItem : TileItem
    {
        internal TileViewItem(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewOptionsTiles
    {
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public int IndentBetweenGroups { get; set; }
        public int IndentBetweenItems { get; set; } = 6;
        public Padding ItemPadding { get; set; }
        public Size ItemSize { get; set; } = new Size(160, 80);
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public Padding Padding { get; set; }
        public TileControlScrollMode ScrollMode { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
    }

    public class TileViewAppearances
    {
        public AppearanceObject EmptySpace { get; } = new AppearanceObject();
        public AppearanceObject Group { get; } = new AppearanceObject();
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemHovered { get; } = new AppearanceObject();
        public AppearanceObject ItemNormal { get; } = new AppearanceObject();
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public class TileViewOptionsBehavior : ColumnViewOptionsBehavior { }

    public class TileView : ColumnView
    {
        FlowLayoutPanel display;
        bool pending;
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        readonly TileViewOptionsBehavior optionsBehavior = new TileViewOptionsBehavior();
        public new TileViewOptionsBehavior OptionsBehavior => optionsBehavior;
        protected override ColumnViewOptionsBehavior OptionsBehaviorCore => optionsBehavior;
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        public TableColumnDefinitionCollection TileColumns { get; } = new TableColumnDefinitionCollection();
        public TableRowDefinitionCollection TileRows { get; } = new TableRowDefinitionCollection();
        public TableSpanCollection TileSpans { get; } = new TableSpanCollection();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;

        /// <summary>The item of a row as shown: template elements with the row's values.</summary>
        public TileViewItem GetItem(int rowHandle)
        {
            var item = new TileViewItem(rowHandle);
            item.AppearanceItem.Normal.Assign(Appearance.ItemNormal);
            foreach (var t in TileTemplate)
            {
                var e = new TileItemElement { Name = t.Name, Text = t.Text, TextAlignment = t.TextAlignment, ColumnIndex = t.ColumnIndex, RowIndex = t.RowIndex, TextVisible = t.TextVisible, ImageVisible = t.ImageVisible };
                e.Appearance.Normal.Assign(t.Appearance.Normal);
                if (t.Column != null)
                {
                    var v = GetRowCellValue(rowHandle, t.Column);
                    if (v is byte[] b) { e.Image = ToImage(b); e.Text = ""; }
                    else if (v is Image img) { e.Image = img; e.Text = ""; }
                    else e.Text = GetRowCellDisplayText(rowHandle, t.Column);
                }
                item.Elements.Add(e);
            }
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
            return item;
        }
        static Image ToImage(byte[] b) { try { return b.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(b)); } catch { return null; } }

        /// <summary>Focuses the row and raises ItemClick (what a click on its tile does).</summary>
        public void PerformItemClick(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            ItemClick?.Invoke(this, new TileViewItemClickEventArgs(GetItem(rowHandle)));
        }

        internal override Control CreateDisplay()
        {
            if (display == null || display.IsDisposed)
            {
                display = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, WrapContents = OptionsTiles.Orientation == Orientation.Horizontal || OptionsTiles.LayoutMode != TileViewLayoutMode.List };
                display.HandleCreated += (s, e) => RefreshDisplayCore();
            }
            return display;
        }
        internal override void ScheduleRefresh()
        {
            if (display == null || !display.IsHandleCreated || pending) return;
            pending = true;
            display.BeginInvoke((Action)(() => { pending = false; RefreshDisplayCore(); }));
        }
        internal override void RefreshDisplayCore()
        {
            if (display == null || display.IsDisposed) return;
            display.SuspendLayout();
            foreach (Control c in display.Controls.Cast<Control>().ToList()) c.Dispose();
            display.Controls.Clear();
            Appearance.EmptySpace.ApplyTo(display);
            var size = OptionsTiles.ItemSize.IsEmpty ? new Size(160, 80) : OptionsTiles.ItemSize;
            for (int h = 0; h < RowCount; h++)
            {
                var item = GetItem(h);
                // The elements' ColumnIndex and RowIndex and the view's TileColumns, TileRows and
                // TileSpans are never used for placement here: the visible texts are stacked one
                // per line, whereas DevExpress lays the elements out in the tile's table grid.
                var texts = item.Elements.Where(x => x.TextVisible && !string.IsNullOrEmpty(x.Text)).Select(x => x.Text);
                // Each tile is a standard WinForms Button in a FlowLayoutPanel, whereas DevExpress
                // draws its tiles itself. Of OptionsTiles only ItemSize, IndentBetweenItems,
                // Orientation and LayoutMode are read, so ColumnCount, RowCount, Padding and
                // ScrollMode have no effect in this stub.
                var b = new Button
                {
                    Size = size, Text = string.Join(Environment.NewLine, texts), Tag = h, FlatStyle = FlatStyle.Flat,
                    Margin = new Padding(Math.Max(1, OptionsTiles.IndentBetweenItems / 2)), UseVisualStyleBackColor = false,
                    TextImageRelation = TextImageRelation.ImageAboveText,
                };
                // Only the first element image is shown, scaled to a square half the smaller tile
                // side, whereas DevExpress shows each element's image in that element's own place.
                var img = item.Elements.Select(x => x.Image).FirstOrDefault(x => x != null);
                if (img != null) b.Image = new Bitmap(img, new Size(Math.Max(1, Math.Min(size.Height / 2, size.Width / 2)), Math.Max(1, Math.Min(size.Height / 2, size.Width / 2))));
                var a = item.AppearanceItem.Normal;
                if (!a.BackColor.IsEmpty && a.BackColor.A == 255) b.BackColor = a.BackColor;
                if (!a.ForeColor.IsEmpty) b.ForeColor = a.ForeColor;
                if (a.IsFontSet) b.Font = a.Font;
                // The focused row takes the ItemSelected back color, and the ItemFocused,
                // ItemHovered and ItemPressed appearances are never applied in this stub.
                if (h == FocusedRowHandle && !Appearance.ItemSelected.BackColor.IsEmpty && Appearance.ItemSelected.BackColor.A == 255) b.BackColor = Appearance.ItemSelected.BackColor;
                int hh = h;
                b.Click += (s, e) => PerformItemClick(hh);
                display.Controls.Add(b);
            }
            display.ResumeLayout();
        }
    }
}

// namespaces the code names only in using lines
namespace DevExpress.XtraGrid.Views.Layout { internal static class LayoutNamespace { } }

namespace DevExpress.XtraGrid.Views.Layout.Handler { internal static class LayoutHandlerNamespace { } }
namespace DevExpress.XtraGrid.Repository { internal static class GridRepositoryNamespace { } }
