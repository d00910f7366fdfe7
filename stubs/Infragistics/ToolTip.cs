// Sustituto de Infragistics.Win.UltraWinToolTip (la librería del proveedor no la sirve ningún registro):
// las ayudas emergentes se muestran con el ToolTip de Windows Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        private string _texto;
        internal System.Action Cambio;

        public UltraToolTipInfo() { }

        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            _texto = toolTipText;
        }

        public string ToolTipText
        {
            get => _texto;
            set
            {
                _texto = value;
                Cambio?.Invoke();
            }
        }
    }

    public class UltraToolTipManager : Component
    {
        private readonly ToolTip _ayuda = new ToolTip();
        private readonly Dictionary<Control, UltraToolTipInfo> _ayudas = new Dictionary<Control, UltraToolTipInfo>();

        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) { container?.Add(this); }

        public ContainerControl ContainingControl { get; set; }

        /// <summary>La ayuda del control (una vacía si no tenía); cambiar su texto cambia lo que se muestra.</summary>
        public UltraToolTipInfo GetUltraToolTip(Control control)
        {
            if (!_ayudas.TryGetValue(control, out var ayuda)) SetUltraToolTip(control, ayuda = new UltraToolTipInfo());
            return ayuda;
        }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            _ayudas[control] = info;
            info.Cambio = () => _ayuda.SetToolTip(control, info.ToolTipText);
            info.Cambio();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _ayuda.Dispose();
            base.Dispose(disposing);
        }
    }
}
