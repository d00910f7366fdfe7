// Sustituto de DevExpress.XtraGrid (la librería del proveedor no la sirve ningún registro): la grilla
// se muestra y edita con un DataGridView enlazado a su origen (DataTable, lista de objetos o
// BindingSource). Las columnas con ruta anidada ("A.B.c") y la casilla de selección de filas se leen
// y escriben a pedido sobre el objeto de cada fila.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal const string Selector = "__selector";
        internal readonly DataGridView Vista = new DataGridView();
        private object _dataSource;
        private BaseView _mainView;
        private bool _iniciando;

        public GridControl()
        {
            Vista.Dock = DockStyle.Fill;
            Vista.AutoGenerateColumns = false;
            Vista.AllowUserToAddRows = false;
            Vista.AllowUserToDeleteRows = false;
            Vista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Vista.RowHeadersWidth = 24;
            Vista.VirtualMode = true;
            Vista.CellValueNeeded += (s, e) => e.Value = Leer(e.RowIndex, e.ColumnIndex);
            Vista.CellValuePushed += (s, e) => Escribir(e.RowIndex, e.ColumnIndex, e.Value);
            Vista.CellBeginEdit += (s, e) =>
                e.Cancel = Vista.Columns[e.ColumnIndex].Tag is GridColumn c && !c.Editable;
            // Una casilla marcada pasa al origen en el acto, como en la grilla original.
            Vista.CellContentClick += (s, e) =>
            {
                if (Vista.CurrentCell is DataGridViewCheckBoxCell) Vista.EndEdit();
            };
            Vista.ColumnHeaderMouseClick += (s, e) =>
            {
                if (Vista.Columns[e.ColumnIndex].Name == Selector && MainView is GridView vista
                    && vista.OptionsSelection.ShowCheckBoxSelectorInColumnHeader != DefaultBoolean.False)
                    vista.MarcarTodas();
            };
            Controls.Add(Vista);
            MainView = new GridView();
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                if (!_iniciando) Enlazar();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                _mainView = value;
                if (value != null) value.GridControl = this;
            }
        }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public event EventHandler DataSourceChanged;

        /// <summary>Las filas del origen en el orden en que se muestran.</summary>
        internal IList Lista => _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;

        internal object Fila(int indice) => Lista is IList lista && indice >= 0 && indice < lista.Count ? lista[indice] : null;

        /// <summary>Vuelve a leer el origen, por ejemplo una lista cuyos objetos cambiaron.</summary>
        public void RefreshDataSource()
        {
            if (_dataSource != null && Vista.BindingContext?[_dataSource] is CurrencyManager cm) cm.Refresh();
            Vista.Invalidate();
        }

        public void BeginInit() => _iniciando = true;

        public void EndInit()
        {
            _iniciando = false;
            Enlazar();
        }

        /// <summary>Arma las columnas visibles de la vista y enlaza el origen.</summary>
        private void Enlazar()
        {
            var vista = MainView as GridView;
            Vista.DataSource = null;
            Vista.Columns.Clear();
            vista?.Seleccion.Clear();
            if (_dataSource == null || vista == null) return;
            var propiedades = ListBindingHelper.GetListItemProperties(_dataSource);
            if (vista.Columns.Count == 0)
                foreach (PropertyDescriptor p in propiedades)
                    vista.Columns.Add(new GridColumn { FieldName = p.Name, Visible = true, VisibleIndex = vista.Columns.Count });
            if (vista.ConCasillas)
                Vista.Columns.Add(new DataGridViewCheckBoxColumn { Name = Selector, HeaderText = "", Width = 30 });
            Vista.MultiSelect = vista.OptionsSelection.MultiSelect && !vista.ConCasillas;
            foreach (var columna in vista.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                Vista.Columns.Add(columna.Crear(propiedades));
            Vista.DataSource = _dataSource;
        }

        private object Leer(int fila, int columna)
        {
            var item = Fila(fila);
            if (Vista.Columns[columna].Name == Selector) return (MainView as GridView)?.Marcada(item) ?? false;
            return (Vista.Columns[columna].Tag as GridColumn)?.Leer(item);
        }

        private void Escribir(int fila, int columna, object valor)
        {
            var item = Fila(fila);
            if (Vista.Columns[columna].Name == Selector) (MainView as GridView)?.Marcar(item, valor is bool b && b);
            else (Vista.Columns[columna].Tag as GridColumn)?.Escribir(item, valor);
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var vista in views) Add(vista);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        /// <summary>
        /// Cell and header appearances are only kept in this stub and never painted, unlike
        /// DevExpress, which draws the cells and headers with them.
        /// </summary>
        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;

        internal bool Editable => OptionsColumn.AllowEdit && !OptionsColumn.ReadOnly;
        private bool Anidada => FieldName.Contains(".");

        /// <summary>La columna del DataGridView: enlazada por nombre, o leída a pedido si la ruta es anidada.</summary>
        internal DataGridViewColumn Crear(PropertyDescriptorCollection propiedades)
        {
            var tipo = Tipo(propiedades);
            // Of the editors in ColumnEdit, only a check editor changes anything here, making the
            // column a check box; any other repository item is ignored, whereas DevExpress edits
            // the cell with the editor assigned to the column.
            var columna = ColumnEdit is RepositoryItemCheckEdit || tipo == typeof(bool)
                ? new DataGridViewCheckBoxColumn()
                : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            columna.Name = FieldName;
            columna.HeaderText = Caption ?? FieldName;
            columna.Width = Width;
            columna.Tag = this;
            columna.DefaultCellStyle.Format = DisplayFormat.FormatString;
            if (Anidada)
            {
                columna.ValueType = tipo ?? typeof(object);
                // Columns bound to a path such as "A.B.c" cannot be sorted in this stub, while the
                // DevExpress grid also sorts columns with such a field name.
                columna.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            else columna.DataPropertyName = FieldName;
            return columna;
        }

        /// <summary>El tipo del último tramo de la ruta, sin Nullable.</summary>
        private Type Tipo(PropertyDescriptorCollection propiedades)
        {
            PropertyDescriptor propiedad = null;
            foreach (var parte in FieldName.Split('.'))
            {
                propiedad = propiedades?.Find(parte, true);
                if (propiedad == null) return null;
                propiedades = propiedad.GetChildProperties();
            }
            return Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
        }

        /// <summary>Recorre la ruta sobre el objeto de la fila.</summary>
        internal object Leer(object fila)
        {
            var valor = fila;
            foreach (var parte in FieldName.Split('.'))
            {
                if (valor == null) return null;
                valor = TypeDescriptor.GetProperties(valor)[parte]?.GetValue(valor);
            }
            return valor;
        }

        internal void Escribir(object fila, object valor)
        {
            var partes = FieldName.Split('.');
            var padre = fila;
            foreach (var parte in partes.Take(partes.Length - 1))
                padre = padre == null ? null : TypeDescriptor.GetProperties(padre)[parte]?.GetValue(padre);
            if (padre == null) return;
            TypeDescriptor.GetProperties(padre)[partes.Last()]?.SetValue(padre, valor);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (var columna in columns) Add(columna);
        }
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        /// <summary>Pasa a la celda lo que se está editando.</summary>
        public bool PostEditor()
        {
            var vista = GridControl?.Vista;
            return vista == null || !vista.IsCurrentCellInEditMode || vista.EndEdit();
        }

        /// <summary>Cierra la edición de la fila actual en el origen.</summary>
        public bool UpdateCurrentRow()
        {
            var origen = GridControl?.DataSource;
            if (origen != null && GridControl.Vista.BindingContext?[origen] is BindingManagerBase bm) bm.EndCurrentEdit();
            // This stub always reports success, whereas DevExpress returns false when the current
            // row could not be saved.
            return true;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsView
    {
        /// <summary>
        /// ColumnAutoWidth and ShowGroupPanel are only stored here and nothing reads them, while
        /// DevExpress fits the columns to the grid width and shows the group panel above the grid.
        /// </summary>
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView, ISupportInitialize
    {
        /// <summary>Filas marcadas con la casilla de selección (la DataRow, o el objeto de la lista).</summary>
        internal readonly HashSet<object> Seleccion = new HashSet<object>();

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        internal bool ConCasillas => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        public void BeginInit() { }
        public void EndInit() { }

        public object GetRow(int rowHandle) => GridControl?.Fila(rowHandle);

        /// <summary>Los índices de las filas seleccionadas: las marcadas, o las que el DataGridView tiene seleccionadas.</summary>
        public int[] GetSelectedRows()
        {
            if (GridControl == null) return new int[0];
            if (ConCasillas)
            {
                var cantidad = GridControl.Lista?.Count ?? 0;
                return Enumerable.Range(0, cantidad).Where(i => Marcada(GridControl.Fila(i))).ToArray();
            }
            var vista = GridControl.Vista;
            var filas = vista.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return filas.Length > 0 || vista.CurrentCell == null ? filas : new[] { vista.CurrentCell.RowIndex };
        }

        public void SelectRow(int rowHandle)
        {
            if (ConCasillas) Marcar(GridControl?.Fila(rowHandle), true);
            else if (GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Vista.Rows.Count)
                GridControl.Vista.Rows[rowHandle].Selected = true;
        }

        private static object Clave(object fila) => fila is DataRowView v ? v.Row : fila;

        internal bool Marcada(object fila) => fila != null && Seleccion.Contains(Clave(fila));

        internal void Marcar(object fila, bool marcar)
        {
            if (fila == null) return;
            if (marcar) Seleccion.Add(Clave(fila));
            else Seleccion.Remove(Clave(fila));
            GridControl?.Vista.Invalidate();
        }

        /// <summary>El clic en la cabecera de la casilla marca todas las filas, o las desmarca si ya lo estaban.</summary>
        internal void MarcarTodas()
        {
            var lista = GridControl.Lista;
            if (lista == null) return;
            var todas = lista.Cast<object>().All(Marcada);
            foreach (var fila in lista) Marcar(fila, !todas);
        }
    }
}
