// Sustituto de UltraCombo y UltraDropDown de Infragistics.Win.UltraWinGrid (la librería del proveedor no
// la sirve ningún registro): la lista es la grilla de UltraGridBase, con las filas de su DataSource, que
// el combo abre en una ventana sin bordes bajo su caja de texto. Value es la columna ValueMember de la
// fila elegida y Text su columna DisplayMember.
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UltraComboStyle { Default, DropDown, DropDownList }
    public enum EditAreaDisplayStyle { Default, DisplayText, Button }

    /// <summary>Base de las listas desplegables: la columna que se ve y la del valor.</summary>
    public abstract class UltraDropDownBase : UltraGridBase
    {
        private string _displayMember;
        private string _valueMember;

        public string DisplayMember
        {
            get => _displayMember;
            set
            {
                _displayMember = value;
                MiembrosCambiados();
            }
        }

        public string ValueMember
        {
            get => _valueMember;
            set
            {
                _valueMember = value;
                MiembrosCambiados();
            }
        }

        public int DropDownWidth { get; set; }

        internal virtual void MiembrosCambiados() { }

        /// <summary>La columna del valor: ValueMember, o la primera.</summary>
        private string ColumnaValor
        {
            get
            {
                var columnas = DisplayLayout.Bands[0].Columns;
                if (!string.IsNullOrEmpty(ValueMember)) return columnas.Exists(ValueMember) ? ValueMember : null;
                return columnas.Count > 0 ? columnas[0].Key : null;
            }
        }

        /// <summary>La columna que se ve: DisplayMember, o la del valor.</summary>
        private string ColumnaTexto =>
            !string.IsNullOrEmpty(DisplayMember) && DisplayLayout.Bands[0].Columns.Exists(DisplayMember) ? DisplayMember : ColumnaValor;

        internal object ValorDe(UltraGridRow fila) => ColumnaValor == null ? null : fila.Cells[ColumnaValor].Value;

        internal string TextoDe(UltraGridRow fila) => ColumnaTexto == null ? "" : Convert.ToString(fila.Cells[ColumnaTexto].Value);

        /// <summary>La fila cuyo valor es el dado (igual, o con el mismo texto), o null.</summary>
        internal UltraGridRow FilaDeValor(object valor)
        {
            if (valor == null || valor == DBNull.Value || ColumnaValor == null) return null;
            foreach (var fila in Rows)
            {
                var suyo = ValorDe(fila);
                if (Equals(suyo, valor) || Convert.ToString(suyo) == Convert.ToString(valor)) return fila;
            }
            return null;
        }

        /// <summary>La fila cuyo texto visible es el dado (sin distinguir mayúsculas), o null.</summary>
        internal UltraGridRow FilaDeTexto(string texto)
        {
            if (string.IsNullOrEmpty(texto) || ColumnaTexto == null) return null;
            foreach (var fila in Rows)
                if (string.Equals(TextoDe(fila), texto, StringComparison.OrdinalIgnoreCase)) return fila;
            return null;
        }
    }

    /// <summary>Lista para las celdas de una grilla; no se ve en el formulario.</summary>
    public class UltraDropDown : UltraDropDownBase, IValueList
    {
        public UltraDropDown()
        {
            Visible = false;
        }
    }

    /// <summary>
    /// Combo de filas: una caja de texto, una flecha que abre la grilla de filas y los botones de la derecha.
    /// Elegir una fila fija Value (su ValueMember) y Text (su DisplayMember); asignar Value elige la fila de
    /// ese valor, y asignar Text la de ese texto. Sin fila que coincida, Value es lo asignado o lo escrito
    /// (null si está vacío). Cada cambio de Value avisa con ValueChanged.
    /// </summary>
    public class UltraCombo : UltraDropDownBase
    {
        private readonly TextBox _caja = new TextBox { Dock = DockStyle.Fill };
        private readonly Button _flecha = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
        private readonly Form _lista = new Ventana { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
        private readonly ClicFuera _clicFuera;
        private bool _abierta;
        private UltraComboStyle _estilo;
        private bool _soloLectura;
        private UltraGridRow _fila;
        private object _valor;
        private object _ultimo;
        private bool _fijando;

        public UltraCombo()
        {
            Controls.Remove(Vista);
            _lista.Controls.Add(Vista);
            _lista.Deactivate += (s, e) => Cerrar();
            _clicFuera = new ClicFuera(this);
            Vista.ReadOnly = true;
            Vista.MultiSelect = false;
            Vista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Vista.BindingContext = new BindingContext();
            Vista.DataSourceChanged += (s, e) => MiembrosCambiados();
            Vista.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                SelectedRow = Rows[e.RowIndex];
                Cerrar();
            };
            Vista.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && Vista.CurrentCell != null) SelectedRow = Rows[Vista.CurrentCell.RowIndex];
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) Cerrar();
            };

            _caja.TextChanged += Escrito;
            _caja.KeyDown += Teclas;
            _caja.KeyPress += (s, e) => OnKeyPress(e);
            _caja.KeyUp += (s, e) => OnKeyUp(e);
            _caja.Click += (s, e) =>
            {
                OnClick(e);
                if (_estilo == UltraComboStyle.DropDownList) AbrirOCerrar();
            };
            _caja.DoubleClick += (s, e) => OnDoubleClick(e);
            _flecha.Click += (s, e) => AbrirOCerrar();
            _flecha.Paint += PintarFlecha;
            Controls.Add(_caja);
            Controls.Add(_flecha);
            ButtonsRight = new EditorButtonsCollection(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b)));
            Size = new Size(100, 21);
        }

        public Appearance Appearance { get; set; } = new Appearance();
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public EditorButtonsCollection ButtonsRight { get; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditAreaDisplayStyle EditAreaDisplayStyle { get; set; }
        public CharacterCasing CharacterCasing { get => _caja.CharacterCasing; set => _caja.CharacterCasing = value; }
        public TextBox Textbox => _caja;

        /// <summary>DropDownList: solo se elige de la lista; DropDown: además se puede escribir.</summary>
        public UltraComboStyle DropDownStyle
        {
            get => _estilo;
            set
            {
                _estilo = value;
                Bloquear();
            }
        }

        public bool ReadOnly
        {
            get => _soloLectura;
            set
            {
                _soloLectura = value;
                Bloquear();
            }
        }

        public UltraGridRow SelectedRow
        {
            get => _fila;
            set
            {
                _valor = value == null ? null : ValorDe(value);
                Mostrar(value);
            }
        }

        public new UltraGridRow ActiveRow
        {
            get => SelectedRow;
            set => SelectedRow = value;
        }

        public object Value
        {
            get => _fila != null ? ValorDe(_fila) : _valor;
            set
            {
                _valor = value;
                Mostrar(FilaDeValor(value));
            }
        }

        public override string Text
        {
            get => _caja.Text;
            set
            {
                var texto = value ?? "";
                var fila = FilaDeTexto(texto) ?? FilaDeValor(texto.Length > 0 ? texto : null);
                _valor = fila != null ? ValorDe(fila) : texto.Length > 0 ? texto : null;
                Mostrar(fila);
            }
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterCloseUp;
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>Pone el valor sin avisar con ValueChanged (la grilla, al editar una celda con el combo).</summary>
        internal void PonerValor(object valor)
        {
            var fila = FilaDeValor(valor);
            _valor = valor;
            _ultimo = fila != null ? ValorDe(fila) : valor;
            Mostrar(fila);
        }

        /// <summary>Otro origen o otras columnas: se busca de nuevo la fila del valor.</summary>
        internal override void MiembrosCambiados() => Mostrar(FilaDeValor(_valor));

        /// <summary>Deja elegida la fila (o ninguna) y muestra su texto, o el valor suelto; avisa si cambió el valor.</summary>
        private void Mostrar(UltraGridRow fila)
        {
            _fila = fila;
            var texto = fila != null ? TextoDe(fila) : _valor == null ? "" : Convert.ToString(_valor);
            _fijando = true;
            try
            {
                _caja.Text = texto;
            }
            finally
            {
                _fijando = false;
            }
            if (_abierta && fila != null) Activar(fila, null);
            AvisarSiCambio();
        }

        /// <summary>Lo que se escribe elige la fila con ese texto; si no hay, el valor es el texto.</summary>
        private void Escrito(object sender, EventArgs e)
        {
            if (!_fijando)
            {
                var texto = _caja.Text;
                _fila = FilaDeTexto(texto);
                _valor = _fila != null ? ValorDe(_fila) : texto.Length > 0 ? texto : null;
                AvisarSiCambio();
            }
            OnTextChanged(e);
        }

        private void AvisarSiCambio()
        {
            var valor = Value;
            if (Equals(valor, _ultimo)) return;
            _ultimo = valor;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Bloquear()
        {
            _caja.ReadOnly = _soloLectura || _estilo == UltraComboStyle.DropDownList;
            _caja.BackColor = _soloLectura ? SystemColors.Control : SystemColors.Window;
            _flecha.Enabled = !_soloLectura;
        }

        /// <summary>
        /// F4 o Alt+Abajo abren o cierran la lista, Enter y Escape la cierran; Arriba y Abajo eligen la fila
        /// anterior o la siguiente.
        /// </summary>
        private void Teclas(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled || _soloLectura) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))
            {
                AbrirOCerrar();
                e.Handled = true;
            }
            else if (_abierta && (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape))
            {
                Cerrar();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                var indice = (_fila?.Index ?? -1) + (e.KeyCode == Keys.Down ? 1 : -1);
                if (indice >= 0 && indice < Rows.Count) SelectedRow = Rows[indice];
                e.Handled = true;
            }
        }

        /// <summary>Abre bajo la caja una ventana sin bordes con la grilla de filas, con la fila elegida marcada.</summary>
        private void Abrir()
        {
            if (_abierta || _soloLectura || !_caja.Enabled || Rows.Count == 0) return;
            var alto = Vista.ColumnHeadersHeight + Math.Min(Rows.Count, 8) * Vista.RowTemplate.Height + 4;
            _lista.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(DropDownWidth > 0 ? DropDownWidth : Width, alto));
            _lista.Owner = TopLevelControl as Form;
            _abierta = true;
            _lista.Show();
            _caja.Focus();
            Application.AddMessageFilter(_clicFuera);
            if (_fila != null && _fila.Index >= 0) Activar(_fila, null);
        }

        private void AbrirOCerrar()
        {
            if (_abierta) Cerrar();
            else Abrir();
        }

        /// <summary>Cierra la lista (al elegir, con Escape o al pasar a otra ventana) y avisa con AfterCloseUp.</summary>
        private void Cerrar()
        {
            if (!_abierta) return;
            _abierta = false;
            Application.RemoveMessageFilter(_clicFuera);
            _lista.Hide();
            _caja.Focus();
            AfterCloseUp?.Invoke(this, EventArgs.Empty);
        }

        private void PintarFlecha(object sender, PaintEventArgs e)
        {
            var x = _flecha.Width / 2;
            var y = _flecha.Height / 2;
            e.Graphics.FillPolygon(_flecha.Enabled ? Brushes.Black : Brushes.Gray,
                new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }

        /// <summary>La ventana de la lista se muestra sin quitarle el foco al formulario.</summary>
        private sealed class Ventana : Form
        {
            protected override bool ShowWithoutActivation => true;
        }

        /// <summary>Mientras la lista está abierta, un clic fuera de ella y fuera de la caja y la flecha la cierra.</summary>
        private sealed class ClicFuera : IMessageFilter
        {
            private readonly UltraCombo _combo;

            public ClicFuera(UltraCombo combo) { _combo = combo; }

            public bool PreFilterMessage(ref Message m)
            {
                const int botonIzquierdo = 0x201, botonDerecho = 0x204, izquierdoEnBorde = 0xA1, derechoEnBorde = 0xA4;
                if (m.Msg != botonIzquierdo && m.Msg != botonDerecho && m.Msg != izquierdoEnBorde && m.Msg != derechoEnBorde) return false;
                var control = Control.FromHandle(m.HWnd);
                if (control != _combo._caja && control != _combo._flecha && control != _combo._lista && !_combo._lista.Contains(control))
                    _combo.Cerrar();
                return false;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _caja.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_abierta) Application.RemoveMessageFilter(_clicFuera);
                _lista.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
