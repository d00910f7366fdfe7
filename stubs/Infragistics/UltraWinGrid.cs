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
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
    public enum UpdateMode { OnRowChange, OnCellChange, OnUpdate, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, Dash, NoDotted }
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

    public enum AllowAddNew { Default, Yes, No, TemplateOnBottom, TemplateOnTop, TemplateOnTopWithTabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Default, Always, OnMouseEnter, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect, ActivateOnly }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, DropDown, DropDownList, DropDownValidate, Double, Integer, Date, Button }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum InvalidValueBehavior { Default, RevertValue, RetainValueAndFocus, RevertValueAndRetainFocus }
    public enum MergedCellContentArea { Default, VirtualRect, VisibleRect }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum RowLayoutSizing { Default, None, Horizontal, Vertical, Both }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended, ExtendedAutoDrag, SingleAutoDrag }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum SummaryDisplayAreas { Default, None, Top, TopFixed, Bottom, BottomFixed, InGroupByRows, GroupByRowsFooter }
    public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count, Formula, Custom }
    public enum UltraGridAction { ToggleCheckbox, ExitEditMode, EnterEditMode, NextRow, PrevRow }

    public interface ICustomSummaryCalculator { }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeTemplateAddRowEventHandler(object sender, InitializeTemplateAddRowEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public delegate void BeforeSelectChangeEventHandler(object sender, BeforeSelectChangeEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);

    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; }
    }

    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; }
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public class InitializeTemplateAddRowEventArgs : EventArgs
    {
        public InitializeTemplateAddRowEventArgs(UltraGridRow row) { TemplateAddRow = row; }
        public UltraGridRow TemplateAddRow { get; }
    }

    public class AfterSelectChangeEventArgs : EventArgs { }

    public class BeforeSelectChangeEventArgs : CancelEventArgs
    {
        public BeforeSelectChangeEventArgs(Selected newSelections) { NewSelections = newSelections; }
        public Selected NewSelections { get; }
    }

    public class BeforeExitEditModeEventArgs : CancelEventArgs { }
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
    public partial class UltraGridBase : Control, ISupportInitialize
    {
        protected internal readonly DataGridView Vista = new VistaGrilla();
        private readonly Dictionary<DataRow, UltraGridRow> _filas = new Dictionary<DataRow, UltraGridRow>();
        private readonly Label _pie = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        // La fila de plantilla (AllowAddNew): un clic agrega una fila nueva al final.
        private readonly Button _plantilla = new Button
        {
            Name = "btnAgregarFila", Text = "Haga clic aquí para agregar una fila", Dock = DockStyle.Bottom, Height = 22,
            FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Visible = false, TabStop = false
        };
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
            Vista.KeyPress += (s, e) => OnKeyPress(e);
            Vista.CellBeginEdit += (s, e) => e.Cancel = !Editable(FilaVista(e.RowIndex).Cells[Columna(e.ColumnIndex).Key]);
            Vista.EditingControlShowing += (s, e) =>
            {
                if (e.Control is TextBox caja)
                {
                    var columna = Columna(Vista.CurrentCell.ColumnIndex);
                    caja.CharacterCasing = columna.CharacterCasing;
                    caja.MaxLength = columna.MaxLength > 0 ? columna.MaxLength : 32767;
                }
            };
            Vista.Leave += (s, e) => UpdateData(FilaEnEdicion);
            Vista.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.RowIndex < Rows.Count) Rows[e.RowIndex].SinCambios = false;
            };
            Vista.Paint += (s, e) => _plantilla.Visible = PermiteAgregar();
            _plantilla.Click += (s, e) => AgregarDePlantilla();
            Controls.Add(Vista);
            Controls.Add(_plantilla);
            Controls.Add(_pie);
            IniciarListas();
        }

        public UltraGridLayout DisplayLayout { get; }
        /// <summary>
        /// DataBind never reads DataMember. Band 0 is always the first table of a DataSet. The
        /// Infragistics grid instead uses DataMember to pick the bound list, and shows related
        /// tables as child bands.
        /// </summary>
        public string DataMember { get; set; }
        /// <summary>
        /// The calc manager is only stored. Formula summaries are worked out by SummaryValue
        /// itself, not by the UltraCalcManager the Infragistics grid hands them to.
        /// </summary>
        public UltraWinCalcManager.UltraCalcManager CalcManager { get; set; }
        internal DataTable Tabla { get; private set; }
        internal DataView Vistas { get; private set; }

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
                return FilaVista(Vista.CurrentCell?.RowIndex ?? -1);
            }
            set => Activar(value, null);
        }

        public event InitializeLayoutEventHandler InitializeLayout;

        /// <summary>Enlaza de nuevo la grilla: la banda 0 es la primera tabla del origen.</summary>
        public void DataBind()
        {
            _filas.Clear();
            if (Vistas != null) Vistas.ListChanged -= CambioDeDatos;
            Tabla = TablaDe(_dataSource);
            Vistas = _dataSource as DataView ?? Tabla?.DefaultView;
            var banda = DisplayLayout.Bands[0];
            Vista.DataSource = null;
            Vista.Columns.Clear();
            if (Tabla == null) return;
            banda.Key = Tabla.TableName;
            banda.Columns.Enlazar(Tabla);
            foreach (var columna in banda.Columns.OrderBy(c => c.Header.VisiblePosition)) AgregarColumna(columna);
            var seleccion = DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect
                            || banda.Override.CellClickAction == CellClickAction.RowSelect;
            Vista.SelectionMode = seleccion ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            Vista.DataSource = Vistas;
            Vistas.ListChanged += CambioDeDatos;
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
            PrepararPlantilla();
            MostrarResumenes();
        }

        internal void AgregarColumna(UltraGridColumn columna)
        {
            var tipo = Tabla.Columns[columna.Key]?.DataType ?? columna.DataType;
            // Una columna con botón muestra su valor en el botón y avisa con ClickCellButton.
            var vista = columna.Style == ColumnStyle.EditButton || columna.ButtonDisplayStyle == ButtonDisplayStyle.Always ? new DataGridViewButtonColumn()
                : tipo == typeof(bool) || columna.Style == ColumnStyle.CheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                : new DataGridViewTextBoxColumn { MaxInputLength = columna.MaxLength > 0 ? columna.MaxLength : 32767 };
            vista.Name = columna.Key;
            vista.DataPropertyName = Tabla.Columns.Contains(columna.Key) ? columna.Key : null;
            vista.SortMode = DataGridViewColumnSortMode.Automatic;
            Vista.Columns.Insert(Math.Min(columna.Index, Vista.Columns.Count), vista);
            columna.Aplicar();
        }

        /// <summary>Una columna quitada de la tabla deja también la banda; otro cambio rehace los totales.</summary>
        private void CambioDeDatos(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorDeleted) DataBind();
            else MostrarResumenes();
        }

        /// <summary>Los totales de la banda, al pie de la grilla.</summary>
        internal void MostrarResumenes()
        {
            var resumenes = DisplayLayout.Bands[0].Summaries;
            _pie.Visible = resumenes.Count > 0;
            _pie.Text = string.Join("    ", resumenes.Select(r =>
                r.Key + ": " + string.Format(string.IsNullOrEmpty(r.DisplayFormat) ? "{0:#,##0.00}" : r.DisplayFormat, Rows.SummaryValues[r.Key].Value)));
        }

        private static DataTable TablaDe(object origen)
        {
            switch (origen)
            {
                case DataSet ds:
                    return ds.Tables.Count > 0 ? ds.Tables[0] : null;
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
        public void UpdateData() => UpdateData(null);

        /// <summary>Como UpdateData; la fila dada, cuya celda se sigue editando, queda aunque nadie la haya llenado aún.</summary>
        internal void UpdateData(UltraGridRow salvo)
        {
            if (Vista.IsCurrentCellInEditMode) Vista.EndEdit();
            if (Vista.BindingContext != null && Vistas != null)
                Vista.BindingContext[Vistas].EndCurrentEdit();
            DescartarSinCambios(salvo);
        }

        /// <summary>La fila cuya celda se edita fuera de la vista (con el combo sobre la celda), o null.</summary>
        internal virtual UltraGridRow FilaEnEdicion => null;

        /// <summary>
        /// Quita las filas agregadas (AddNew o plantilla) que nadie llenó, salvo la dada: como la grilla, que
        /// cancela una fila nueva que deja sin cambios.
        /// </summary>
        internal void DescartarSinCambios(UltraGridRow salvo)
        {
            if (Tabla == null) return;
            foreach (var fila in _filas.Values.Where(f => f.SinCambios && f != salvo).ToList())
            {
                _filas.Remove(fila.Fila);
                if (fila.Fila.RowState != DataRowState.Detached) Tabla.Rows.Remove(fila.Fila);
            }
        }

        /// <summary>Si la grilla ofrece la fila de plantilla: AllowAddNew (de la banda o de la grilla) y se puede editar.</summary>
        private bool PermiteAgregar()
        {
            var banda = DisplayLayout.Bands[0];
            var agregar = banda.Override.AllowAddNew != AllowAddNew.Default ? banda.Override.AllowAddNew : DisplayLayout.Override.AllowAddNew;
            var permitir = banda.Override.AllowUpdate != DefaultableBoolean.Default ? banda.Override.AllowUpdate : DisplayLayout.Override.AllowUpdate;
            return Tabla != null && Enabled && agregar != AllowAddNew.Default && agregar != AllowAddNew.No && permitir != DefaultableBoolean.False;
        }

        /// <summary>La fila de plantilla pasa a ser una fila: se agrega al final, se inicia (InitializeTemplateAddRow) y se edita su primera celda.</summary>
        internal UltraGridRow AgregarDePlantilla()
        {
            if (!PermiteAgregar()) return null;
            UpdateData();
            var fila = Tabla.NewRow();
            Tabla.Rows.Add(fila);
            var nueva = Fila(fila);
            IniciarPlantilla(nueva);
            nueva.SinCambios = true;
            var celda = nueva.Cells.FirstOrDefault(c => !c.Column.Hidden && Editable(c) && IndiceVista(c.Column) >= 0);
            Activar(nueva, celda?.Column);
            Vista.Focus();
            if (celda != null) Vista.BeginEdit(true);
            return nueva;
        }

        internal virtual void IniciarPlantilla(UltraGridRow fila) { }

        /// <summary>
        /// This only suspends the DataGridView's layout, so the grid keeps painting. The
        /// Infragistics BeginUpdate stops painting until EndUpdate.
        /// </summary>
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
            DescartarSinCambios(fila);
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
                   && celda.Row.Activation == Activation.AllowEdit
                   && celda.Activation == Activation.AllowEdit;
        }
    }

    public partial class UltraGrid : UltraGridBase
    {
        // La lista que se abre bajo la celda que se edita, y los botones del editor de su columna.
        private readonly Form _lista = new VentanaLista { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
        private readonly ListBox _elementos = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly List<Button> _botonesCelda = new List<Button>();

        public UltraGrid()
        {
            Selected = new Selected(this);
            // Enter pasa a la fila lo que se escribe y llega como tecla a la grilla (KeyPress), sin bajar de fila.
            ((VistaGrilla)Vista).AlEnter = () =>
            {
                if (Vista.IsCurrentCellInEditMode) Vista.EndEdit();
                OnKeyPress(new KeyPressEventArgs('\r'));
                return true;
            };
            _lista.Controls.Add(_elementos);
            _elementos.Click += (s, e) => ElegirDeLista();
            Vista.CellFormatting += (s, e) =>
            {
                var lista = ListaDe(e.RowIndex, e.ColumnIndex);
                var fila = lista?.FilaDeValor(e.Value);
                if (fila == null) return;
                e.Value = lista.TextoDe(fila);
                e.FormattingApplied = true;
            };
            Vista.CellParsing += (s, e) =>
            {
                var lista = ListaDe(e.RowIndex, e.ColumnIndex);
                if (lista == null) return;
                var texto = Convert.ToString(e.Value) ?? "";
                var fila = lista.FilaDeTexto(texto) ?? lista.FilaDeValor(texto);
                var estilo = Estilo(Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key]);
                if (fila != null) e.Value = lista.ValorDe(fila);
                else if (texto.Length > 0 && (estilo == ColumnStyle.DropDownList || estilo == ColumnStyle.DropDownValidate))
                    e.Value = Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key].Value;
                else return;
                e.ParsingApplied = true;
            };
            Vista.EditingControlShowing += (s, e) => MostrarAyudasDeCelda(e.Control);
            Vista.CellEndEdit += (s, e) => QuitarAyudasDeCelda();
            // Una columna DropDownList que se edita con un UltraCombo se edita con ese combo sobre la celda.
            Vista.CellBeginEdit += (s, e) =>
            {
                var celda = Celda(e.RowIndex, e.ColumnIndex);
                var combo = celda == null ? null : ComboDe(celda.Column);
                if (e.Cancel || combo == null || Estilo(celda) != ColumnStyle.DropDownList) return;
                e.Cancel = true;
                AbrirCombo(combo, celda, Vista.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false));
            };
            Vista.DataError += (s, e) => e.ThrowException = false;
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
            Vista.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0) DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(Rows[e.RowIndex]));
            };
            Vista.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && Vista.Columns[e.ColumnIndex] is DataGridViewButtonColumn)
                    ClickCellButton?.Invoke(this, new CellEventArgs(Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key]));
            };
            Vista.CellEnter += (s, e) =>
            {
                if (e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
                var celda = Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key];
                var previa = new CancelableCellEventArgs(celda);
                // A Cancel set by a BeforeCellActivate handler is never read, and
                // AfterCellActivate always follows. In Infragistics, Cancel keeps the cell from
                // being activated.
                BeforeCellActivate?.Invoke(this, previa);
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
            };
            Vista.RowEnter += (s, e) => AfterRowActivate?.Invoke(this, EventArgs.Empty);
            // Un clic en el selector de una fila la hace la fila activa, y queda elegida.
            Vista.MouseUp += (s, e) =>
            {
                var punto = Vista.HitTest(e.X, e.Y);
                if (punto.Type != DataGridViewHitTestType.RowHeader || punto.RowIndex < 0 || punto.RowIndex >= Rows.Count) return;
                Activar(Rows[punto.RowIndex], ActiveCell?.Column);
                Vista.Rows[punto.RowIndex].Selected = true;
            };
            Vista.CellValidating += (s, e) =>
            {
                var salida = new CancelEventArgs();
                BeforeCellDeactivate?.Invoke(this, salida);
                if (Vista.IsCurrentCellInEditMode)
                {
                    var edicion = new BeforeExitEditModeEventArgs();
                    BeforeExitEditMode?.Invoke(this, edicion);
                    salida.Cancel |= edicion.Cancel;
                }
                e.Cancel = salida.Cancel;
            };
            Vista.SelectionChanged += (s, e) => AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
            // Una celda toma el color de fondo de su apariencia.
            Vista.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= Rows.Count) return;
                var fondo = Rows[e.RowIndex].Cells[Columna(e.ColumnIndex).Key].Appearance.BackColor;
                if (!fondo.IsEmpty) e.CellStyle.BackColor = fondo;
            };
            Vista.ColumnHeaderMouseClick += (s, e) =>
            {
                var tipo = DisplayLayout.Bands[0].Override.SelectTypeCol != SelectType.Default
                    ? DisplayLayout.Bands[0].Override.SelectTypeCol
                    : DisplayLayout.Override.SelectTypeCol;
                if (tipo == SelectType.Default || tipo == SelectType.None) return;
                Selected.Columns.Clear();
                Selected.Columns.Agregar(Columna(e.ColumnIndex).Header);
                // The columns in Selected have already changed by the time this is raised, and the
                // event's Cancel is ignored. Infragistics raises BeforeSelectChange before the
                // change, and Cancel keeps the old selection.
                BeforeSelectChange?.Invoke(this, new BeforeSelectChangeEventArgs(Selected));
                AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
            };
            IniciarPlantilla();
        }

        private UltraCombo _combo;
        private UltraGridCell _celdaCombo;

        internal override UltraGridRow FilaEnEdicion => _celdaCombo?.Row;

        /// <summary>El combo con que se editan las celdas de la columna (su EditorComponent o EditorControl), o null.</summary>
        private static UltraCombo ComboDe(UltraGridColumn columna) =>
            columna.EditorComponent as UltraCombo ?? columna.EditorControl as UltraCombo;

        /// <summary>
        /// Una celda cuya columna se edita con un UltraCombo se edita con ese combo, puesto sobre la celda con
        /// el valor de ella: lo que se elige (con el ValueChanged del combo) pasa a la celda, que muestra el
        /// texto de la fila elegida. El combo se esconde al salir de él.
        /// </summary>
        private void AbrirCombo(UltraCombo combo, UltraGridCell celda, Rectangle area)
        {
            _celdaCombo = null;
            combo.PonerValor(celda.Value == DBNull.Value ? null : celda.Value);
            if (combo.Parent != this) Controls.Add(combo);
            combo.ValueChanged -= ComboElegido;
            combo.ValueChanged += ComboElegido;
            combo.Leave -= ComboDejado;
            combo.Leave += ComboDejado;
            _combo = combo;
            _celdaCombo = celda;
            combo.Bounds = area;
            combo.Visible = true;
            combo.BringToFront();
            combo.Focus();
        }

        private void ComboElegido(object sender, EventArgs e)
        {
            if (_celdaCombo != null && sender == _combo) _celdaCombo.Value = _combo.Value;
        }

        private void ComboDejado(object sender, EventArgs e)
        {
            if (sender != _combo) return;
            _celdaCombo = null;
            _combo.Visible = false;
        }

        private void CambioDeCelda(object sender, EventArgs e)
        {
            if (Vista.IsCurrentCellInEditMode || Vista.IsCurrentCellDirty)
                CellChange?.Invoke(this, new CellEventArgs(ActiveCell));
        }

        /// <summary>
        /// UpdateMode is only stored. Edits reach the table when the view loses focus or UpdateData
        /// is called, whatever the mode, unlike Infragistics, where the mode chooses when rows are
        /// committed.
        /// </summary>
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
        public event CellEventHandler ClickCellButton;
        /// <summary>
        /// This stub never raises AfterCellListCloseUp. Infragistics raises it when a cell's
        /// drop-down list closes.
        /// </summary>
        public event CellEventHandler AfterCellListCloseUp;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event EventHandler AfterCellActivate;
        public event EventHandler AfterRowActivate;
        public event CancelEventHandler BeforeCellDeactivate;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BeforeSelectChangeEventHandler BeforeSelectChange;
        public event InitializeTemplateAddRowEventHandler InitializeTemplateAddRow;

        internal override void IniciarPlantilla(UltraGridRow fila) =>
            InitializeTemplateAddRow?.Invoke(this, new InitializeTemplateAddRowEventArgs(fila));

        private UltraGridCell Celda(int fila, int columna) =>
            fila >= 0 && fila < Rows.Count && columna >= 0 ? Rows[fila].Cells[Columna(columna).Key] : null;

        private static ColumnStyle Estilo(UltraGridCell celda) => celda.Style != ColumnStyle.Default ? celda.Style : celda.Column.Style;

        /// <summary>La lista de valores de la celda (la suya, o el combo editor de su columna) si tiene filas.</summary>
        private UltraDropDownBase ListaDe(int fila, int columna)
        {
            var celda = Celda(fila, columna);
            if (celda == null) return null;
            var lista = celda.ValueList as UltraDropDownBase ?? celda.Column.EditorComponent as UltraDropDownBase
                        ?? celda.Column.EditorControl as UltraDropDownBase;
            return lista?.Tabla == null || Estilo(celda) == ColumnStyle.Edit ? null : lista;
        }

        /// <summary>Al editar: bajo la celda, la lista de sus valores; dentro, los botones del editor de su columna.</summary>
        private void MostrarAyudasDeCelda(Control editor)
        {
            QuitarAyudasDeCelda();
            var celda = ActiveCell;
            if (celda == null) return;
            var botones = (celda.Column.EditorComponent ?? celda.Column.EditorControl) switch
            {
                UltraCombo combo => combo.ButtonsRight,
                UltraWinEditors.UltraTextEditor texto => texto.ButtonsRight,
                _ => null
            };
            foreach (var boton in botones?.Botones ?? new List<UltraWinEditors.EditorButtonBase>())
            {
                var enCelda = new Button { Text = "...", Dock = DockStyle.Right, Width = 22, TabStop = false, Cursor = Cursors.Default, Name = "btnCelda" + boton.Key };
                // Mono no dibuja el texto de un botón tan chico: se dibuja aquí.
                enCelda.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "...", enCelda.Font, enCelda.ClientRectangle, enCelda.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                enCelda.Click += (s, e) =>
                {
                    UpdateData(ActiveRow);
                    botones.Pulsar(boton);
                };
                _botonesCelda.Add(enCelda);
                editor.Controls.Add(enCelda);
            }
            var lista = ListaDe(Vista.CurrentCell.RowIndex, Vista.CurrentCell.ColumnIndex);
            if (lista == null || lista.Rows.Count == 0) return;
            _elementos.Items.Clear();
            foreach (var fila in lista.Rows) _elementos.Items.Add(lista.TextoDe(fila));
            _elementos.SelectedIndex = lista.FilaDeValor(celda.Value)?.Index ?? -1;
            var area = Vista.GetCellDisplayRectangle(Vista.CurrentCell.ColumnIndex, Vista.CurrentCell.RowIndex, false);
            var alto = Math.Min(lista.Rows.Count, 8) * _elementos.ItemHeight + 6;
            _lista.Bounds = new Rectangle(Vista.PointToScreen(new Point(area.Left, area.Bottom)), new Size(Math.Max(area.Width, 220), alto));
            _lista.Owner = TopLevelControl as Form;
            _lista.Show();
        }

        private void QuitarAyudasDeCelda()
        {
            foreach (var boton in _botonesCelda)
            {
                boton.Parent?.Controls.Remove(boton);
                boton.Dispose();
            }
            _botonesCelda.Clear();
            _lista.Hide();
        }

        /// <summary>El elemento elegido pasa a la celda que se edita.</summary>
        private void ElegirDeLista()
        {
            if (_elementos.SelectedItem == null || Vista.EditingControl == null) return;
            Vista.EditingControl.Text = _elementos.SelectedItem.ToString();
            Vista.NotifyCurrentCellDirty(true);
            Vista.EndEdit();
        }

        /// <summary>La lista se muestra sin quitarle el foco a la celda.</summary>
        private sealed class VentanaLista : Form
        {
            protected override bool ShowWithoutActivation => true;
        }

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

        /// <summary>
        /// Only ToggleCheckbox on an active bool cell does anything; shift and control are ignored.
        /// Every other action returns false. In Infragistics each UltraGridAction is carried out,
        /// such as entering or leaving edit mode or moving to the next or previous row.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            var celda = ActiveCell;
            if (action != UltraGridAction.ToggleCheckbox || celda == null || !(celda.Value is bool marcada)) return false;
            celda.Value = !marcada;
            return true;
        }
    }

    /// <summary>Disposición de la grilla: bandas, ajustes y filas.</summary>
    public class UltraGridLayout
    {
        /// <summary>
        /// Of the layout, only Bands, Override and Rows are read in this stub. Appearance, border,
        /// AutoFitStyle, caption, scroll-region and GroupByBox settings are stored with no effect
        /// on the view, unlike Infragistics.
        /// </summary>
        internal UltraGridLayout(UltraGridBase grid)
        {
            Grid = grid;
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializer(Bands);
            Rows = new RowsCollection(grid);
        }

        public UltraGridBase Grid { get; }
        public BandsCollection Bands { get; }
        public BandsSerializer BandsSerializer { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public RowsCollection Rows { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public Appearance CaptionAppearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public ColScrollRegionsCollection ColScrollRegions { get; } = new ColScrollRegionsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int InterBandSpacing { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
    }

    public class ColScrollRegion
    {
        public ColScrollRegion(int position) { }
    }

    public class ColScrollRegionsCollection
    {
        /// <summary>
        /// The body is empty, so no scroll region is added, unlike Infragistics.
        /// </summary>
        public void Add(ColScrollRegion region) { }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>
    /// In this stub only AllowAddNew, AllowUpdate, CellClickAction (RowSelect) and SelectTypeCol
    /// are read. AllowDelete, SelectTypeRow, RowSelectors, borders and every appearance are stored
    /// with no effect, whereas Infragistics applies them.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public MergedCellContentArea MergedCellContentArea { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public int CellPadding { get; set; }
        public int RowSelectorWidth { get; set; }
        public int RowSpacingBefore { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance EditCellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedCellAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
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
            Summaries = new SummarySettingsCollection(this);
        }

        public string Key { get; set; }
        internal int ParentIndex { get; }
        public ColumnsCollection Columns { get; }
        public SummarySettingsCollection Summaries { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UltraGridLayout Layout { get; internal set; }
        public UltraGridCardSettings CardSettings { get; } = new UltraGridCardSettings();
        public BandHeader Header { get; } = new BandHeader();
        public int ColHeaderLines { get; set; }
        public bool ColHeadersVisible { get; set; } = true;
        public string SummaryFooterCaption { get; set; }

        /// <summary>Agrega una fila vacía al final de la tabla y la activa; si nadie la llena, se quita al pasar a otra fila.</summary>
        public UltraGridRow AddNew()
        {
            var grid = Layout.Grid;
            var fila = grid.Tabla.NewRow();
            grid.Tabla.Rows.Add(fila);
            grid.PlantillaAlFinal();
            var nueva = grid.Fila(fila);
            grid.Activar(nueva, null);
            nueva.SinCambios = true;
            return nueva;
        }

        public void ResetSortedColumns()
        {
            if (Layout.Grid.Vistas != null) Layout.Grid.Vistas.Sort = "";
        }
    }

    public class BandHeader
    {
        public Appearance Appearance { get; set; }
        public string Caption { get; set; }
        public EmbeddableEditorBase Editor { get; set; }
        public TextOrientationInfo TextOrientation { get; set; }
    }

    public class UltraGridCardSettings
    {
        public bool AllowLabelSizing { get; set; }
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

        /// <summary>Una columna sin enlace a la tabla, en la posición dada.</summary>
        public UltraGridColumn Insert(int index, string key)
        {
            var columna = new UltraGridColumn(key) { Band = _banda, Header = { VisiblePosition = index } };
            _columnas.Insert(index, columna);
            if (_banda.Layout?.Grid.Tabla != null) _banda.Layout.Grid.AgregarColumna(columna);
            return columna;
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
        private string _caption;
        internal ColumnHeader(UltraGridColumn columna) { Column = columna; }

        public UltraGridColumn Column { get; }
        public Appearance Appearance { get; set; }
        public EmbeddableEditorBase Editor { get; set; }
        public bool Fixed { get; set; }

        public string Caption
        {
            get => _caption ?? Column.Key;
            set { _caption = value; Column.Aplicar(); }
        }

        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        private bool _hidden;
        private int _width;
        private string _format;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader(this);
        }

        /// <summary>
        /// Only key and hidden are kept. parentIndex, valueList, sortIndex and sortIndicator are
        /// ignored, so the column is neither sorted nor given a value list as it would be in
        /// Infragistics.
        /// </summary>
        public UltraGridColumn(string key, int parentIndex, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            _hidden = hidden;
        }

        public string Key { get; set; }
        public UltraGridBand Band { get; internal set; }
        public ColumnHeader Header { get; }
        public int Index => Band?.Columns.ToList().IndexOf(this) ?? -1;
        public Type DataType { get; set; } = typeof(string);
        public string MaskInput { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public int MaxLength { get; set; }
        public char PromptChar { get; set; } = '_';
        public CharacterCasing CharacterCasing { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public DefaultableBoolean ShowCalculatingText { get; set; }
        public ShowInkButton ShowInkButton { get; set; }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        public bool UseEditorMaskSettings { get; set; }
        public Activation CellActivation { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public ColumnStyle Style { get; set; }
        /// <summary>
        /// DefaultCellValue is never put into new rows here, unlike Infragistics. Aplicar passes
        /// only caption, visibility, width and format to the view. MaskInput, Nullable, NullText,
        /// MinValue, MinWidth, MaxWidth and InvalidValueBehavior are likewise stored with no
        /// effect.
        /// </summary>
        public object DefaultCellValue { get; set; }
        public Component EditorComponent { get; set; }
        public Control EditorControl { get; set; }
        public InvalidValueBehavior InvalidValueBehavior { get; set; }
        public object MinValue { get; set; }
        public Nullable Nullable { get; set; }
        public Appearance CellAppearance { get; set; } = new Appearance();
        public Appearance CellButtonAppearance { get; set; }
        public string Format
        {
            get => _format;
            set { _format = value; Aplicar(); }
        }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public string NullText { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public bool VertScrollBar { get; set; }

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
            if (!string.IsNullOrEmpty(Format)) vista.DefaultCellStyle.Format = Format;
        }
    }

    public class RowLayoutColumnInfo
    {
        public RowLayoutSizing AllowCellSizing { get; set; }
        public RowLayoutSizing AllowLabelSizing { get; set; }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase _grid;

        internal RowsCollection(UltraGridBase grid)
        {
            _grid = grid;
            SummaryValues = new SummaryValuesCollection(grid);
        }

        public int Count => (_grid.Vistas?.Count ?? 0) - (_grid.Plantilla != null ? 1 : 0);
        public UltraGridRow this[int index] => _grid.Fila(_grid.Vistas[index].Row);
        public SummaryValuesCollection SummaryValues { get; }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            for (var i = 0; i < Count; i++) yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>Una fila de la grilla sobre su fila de datos.</summary>
    public class UltraGridRow
    {
        internal UltraGridRow(UltraGridBase grid, DataRow fila)
        {
            Grid = grid;
            Fila = fila;
            Cells = new CellsCollection(this);
        }

        internal DataRow Fila { get; }
        internal UltraGridBase Grid { get; }
        public CellsCollection Cells { get; }
        public object Tag { get; set; }
        public Activation Activation { get; set; }
        /// <summary>
        /// This is always band 0, because the stub binds a single table. In Infragistics, a row of
        /// a child band returns its own band.
        /// </summary>
        public UltraGridBand Band => Grid.DisplayLayout.Bands[0];
        /// <summary>Fila recién agregada en la que aún no se escribió nada.</summary>
        internal bool SinCambios { get; set; }

        public object ListObject
        {
            get
            {
                var indice = Index;
                return indice >= 0 ? Grid.Vistas[indice] : null;
            }
        }

        public int Index
        {
            get
            {
                var vista = Grid.Vistas;
                for (var i = 0; i < (vista?.Count ?? 0); i++)
                    if (vista[i].Row == Fila) return i;
                return -1;
            }
        }

        public bool Selected
        {
            get => Index >= 0 && Index < Grid.Vista.Rows.Count && Grid.Vista.Rows[Index].Selected;
            set
            {
                if (Index >= 0 && Index < Grid.Vista.Rows.Count) Grid.Vista.Rows[Index].Selected = value;
            }
        }

        public void Activate() => Grid.Activar(this, null);

        public bool Update()
        {
            Grid.UpdateData();
            return true;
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

    /// <summary>Una celda: su valor es el de la fila de datos en la columna (o el suyo propio si la columna no está enlazada).</summary>
    public partial class UltraGridCell
    {
        private object _valor = DBNull.Value;

        internal UltraGridCell(UltraGridRow fila, UltraGridColumn columna)
        {
            Row = fila;
            Column = columna;
        }

        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public Activation Activation { get; set; }
        public ColumnStyle Style { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        public object Tag { get; set; }
        public IValueList ValueList { get; set; }

        /// <summary>El área de la celda en la grilla.</summary>
        public UIElement GetUIElement()
        {
            var vista = Row.Grid.Vista;
            var columna = Row.Grid.IndiceVista(Column);
            return columna < 0 || Row.Index < 0 ? null : new UIElement(vista.GetCellDisplayRectangle(columna, Row.Index, false));
        }

        private bool Enlazada => Row.Fila.Table.Columns.Contains(Column.Key);

        public object Value
        {
            get
            {
                if (!Enlazada) return _valor;
                return Row.Fila.RowState == DataRowState.Deleted ? DBNull.Value : Row.Fila[Column.Key];
            }
            set
            {
                Row.SinCambios = false;
                if (Enlazada) Row.Fila[Column.Key] = value ?? DBNull.Value;
                else _valor = value ?? DBNull.Value;
            }
        }

        /// <summary>El texto que se ve, o el que se está escribiendo si la celda está en edición.</summary>
        public string Text
        {
            get
            {
                if (EnEdicion) return Row.Grid.Vista.EditingControl?.Text ?? Value?.ToString();
                return TextoDe(Value);
            }
        }

        private bool EnEdicion
        {
            get
            {
                var vista = Row.Grid.Vista;
                return vista.IsCurrentCellInEditMode && vista.CurrentCell.RowIndex == Row.Index &&
                       vista.Columns[vista.CurrentCell.ColumnIndex].Name == Column.Key;
            }
        }

        public bool Activated
        {
            get
            {
                var vista = Row.Grid.Vista;
                return vista.CurrentCell != null && vista.CurrentCell.RowIndex == Row.Index &&
                       vista.Columns[vista.CurrentCell.ColumnIndex].Name == Column.Key;
            }
            set
            {
                if (value) Activate();
            }
        }

        public bool Activate()
        {
            Row.Grid.Activar(Row, Column);
            return Activated;
        }

        /// <summary>Deja la celda con el valor que tenía antes de editarla.</summary>
        public void CancelUpdate()
        {
            if (EnEdicion) Row.Grid.Vista.CancelEdit();
        }
    }

    public class Selected
    {
        internal Selected(UltraGrid grid)
        {
            Rows = new SelectedRowsCollection(grid);
        }

        public SelectedRowsCollection Rows { get; }
        public SelectedColsCollection Columns { get; } = new SelectedColsCollection();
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

    public class SelectedColsCollection
    {
        private readonly List<ColumnHeader> _columnas = new List<ColumnHeader>();
        public int Count => _columnas.Count;
        public ColumnHeader this[int index] => _columnas[index];
        public void Clear() => _columnas.Clear();
        internal void Agregar(ColumnHeader columna) => _columnas.Add(columna);
    }

    /// <summary>Un total de la banda: la suma de una columna, o una fórmula sobre otros totales.</summary>
    public class SummarySettings
    {
        internal SummarySettings(string key, SummaryType tipo, UltraGridColumn columna)
        {
            Key = key;
            SummaryType = tipo;
            SourceColumn = columna;
        }

        public string Key { get; }
        public SummaryType SummaryType { get; }
        public UltraGridColumn SourceColumn { get; }
        public string Formula { get; set; }
        public string DisplayFormat { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly List<SummarySettings> _resumenes = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand banda) { Band = banda; }

        public UltraGridBand Band { get; }
        public int Count => _resumenes.Count;
        public SummarySettings this[string key] => _resumenes.First(r => r.Key == key);

        /// <summary>
        /// customSummaryCalculator, summaryPosition and summaryPositionColumn are ignored. Every
        /// summary is shown as text in the footer label, not placed under a column as in
        /// Infragistics.
        /// </summary>
        public SummarySettings Add(string key, SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator,
            UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            var resumen = new SummarySettings(key, summaryType, sourceColumn);
            _resumenes.Add(resumen);
            Band.Layout?.Grid.MostrarResumenes();
            return resumen;
        }

        public bool Exists(string key) => _resumenes.Any(r => r.Key == key);

        public IEnumerator<SummarySettings> GetEnumerator() => _resumenes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SummaryValue
    {
        private readonly SummarySettings _resumen;
        private readonly UltraGridBase _grid;

        internal SummaryValue(SummarySettings resumen, UltraGridBase grid)
        {
            _resumen = resumen;
            _grid = grid;
        }

        /// <summary>La suma de la columna en las filas de la grilla, o la fórmula con los totales que nombra ([CLAVE()]).</summary>
        public object Value
        {
            get
            {
                if (_resumen.SummaryType == SummaryType.Formula)
                {
                    var expresion = System.Text.RegularExpressions.Regex.Replace(_resumen.Formula ?? "0", @"\[(\w+)\(\)\]",
                        m => Convert.ToDecimal(_grid.Rows.SummaryValues[m.Groups[1].Value].Value)
                            .ToString(System.Globalization.CultureInfo.InvariantCulture));
                    return Convert.ToDecimal(new DataTable().Compute(expresion, null));
                }
                // Every type other than Formula is summed here, so Average, Minimum, Maximum,
                // Count and Custom also give the column's sum. Infragistics computes each type on
                // its own.
                return _grid.Rows.Sum(f =>
                {
                    var valor = f.Cells[_resumen.SourceColumn.Key].Value;
                    return valor == null || valor == DBNull.Value || valor.ToString() == "" ? 0m : Convert.ToDecimal(valor);
                });
            }
        }
    }

    public class SummaryValuesCollection
    {
        private readonly UltraGridBase _grid;
        internal SummaryValuesCollection(UltraGridBase grid) { _grid = grid; }

        public SummaryValue this[string key] => new SummaryValue(_grid.DisplayLayout.Bands[0].Summaries[key], _grid);
    }

    /// <summary>La vista de la grilla: Enter lo decide la grilla (AlEnter) en lugar de bajar de fila.</summary>
    internal class VistaGrilla : DataGridView
    {
        internal Func<bool> AlEnter;

        protected override bool ProcessDialogKey(Keys keyData) =>
            (keyData == Keys.Enter && AlEnter != null && AlEnter()) || base.ProcessDialogKey(keyData);

        protected override bool ProcessDataGridViewKey(KeyEventArgs e) =>
            (e.KeyData == Keys.Enter && AlEnter != null && AlEnter()) || base.ProcessDataGridViewKey(e);
    }
}
