// Sustituto de DevExpress.XtraTab (la librería del proveedor no la sirve ningún registro): las
// pestañas son un TabControl de Windows Forms con sus TabPage.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        // El diseñador elige la pestaña antes de agregarla: se recuerda hasta que exista.
        private XtraTabPage _pendiente;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                _pendiente = value;
                Aplicar();
            }
        }

        internal TabPageCollection Paginas => base.TabPages;

        internal void Aplicar()
        {
            if (_pendiente == null || !Paginas.Contains(_pendiente)) return;
            SelectedTab = _pendiente;
            _pendiente = null;
        }

        public void BeginInit() { }
        public void EndInit() => Aplicar();
    }

    public class XtraTabPage : TabPage { }

    public class XtraTabPageCollection
    {
        private readonly XtraTabControl _control;
        internal XtraTabPageCollection(XtraTabControl control) { _control = control; }

        public void AddRange(XtraTabPage[] pages)
        {
            _control.Paginas.AddRange(pages);
            _control.Aplicar();
        }
    }
}
