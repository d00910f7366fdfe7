/*
 * Runs a lookup dialog over a grid. Each search packs the DatosBusqueda array into a one-row
 * DataSet, with the typed text written into one of its slots, hands it to the Buscar delegate and
 * binds the first returned table to the grid. Clicking a column header picks the data column the
 * search works on: its index is stored back into DatosBusqueda and the ' * ' marker moves to that
 * header. Accepting, by button, Enter or row double-click, copies the selected rows into
 * DtRowsSelected and passes them to the Exportar delegate. In multi-selection mode an extra bool
 * column sits at grid position 0, so grid column indexes run one above the indexes kept in
 * DatosBusqueda.
 */
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MdlContabilidad.Busquedas
{
    /// <summary>
    /// Callers must set Buscar, DatosBusqueda and both index properties before the form is shown,
    /// because the Shown handler searches at once; otherwise the first search fails with a message
    /// box.
    /// </summary>
    public class SegurosBusqueda : Form
    {
        /// <summary>
        /// Receives the one-row parameter DataSet built by Realizar_Busqueda and returns a DataSet
        /// whose Tables[0] becomes the grid's data.
        /// </summary>
        public delegate DataSet BuscarHandler(DataSet message);

        /// <summary>
        /// Receives a new DataSet holding one table with copies of the accepted rows.
        /// </summary>
        public delegate void ExportarHandler(DataSet message);

        private readonly List<DataRow> selected = new List<DataRow>();

        /// <summary>
        /// Result table of the latest search; the grid is bound to its DefaultView, and each search
        /// replaces it.
        /// </summary>
        private DataTable _Consulta;

        private static int instancia = 0;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton bton_salir;
        private Infragistics.Win.Misc.UltraButton bton_seleccionar;
        private Infragistics.Win.Misc.UltraButton bton_buscar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_buscar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinGrid.UltraGrid sp_bus;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;

        /// <summary>
        /// Read only by the Show override: when this and the other two flags are all false, the
        /// whole top bar is hidden along with the buttons.
        /// </summary>
        public bool ShowButtonBuscar { get; set; } = true;

        public bool ShowButtonExportar { get; set; } = true;
        public bool ShowButtonSalir { get; set; } = true;

        /// <summary>
        /// Used as the TableName of the parameter table sent to Buscar; empty by default.
        /// </summary>
        public string Procedimiento { get; set; } = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SegurosBusqueda()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            instancia += 1;
        }

        public SegurosBusqueda(Form source)
        {
            //
            // Required for Windows Form Designer support
            //
            instancia += 1;
            InitializeComponent();

            Form o_Form = source;
        }

        /// <summary>
        /// Expects configuracion[0] to convert to the multi-selection flag, and opciones[0..2] to
        /// the enabled state of the search, accept and cancel buttons; shorter arrays make GetValue
        /// throw IndexOutOfRangeException. Enabled only greys the buttons out, while the Show flags
        /// decide whether they are visible.
        /// </summary>
        public SegurosBusqueda(Form source, object[] opciones, object[] configuracion)
        {
            //
            // Required for Windows Form Designer support
            //
            instancia += 1;
            InitializeComponent();

            Form o_Form = source;

            this.Dock = DockStyle.Bottom;
            IsMultiSelection = Convert.ToBoolean(configuracion.GetValue(0));

            bton_buscar.Enabled = Convert.ToBoolean(opciones.GetValue(0));
            bton_seleccionar.Enabled = Convert.ToBoolean(opciones.GetValue(1));
            bton_salir.Enabled = Convert.ToBoolean(opciones.GetValue(2));
        }

        /// <summary>
        /// Filled on each accept with a copy of the selected rows; it stays null until the first
        /// accept that has a selection, and it is emptied, not replaced, when accept runs with
        /// nothing selected.
        /// </summary>
        public DataTable DtRowsSelected { get; private set; }

        /// <summary>
        /// Runs the first search without the trailing '%', then marks the current search column.
        /// The stored index counts data columns only, so in multi-selection mode it is shifted past
        /// the check column; a stored 2 marks grid column 3. A null or non-numeric value falls back
        /// to column 0.
        /// </summary>
        private void SegurosBusqueda_Shown(object sender, EventArgs e)
        {
            Realizar_Busqueda(false);

            var index = 0;
            try
            {
                index = Convert.ToInt32(DatosBusqueda[NumeroColumnaCampoConsulta]);
            }
            catch { }

            if (IsMultiSelection)
                index += 1;

            // Skips the marker when the stored index is past the columns the result actually
            // returned.
            if (index < sp_bus.DisplayLayout.Bands[0].Columns.Count)
                sp_bus.DisplayLayout.Bands[0].Columns[index].Header.Caption = " * " +
                    sp_bus.DisplayLayout.Bands[0].Columns[index].Header.Caption;
        }

        private void bton_buscar_Click(object sender, EventArgs e)
        {
            changeRowFilter();
        }

        private void txt_buscar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to the '\r' character, so Enter in the text box runs the same
            // search as the button.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                changeRowFilter();
        }

        private void changeRowFilter()
        {
            Realizar_Busqueda();
        }

        private void Realizar_Busqueda()
        {
            Realizar_Busqueda(true);
        }

        /// <summary>
        /// When comodin is true, '%' is appended to the text; only the Shown handler passes false.
        /// The text box upper-cases input, so typing " o'brien " sends O''BRIEN%: the spaces are
        /// trimmed and the single quote is doubled.
        /// </summary>
        private void Realizar_Busqueda(bool comodin)
        {
            try
            {
                {
                    // The wait cursor is set first and restored in the finally block, so it is
                    // reset even when Buscar throws.
                    cambiar_puntero(false);
                    var param = txt_buscar.Text.Trim().Replace("'", "''");
                    if (string.IsNullOrEmpty(param)) param = "";
                    if (comodin) param = param + "%";

                    // The text is written into the caller's own array, so DatosBusqueda keeps the
                    // last search value between searches.
                    DatosBusqueda[NumeroColumnaValorConsulta] = param;

                    var dsMessage = new DataSet();
                    var dtDatos = new DataTable(Procedimiento);

                    // Adds one default-named column (Column1, Column2, ...) per DatosBusqueda
                    // element and fills them in order in a single row, so each parameter is
                    // identified only by its position.
                    for (var i = 0; i < DatosBusqueda.Length; i++)
                        dtDatos.Columns.Add();

                    var drDatos = dtDatos.NewRow();
                    for (var i = 0; i < DatosBusqueda.Length; i++)
                        drDatos[i] = DatosBusqueda[i];

                    dtDatos.Rows.Add(drDatos);
                    dsMessage.Tables.Add(dtDatos);

                    // The returned DataSet replaces the request; it must contain a table, or the
                    // Tables[0] lookup throws and the catch reports it in a message box.
                    dsMessage = Buscar(dsMessage);

                    _Consulta = dsMessage.Tables[0];

                    if (Buscar != null) sp_bus.DataSource = _Consulta.DefaultView;

                    if (IsMultiSelection)
                    {
                        // Drops the single-row restriction so the grid's default row selection
                        // applies; the check column mirrors that selection through
                        // BeforeSelectChange.
                        sp_bus.DisplayLayout.Override.SelectTypeRow = SelectType.Default;

                        // The check column is inserted once at position 0 and kept on later searches,
                        // which shifts all data columns by one; the index arithmetic elsewhere
                        // depends on this offset.
                        if (!sp_bus.DisplayLayout.Bands[0].Columns.Exists("check"))
                            sp_bus.DisplayLayout.Bands[0].Columns.Insert(0, "check");
                        // Caption, type and edit settings are applied again on every search,
                        // whether or not the column was just inserted.
                        sp_bus.DisplayLayout.Bands[0].Columns[0].Header.Caption = "";
                        sp_bus.DisplayLayout.Bands[0].Columns[0].DataType = typeof(bool);
                        sp_bus.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.AllowEdit;
                        sp_bus.DisplayLayout.Bands[0].Columns[0].CellClickAction = CellClickAction.EditAndSelectText;
                    }
                    else
                    {
                        sp_bus.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                cambiar_puntero(true);
            }
        }

        /// <summary>
        /// false shows the wait cursor on this form and true restores the default;
        /// Realizar_Busqueda pairs the two calls around each search.
        /// </summary>
        public void cambiar_puntero(bool normal)
        {
            if (normal == false)
                this.Cursor = Cursors.WaitCursor;
            else
                this.Cursor = Cursors.Default;
        }

        private void sp_bus_DoubleClick(object sender, EventArgs e)
        {
            var grid = sender as UltraGrid;

            if (IsMultiSelection)
            {
                var ugc = grid.ActiveCell;

                if (ugc is null && grid.Selected.Rows.Count == 1)
                    ugc = grid.Selected.Rows[0].Cells[0];

                if (!(ugc is null) && ugc.Row.Cells.Count > 0)
                {
                    ugc = ugc.Row.Cells[0];
                    if (ugc.Column.Index == 0 && ugc.Column.DataType == typeof(bool))
                    {
                        ugc.Value = !((bool)ugc.Value);

                        grid.PerformAction(UltraGridAction.ToggleCheckbox, false, false);

                        grid.UpdateData();

                        SelectedToggle(ugc);
                    }
                }
            }
            else if (!(grid is null) && grid.Selected.Rows.Count > 0)
            {
                var nullClick = grid.ActiveCell is null;

                if (!nullClick)
                {
                    var uie = grid.ActiveCell.GetUIElement();

                    if (!(uie is null))
                    {
                        //Verifica si hizo click sobre la celda activa
                        var args = e as MouseEventArgs;
                        var pX = args.X;
                        var pY = args.Y;
                        nullClick = pX >= uie.Rect.X && pX <= (uie.Rect.X + uie.Rect.Width) &&
                                    pY >= uie.Rect.Y && pY <= (uie.Rect.Y + uie.Rect.Height);
                    }
                }

                var ugcRow = grid.ActiveCell;

                if (ugcRow is null && grid.Selected.Rows.Count == 1)
                    ugcRow = grid.Selected.Rows[0].Cells[0];

                if (!(ugcRow is null))
                {
                    SelectedToggle(ugcRow);
                    ExportarDatos();
                }
            }
        }

        private void ExportarDatos2()
        {
            try
            {
                DataTable dtDatos = null;

                var ds = sp_bus.DataSource as DataSet;
                if (!(ds is null))
                {
                    if (ds.Tables.Count > 0)
                        dtDatos = ds.Tables[0].Clone();
                    else
                        throw new Exception("Solo trabaja con DataSet.Table[0], DataTable o DataView.");
                }
                else
                {
                    var dt = sp_bus.DataSource as DataTable;
                    if (!(dt is null))
                    {
                        dtDatos = dt.Clone();
                    }
                    else
                    {
                        var dv = sp_bus.DataSource as DataView;

                        if (!(dv is null))
                            dtDatos = dv.Table.Clone();
                        else
                            throw new Exception("Solo trabaja con DataSet.Table[0], DataTable o DataView.");
                    }
                }

                foreach (var dr in selected)
                    dtDatos.ImportRow(dr);

                Selected = new DataSet();
                Selected.Tables.Add(dtDatos);

                if (Exportar != null)
                    Exportar(Selected);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void SelectedToggle(UltraGridCell ugc)
        {
            var drv = ugc.Row.ListObject as DataRowView;
            if (!(drv is null))
            {
                if (!selected.Contains(drv.Row))
                    selected.Add(drv.Row);
                else
                    selected.Remove(drv.Row);
            }
        }

        /// <summary>
        /// Handles header clicks, which select a column, and makes that column the search column.
        /// Its VisiblePosition becomes a data-column index, one lower in multi-selection mode; -1
        /// means the check column was clicked, which is ignored. The new index is stored in
        /// DatosBusqueda and the ' * ' marker moves from the old header to the new one.
        /// </summary>
        private void sp_bus_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                if (sp_bus.Selected.Columns.Count > 0)
                {
                    var indexOld = 0;
                    try
                    {
                        indexOld = Convert.ToInt32(DatosBusqueda[NumeroColumnaCampoConsulta]);
                    }
                    catch { }
                    var indexColumn = sp_bus.Selected.Columns[0].VisiblePosition;
                    if (IsMultiSelection)
                        indexColumn--;
                    if (indexColumn == -1)
                        return;

                    DatosBusqueda[NumeroColumnaCampoConsulta] = indexColumn;

                    // Both indexes go back to grid positions before the headers change. Example in
                    // multi-selection mode: with 0 stored, a click at visible position 3 stores 2
                    // and moves the marker from grid column 1 to grid column 3.
                    if (IsMultiSelection)
                    {
                        indexColumn += 1;
                        indexOld += 1;
                    }

                    if (indexOld != indexColumn)
                    {
                        sp_bus.DisplayLayout.Bands[0].Columns[indexOld].Header.Caption =
                            sp_bus.DisplayLayout.Bands[0].Columns[indexOld].Header.Caption.Replace(" * ", "");
                        sp_bus.DisplayLayout.Bands[0].Columns[indexColumn].Header.Caption =
                            " * " + sp_bus.DisplayLayout.Bands[0].Columns[indexColumn].Header.Caption;
                    }

                    // Column selection serves only as a trigger here, so it is cleared once
                    // handled.
                    sp_bus.Selected.Columns.Clear();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Hides Form.Show rather than overriding it, so the button flags apply only when Show is
        /// called through a SegurosBusqueda reference; ShowDialog and calls through a Form variable
        /// skip them.
        /// </summary>
        public new void Show()
        {
            bton_buscar.Visible = ShowButtonBuscar;
            bton_seleccionar.Visible = ShowButtonExportar;
            bton_salir.Visible = ShowButtonSalir;
            // Non-short-circuit OR of the three flags: the top bar, including the filter box, is
            // hidden only when all three buttons are.
            ultraGroupBox1.Visible = ShowButtonBuscar|ShowButtonExportar|ShowButtonSalir;
            base.Show();
        }

        private void sp_bus_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Shared accept path for the accept button, Enter in the grid and row double-click. The
        /// form is disabled under a wait cursor while rows are exported, and it is re-enabled in
        /// finally even if Exportar throws. DialogResult becomes OK only when at least one row was
        /// selected, while an MDI child is closed in either case.
        /// </summary>
        public void Aceptar()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Enabled = false;
                if (ExportarDatos())
                    DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal dialog; an MDI child has to be
                // closed explicitly, once enabled again (a disabled form ignores Close).
                if (MdiParent != null)
                    BeginInvoke(new MethodInvoker(Close));
            }
             finally
            {
                Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false and empties DtRowsSelected when no row is selected. Otherwise it clones
        /// the schema of the table behind the first selected row and imports every selected row
        /// into that copy, so edits to the result don't reach the grid's table. The same table
        /// object goes into DtRowsSelected and, when Exportar is set, into a new DataSet passed to
        /// it.
        /// </summary>
        private bool ExportarDatos()
        {
            if (sp_bus.Selected.Rows.Count == 0)
            {
                if (DtRowsSelected != null)
                    DtRowsSelected.Clear();
                
                return false;
            }

            // Rows are expected to be bound through DataRowViews, as they are when
            // Realizar_Busqueda binds a DefaultView; the cast throws for anything else.
            DataTable dtDatos = ((DataRowView)sp_bus.Selected.Rows[0].ListObject).Row.Table.Clone();

            foreach (var row in sp_bus.Selected.Rows)
                dtDatos.ImportRow(((DataRowView)row.ListObject).Row);

            DtRowsSelected = dtDatos;

            if (Exportar != null)
            {
                DataSet dsMessage = new DataSet();
                dsMessage.Tables.Add(dtDatos);
                Exportar(dsMessage);
            }

            return true;
        }

        private void sp_bus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the grid accepts the selected rows, just like the accept button.
            if (e.KeyChar == '\r')
                Aceptar();
        }


        /// <summary>
        /// Each click on a cell flips its row's selection and cancels the activation, so a click
        /// toggles the row instead of activating the cell.
        /// </summary>
        private void sp_bus_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            e.Cell.Row.Selected = !e.Cell.Row.Selected;
            e.Cancel = true;
        }

        /// <summary>
        /// In multi-selection mode, mirrors the selection into the check column: the rows selected
        /// before the change are unchecked and the incoming selection is checked. BeginUpdate and
        /// EndUpdate suspend grid painting across the batch of cell writes.
        /// </summary>
        private void sp_bus_BeforeSelectChange(object sender, BeforeSelectChangeEventArgs e)
        {
            if (IsMultiSelection)
            {
                sp_bus.BeginUpdate();

                foreach (var row in sp_bus.Selected.Rows)
                {
                    // Cells[0] is the check column inserted by Realizar_Busqueda; Update commits
                    // each value to its row.
                    row.Cells[0].Value = false;

                    row.Update();
                }

                foreach (var row in e.NewSelections.Rows)
                {
                    row.Cells[0].Value = true;

                    row.Update();
                }

                sp_bus.EndUpdate();
            }
        }

        #region virtuales

        /// <summary>
        /// Must be set before the form is shown, since every search calls it.
        /// </summary>
        public BuscarHandler Buscar { get; set; }

        /// <summary>
        /// Optional; ExportarDatos calls it with the accepted rows.
        /// </summary>
        public ExportarHandler Exportar { get; set; }

        #endregion

        public DataSet Selected { get; set; }

        /// <summary>
        /// When true, grid column 0 is the check column and every data column sits one position to
        /// the right in the grid.
        /// </summary>
        public bool IsMultiSelection { get; set; }
        /// <summary>
        /// Parameter values sent to Buscar, one per column of the request row; the array must be
        /// long enough for both index properties below.
        /// </summary>
        public object[] DatosBusqueda { get; set; }
        /// <summary>
        /// Slot in DatosBusqueda that holds the search column as a zero-based data-column index,
        /// not counting the check column; header clicks update it.
        /// </summary>
        public int NumeroColumnaCampoConsulta { get; set; }
        /// <summary>
        /// Slot in DatosBusqueda that receives the prepared search text before every call to
        /// Buscar.
        /// </summary>
        public int NumeroColumnaValorConsulta { get; set; }

        private void bton_seleccionar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        /// <summary>
        /// Cancel closes a modal dialog by itself; an MDI child needs the explicit Close.
        /// </summary>
        private void bton_salir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (MdiParent != null)
                Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            instancia -= 1;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top bar holds the filter label, a help icon with its tooltip, the
        /// text box and the search button, with the accept and cancel buttons docked right, above a
        /// fill-docked grid. The grid allows no cell updates, selects rows on cell clicks and
        /// single columns on header clicks, and is wired to the selection, key, cell-activation and
        /// row double-click handlers above; the form's Shown event starts the first search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nothing");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SegurosBusqueda));
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Seleccione la columna por la cual quiere hacer la búsqueda y ponga uno o varios caracteres para hacer la búsqueda. \\n Si no ingresa nada y da enter, se le mostraran todos los registros.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.bton_salir = new Infragistics.Win.Misc.UltraButton();
            this.bton_seleccionar = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txt_buscar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.bton_buscar = new Infragistics.Win.Misc.UltraButton();
            this.sp_bus = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_bus)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangleSolid;
            this.ultraGroupBox1.Controls.Add(this.flowLayoutPanel2);
            this.ultraGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(723, 32);
            this.ultraGroupBox1.TabIndex = 0;
            //
            // flowLayoutPanel2
            //
            this.flowLayoutPanel2.Controls.Add(this.bton_salir);
            this.flowLayoutPanel2.Controls.Add(this.bton_seleccionar);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(549, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(173, 31);
            this.flowLayoutPanel2.TabIndex = 4;
            //
            // bton_salir
            //
            appearance1.FontData.BoldAsString = "True";
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bton_salir.Appearance = appearance1;
            this.bton_salir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bton_salir.Location = new System.Drawing.Point(93, 2);
            this.bton_salir.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.bton_salir.Name = "bton_salir";
            this.bton_salir.Size = new System.Drawing.Size(75, 23);
            this.bton_salir.TabIndex = 2;
            this.bton_salir.Text = "Cancelar";
            this.bton_salir.Click += new System.EventHandler(this.bton_salir_Click);
            //
            // bton_seleccionar
            //
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bton_seleccionar.Appearance = appearance2;
            this.bton_seleccionar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bton_seleccionar.Location = new System.Drawing.Point(8, 2);
            this.bton_seleccionar.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.bton_seleccionar.Name = "bton_seleccionar";
            this.bton_seleccionar.Size = new System.Drawing.Size(75, 23);
            this.bton_seleccionar.TabIndex = 1;
            this.bton_seleccionar.Text = "Aceptar";
            this.bton_seleccionar.Click += new System.EventHandler(this.bton_seleccionar_Click);
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.ultraLabel1);
            this.flowLayoutPanel1.Controls.Add(this.ultraPictureBox1);
            this.flowLayoutPanel1.Controls.Add(this.txt_buscar);
            this.flowLayoutPanel1.Controls.Add(this.bton_buscar);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(1, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(721, 31);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // ultraLabel1
            //
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(91, 21);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Filtrar por";
            //
            // txt_buscar
            //
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.Location = new System.Drawing.Point(122, 3);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.Size = new System.Drawing.Size(303, 21);
            this.txt_buscar.TabIndex = 1;
            this.txt_buscar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_buscar_KeyPress);
            //
            // bton_buscar
            //
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.bton_buscar.Appearance = appearance4;
            this.bton_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bton_buscar.Location = new System.Drawing.Point(433, 2);
            this.bton_buscar.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.bton_buscar.Name = "bton_buscar";
            this.bton_buscar.Size = new System.Drawing.Size(75, 23);
            this.bton_buscar.TabIndex = 2;
            this.bton_buscar.Text = "Buscar";
            this.bton_buscar.Click += new System.EventHandler(this.bton_buscar_Click);
            //
            // sp_bus
            //
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 487;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridBand1.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.sp_bus.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.sp_bus.DisplayLayout.InterBandSpacing = 10;
            this.sp_bus.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.sp_bus.DisplayLayout.Override.CardAreaAppearance = appearance5;
            this.sp_bus.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.sp_bus.DisplayLayout.Override.RowAlternateAppearance = appearance6;
            this.sp_bus.DisplayLayout.Override.RowSelectorWidth = 12;
            this.sp_bus.DisplayLayout.Override.RowSpacingBefore = 2;
            this.sp_bus.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.sp_bus.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.sp_bus.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.sp_bus.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.sp_bus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_bus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sp_bus.Location = new System.Drawing.Point(0, 0);
            this.sp_bus.Name = "sp_bus";
            this.sp_bus.Size = new System.Drawing.Size(723, 237);
            this.sp_bus.TabIndex = 1;
            this.sp_bus.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.sp_bus_BeforeSelectChange);
            this.sp_bus.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.sp_bus_AfterSelectChange);
            this.sp_bus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sp_bus_KeyPress);
            this.sp_bus.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.sp_bus_BeforeCellActivate);
            this.sp_bus.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.sp_bus_DoubleClickRow);
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.sp_bus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 32);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(723, 237);
            this.panel1.TabIndex = 4;
            //
            // ultraPictureBox1
            //
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = resources.GetObject("ultraPictureBox1.Image");
            this.ultraPictureBox1.Location = new System.Drawing.Point(100, 3);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(16, 16);
            this.ultraPictureBox1.TabIndex = 4;
            ultraToolTipInfo1.ToolTipText = "Seleccione la columna por la cual quiere hacer la búsqueda y ponga uno o varios caracteres para hacer la búsqueda. \\n Si no ingresa nada y da enter, se le mostraran todos los registros.";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraPictureBox1, ultraToolTipInfo1);
            //
            // ultraToolTipManager1
            //
            this.ultraToolTipManager1.ContainingControl = this;
            //
            // SegurosBusqueda
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(723, 269);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(680, 200);
            this.Name = "SegurosBusqueda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Busqueda";
            this.Shown += new System.EventHandler(this.SegurosBusqueda_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_bus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
