// Sustituto de Infragistics.Win.UltraWinGrid, continuación (la librería del proveedor no la sirve ningún
// registro): las listas de valores de las celdas (ValueList de la celda, o el editor de la columna), la
// fila de plantilla para agregar (AllowAddNew) y el borrado de las filas elegidas con la tecla Supr.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGridBase
    {
        private ListaDeCelda _lista;

        /// <summary>La fila de plantilla para agregar: la última de la vista, fuera de Rows.</summary>
        internal UltraGridRow Plantilla { get; set; }

        /// <summary>La fila de un índice de la vista: una de Rows, la plantilla o ninguna.</summary>
        internal UltraGridRow FilaVista(int indice) =>
            indice >= 0 && indice < Rows.Count ? Rows[indice] : indice >= 0 && indice == Rows.Count ? Plantilla : null;

        private UltraGridCell Celda(int fila, int columna) =>
            fila < 0 || columna < 0 ? null : FilaVista(fila)?.Cells[Columna(columna).Key];

        internal virtual void PrepararPlantilla() { }
        internal virtual void PlantillaAlFinal() { }

        /// <summary>
        /// Una celda con lista muestra el texto del elemento de su valor; lo escrito en ella se guarda como el
        /// valor del elemento con ese texto. Al editarla se abre la lista bajo la celda.
        /// </summary>
        private void IniciarListas()
        {
            Vista.CellFormatting += (s, e) =>
            {
                var celda = Celda(e.RowIndex, e.ColumnIndex);
                if (celda?.Fuente == null) return;
                e.Value = celda.TextoDe(e.Value);
                e.FormattingApplied = true;
            };
            Vista.CellParsing += (s, e) =>
            {
                var celda = Celda(e.RowIndex, e.ColumnIndex);
                if (celda?.Fuente == null) return;
                e.Value = celda.ValorDe(Convert.ToString(e.Value));
                e.ParsingApplied = true;
            };
            // Mono guarda lo escrito sin pasar por CellParsing: el texto pasa aquí a ser el valor.
            Vista.CellValueChanged += (s, e) =>
            {
                var celda = Celda(e.RowIndex, e.ColumnIndex);
                if (celda?.Fuente == null) return;
                var valor = celda.ValorDe(Convert.ToString(celda.Value));
                if (!Equals(valor, celda.Value)) celda.Value = valor;
            };
            Vista.EditingControlShowing += (s, e) =>
            {
                var celda = Celda(Vista.CurrentCell.RowIndex, Vista.CurrentCell.ColumnIndex);
                var elementos = Elementos(celda?.Fuente);
                if (elementos == null || !(e.Control is TextBox caja)) return;
                if (_lista == null) _lista = new ListaDeCelda(this);
                _lista.Abrir(caja, elementos, Vista.GetCellDisplayRectangle(Vista.CurrentCell.ColumnIndex, Vista.CurrentCell.RowIndex, false));
            };
            Vista.CellEndEdit += (s, e) => _lista?.Cerrar();
        }

        /// <summary>Al elegir de la lista: el valor elegido pasa a la celda, que sigue en edición hasta dejarla.</summary>
        internal void ElegidoDeLista() => Vista.CommitEdit(DataGridViewDataErrorContexts.Commit);

        /// <summary>Los elementos de una lista: los de un combo de valores o las filas de una lista desplegable.</summary>
        internal static List<ValueListItem> Elementos(object fuente)
        {
            switch (fuente)
            {
                case UltraComboEditor combo:
                    return combo.Items.ToList();
                case UltraDropDownBase lista:
                    return lista.Rows.Select(f => new ValueListItem { DataValue = lista.ValorDe(f), DisplayText = lista.TextoDe(f) }).ToList();
                default:
                    return null;
            }
        }

        /// <summary>La lista de una celda en edición: una ventana sin bordes bajo la celda, que no le quita el foco.</summary>
        private sealed class ListaDeCelda : Form
        {
            private readonly UltraGridBase _grid;
            private readonly ListBox _elementos = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            private TextBox _caja;

            public ListaDeCelda(UltraGridBase grid)
            {
                _grid = grid;
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                Controls.Add(_elementos);
                _elementos.Click += (s, e) => Elegir();
            }

            protected override bool ShowWithoutActivation => true;

            public void Abrir(TextBox caja, List<ValueListItem> elementos, Rectangle celda)
            {
                Cerrar();
                _caja = caja;
                _elementos.Items.Clear();
                _elementos.Items.AddRange(elementos.Cast<object>().ToArray());
                _elementos.SelectedIndex = elementos.FindIndex(i => i.ToString() == caja.Text);
                caja.KeyDown += Teclas;
                caja.TextChanged += Escrito;
                var alto = Math.Min(Math.Max(elementos.Count, 1), 8) * _elementos.ItemHeight + 4;
                Bounds = new Rectangle(_grid.Vista.PointToScreen(new Point(celda.Left, celda.Bottom)), new Size(Math.Max(celda.Width, 160), alto));
                Owner = _grid.TopLevelControl as Form;
                Show();
                caja.Focus();
            }

            public void Cerrar()
            {
                if (_caja != null)
                {
                    _caja.KeyDown -= Teclas;
                    _caja.TextChanged -= Escrito;
                    _caja = null;
                }
                if (Visible) Hide();
            }

            /// <summary>El elemento marcado pasa a la celda, la lista se cierra y la grilla avisa con AfterCellListCloseUp.</summary>
            private void Elegir()
            {
                if (_caja == null || _elementos.SelectedItem == null) return;
                var caja = _caja;
                caja.Text = _elementos.SelectedItem.ToString();
                var celda = (_grid as UltraGrid)?.ActiveCell;
                Cerrar();
                caja.Focus();
                _grid.ElegidoDeLista();
                if (celda != null) (_grid as UltraGrid)?.CerroLista(celda);
            }

            /// <summary>Arriba y Abajo recorren la lista; Escape o F4 la cierran.</summary>
            private void Teclas(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    var indice = _elementos.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    if (indice >= 0 && indice < _elementos.Items.Count)
                    {
                        _elementos.SelectedIndex = indice;
                        _caja.Text = _elementos.SelectedItem.ToString();
                        _caja.SelectAll();
                    }
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.F4)
                {
                    var celda = (_grid as UltraGrid)?.ActiveCell;
                    Cerrar();
                    if (celda != null) (_grid as UltraGrid)?.CerroLista(celda);
                }
            }

            /// <summary>Lo escrito marca el primer elemento que empieza así.</summary>
            private void Escrito(object sender, EventArgs e)
            {
                var texto = _caja.Text;
                for (var i = 0; i < _elementos.Items.Count; i++)
                    if (_elementos.Items[i].ToString().StartsWith(texto, StringComparison.OrdinalIgnoreCase))
                    {
                        _elementos.SelectedIndex = i;
                        return;
                    }
            }
        }
    }

    public partial class UltraGrid
    {
        internal void CerroLista(UltraGridCell celda) => AfterCellListCloseUp?.Invoke(this, new CellEventArgs(celda));

        /// <summary>
        /// Supr borra las filas elegidas (si la banda lo permite y no se edita una celda). Lo escrito en la fila
        /// de plantilla la hace una fila más y al final aparece una plantilla nueva.
        /// </summary>
        private void IniciarPlantilla()
        {
            Vista.KeyDown += (s, e) =>
            {
                var permitir = DisplayLayout.Bands[0].Override.AllowDelete != DefaultableBoolean.Default
                    ? DisplayLayout.Bands[0].Override.AllowDelete
                    : DisplayLayout.Override.AllowDelete;
                if (e.Handled || e.KeyCode != Keys.Delete || Vista.IsCurrentCellInEditMode || permitir == DefaultableBoolean.False) return;
                if (Selected.Rows.Count == 0) return;
                DeleteSelectedRows();
                e.Handled = true;
            };
            Vista.CellValueChanged += (s, e) =>
            {
                if (Plantilla == null || e.RowIndex != Rows.Count) return;
                Plantilla = null;
                PonerPlantilla();
            };
        }

        /// <summary>
        /// Con AllowAddNew de plantilla y las columnas de un UltraDataSource, la grilla muestra al final una fila
        /// vacía (fuera de Rows) para escribir la nueva. Con un origen de la pantalla no se agrega a sus datos.
        /// </summary>
        internal override void PrepararPlantilla()
        {
            var agregar = DisplayLayout.Bands[0].Override.AllowAddNew != AllowAddNew.Default
                ? DisplayLayout.Bands[0].Override.AllowAddNew
                : DisplayLayout.Override.AllowAddNew;
            Plantilla = null;
            if (agregar == AllowAddNew.Default || agregar == AllowAddNew.Yes || agregar == AllowAddNew.No
                || !(DataSource is UltraWinDataSource.UltraDataSource)) return;
            foreach (DataGridViewColumn columna in Vista.Columns) columna.SortMode = DataGridViewColumnSortMode.NotSortable;
            PonerPlantilla();
        }

        /// <summary>Una plantilla nueva al final, que la pantalla prepara con InitializeTemplateAddRow.</summary>
        private void PonerPlantilla()
        {
            var fila = Tabla.NewRow();
            Tabla.Rows.Add(fila);
            Plantilla = Fila(fila);
            InitializeTemplateAddRow?.Invoke(this, new InitializeTemplateAddRowEventArgs(Plantilla));
        }

        /// <summary>Tras agregar una fila, la plantilla vuelve a ser la última.</summary>
        internal override void PlantillaAlFinal()
        {
            if (Plantilla == null) return;
            Tabla.Rows.Remove(Plantilla.Fila);
            PonerPlantilla();
        }
    }

    public partial class UltraGridCell
    {
        /// <summary>La lista que ofrece la celda: la suya, o la del editor de su columna.</summary>
        internal object Fuente => Lista(ValueList) ?? Lista(Column.EditorControl) ?? Lista(Column.EditorComponent);

        private static object Lista(object fuente) => fuente is UltraComboEditor || fuente is UltraDropDownBase ? fuente : null;

        /// <summary>El texto que se ve de un valor: el del elemento de la lista con ese valor, o el valor mismo.</summary>
        internal string TextoDe(object valor)
        {
            var elemento = UltraGridBase.Elementos(Fuente)?.FirstOrDefault(i => i.TieneValor(valor));
            return elemento != null ? elemento.ToString() : Convert.ToString(valor);
        }

        /// <summary>
        /// El valor de un texto escrito: el del elemento con ese texto (o ese valor). Si no hay, en una lista
        /// cerrada (DropDownList, DropDownValidate) la celda queda vacía; en una abierta guarda lo escrito.
        /// </summary>
        internal object ValorDe(string texto)
        {
            var tipo = Row.Fila.Table.Columns.Contains(Column.Key) ? Row.Fila.Table.Columns[Column.Key].DataType : typeof(object);
            var elemento = UltraGridBase.Elementos(Fuente)?.FirstOrDefault(i =>
                string.Equals(i.DisplayText, texto, StringComparison.OrdinalIgnoreCase) || i.TieneValor(texto));
            if (elemento != null) return Convertir(elemento.DataValue, tipo);
            var estilo = Style != ColumnStyle.Default ? Style : Column.Style;
            if (string.IsNullOrEmpty(texto) || estilo == ColumnStyle.DropDownList || estilo == ColumnStyle.DropDownValidate)
                return DBNull.Value;
            return Convertir(texto, tipo);
        }

        private static object Convertir(object valor, Type tipo)
        {
            if (valor == null || valor == DBNull.Value) return DBNull.Value;
            if (tipo == typeof(object) || tipo.IsInstanceOfType(valor)) return valor;
            try
            {
                return Convert.ChangeType(valor, tipo);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }
    }
}
