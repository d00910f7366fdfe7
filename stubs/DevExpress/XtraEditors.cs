// Sustituto de DevExpress.XtraEditors y DevExpress.XtraWaitForm (la librería del proveedor no la sirve
// ningún registro): el botón es un Button, la barra de progreso y el panel de espera usan una
// ProgressBar en modo marquesina; los elementos de repositorio solo guardan sus ajustes.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftCenter }

    public class SimpleButton : Button
    {
        public BorderStyles ButtonStyle { get; set; }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, UltraFlat }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items) Add(item);
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>Panel de espera: un aviso y una barra en marquesina.</summary>
    public class ProgressPanel : Control
    {
        public ProgressPanel()
        {
            Size = new Size(246, 66);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 16 });
            Controls.Add(new Label { Text = "Espere por favor\nCargando...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
