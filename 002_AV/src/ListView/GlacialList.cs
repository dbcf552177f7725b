/*
 * A user-drawn list control with a column header, a vertical scroll bar, per-row check boxes and
 * images. Every insert, replace, remove or clear in Items calls ItemsChanged, which clears the
 * selection, resizes the scroll bar and repaints; BeginUpdate and EndUpdate nest a counter that
 * holds those refreshes back until the outermost EndUpdate. A row's check state lives in its first
 * sub-item. A left click on a row selects it, toggles its check when any column shows check boxes,
 * then raises ItemClicked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AV.ListView
{
    #region Enums
    public enum GLControlStyles { Normal, SuperFlat, XP }
    public enum GLGridLines { gridBoth, gridVertical, gridHorizontal, gridNone }
    public enum GLGridLineStyles { gridNone, gridDashed, gridSolid }
    public enum GLGridTypes { gridNormal, gridOnExists }
    public enum SortTypes { None, InsertionSort, MergeSort, QuickSort }
    #endregion

    #region Items
    /// <summary>
    /// Width is in pixels. Painting and ColumnAt add up the widths from left to right, with no
    /// horizontal scrolling.
    /// </summary>
    public class GLColumn
    {
        public string Text { get; set; }
        public int Width { get; set; }
        /// <summary>Cells of this column show the row's check state (the first sub-item's Checked).</summary>
        public bool CheckBoxes { get; set; }
    }

    public class GLColumnCollection : List<GLColumn>
    {
        public GLColumn Add(string text, int width)
        {
            var col = new GLColumn { Text = text, Width = width };
            Add(col);
            return col;
        }
    }

    public class GLSubItem
    {
        public string Text { get; set; }
        /// <summary>
        /// -1 means no image. Painting draws the image only for an index within the ImageList.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public bool Checked { get; set; }
    }

    public class GLSubItemCollection : List<GLSubItem>
    {
        public GLSubItem Add(string text)
        {
            var sub = new GLSubItem { Text = text };
            Add(sub);
            return sub;
        }
    }

    public class GLItem
    {
        /// <summary>
        /// Set by GLItemCollection on insert or replace so SetChecked can repaint the list. Removal
        /// does not clear it.
        /// </summary>
        internal GlacialList Owner;
        public GLSubItemCollection SubItems { get; } = new GLSubItemCollection();
        public object Tag { get; set; }
    }

    public class GLItemCollection : Collection<GLItem>
    {
        private readonly GlacialList _owner;

        internal GLItemCollection(GlacialList owner)
        {
            _owner = owner;
        }

        public void RemoveRange(IEnumerable<GLItem> items)
        {
            _owner.BeginUpdate();
            // ToList takes a snapshot, so passing a query over this same collection does not
            // enumerate it while it changes. The surrounding update pair produces one refresh
            // instead of one per removal.
            foreach (var item in items.ToList())
                Remove(item);
            _owner.EndUpdate();
        }

        protected override void InsertItem(int index, GLItem item)
        {
            // The owner is assigned before insertion, so the item can already repaint the list
            // once it is in.
            item.Owner = _owner;
            base.InsertItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void SetItem(int index, GLItem item)
        {
            item.Owner = _owner;
            base.SetItem(index, item);
            _owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _owner.ItemsChanged();
        }
    }

    public class ClickEventArgs : EventArgs
    {
        /// <summary>
        /// ColumnIndex is -1 when the click lands to the right of the last column.
        /// </summary>
        public ClickEventArgs(int itemIndex, int columnIndex)
        {
            ItemIndex = itemIndex;
            ColumnIndex = columnIndex;
        }

        public int ItemIndex { get; private set; }
        public int ColumnIndex { get; private set; }
    }

    public static class GlacialListExtensions
    {
        /// <summary>The row's check state is held by its first sub-item.</summary>
        public static void SetChecked(this GLItem item, bool check)
        {
            // A row with no sub-items gets an empty one to hold the check. Its null Text draws
            // nothing, so column 0 stays blank.
            if (item.SubItems.Count == 0)
                item.SubItems.Add(new GLSubItem());
            item.SubItems[0].Checked = check;
            if (item.Owner != null)
                item.Owner.Invalidate();
        }

        internal static bool IsChecked(this GLItem item)
        {
            // A row with no sub-items reads as unchecked.
            return item.SubItems.Count > 0 && item.SubItems[0].Checked;
        }
    }
    #endregion

    /// <summary>
    /// A list with a header and columns; rows show sub-item texts, images and a check box.
    /// A left click on a row toggles its check and raises ItemClicked.
    /// </summary>
    public class GlacialList : Control
    {
        public delegate void ClickedEventHandler(object sender, ClickEventArgs e);
        public event ClickedEventHandler ItemClicked;

        /// <summary>
        /// The bar docks right and stays hidden until the rows overflow. Its Value is the index of
        /// the top visible row.
        /// </summary>
        private readonly VScrollBar _vbar = new VScrollBar { Dock = DockStyle.Right, Visible = false, Minimum = 0 };
        /// <summary>
        /// _updating is the nesting depth of BeginUpdate, _selected is -1 for no selection, and
        /// _scroll mirrors whether the bar is shown.
        /// </summary>
        private int _updating;
        private int _selected = -1;
        private bool _scroll;

        public GlacialList()
        {
            // Double-buffered user painting. ResizeRedraw repaints the whole control on every
            // resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Columns = new GLColumnCollection();
            Items = new GLItemCollection(this);
            // Any scroll change, from the bar, the wheel or SetScroll, repaints the rows.
            _vbar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(_vbar);
        }

        #region Properties
        public GLColumnCollection Columns { get; private set; }
        public GLItemCollection Items { get; private set; }

        public bool AllowColumnResize { get; set; }
        public bool AllowMultiselect { get; set; }
        public Color AlternateBackground { get; set; }
        public bool AlternatingColors { get; set; }
        public bool AutoHeight { get; set; }
        public bool BackgroundStretchToFit { get; set; }
        public Color BorderColor { get; set; }
        public FlatStyle BorderStyle { get; set; }
        public int BorderWidth { get; set; }
        public Image CheckBoxChecked { get; set; }
        public Image CheckBoxUnchecked { get; set; }
        public Image CheckBoxUncheckedDisabled { get; set; }
        public GLControlStyles ControlStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public Color GridColor { get; set; } = Color.LightGray;
        public GLGridLines GridLines { get; set; }
        public bool GridLinesInHeader { get; set; }
        public GLGridLineStyles GridLineStyle { get; set; }
        public float GridLineWidth { get; set; } = 1F;
        public GLGridTypes GridTypes { get; set; }
        public Font HeaderFont { get; set; }
        public int HeaderHeight { get; set; } = 22;
        public bool HeaderVisible { get; set; } = true;
        public bool HeaderWordWrap { get; set; }
        public bool HotColumnTracking { get; set; }
        public bool HotItemTracking { get; set; }
        public Color HotTrackingColor { get; set; }
        public bool HoverEvents { get; set; }
        public int HoverTime { get; set; }
        public Image ImageColumnAccending { get; set; }
        public Image ImageColumnDescending { get; set; }
        public ImageList ImageList { get; set; }
        public int ItemHeight { get; set; } = 18;
        public bool ItemWordWrap { get; set; }
        public bool RadioButton { get; set; }
        public Image RadioChecked { get; set; }
        public Image RadioUnchecked { get; set; }
        public Image RadioUncheckedDisabled { get; set; }
        public bool Selectable { get; set; }
        public Color SelectedTextColor { get; set; } = Color.Black;
        public Color SelectionColor { get; set; } = Color.Lavender;
        public bool ShowBorder { get; set; }
        public bool ShowFocusRect { get; set; }
        public SortTypes SortType { get; set; }
        public Color SuperFlatClickedColor { get; set; }
        public Color SuperFlatHeaderColor { get; set; }
        #endregion

        #region Public methods
        public List<GLItem> CheckedItems()
        {
            return Items.Where(i => i.IsChecked()).ToList();
        }

        public int CheckedItemsCount()
        {
            return Items.Count(i => i.IsChecked());
        }

        public void BeginUpdate()
        {
            _updating++;
        }

        public void EndUpdate()
        {
            // An EndUpdate without a matching BeginUpdate is ignored. Only the outermost one
            // refreshes: Begin, Begin, End leaves 1; the next End reaches 0 and calls
            // ItemsChanged.
            if (_updating > 0 && --_updating == 0)
                ItemsChanged();
        }

        /// <summary>Scrolls so that row index is visible.</summary>
        public void SetScroll(int index)
        {
            // The bar is refreshed first so _scroll and MaxTop match the current item count.
            UpdateScroll();
            if (!_scroll || index < 0)
                return;
            // The top row moves only as far as needed. With 5 visible rows and top 0, index 7
            // gives top 3, so rows 3 to 7 show; index 2 leaves top unchanged. The result is then
            // clamped to 0..MaxTop.
            int top = _vbar.Value;
            if (index < top)
                top = index;
            else if (index >= top + VisibleRows)
                top = index - VisibleRows + 1;
            _vbar.Value = Math.Max(0, Math.Min(top, MaxTop));
        }
        #endregion

        #region Layout
        private int HeaderH { get { return HeaderVisible ? HeaderHeight : 0; } }
        /// <summary>
        /// For example, Height 130, header 22 and ItemHeight 18 give 108/18 = 6 rows. At least 1 is
        /// returned, and the Max(1, …) divisor guards against ItemHeight 0.
        /// </summary>
        private int VisibleRows { get { return Math.Max(1, (Height - HeaderH) / Math.Max(1, ItemHeight)); } }
        /// <summary>
        /// The highest allowed top row. For example, 20 items with 6 visible rows gives 14.
        /// </summary>
        private int MaxTop { get { return Math.Max(0, Items.Count - VisibleRows); } }
        /// <summary>
        /// When not scrolling, the first row is 0 whatever value the bar still holds.
        /// </summary>
        private int TopIndex { get { return _scroll ? _vbar.Value : 0; } }

        internal void ItemsChanged()
        {
            if (_updating > 0)
                return;
            // The selection is dropped on any change because row indices may have shifted.
            _selected = -1;
            UpdateScroll();
            Invalidate();
        }

        private void UpdateScroll()
        {
            // The bar is shown only when there are more items than visible rows.
            _vbar.Visible = _scroll = Items.Count > VisibleRows;
            if (!_scroll)
            {
                _vbar.Value = 0;
                return;
            }
            // A WinForms scroll bar can be moved only up to Maximum - LargeChange + 1. For
            // example, 20 items and 6 rows give 19 - 6 + 1 = 14, which equals MaxTop.
            _vbar.Maximum = Items.Count - 1;
            _vbar.LargeChange = VisibleRows;
            // After items are removed or the control grows, the old top may now be past the last
            // full page, so it is pulled back.
            if (_vbar.Value > MaxTop)
                _vbar.Value = MaxTop;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateScroll();
        }

        /// <summary>
        /// Returns the column under x. For example, widths 100 and 150 with x = 120 give 1, x = 300
        /// gives -1, and a negative x gives 0.
        /// </summary>
        private int ColumnAt(int x)
        {
            int left = 0;
            for (int i = 0; i < Columns.Count; i++)
            {
                left += Columns[i].Width;
                if (x < left)
                    return i;
            }
            return -1;
        }
        #endregion

        #region Mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Clicks on the header and with buttons other than the left are ignored.
            if (e.Button != MouseButtons.Left || e.Y < HeaderH)
                return;
            // For example, with Y = 60, header 22 and ItemHeight 18, (60 - 22) / 18 = 2, so the
            // row is TopIndex + 2.
            int row = TopIndex + (e.Y - HeaderH) / Math.Max(1, ItemHeight);
            // Clicks on the empty area below the last row select nothing.
            if (row >= Items.Count)
                return;
            _selected = row;
            var item = Items[row];
            // The check toggles wherever on the row the click lands, as long as some column shows
            // check boxes.
            if (Columns.Any(c => c.CheckBoxes))
                item.SetChecked(!item.IsChecked());
            Invalidate();
            // The event is raised after the toggle, so handlers see the new check state.
            if (ItemClicked != null)
                ItemClicked(this, new ClickEventArgs(row, ColumnAt(e.X)));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // Each wheel event moves three rows whatever the size of Delta. A positive Delta
            // (wheel up) lowers the top index, and the result is clamped to 0..MaxTop.
            if (_scroll)
                _vbar.Value = Math.Max(0, Math.Min(MaxTop, _vbar.Value - Math.Sign(e.Delta) * 3));
        }
        #endregion

        #region Paint
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // The visible scroll bar's width is left out so rows and header stop at its edge.
            int width = Width - (_scroll ? _vbar.Width : 0);
            g.Clear(BackColor);
            // Clipping keeps cell content from drawing under the scroll bar.
            g.SetClip(new Rectangle(0, 0, width, Height));
            const TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            using (var grid = new Pen(GridColor, GridLineWidth))
            {
                if (HeaderVisible)
                {
                    using (var hb = new SolidBrush(Color.FromArgb(236, 236, 236)))
                        g.FillRectangle(hb, 0, 0, width, HeaderH);
                    g.DrawLine(Pens.Silver, 0, HeaderH - 1, width, HeaderH - 1);
                    int hx = 0;
                    foreach (var col in Columns)
                    {
                        // Header text is inset by Padding.Left. Columns that reach past the
                        // control's width are clipped.
                        TextRenderer.DrawText(g, col.Text, HeaderFont ?? Font, new Rectangle(hx + Padding.Left, 0, col.Width - Padding.Left, HeaderH), ForeColor, flags);
                        hx += col.Width;
                        // The separator sits 1 pixel inside the column's right edge and is
                        // shortened at the top and bottom.
                        g.DrawLine(Pens.Silver, hx - 1, 3, hx - 1, HeaderH - 4);
                    }
                }

                int y = HeaderH;
                // Drawing stops at the last item or once y passes the bottom edge. A partly
                // visible last row is still drawn and clipped.
                for (int r = TopIndex; r < Items.Count && y < Height; r++, y += ItemHeight)
                {
                    var item = Items[r];
                    // The selection colour applies only when Selectable. Alternating shading uses
                    // the absolute row index, so it stays with each row while scrolling.
                    Color back = r == _selected && Selectable ? SelectionColor : AlternatingColors && r % 2 == 1 ? AlternateBackground : BackColor;
                    // g.Clear already painted BackColor, so the fill is skipped when the row
                    // colour is the same.
                    if (back != BackColor)
                        using (var bb = new SolidBrush(back))
                            g.FillRectangle(bb, 0, y, width, ItemHeight);
                    int x = 0;
                    for (int c = 0; c < Columns.Count; c++)
                    {
                        var cell = new Rectangle(x + Padding.Left, y, Columns[c].Width - Padding.Left, ItemHeight);
                        // A column without a matching sub-item gets an empty cell.
                        var sub = c < item.SubItems.Count ? item.SubItems[c] : null;
                        // A check box is drawn first, then the sub-item's image, and each one
                        // narrows the rectangle left for the text. Checked rows use
                        // CheckBoxChecked. Unchecked rows use CheckBoxUnchecked, or
                        // CheckBoxUncheckedDisabled when the control is disabled, falling back to
                        // CheckBoxUnchecked if that image is null.
                        if (Columns[c].CheckBoxes)
                            cell = DrawImage(g, cell, item.IsChecked() ? CheckBoxChecked : Enabled ? CheckBoxUnchecked : CheckBoxUncheckedDisabled ?? CheckBoxUnchecked);
                        if (sub != null && sub.ImageIndex >= 0 && ImageList != null && sub.ImageIndex < ImageList.Images.Count)
                            cell = DrawImage(g, cell, ImageList.Images[sub.ImageIndex]);
                        if (sub != null && !string.IsNullOrEmpty(sub.Text))
                            TextRenderer.DrawText(g, sub.Text, Font, cell, r == _selected && Selectable ? SelectedTextColor : ForeColor, flags);
                        x += Columns[c].Width;
                        // Vertical grid lines are drawn at each column's right edge, matching the
                        // header separators.
                        if (GridLines == GLGridLines.gridBoth || GridLines == GLGridLines.gridVertical)
                            g.DrawLine(grid, x - 1, y, x - 1, y + ItemHeight);
                    }
                    if (GridLines == GLGridLines.gridBoth || GridLines == GLGridLines.gridHorizontal)
                        g.DrawLine(grid, 0, y + ItemHeight - 1, width, y + ItemHeight - 1);
                }
            }
            // Unclipped again so the border frames the whole control, including the scroll bar
            // area.
            g.ResetClip();
            if (ShowBorder)
                using (var bp = new Pen(BorderColor, Math.Max(1, BorderWidth)))
                    g.DrawRectangle(bp, 0, 0, Width - 1, Height - 1);
            // The base is called last so Paint subscribers draw on top of the list.
            base.OnPaint(e);
        }

        /// <summary>Draws img at the left of cell, vertically centred, and returns the space left for text.</summary>
        private Rectangle DrawImage(Graphics g, Rectangle cell, Image img)
        {
            if (img == null)
                return cell;
            // Height is capped at the cell height minus 2, and width keeps the aspect ratio. A
            // 32×16 image in an 18-high cell draws at 32×16; in a 12-high cell it draws at 20×10.
            // The returned rectangle starts w + 4 to the right and never has negative width.
            int h = Math.Min(img.Height, cell.Height - 2);
            // A zero-height image is drawn square at side h, which avoids dividing by zero.
            int w = img.Height > 0 ? img.Width * h / img.Height : h;
            g.DrawImage(img, cell.X, cell.Y + (cell.Height - h) / 2, w, h);
            return new Rectangle(cell.X + w + 4, cell.Y, Math.Max(0, cell.Width - w - 4), cell.Height);
        }
        #endregion
    }
}
