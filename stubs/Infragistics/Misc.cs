// Sustituto de Infragistics.Win.Misc (la librería del proveedor no la sirve ningún registro):
// botón, marco y etiqueta sobre los de Windows Forms; el botón muestra la imagen de su apariencia.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Default, None, Rectangular3D, RectangularInset, RectangularSolid, RectangleSolid, RectangularDotted, Rounded, HeaderSolid, HeaderDotted }

    public class UltraButton : Button
    {
        private Appearance _apariencia = new Appearance();

        public UltraButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public Appearance Appearance
        {
            get => _apariencia;
            set
            {
                _apariencia = value ?? new Appearance();
                Image = _apariencia.Imagen;
            }
        }

        public UIElementButtonStyle ButtonStyle { get; set; }
        public Size ImageSize { get; set; }
        /// <summary>
        /// Kept but never drawn in this stub, while Infragistics shows the button with this
        /// appearance while it is pressed.
        /// </summary>
        public Appearance PressedAppearance { get; set; } = new Appearance();
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool WrapText { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public UltraGroupBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        /// <summary>
        /// Stored only: unlike the Infragistics group box, nothing here draws this border or the
        /// appearances next to it.
        /// </summary>
        public GroupBoxBorderStyle BorderStyle { get; set; }
        public Appearance ContentAreaAppearance { get; set; } = new Appearance();
        public Appearance HeaderAppearance { get; set; } = new Appearance();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyleInner { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
    }
}
