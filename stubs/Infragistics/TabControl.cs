// Sustituto de Infragistics.Win.UltraWinTabControl (la librería del proveedor no la sirve ningún registro):
// las pestañas son botones de una franja arriba; debajo se ve solo la página de la pestaña elegida.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, Wizard, Excel, PropertyPage, PropertyPage2003, Office2003, VisualStudio2005, Office2007Ribbon }

    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>
    /// Carries no data in this stub, while the Infragistics event arguments expose the newly and
    /// previously selected tabs.
    /// </summary>
    public class SelectedTabChangedEventArgs : EventArgs { }

    public class UltraTabPageControl : Panel { }

    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    /// <summary>Una pestaña: su texto va en el botón de la franja y su página se muestra al elegirla.</summary>
    public class UltraTab
    {
        internal readonly ToolStripButton Boton = new ToolStripButton();

        public UltraTabPageControl TabPage { get; set; }
        public string Text { get => Boton.Text; set => Boton.Text = value; }
        public bool Visible { get => Boton.Available; set => Boton.Available = value; }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> _pestanas = new List<UltraTab>();
        private readonly UltraTabControl _control;

        internal UltraTabsCollection(UltraTabControl control) { _control = control; }

        public UltraTab this[int index] => _pestanas[index];

        public void AddRange(UltraTab[] tabs)
        {
            foreach (var pestana in tabs)
            {
                _pestanas.Add(pestana);
                _control.Agregar(pestana);
            }
        }

        public IEnumerator<UltraTab> GetEnumerator() => _pestanas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraTabControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _franja = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false };
        private UltraTab _elegida;

        public UltraTabControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Tabs = new UltraTabsCollection(this);
            Controls.Add(_franja);
        }

        public UltraTabsCollection Tabs { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get; set; }
        /// <summary>
        /// Only stored here: the page is never added to the control or laid out, whereas in
        /// Infragistics its controls appear on every tab.
        /// </summary>
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// Ignored by this stub, which always draws the tabs as toolbar buttons, while in
        /// Infragistics the style changes how the tabs look.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        /// <summary>Elegir una pestaña muestra su página, oculta las demás y avisa con SelectedTabChanged.</summary>
        public UltraTab SelectedTab
        {
            get => _elegida;
            set
            {
                if (value == _elegida) return;
                _elegida = value;
                foreach (var pestana in Tabs)
                {
                    pestana.Boton.Checked = pestana == value;
                    if (pestana.TabPage != null) pestana.TabPage.Visible = pestana == value;
                }
                if (value?.TabPage != null) value.TabPage.BringToFront();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs());
            }
        }

        public event SelectedTabChangedEventHandler SelectedTabChanged;

        public void BeginInit() { }
        public void EndInit() { }

        internal void Agregar(UltraTab pestana)
        {
            pestana.Boton.Click += (s, e) => SelectedTab = pestana;
            _franja.Items.Add(pestana.Boton);
            if (pestana.TabPage != null) pestana.TabPage.Visible = false;
            if (_elegida == null && pestana.Visible) SelectedTab = pestana;
            PerformLayout();
        }

        /// <summary>La franja arriba; las páginas ocupan el resto.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var alto = _franja.PreferredSize.Height;
            _franja.SetBounds(0, 0, Width, alto);
            foreach (var pestana in Tabs)
                pestana.TabPage?.SetBounds(0, alto, Width, Math.Max(0, Height - alto));
        }
    }
}
