using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    partial class frm_Base
    {
        private System.ComponentModel.IContainer components;
        protected UltraToolbarsManager utbm_menu;
        protected UltraStatusBar stb_mensages;
        protected Panel frm_Base_Fill_Panel;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
        protected DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            utbm_menu = new UltraToolbarsManager(components);
            stb_mensages = new UltraStatusBar { Dock = DockStyle.Bottom, Name = "stb_mensages" };
            frm_Base_Fill_Panel = new Panel { Dock = DockStyle.Fill, Name = "frm_Base_Fill_Panel" };
            _frm_Base_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Dock = DockStyle.Left };
            _frm_Base_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Dock = DockStyle.Right };
            _frm_Base_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Dock = DockStyle.Top };
            _frm_Base_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Dock = DockStyle.Bottom };
            _frm_Base_Toolbars_Dock_Area_Bottom.Controls.Add(utbm_menu.Barra);
            progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl { Visible = false };
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel { Visible = false };
            SuspendLayout();
            frm_Base_Fill_Panel.Controls.Add(progressPanel1);
            Controls.Add(frm_Base_Fill_Panel);
            Controls.Add(progressBar);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Left);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Right);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Top);
            Controls.Add(_frm_Base_Toolbars_Dock_Area_Bottom);
            Controls.Add(stb_mensages);
            KeyPreview = true;
            Name = "frm_Base";
            ResumeLayout(false);
        }
    }
}
