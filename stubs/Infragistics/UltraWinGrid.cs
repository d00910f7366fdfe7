// Sustituto de Infragistics.Win.UltraWinGrid (la librería del proveedor no la sirve ningún registro):
// la grilla se muestra y edita con un DataGridView enlazado a la tabla de su origen de datos;
// filas, celdas, columnas y bandas leen y escriben esa tabla.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, Dash, NoDotted }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(UltraGridRow[] rows, bool displayPromptMsg)
        {
            Rows = rows;
            DisplayPromptMsg = displayPromptMsg;
        }
        public UltraGridRow[] Rows { get; }
        public bool DisplayPromptMsg { get; set; }
    }

    /// <summary>Base de la grilla: el origen de datos, la disposición y las filas.</summary>
    public class UltraGridBase : Control, ISupportInitialize
    {
        protected internal readonly DataGridView Vista = new DataGridView();
        private readonly Dictionary<DataRow, UltraGridRow> _filas = new Dictionary<DataRow, UltraGridRow>();
        private object _dataSource;
        private bool _iniciando;

        public UltraGridBase()
        {
            DisplayLayout = new UltraGridLayout(this);
            Vista.Dock = DockStyle.Fill;
            Vista.AutoGenerateColumns = false;
            Vista.AllowUserToAddRows = false;
            Vista.AllowUserToDeleteRows = false;
            Vista.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            Vista.RowHeadersWidth = 24;
            Vista.KeyDown += (s, e) => OnKeyDown(e);
            Vista.CellBeginEdit += (s, e) => e.Cancel = !Editable(Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key]);
            Vista.EditingControlShowing += (s, e) =>
            {
                if (e.Control is TextBox caja)
                {
                    var columna = Columna(Vista.CurrentCell.ColumnIndex);
                    caja.CharacterCasing = columna.CharacterCasing;
                    caja.MaxLength = columna.MaxLength > 0 ? columna.MaxLength : 32767;
                }
            };
            Vista.Leave += (s, e) => UpdateData();
            Controls.Add(Vista);
        }

        public UltraGridLayout DisplayLayout { get; }
        public string DataMember { get; set; }
        internal DataTable Tabla { get; private set; }
        internal DataView Vistas => Tabla?.DefaultView;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                if (!_iniciando) DataBind();
            }
        }

        public RowsCollection Rows => DisplayLayout.Rows;

        public UltraGridRow ActiveRow
        {
            get
            {
                var fila = Vista.CurrentCell?.RowIndex ?? -1;
                return fila >= 0 && fila < Rows.Count ? Rows[fila] : null;
            }
            set => Activar(value, null);
        }

        /// <summary>Enlaza de nuevo la grilla: la banda 0 es la primera tabla del origen.</summary>
        public void DataBind()
        {
            _filas.Clear();
            Tabla = TablaDe(_dataSource);
            var banda = DisplayLayout.Bands[0];
            Vista.DataSource = null;
            Vista.Columns.Clear();
            if (Tabla == null) return;
            banda.Key = Tabla.TableName;
            banda.Columns.Enlazar(Tabla);
            foreach (var columna in banda.Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                var vista = Tabla.Columns[columna.Key]?.DataType == typeof(bool)
                    ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                    : new DataGridViewTextBoxColumn { MaxInputLength = columna.MaxLength > 0 ? columna.MaxLength : 32767 };
                vista.Name = columna.Key;
                vista.DataPropertyName = columna.Key;
                vista.SortMode = DataGridViewColumnSortMode.Automatic;
                Vista.Columns.Add(vista);
                columna.Aplicar();
            }
            Vista.DataSource = Vistas;
        }

        private DataTable TablaDe(object origen)
        {
            switch (origen)
            {
                case DataSet ds:
                    return string.IsNullOrEmpty(DataMember) ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : ds.Tables[DataMember];
                case DataTable dt:
                    return dt;
                case DataView dv:
                    return dv.Table;
                case UltraDataSource uds:
                    return uds.Tabla();
                default:
                    return null;
            }
        }

        /// <summary>Pasa al origen de datos lo que se está editando.</summary>
        public void UpdateData()
        {
            if (Vista.IsCurrentCellInEditMode) Vista.EndEdit();
            if (Vista.BindingContext != null && Vistas != null)
                Vista.BindingContext[Vistas].EndCurrentEdit();
        }

        public void BeginUpdate() => Vista.SuspendLayout();
        public void EndUpdate() => Vista.ResumeLayout();

        public void BeginInit() => _iniciando = true;

        public void EndInit()
        {
            _iniciando = false;
            if (_dataSource != null) DataBind();
        }

        internal UltraGridRow Fila(DataRow fila)
        {
            if (!_filas.TryGetValue(fila, out var resultado))
                _filas[fila] = resultado = new UltraGridRow(this, fila);
            return resultado;
        }

        internal UltraGridColumn Columna(int indiceVista) => DisplayLayout.Bands[0].Columns[Vista.Columns[indiceVista].Name];

        internal int IndiceVista(UltraGridColumn columna) => Vista.Columns.Contains(columna.Key) ? Vista.Columns[columna.Key].Index : -1;

        internal void Activar(UltraGridRow fila, UltraGridColumn columna)
        {
            if (fila == null || fila.Index < 0 || fila.Index >= Vista.Rows.Count)
            {
                Vista.CurrentCell = null;
                return;
            }
            var indice = columna != null ? IndiceVista(columna) : -1;
            if (indice < 0)
                indice = Vista.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? -1;
            if (indice >= 0) Vista.CurrentCell = Vista.Rows[fila.Index].Cells[indice];
        }

        internal bool Editable(UltraGridCell celda)
        {
            var banda = DisplayLayout.Bands[0];
            var permitir = banda.Override.AllowUpdate != DefaultableBoolean.Default
                ? banda.Override.AllowUpdate
                : DisplayLayout.Override.AllowUpdate;
            return permitir != DefaultableBoolean.False
                   && celda.Column.CellActivation == Activation.AllowEdit
                   && celda.Activation == Activation.AllowEdit;
        }
    }

    public class UltraGrid : UltraGridBase
    {
        public UltraGrid()
        {
            Selected = new Selected(this);
            // CellChange a cada cambio del texto que se edita, o al marcar una casilla.
            Vista.EditingControlShowing += (s, e) =>
            {
                e.Control.TextChanged -= CambioDeCelda;
                e.Control.TextChanged += CambioDeCelda;
            };
            Vista.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Vista.IsCurrentCellDirty && Vista.EditingControl == null) CambioDeCelda(s, e);
            };
        }

        private void CambioDeCelda(object sender, EventArgs e)
        {
            if (Vista.IsCurrentCellInEditMode || Vista.IsCurrentCellDirty)
                CellChange?.Invoke(this, new CellEventArgs(ActiveCell));
        }

        public UpdateMode UpdateMode { get; set; }
        public Selected Selected { get; }

        public UltraGridCell ActiveCell
        {
            get
            {
                var fila = ActiveRow;
                return fila == null ? null : fila.Cells[Columna(Vista.CurrentCell.ColumnIndex).Key];
            }
            set => Activar(value?.Row, value?.Column);
        }

        public event CellEventHandler CellChange;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        /// <summary>Borra las filas seleccionadas, tras el evento BeforeRowsDeleted y la confirmación que este deje.</summary>
        public bool DeleteSelectedRows()
        {
            var filas = Selected.Rows.ToArray();
            if (filas.Length == 0) return false;
            var e = new BeforeRowsDeletedEventArgs(filas, true);
            BeforeRowsDeleted?.Invoke(this, e);
            if (e.Cancel) return false;
            if (e.DisplayPromptMsg && MessageBox.Show("Se borrarán " + filas.Length + " fila(s). ¿Continuar?", "Borrar filas",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return false;
            foreach (var fila in filas) fila.Delete();
            return true;
        }
    }

    /// <summary>Disposición de la grilla: bandas, ajustes y filas.</summary>
    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(Bands);
            Rows = new RowsCollection(grid);
        }

        internal UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowsCollection Rows { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public int InterBandSpacing { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public DefaultableBoolean AllowUpdate { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> _bandas = new List<UltraGridBand>();
        private readonly UltraGridLayout _layout;

        internal BandsCollection(UltraGridLayout layout)
        {
            _layout = layout;
            Agregar(new UltraGridBand("Band 0", -1));
        }

        public UltraGridBand this[int index] => _bandas[index];
        public int Count => _bandas.Count;

        internal void Agregar(UltraGridBand banda)
        {
            banda.Layout = _layout;
            var existente = _bandas.FindIndex(b => b.ParentIndex == banda.ParentIndex);
            if (existente >= 0 && banda.ParentIndex < 0) _bandas[existente] = banda;
            else _bandas.Add(banda);
        }

        public IEnumerator<UltraGridBand> GetEnumerator() => _bandas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Las bandas que el diseñador define, con sus columnas y ajustes.</summary>
    public class BandsSerializer
    {
        private readonly BandsCollection _bandas;
        internal BandsSerializer(BandsCollection bandas) { _bandas = bandas; }
        public void Add(UltraGridBand band) => _bandas.Agregar(band);
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; set; }
        internal int ParentIndex { get; }
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UltraGridLayout Layout { get; internal set; }

        /// <summary>Agrega una fila vacía al final de la tabla y la activa.</summary>
        public UltraGridRow AddNew()
        {
            var grid = Layout.Grid;
            var fila = grid.Tabla.NewRow();
            grid.Tabla.Rows.Add(fila);
            var nueva = grid.Fila(fila);
            grid.Activar(nueva, null);
            return nueva;
        }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private List<UltraGridColumn> _columnas = new List<UltraGridColumn>();
        private readonly UltraGridBand _banda;

        internal ColumnsCollection(UltraGridBand banda) { _banda = banda; }

        public int Count => _columnas.Count;
        public UltraGridColumn this[int index] => _columnas[index];

        public UltraGridColumn this[string key] =>
            _columnas.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("No existe la columna " + key);

        public bool Exists(string key) => _columnas.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn columna in columns)
            {
                columna.Band = _banda;
                _columnas.Add(columna);
            }
        }

        /// <summary>Las columnas de la tabla enlazada, conservando los ajustes de las que ya existían.</summary>
        internal void Enlazar(DataTable tabla)
        {
            var anteriores = _columnas;
            _columnas = new List<UltraGridColumn>();
            foreach (DataColumn dc in tabla.Columns)
            {
                var columna = anteriores.FirstOrDefault(c => string.Equals(c.Key, dc.ColumnName, StringComparison.OrdinalIgnoreCase))
                              ?? new UltraGridColumn(dc.ColumnName) { Header = { VisiblePosition = 1000 + dc.Ordinal } };
                columna.Key = dc.ColumnName;
                columna.Band = _banda;
                _columnas.Add(columna);
            }
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => _columnas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _columna;
        private string _caption;
        internal ColumnHeader(UltraGridColumn columna) { _columna = columna; }

        public string Caption
        {
            get => _caption ?? _columna.Key;
            set { _caption = value; _columna.Aplicar(); }
        }

        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private int _width;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        public string Key { get; set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public int Index => Band.Columns.ToList().IndexOf(this);
        public string MaskInput { get; set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public DefaultableBoolean ShowCalculatingText { get; set; }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        public bool UseEditorMaskSettings { get; set; }
        public Activation CellActivation { get; set; }

        public bool Hidden
        {
            get => _hidden;
            set { _hidden = value; Aplicar(); }
        }

        public int Width
        {
            get => _width;
            set { _width = value; Aplicar(); }
        }

        /// <summary>Pasa los ajustes de la columna a la columna que se ve.</summary>
        internal void Aplicar()
        {
            var grid = Band?.Layout?.Grid;
            var indice = grid?.IndiceVista(this) ?? -1;
            if (indice < 0) return;
            var vista = grid.Vista.Columns[indice];
            vista.HeaderText = Header.Caption;
            vista.Visible = !_hidden;
            if (_width > 0) vista.Width = _width;
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase _grid;
        internal RowsCollection(UltraGridBase grid) { _grid = grid; }

        public int Count => _grid.Vistas?.Count ?? 0;
        public UltraGridRow this[int index] => _grid.Fila(_grid.Vistas[index].Row);

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (var i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Una fila de la grilla sobre su fila de datos.</summary>
    public class UltraGridRow
    {
        private readonly UltraGridBase _grid;

        internal UltraGridRow(UltraGridBase grid, DataRow fila)
        {
            _grid = grid;
            Fila = fila;
            Cells = new CellsCollection(this);
        }

        internal DataRow Fila { get; }
        internal UltraGridBase Grid => _grid;
        public CellsCollection Cells { get; }
        public object Tag { get; set; }
        public UltraGridBand Band => _grid.DisplayLayout.Bands[0];

        public int Index
        {
            get
            {
                var vista = _grid.Vistas;
                for (var i = 0; i < (vista?.Count ?? 0); i++)
                    if (vista[i].Row == Fila) return i;
                return -1;
            }
        }

        public bool Selected
        {
            get => Index >= 0 && Index < _grid.Vista.Rows.Count && _grid.Vista.Rows[Index].Selected;
            set
            {
                if (Index >= 0 && Index < _grid.Vista.Rows.Count) _grid.Vista.Rows[Index].Selected = value;
            }
        }

        public bool Delete()
        {
            Fila.Delete();
            return true;
        }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow _fila;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> _celdas = new Dictionary<UltraGridColumn, UltraGridCell>();

        internal CellsCollection(UltraGridRow fila) { _fila = fila; }

        public int Count => _fila.Band.Columns.Count;
        public UltraGridCell this[int index] => Celda(_fila.Band.Columns[index]);
        public UltraGridCell this[string key] => Celda(_fila.Band.Columns[key]);

        private UltraGridCell Celda(UltraGridColumn columna)
        {
            if (!_celdas.TryGetValue(columna, out var celda))
                _celdas[columna] = celda = new UltraGridCell(_fila, columna);
            return celda;
        }

        public IEnumerator<UltraGridCell> GetEnumerator() => _fila.Band.Columns.Select(Celda).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Una celda: su valor es el de la fila de datos en la columna.</summary>
    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow fila, UltraGridColumn columna)
        {
            Row = fila;
            Column = columna;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public Activation Activation { get; set; }
        public object Tag { get; set; }

        public object Value
        {
            get => Row.Fila.RowState == DataRowState.Deleted ? DBNull.Value : Row.Fila[Column.Key];
            set => Row.Fila[Column.Key] = value ?? DBNull.Value;
        }

        /// <summary>El texto que se ve, o el que se está escribiendo si la celda está en edición.</summary>
        public string Text
        {
            get
            {
                var vista = Row.Grid.Vista;
                if (vista.IsCurrentCellInEditMode && vista.CurrentCell.RowIndex == Row.Index &&
                    vista.Columns[vista.CurrentCell.ColumnIndex].Name == Column.Key)
                    return vista.EditingControl?.Text ?? Value?.ToString();
                return Value?.ToString() ?? "";
            }
        }
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal SelectedRowsCollection(UltraGrid grid) { _grid = grid; }

        private List<UltraGridRow> Filas() => _grid.Rows.Where(f => f.Selected).ToList();

        public int Count => Filas().Count;
        public UltraGridRow this[int index] => Filas()[index];
        public IEnumerator<UltraGridRow> GetEnumerator() => Filas().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
