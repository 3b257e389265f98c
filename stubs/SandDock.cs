// Stand-in for the TD.SandDock docking windows library: only what this program uses.
// DocumentContainer shows its DockableWindows as tabs, with the selected one in front;
// SandDockManager.GetLayout/SetLayout keep which window is in front.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TD.SandDock
{
    public static class SandDockLanguage
    {
        public static string ActiveFilesText { get; set; }
        public static string AutoHideText { get; set; }
        public static string CloseText { get; set; }
        public static string ScrollLeftText { get; set; }
        public static string ScrollRightText { get; set; }
        public static string WindowPositionText { get; set; }
    }

    public class DockingRules
    {
        public bool AllowDockBottom { get; set; }
        public bool AllowDockLeft { get; set; }
        public bool AllowDockRight { get; set; }
        public bool AllowDockTop { get; set; }
        public bool AllowFloat { get; set; }
        public bool AllowTab { get; set; }
    }

    public class DockControlClosingEventArgs : CancelEventArgs
    {
    }

    public delegate void DockControlClosingEventHandler(object sender, DockControlClosingEventArgs e);

    public class DockControl : ScrollableControl
    {
        /// <summary>
        /// Windows cannot be dragged, floated or closed in this stub: AllowClose, DockingRules and
        /// ShowOptions are only stored, whereas SandDock uses them to decide where a user may dock
        /// a window and whether its close and options buttons show.
        /// </summary>
        public bool AllowClose { get; set; }
        public Rendering.BorderStyle BorderStyle { get; set; }
        public DockingRules DockingRules { get; set; }
        public Guid Guid { get; set; }
        public Control PrimaryControl { get; set; }
        public bool ShowOptions { get; set; }
        /// <summary>
        /// Never raised in this stub; SandDock raises it when the user closes the window, and a
        /// cancelled event keeps the window open.
        /// </summary>
        public event DockControlClosingEventHandler Closing;
    }

    public class DockableWindow : DockControl
    {
    }

    public class LayoutSystemBase
    {
    }

    public class SplitLayoutSystem : LayoutSystemBase
    {
        public SplitLayoutSystem(SizeF size, Orientation orientation, LayoutSystemBase[] children)
        {
            Children = children;
        }

        public LayoutSystemBase[] Children { get; }
    }

    public class DocumentLayoutSystem : LayoutSystemBase
    {
        DockControl selected;
        internal DocumentContainer container;

        public DocumentLayoutSystem(SizeF size, DockControl[] controls, DockControl selected)
        {
            Controls = controls;
            this.selected = selected;
        }

        public DockControl[] Controls { get; }

        /// <summary>The window in front.</summary>
        public DockControl SelectedControl
        {
            get { return selected; }
            set { selected = value; container?.ShowSelected(); }
        }
    }

    /// <summary>Shows the windows of its DocumentLayoutSystem as tabs along its top.</summary>
    public class DocumentContainer : Control
    {
        const int TabHeight = 22;
        LayoutSystemBase layout;
        SandDockManager manager;

        public DocumentContainer()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public int ContentSize { get; set; }

        public SandDockManager Manager
        {
            get { return manager; }
            set { manager = value; value.Containers.Add(this); }
        }

        public LayoutSystemBase LayoutSystem
        {
            get { return layout; }
            set
            {
                layout = value;
                Documents = Find(value);
                if (Documents != null)
                    Documents.container = this;
                ShowSelected();
            }
        }

        /// <summary>The tabbed windows, null when the layout has none.</summary>
        public DocumentLayoutSystem Documents { get; private set; }

        static DocumentLayoutSystem Find(LayoutSystemBase l)
        {
            DocumentLayoutSystem d = l as DocumentLayoutSystem;
            SplitLayoutSystem s = l as SplitLayoutSystem;
            if (s != null)
                foreach (LayoutSystemBase c in s.Children)
                    if (d == null)
                        d = Find(c);
            return d;
        }

        internal void ShowSelected()
        {
            if (Documents == null)
                return;
            foreach (DockControl c in Documents.Controls)
                c.Visible = c == Documents.SelectedControl;
            Documents.SelectedControl?.BringToFront();
            PerformLayout();
            Invalidate();
        }

        /// <summary>Tab i, in the order of the layout's windows.</summary>
        public Rectangle TabBounds(int i)
        {
            int x = 2;
            for (int j = 0; ; j++)
            {
                int w = TextRenderer.MeasureText(Documents.Controls[j].Text, Font).Width + 16;
                if (j == i)
                    return new Rectangle(x, 2, w, TabHeight - 2);
                x += w;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control c in Controls)
                c.Bounds = new Rectangle(0, TabHeight, Width, Math.Max(0, Height - TabHeight));
            base.OnLayout(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Documents == null)
                return;
            for (int i = 0; i < Documents.Controls.Length; i++)
            {
                DockControl c = Documents.Controls[i];
                Rectangle r = TabBounds(i);
                e.Graphics.FillRectangle(c == Documents.SelectedControl ? SystemBrushes.Window : SystemBrushes.ControlDark, r);
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r);
                e.Graphics.DrawString(c.Text, Font, SystemBrushes.ControlText, r.Left + 8, r.Top + 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = 0; Documents != null && i < Documents.Controls.Length; i++)
                if (TabBounds(i).Contains(e.Location))
                    Documents.SelectedControl = Documents.Controls[i];
        }
    }

    public class SandDockManager : Component
    {
        internal readonly List<DocumentContainer> Containers = new List<DocumentContainer>();

        public bool AutoSaveLayout { get; set; }
        public Control DockSystemContainer { get; set; }
        public int MaximumDockContainerSize { get; set; }
        public int MinimumDockContainerSize { get; set; }
        public Form OwnerForm { get; set; }
        public bool SerializeTabbedDocuments { get; set; }
        public Rendering.WhidbeyRenderer Renderer { get; set; }

        /// <summary>The layout as text: the Guid of the window in front of each container, space-separated.</summary>
        public string GetLayout()
        {
            // This text keeps only the front window of each container, in the order the containers
            // were given this manager; SandDock's layout text also keeps the sizes and places of
            // docked windows, which SetLayout here cannot restore.
            List<string> l = new List<string>();
            foreach (DocumentContainer c in Containers)
                l.Add(c.Documents?.SelectedControl?.Guid.ToString());
            return string.Join(" ", l);
        }

        public void SetLayout(string layout)
        {
            string[] l = layout.Split(' ');
            for (int i = 0; i < l.Length && i < Containers.Count; i++)
                foreach (DockControl c in Containers[i].Documents?.Controls ?? new DockControl[0])
                    if (c.Guid.ToString() == l[i])
                        Containers[i].Documents.SelectedControl = c;
        }
    }
}

namespace TD.SandDock.Rendering
{
    public enum BorderStyle { Flat }
    public enum WindowsColorScheme { Default }

    public class WhidbeyRenderer
    {
        /// <summary>
        /// The scheme is ignored and nothing in this stub draws with the renderer; SandDock's
        /// renderer paints the docking windows in the chosen colours.
        /// </summary>
        public WhidbeyRenderer(WindowsColorScheme scheme)
        {
        }
    }
}
