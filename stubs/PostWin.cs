// Stand-in for the PostWin grid library: only what this program uses.
// tScrollPage keeps rows under its columns; tScrollGrid shows the active page's rows when
// UpdateGrid is called; FastGrid draws RowCount x ColCount cells, asking OnGetCellInfo for the
// text and colour of each, and draws again on Refresh.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PostWin
{
    /// <summary>A column of a tScrollPage (stored in the form's resources).</summary>
    [Serializable]
    public class ColumnInfo
    {
        public string Text;
        public int Width;
    }

    public class tScrollRow
    {
        public string[] Columns;
        public Color ForeColor;
    }

    /// <summary>Rows of a log page; a tScrollGrid shows them.</summary>
    public class tScrollPage : UserControl
    {
        public List<ColumnInfo> Columns { get; } = new List<ColumnInfo>();
        public List<tScrollRow> Rows { get; } = new List<tScrollRow>();
        public string[] Buttons { get; set; }
        public string Caption { get; set; }
        public bool ColumnAutoSize { get; set; }
        public string Filter { get; set; }
        public bool FullRowSelect { get; set; }
        public int ItemsCount { get; set; }
        public bool ListAutoScroll { get; set; }
        public int MaxRowCount { get; set; }
        public int MinUpdateTime { get; set; }
        public bool ShowGrid { get; set; }
        public bool StatusVisible { get; set; }
        public bool UseFilter { get; set; }

        public void AddRow(tScrollRow row)
        {
            Rows.Add(row);
        }
    }

    /// <summary>Shows the rows of its active page in a list.</summary>
    public class tScrollGrid : UserControl
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, VirtualMode = true };
        tScrollPage shown;

        public tScrollGrid()
        {
            Controls.Add(list);
            list.RetrieveVirtualItem += (s, e) => e.Item = new ListViewItem(shown.Rows[e.ItemIndex].Columns) { ForeColor = shown.Rows[e.ItemIndex].ForeColor };
        }

        public List<tScrollPage> Pages { get; } = new List<tScrollPage>();
        public int ActivePage { get; set; }
        public bool VisibleButtons { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Pages.Count > ActivePage)
                UpdateGrid();
        }

        /// <summary>Shows the rows the active page has now.</summary>
        public void UpdateGrid()
        {
            tScrollPage p = Pages[ActivePage];
            if (p != shown)
            {
                shown = p;
                list.Columns.Clear();
                foreach (ColumnInfo c in p.Columns)
                    list.Columns.Add(c.Text, c.Width);
            }
            list.VirtualListSize = p.Rows.Count;
            if (p.ListAutoScroll && p.Rows.Count > 0)
                list.EnsureVisible(p.Rows.Count - 1);
        }
    }

    public class Header
    {
        public int Width { get; set; }
    }

    public class VertHeaders
    {
        public int Height { get; set; }
    }

    public class CollectClass : List<Header>
    {
    }

    public class CollectVertClass : List<VertHeaders>
    {
    }

    /// <summary>The cell being drawn: OnGetCellInfo sets its Text and BackColor.</summary>
    public class FastCell
    {
        public int Col;
        public int Row;
        public string Text;
        public Color BackColor;
    }

    /// <summary>
    /// A grid of RowCount x ColCount cells; the first FixedRowCount rows and FixedColCount columns
    /// are headers. With AutoCellWidth the columns share the width.
    /// </summary>
    public class FastGrid : Control
    {
        public enum EdgeStyles { SunkenInner, Raised, esFlat, esNone }

        public delegate void EventGetCellInfo(FastCell FastCell, object sender);

        public event EventGetCellInfo OnGetCellInfo;

        public FastGrid()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public int RowCount { get; set; }
        public int ColCount { get; set; }
        public int FixedRowCount { get; set; }
        public int FixedColCount { get; set; }
        public int DefaultCellWidth { get; set; }
        public int DefaultCellHeight { get; set; }
        public bool AutoCellWidth { get; set; }
        public CollectClass ColumnsWidth { get; } = new CollectClass();
        public CollectVertClass ColumnsHeight { get; } = new CollectVertClass();
        public Color CellBackColor { get; set; }
        public Color CellColor { get; set; }
        public Font CellFont { get; set; }
        public Color FixedHBackColor { get; set; }
        public Color FixedVBackColor { get; set; }
        public Color LineColor { get; set; }
        public EdgeStyles CellStyle { get; set; }
        public EdgeStyles HCellStyle { get; set; }
        public EdgeStyles VCellStyle { get; set; }
        public Color HorColor { get; set; }
        public Color VertColor { get; set; }
        public Font HorFixedFont { get; set; }
        public Font VertFixedFont { get; set; }
        public bool EnableHorizontalResize { get; set; }
        public bool EnableVerticalResize { get; set; }
        public int MinRefreshInterval { get; set; }
        public int MySelectedIndex { get; set; }
        public int SelectedIndex { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color ResizeColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (Pen line = new Pen(LineColor))
            using (Brush text = new SolidBrush(CellColor))
            {
                int y = 0;
                for (int r = 0; r < RowCount; r++)
                {
                    int h = r < ColumnsHeight.Count ? ColumnsHeight[r].Height : DefaultCellHeight, x = 0;
                    for (int c = 0; c < ColCount; c++)
                    {
                        int w = AutoCellWidth ? Width / Math.Max(1, ColCount) : c < ColumnsWidth.Count ? ColumnsWidth[c].Width : DefaultCellWidth;
                        FastCell cell = new FastCell { Col = c, Row = r, Text = "" };
                        cell.BackColor = r < FixedRowCount ? FixedHBackColor : c < FixedColCount ? FixedVBackColor : CellBackColor;
                        OnGetCellInfo?.Invoke(cell, this);
                        using (Brush b = new SolidBrush(cell.BackColor))
                            g.FillRectangle(b, x, y, w, h);
                        g.DrawRectangle(line, x, y, w, h);
                        g.DrawString(cell.Text, CellFont ?? Font, text, new RectangleF(x + 2, y + 2, w - 4, h - 4));
                        x += w;
                    }
                    y += h;
                }
            }
        }
    }
}
