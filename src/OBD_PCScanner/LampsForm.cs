/*
 * Shows the 64 bits of the HOBD status flags as an 8-by-8 grid of lamps, with a header row and
 * header column, repainted from a timer. Every 250 ms the tick checks whether the owner set
 * NeedUpdate or the status reports new flags, and only then refreshes the grid. The grid pulls
 * each cell's text and colour through OnGetCellInfo, which reads OBD.Status.Flags live. Until OBD
 * is assigned, no refresh is triggered and data cells get empty text.
 */
namespace OBD_PCScanner
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using OBD;
    using PostWin;

    public class LampsForm : Form
    {
        private IContainer components;
        private FastGrid FGridFlagsLamps;
        public HOBD OBD;
        public bool NeedUpdate;
        private readonly ulong[] EnumValues;
        private Timer timer;

        public LampsForm()
        {
            this.InitializeComponent();

            Array temp = Enum.GetValues(typeof(HOBDFlags));
            EnumValues = new ulong[temp.Length];
            for (int i = 0; i < temp.Length; i++)
            {
                // Each enum value is stored as its raw ulong bit mask.
                EnumValues[i] = (ulong) ((HOBDFlags) temp.GetValue(i));
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            UpdateLamps();
        }

        private void UpdateLamps()
        {
            if (OBD == null) return;

            // NeedUpdate forces one repaint even when the status reports no new flags.
            if (NeedUpdate || (OBD.Status.ChStateFlag & ChangeStateFlag.NewFlags) != 0)
            {
                UpdateFlagsLamps();
            }
        }

        private void UpdateFlagsLamps()
        {
            // Cleared before refreshing, so a forced update causes a single repaint.
            NeedUpdate = false;
            FGridFlagsLamps.Refresh();
        }

        private void FGridFlagsLamps_OnGetCellInfo(FastCell FastCell, object sender)
        {
            if (FastCell == null)
            {
                return;
            }

            int c = FastCell.Col;
            int r = FastCell.Row;
            FastCell.Text = "";

            if (r == 0)
            {
                if (c != 0)
                {
                    // Column c holds bit c-1 within a row's byte, so headers run b:0 to b:7.
                    FastCell.Text = "b:" + (c - 1);
                }
            }
            else if (c == 0)
            {
                // Row label shows the row number and r+7 in hex, for example row 1 gives "F1 08".
                FastCell.Text = string.Format("F{0} {1}", r, (r + 7).ToString("X2"));
            }
            else if (OBD != null)
            {
                // fill lamp flag
                byte flagN = (byte)(((r - 1) * 8) + (c - 1));
                // Row picks the byte and column the bit: row 2, column 3 gives bit 10 and mask
                // 0x400; row 8, column 8 gives bit 63.
                ulong flag = 1UL << flagN;

                // check present flag
                // Only bits of HOBDFlags.AllOn get a flag name; other cells stay blank but are
                // still coloured by the live flags.
                bool isPresent = ((ulong)HOBDFlags.AllOn & flag) != 0;

                // draw cells
                FastCell.Text = isPresent ? ((HOBDFlags) flag).ToString() : "";

                // check present data
                if (((ulong) OBD.Status.Flags & flag) != 0)
                {
                    // Green means the bit is set in the current live flags, whether or not it has
                    // a name.
                    FastCell.BackColor = Color.Green;
                }
                else
                {
                    FastCell.BackColor = Color.LightGray;
                }
            }
        }

        private void LampsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only a user close is turned into a hide; other close reasons let the form close.
                e.Cancel = true;
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PostWin.VertHeaders vertHeaders1 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders2 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders3 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders4 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders5 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders6 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders7 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders8 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders9 = new PostWin.VertHeaders();
            PostWin.VertHeaders vertHeaders10 = new PostWin.VertHeaders();
            PostWin.Header header1 = new PostWin.Header();
            PostWin.Header header2 = new PostWin.Header();
            PostWin.Header header3 = new PostWin.Header();
            PostWin.Header header4 = new PostWin.Header();
            PostWin.Header header5 = new PostWin.Header();
            PostWin.Header header6 = new PostWin.Header();
            PostWin.Header header7 = new PostWin.Header();
            PostWin.Header header8 = new PostWin.Header();
            PostWin.Header header9 = new PostWin.Header();
            PostWin.Header header10 = new PostWin.Header();
            PostWin.Header header11 = new PostWin.Header();
            PostWin.Header header12 = new PostWin.Header();
            PostWin.Header header13 = new PostWin.Header();
            PostWin.Header header14 = new PostWin.Header();
            PostWin.Header header15 = new PostWin.Header();
            PostWin.Header header16 = new PostWin.Header();
            PostWin.Header header17 = new PostWin.Header();
            PostWin.Header header18 = new PostWin.Header();
            PostWin.Header header19 = new PostWin.Header();
            PostWin.Header header20 = new PostWin.Header();
            PostWin.Header header21 = new PostWin.Header();
            PostWin.Header header22 = new PostWin.Header();
            PostWin.Header header23 = new PostWin.Header();
            PostWin.Header header24 = new PostWin.Header();
            PostWin.Header header25 = new PostWin.Header();
            PostWin.Header header26 = new PostWin.Header();
            PostWin.Header header27 = new PostWin.Header();
            PostWin.Header header28 = new PostWin.Header();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LampsForm));
            this.FGridFlagsLamps = new PostWin.FastGrid();
            this.timer = new Timer(this.components);
            this.SuspendLayout();
            // 
            // FGridFlagsLamps
            // 
            this.FGridFlagsLamps.AutoCellWidth = true;
            this.FGridFlagsLamps.BackColor = System.Drawing.SystemColors.Window;
            this.FGridFlagsLamps.CellBackColor = System.Drawing.Color.White;
            this.FGridFlagsLamps.CellColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.CellFont = new System.Drawing.Font("Tahoma", 8F);
            this.FGridFlagsLamps.CellStyle = PostWin.FastGrid.EdgeStyles.SunkenInner;
            this.FGridFlagsLamps.ColCount = 9;
            vertHeaders1.Height = 20;
            vertHeaders2.Height = 20;
            vertHeaders3.Height = 20;
            vertHeaders4.Height = 20;
            vertHeaders5.Height = 20;
            vertHeaders6.Height = 20;
            vertHeaders7.Height = 20;
            vertHeaders8.Height = 20;
            vertHeaders9.Height = 20;
            vertHeaders10.Height = 20;
            this.FGridFlagsLamps.ColumnsHeight.AddRange(new PostWin.VertHeaders[] {
            vertHeaders1,
            vertHeaders2,
            vertHeaders3,
            vertHeaders4,
            vertHeaders5,
            vertHeaders6,
            vertHeaders7,
            vertHeaders8,
            vertHeaders9,
            vertHeaders10});
            header1.Width = 40;
            header2.Width = 40;
            header3.Width = 40;
            header4.Width = 40;
            header5.Width = 40;
            header6.Width = 40;
            header7.Width = 40;
            header8.Width = 40;
            header9.Width = 40;
            header10.Width = 40;
            header11.Width = 40;
            header12.Width = 40;
            header13.Width = 40;
            header14.Width = 40;
            header15.Width = 40;
            header16.Width = 40;
            header17.Width = 40;
            header18.Width = 40;
            header19.Width = 40;
            header20.Width = 40;
            header21.Width = 40;
            header22.Width = 40;
            header23.Width = 40;
            header24.Width = 40;
            header25.Width = 40;
            header26.Width = 40;
            header27.Width = 40;
            header28.Width = 40;
            this.FGridFlagsLamps.ColumnsWidth.AddRange(new PostWin.Header[] {
            header1,
            header2,
            header3,
            header4,
            header5,
            header6,
            header7,
            header8,
            header9,
            header10,
            header11,
            header12,
            header13,
            header14,
            header15,
            header16,
            header17,
            header18,
            header19,
            header20,
            header21,
            header22,
            header23,
            header24,
            header25,
            header26,
            header27,
            header28});
            this.FGridFlagsLamps.Cursor = System.Windows.Forms.Cursors.Default;
            this.FGridFlagsLamps.DefaultCellHeight = 20;
            this.FGridFlagsLamps.DefaultCellWidth = 40;
            this.FGridFlagsLamps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FGridFlagsLamps.EnableHorizontalResize = true;
            this.FGridFlagsLamps.EnableVerticalResize = true;
            this.FGridFlagsLamps.FixedColCount = 1;
            this.FGridFlagsLamps.FixedHBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.FixedRowCount = 1;
            this.FGridFlagsLamps.FixedVBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.HCellStyle = PostWin.FastGrid.EdgeStyles.Raised;
            this.FGridFlagsLamps.HorColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.HorFixedFont = new System.Drawing.Font("Tahoma", 10F);
            this.FGridFlagsLamps.LineColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.Location = new System.Drawing.Point(0, 0);
            this.FGridFlagsLamps.MinRefreshInterval = 100;
            this.FGridFlagsLamps.MySelectedIndex = -1;
            this.FGridFlagsLamps.Name = "FGridFlagsLamps";
            this.FGridFlagsLamps.ResizeColor = System.Drawing.Color.LightSkyBlue;
            this.FGridFlagsLamps.RowCount = 9;
            this.FGridFlagsLamps.SelectedBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.SelectedIndex = -2;
            this.FGridFlagsLamps.Size = new System.Drawing.Size(596, 242);
            this.FGridFlagsLamps.TabIndex = 0;
            this.FGridFlagsLamps.VCellStyle = PostWin.FastGrid.EdgeStyles.Raised;
            this.FGridFlagsLamps.VertColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.VertFixedFont = new System.Drawing.Font("Tahoma", 10F);
            this.FGridFlagsLamps.OnGetCellInfo += new PostWin.FastGrid.EventGetCellInfo(this.FGridFlagsLamps_OnGetCellInfo);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // LampsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 242);
            this.Controls.Add(this.FGridFlagsLamps);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LampsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Лампы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LampsForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
