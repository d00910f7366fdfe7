// Sustituto de Infragistics.Win.UltraWinToolbars y UltraWinStatusBar (la librería del proveedor no la
// sirve ningún registro): la barra de herramientas es un ToolStrip en su área de acople y la barra de
// estado un control que muestra su texto.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public UltraToolbarsManager() { }
        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        /// <summary>Los botones de la barra.</summary>
        public ToolStrip Barra { get; } = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill };
        public bool MdiMergeable { get; set; }
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ToolbarSettings
    {
        public bool ForceSerialization { get; set; }
    }

    /// <summary>Área de acople: toma el alto de la barra que lleva, o cero si no lleva ninguna.</summary>
    public class UltraToolbarsDockArea : Control
    {
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                height = Controls.Count > 0 ? Controls[0].PreferredSize.Height : 0;
            else if (Dock == DockStyle.Left || Dock == DockStyle.Right)
                width = 0;
            base.SetBoundsCore(x, y, width, height, specified);
        }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : Control, ISupportInitialize
    {
        public UltraStatusBar()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Height = 23;
            BackColor = SystemColors.Control;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.SunkenOuter);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
