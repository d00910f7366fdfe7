/*
 * Lets the user filter journal entries (asientos) by date range, entry type and include/exclude
 * patterns, tick them in a grid, and pass the ticked ones as one batch to the injected grabar
 * handler. Inicializar loads lookups through the traerFiltrado handler: parameters (fiscal year
 * and lock date), entry types for the combo, and periods whose outer dates bound valid entries.
 * The fetch button fills the grid. Saving runs Recogerdatos, which checks each ticked row and
 * copies it into a fresh DataSet. The _ds field is shared: it holds the lookups, is replaced by
 * the outgoing batch, and is reloaded after a successful save.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;
using Utilidad_Vo;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace MdlContabilidad.Movimientos
{
    public class CON_DescontabilizaLotes : frm_Base
    {
        /// <summary>
        /// Query delegate taking a procedure name and a positional argument array; it is used both
        /// for the startup lookups and for the grid rows.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Receives the batch built by Recogerdatos and returns a DataSet that replaces _ds.
        /// </summary>
        private readonly Common.TransactionHandler _grabar;
        /// <summary>
        /// Holds the lookup DataSet after Inicializar (table 0 parameters, table 1 entry types,
        /// table 2 periods). It is overwritten by crear_dataset during a save.
        /// </summary>
        private DataSet _ds;
        private readonly Acceso _acceso;
        /// <summary>
        /// Stays 0 when no parameter row was loaded; metNuevoFormaBase and Inicializar treat 0 as
        /// an uninitialised ledger and stop.
        /// </summary>
        private int _anoFiscal;
        /// <summary>
        /// Start of the first period row and end of the last one; Recogerdatos rejects entry dates
        /// outside this span.
        /// </summary>
        private DateTime _perFechIni;
        private DateTime _perFechFin;
        /// <summary>
        /// Lock date as text; an empty string disables the lock check in Recogerdatos.
        /// </summary>
        private string _periodoBloqueado;
        /// <summary>
        /// Reset to false for every grid row and set true only when that row passes every check.
        /// </summary>
        private bool _contabilizar;

        private Infragistics.Win.Misc.UltraButton bto_traeAsiento;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_activarTodos;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_final;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_inicio;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrExcl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrIncl;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_codTAsi;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        private System.Windows.Forms.CheckBox cb_asiCuadrado;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only; with no Acceso or handlers set, Inicializar is not run and no
        /// data is loaded.
        /// </summary>
        public CON_DescontabilizaLotes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the access context and handlers before Inicializar runs, because Inicializar
        /// calls _traerFiltrado and reads _acceso at once.
        /// </summary>
        public CON_DescontabilizaLotes(Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado, Common.TransactionHandler transaction, Common.TransactionHandler grabar)
        {
            InitializeComponent();
            _anoFiscal = 0;
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _grabar = grabar;
            Inicializar();
        }

        /// <summary>
        /// Any exception is shown in a message box and swallowed, so the form stays open with
        /// whatever state was set before the failure.
        /// </summary>
        private void Inicializar()
        {
            try
            {
                LimpiarControlesEditables(Controls, true);
                object[] obj = { _acceso.Empresa, _acceso.Metodo, "" };
                _ds = new DataSet();
                // Three values are passed: company, method and an empty string. The code below
                // expects at least three tables in the result.
                _ds = _traerFiltrado("CON_CONT_ASIENTO_MASI", obj);
                AccionesBloqueo(Controls, AccionEnum.Leer);
                // With no tables returned, the method returns before the fiscal-year check.
                if (_ds.Tables.Count <= 0) return;
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    // When table 0 is empty, _anoFiscal keeps its current value, which is 0 on the
                    // first call.
                    CargarParametros(_ds.Tables[0]);
                }
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    cbo_codTAsi.DisplayMember = "DESCRIPCION";
                    cbo_codTAsi.ValueMember = "CODIGO";
                    var newRow = _ds.Tables[1].NewRow();
                    newRow["Codigo"] = "%";
                    newRow["Descripcion"] = "TODOS";
                    _ds.Tables[1].Rows.Add(newRow);
                    cbo_codTAsi.DataSource = _ds.Tables[1];
                    cbo_codTAsi.Text = "TODOS";
                    if (cbo_codTAsi.DisplayLayout.Bands[0].Columns.Count > 0)
                        cbo_codTAsi.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                }
                // Only the first and last rows count. With three period rows, row 0 gives
                // RMES_FECINI and row 2 gives RMES_FECFIN. With one row, both bounds come from
                // that row.
                if (_ds.Tables[2].Rows.Count > 0)
                {
                    var indice = 0;
                    foreach (DataRow rows in _ds.Tables[2].Rows)
                    {
                        if (indice == 0)
                            _perFechIni = Convert.ToDateTime(rows["RMES_FECINI"].ToString());
                        if (indice == (_ds.Tables[2].Rows.Count - 1))
                            _perFechFin = Convert.ToDateTime(rows["RMES_FECFIN"].ToString());
                        indice++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Every row overwrites both fields, so the last row wins. A non-numeric year makes
        /// Convert.ToInt16 throw; the error is shown and _anoFiscal keeps its earlier value.
        /// </summary>
        private void CargarParametros(DataTable parametros)
        {
            try
            {
                foreach (DataRow Fila in parametros.Rows)
                {
                    _anoFiscal = Convert.ToInt16(Fila["PCON_ANONATNAC"].ToString());
                    _periodoBloqueado = Fila["PCON_FECCIENAC"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bto_traeAsiento_Click(object sender, EventArgs e)
        {
            try
            {
                // Nine positional arguments: company, method, date range, balanced-only flag, type
                // code ("%" for all), include and exclude patterns, and the literal "DATO".
                object[] obj = { _acceso.Empresa, _acceso.Metodo, dtp_inicio.Value, dtp_final.Value,
                cb_asiCuadrado.Checked, cbo_codTAsi.Value, txt_patrIncl.Text, txt_patrExcl.Text, "DATO" };
                var asientos = _traerFiltrado("CON_CONT_ASIENTO_T", obj);
                uwg_Documentos.DataSource = asientos.Tables[0];
                uwg_Documentos.DataBind();
                stb_mensages.Focus();
                var filaTotales = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                // Returns before the column styling below, which indexes columns 4 and 5 and needs
                // bound rows.
                if (filaTotales <= 0) return;
                uwg_Documentos.DisplayLayout.Bands[0].Columns[4].Style = ColumnStyle.Double;
                uwg_Documentos.DisplayLayout.Bands[0].Columns[5].Style = ColumnStyle.Double;
                uwg_Documentos.DisplayLayout.Bands[0].Columns[4].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                uwg_Documentos.DisplayLayout.Bands[0].Columns[5].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // Only cell 0 (CONTABILIZAR) stays editable. The other six cells are read-only, so
                // the user can only tick rows.
                for (var indice = 0; indice < filaTotales; indice++)
                {
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[0].Activation = Activation.AllowEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[1].Activation = Activation.NoEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[2].Activation = Activation.NoEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[3].Activation = Activation.NoEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[4].Activation = Activation.NoEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[5].Activation = Activation.NoEdit;
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[6].Activation = Activation.NoEdit;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Copies the checkbox state into cell 0 of every grid row. Rows marked CONTABILIZADO are
        /// still ticked, but Recogerdatos skips them.
        /// </summary>
        private void cb_activarTodos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                stb_mensages.Focus();
                var filaTotales = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (filaTotales <= 0) return;
                for (var indice = 0; indice < filaTotales; indice++)
                {
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[0].Value = cb_activarTodos.Checked;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Builds a new DataSet with one table whose par columns are named "0", "1", and so on.
        /// Column "3" is typed DateTime and the rest object. With par = 5 the table has columns 0
        /// to 4, which matches the five values Recogerdatos inserts.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3)
        {
            _ds = new DataSet();
            var tabla = _ds.Tables.Add("CON_CONT_ASIENTO_AME");
            for (var indice = 0; indice < par; indice++)
            {
                switch (indice)
                {
                    case 3:
                        tabla.Columns.Add(indice.ToString(), typeof(DateTime));
                        break;
                    default:
                        tabla.Columns.Add(indice.ToString(), typeof(object));
                        break;
                }
            }
        }

        /// <summary>
        /// Fills columns by position. The args count must not exceed the table's column count, or
        /// the indexer throws.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args)
        {
            var row = _ds.Tables[tabla].NewRow();
            for (var indice = 0; indice < args.Length; indice++)
                row[indice] = args.GetValue(indice);
            _ds.Tables[tabla].Rows.Add(row);
        }

        /// <summary>
        /// Builds the outgoing batch in a new _ds. Each ticked row that is not yet CONTABILIZADO
        /// must pass three checks in order: date inside the period span, debit equal to credit, and
        /// date not before the lock date. On any failure, validar_desicion asks the user: yes skips
        /// the row, no stops the loop. Rows collected before the stop, or before an exception, stay
        /// in _ds and are still saved by metGuardarFormaBase.
        /// </summary>
        public void Recogerdatos()
        {
            crear_dataset(5, 0, 0);
            try
            {
                stb_mensages.Focus();
                var filaTotales = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (filaTotales <= 0) return;
                for (var indice = 0; indice < filaTotales; indice++)
                {
                    _contabilizar = false;
                    if (!Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[0].Value)) continue;
                    // Rows already flagged in cell 6 are skipped, so running the method again does
                    // not add them twice.
                    if (Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[6].Value)) continue;
                    var fecha = Convert.ToDateTime(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[3].Value);
                    if (fecha < _perFechIni || fecha > _perFechFin)
                    {
                        var asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[1].Value.ToString();
                        var advFecha = "El Asiento " + asiento + " con fecha " + fecha.ToShortDateString() + ",";
                        // Character 13 (carriage return) breaks the prompt into lines.
                        advFecha += Convert.ToChar(13).ToString();
                        advFecha += "Esta fuera del rango de Fechas en el Periodo Actual";
                        advFecha += Convert.ToChar(13).ToString();
                        advFecha += "¿Desea Continuar con los siguientes y Omitir este Asiento?";
                        if (validar_desicion(advFecha)) continue;
                        MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                        break;
                    }
                    // Compares the DEBITOS and CREDITOS cells as text rather than as numbers.
                    if (!uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[4].Value.ToString().Equals(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[5].Value.ToString()))
                    {
                        var asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[1].Value.ToString();
                        var advSaldo = "El Asiento " + asiento + " con fecha " + fecha.ToShortDateString() + ",";
                        advSaldo += Convert.ToChar(13).ToString();
                        advSaldo += "No será contabilizado por que los valores del Débito  y Crédito no Cuadran";
                        advSaldo += Convert.ToChar(13).ToString();
                        advSaldo += "¿Desea Continuar con los Siguientes Asientos?";
                        if (validar_desicion(advSaldo)) continue;
                        MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                        break;
                    }
                    if (_periodoBloqueado.Equals(""))
                    {
                        _contabilizar = true;
                    }
                    else
                    {
                        // Dates strictly before the lock date are rejected. With a lock date of
                        // 31/01, an entry dated 15/01 is refused, while entries dated 31/01 or
                        // later pass.
                        if (fecha < Convert.ToDateTime(_periodoBloqueado))
                        {
                            var asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[1].Value.ToString();
                            var advTipo = "El Asiento " + asiento + " con fecha " + fecha.ToShortDateString() + ",";
                            advTipo += Convert.ToChar(13).ToString();
                            advTipo += "No será contabilizado por que el periodo al que pernenece tiene la contabilización Bloqueada";
                            advTipo += Convert.ToChar(13).ToString();
                            advTipo += "¿Desea Continuar con los siguientes Asientos?";
                            if (validar_desicion(advTipo)) continue;
                            MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                            break;
                        }
                        _contabilizar = true;
                    }
                    if (!_contabilizar) continue;
                    // The five values follow the column order of crear_dataset: company, method,
                    // entry number (cell 1), date (cell 3, into the DateTime column) and fiscal
                    // year.
                    InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[1].Value, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[3].Value, _anoFiscal);
                    // Flags the row in the grid right away, even before _grabar is called.
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[indice].Cells[6].Value = true;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #region COMANDOS DE PANTALLA
        /// <summary>
        /// Only this command checks the fiscal year before unlocking controls for insertion.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                AccionesBloqueo(Controls, AccionEnum.Insertar);
                mensaje("Listo para la nueva trasacción");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The batch is sent only when Recogerdatos produced at least one row. After a successful
        /// save, Inicializar clears the editable controls and reloads the lookups into _ds.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                mensaje("");
                Recogerdatos();
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    _ds = _grabar(_ds);
                    mensaje("Asientos Contabilizados");
                    MessageBox.Show(@"Asientos Contabilizados con éxito", @"Mensaje del Sistema", MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);
                    Inicializar();
                }
                else
                {
                    MessageBox.Show(@"El Sistema NO ha Encontrado ningun Asiento para Contabilizar", @"Mensaje del Sistema", MessageBoxButtons.OK,
                                  MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                mensaje("Listo para modificar");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Reloads everything by repeating the startup sequence in Inicializar.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                Inicializar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Declares the grid's seven columns in a fixed order: CONTABILIZAR, ASIENTO, TIPO, FECHA,
        /// DEBITOS, CREDITOS, CONTABILIZADO. The handlers read cells by index 0 to 6, so reordering
        /// these columns changes what they read.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceFinal = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceInicio = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceBoton = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_DescontabilizaLotes));
            Infragistics.Win.Appearance appearanceBotonPresionado = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceGrid = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContabilizar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAsiento = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASIENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colTipo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFecha = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDebitos = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITOS", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearanceDebitos = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCreditos = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITOS");
            Infragistics.Win.Appearance appearanceCreditos = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn colContabilizado = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZADO");
            Infragistics.Win.Appearance appearanceCardArea = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceHeader = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRow = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceRowSelector = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceSelectedRow = new Infragistics.Win.Appearance();
            groupBox4 = new System.Windows.Forms.GroupBox();
            dtp_final = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            dtp_inicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            bto_traeAsiento = new Infragistics.Win.Misc.UltraButton();
            cb_activarTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            label5 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txt_patrExcl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            txt_patrIncl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            cbo_codTAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            cb_asiCuadrado = new System.Windows.Forms.CheckBox();
            label3 = new System.Windows.Forms.Label();
            uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtp_final).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtp_inicio).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cb_activarTodos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_patrExcl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_patrIncl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbo_codTAsi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uwg_Documentos).BeginInit();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 429);
            stb_mensages.Size = new System.Drawing.Size(800, 21);
            // 
            // toolbars dock areas
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(uwg_Documentos);
            frm_Base_Fill_Panel.Controls.Add(groupBox4);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 402);
            frm_Base_Fill_Panel.Controls.SetChildIndex(groupBox4, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(uwg_Documentos, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.Color.Transparent;
            groupBox4.Controls.Add(dtp_final);
            groupBox4.Controls.Add(dtp_inicio);
            groupBox4.Controls.Add(bto_traeAsiento);
            groupBox4.Controls.Add(cb_activarTodos);
            groupBox4.Controls.Add(label5);
            groupBox4.Controls.Add(label2);
            groupBox4.Controls.Add(label4);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(txt_patrExcl);
            groupBox4.Controls.Add(txt_patrIncl);
            groupBox4.Controls.Add(cbo_codTAsi);
            groupBox4.Controls.Add(cb_asiCuadrado);
            groupBox4.Controls.Add(label3);
            groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            groupBox4.Location = new System.Drawing.Point(0, 0);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(800, 143);
            groupBox4.TabIndex = 271;
            groupBox4.TabStop = false;
            groupBox4.Text = "Criterios de Selección";
            // 
            // dtp_final
            // 
            appearanceFinal.BackColor = System.Drawing.Color.LightSkyBlue;
            appearanceFinal.BackColor2 = System.Drawing.Color.White;
            appearanceFinal.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceFinal.FontData.Name = "Tahoma";
            appearanceFinal.FontData.SizeInPoints = 8F;
            dtp_final.Appearance = appearanceFinal;
            dtp_final.BackColor = System.Drawing.Color.LightSkyBlue;
            dtp_final.Location = new System.Drawing.Point(118, 40);
            dtp_final.Name = "dtp_final";
            dtp_final.Size = new System.Drawing.Size(98, 22);
            dtp_final.TabIndex = 422;
            // 
            // dtp_inicio
            // 
            appearanceInicio.BackColor = System.Drawing.Color.LightSkyBlue;
            appearanceInicio.BackColor2 = System.Drawing.Color.White;
            appearanceInicio.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceInicio.FontData.Name = "Tahoma";
            appearanceInicio.FontData.SizeInPoints = 8F;
            dtp_inicio.Appearance = appearanceInicio;
            dtp_inicio.BackColor = System.Drawing.Color.LightSkyBlue;
            dtp_inicio.Location = new System.Drawing.Point(7, 40);
            dtp_inicio.Name = "dtp_inicio";
            dtp_inicio.Size = new System.Drawing.Size(97, 22);
            dtp_inicio.TabIndex = 421;
            // 
            // bto_traeAsiento
            // 
            bto_traeAsiento.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearanceBoton.ForeColor = System.Drawing.Color.Black;
            appearanceBoton.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance15.ImageBackground")));
            bto_traeAsiento.Appearance = appearanceBoton;
            bto_traeAsiento.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            bto_traeAsiento.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            bto_traeAsiento.ImageSize = new System.Drawing.Size(19, 18);
            bto_traeAsiento.Location = new System.Drawing.Point(459, 97);
            bto_traeAsiento.Name = "bto_traeAsiento";
            appearanceBotonPresionado.FontData.BoldAsString = "True";
            appearanceBotonPresionado.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearanceBotonPresionado.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance16.ImageBackground")));
            bto_traeAsiento.PressedAppearance = appearanceBotonPresionado;
            bto_traeAsiento.Size = new System.Drawing.Size(108, 24);
            bto_traeAsiento.TabIndex = 420;
            bto_traeAsiento.Text = "Traer Asientos";
            bto_traeAsiento.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            bto_traeAsiento.WrapText = false;
            bto_traeAsiento.Click += new System.EventHandler(bto_traeAsiento_Click);
            // 
            // cb_activarTodos
            // 
            cb_activarTodos.Location = new System.Drawing.Point(573, 99);
            cb_activarTodos.Name = "cb_activarTodos";
            cb_activarTodos.Size = new System.Drawing.Size(125, 22);
            cb_activarTodos.TabIndex = 286;
            cb_activarTodos.Text = "Marcar todos";
            cb_activarTodos.CheckedChanged += new System.EventHandler(cb_activarTodos_CheckedChanged);
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(232, 80);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(168, 17);
            label5.TabIndex = 275;
            label5.Text = "Patrones por Excluir";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(120, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(96, 17);
            label2.TabIndex = 272;
            label2.Text = "Fecha Final";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(7, 80);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(168, 17);
            label4.TabIndex = 274;
            label4.Text = "Patrones por Incluir";
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(8, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 17);
            label1.TabIndex = 271;
            label1.Text = "Fecha Inicial";
            // 
            // txt_patrExcl
            // 
            txt_patrExcl.Location = new System.Drawing.Point(235, 97);
            txt_patrExcl.Name = "txt_patrExcl";
            txt_patrExcl.Size = new System.Drawing.Size(218, 22);
            txt_patrExcl.TabIndex = 272;
            // 
            // txt_patrIncl
            // 
            txt_patrIncl.Location = new System.Drawing.Point(7, 97);
            txt_patrIncl.Name = "txt_patrIncl";
            txt_patrIncl.Size = new System.Drawing.Size(217, 22);
            txt_patrIncl.TabIndex = 271;
            // 
            // cbo_codTAsi
            // 
            cbo_codTAsi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            cbo_codTAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            cbo_codTAsi.DropDownWidth = 150;
            cbo_codTAsi.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cbo_codTAsi.Location = new System.Drawing.Point(235, 40);
            cbo_codTAsi.Name = "cbo_codTAsi";
            cbo_codTAsi.Size = new System.Drawing.Size(218, 22);
            cbo_codTAsi.TabIndex = 267;
            // 
            // cb_asiCuadrado
            // 
            cb_asiCuadrado.Checked = true;
            cb_asiCuadrado.CheckState = System.Windows.Forms.CheckState.Checked;
            cb_asiCuadrado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cb_asiCuadrado.ForeColor = System.Drawing.SystemColors.ControlText;
            cb_asiCuadrado.Location = new System.Drawing.Point(462, 34);
            cb_asiCuadrado.Name = "cb_asiCuadrado";
            cb_asiCuadrado.Size = new System.Drawing.Size(146, 23);
            cb_asiCuadrado.TabIndex = 2;
            cb_asiCuadrado.Text = "Asientos Cuadrados";
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.ForeColor = System.Drawing.SystemColors.ControlText;
            label3.Location = new System.Drawing.Point(232, 24);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(136, 17);
            label3.TabIndex = 273;
            label3.Text = "Tipos de Asiento";
            // 
            // uwg_Documentos
            // 
            appearanceGrid.BackColor = System.Drawing.Color.White;
            appearanceGrid.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceGrid.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            uwg_Documentos.DisplayLayout.Appearance = appearanceGrid;
            colContabilizar.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colContabilizar.Header.Editor = null;
            colContabilizar.Header.VisiblePosition = 0;
            colAsiento.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colAsiento.Header.Editor = null;
            colAsiento.Header.VisiblePosition = 1;
            colTipo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colTipo.Header.Editor = null;
            colTipo.Header.VisiblePosition = 2;
            colTipo.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            colFecha.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colFecha.Header.Editor = null;
            colFecha.Header.VisiblePosition = 3;
            colDebitos.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearanceDebitos.TextHAlignAsString = "Right";
            colDebitos.CellAppearance = appearanceDebitos;
            colDebitos.Header.Editor = null;
            colDebitos.Header.VisiblePosition = 4;
            colDebitos.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            colDebitos.Width = 95;
            colCreditos.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearanceCreditos.TextHAlignAsString = "Right";
            colCreditos.CellAppearance = appearanceCreditos;
            colCreditos.Header.Editor = null;
            colCreditos.Header.VisiblePosition = 5;
            colCreditos.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            colCreditos.Width = 84;
            colContabilizado.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colContabilizado.Header.Editor = null;
            colContabilizado.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            colContabilizar,
            colAsiento,
            colTipo,
            colFecha,
            colDebitos,
            colCreditos,
            colContabilizado});
            ultraGridBand1.Header.Editor = null;
            ultraGridBand1.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            uwg_Documentos.DisplayLayout.GroupByBox.Hidden = true;
            uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            uwg_Documentos.DisplayLayout.MaxColScrollRegions = 1;
            uwg_Documentos.DisplayLayout.MaxRowScrollRegions = 1;
            appearanceCardArea.BackColor = System.Drawing.Color.Transparent;
            uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearanceCardArea;
            uwg_Documentos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceHeader.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceHeader.ForeColor = System.Drawing.Color.White;
            appearanceHeader.TextHAlignAsString = "Left";
            appearanceHeader.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearanceHeader;
            uwg_Documentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearanceRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            uwg_Documentos.DisplayLayout.Override.RowAppearance = appearanceRow;
            appearanceRowSelector.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearanceRowSelector.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearanceRowSelector.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearanceRowSelector;
            uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearanceSelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearanceSelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearanceSelectedRow.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearanceSelectedRow.ForeColor = System.Drawing.Color.Black;
            uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearanceSelectedRow;
            uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            uwg_Documentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            uwg_Documentos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            uwg_Documentos.Dock = System.Windows.Forms.DockStyle.Fill;
            uwg_Documentos.Location = new System.Drawing.Point(0, 143);
            uwg_Documentos.Name = "uwg_Documentos";
            uwg_Documentos.Size = new System.Drawing.Size(800, 259);
            uwg_Documentos.TabIndex = 273;
            // 
            // CON_DescontabilizaLotes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "CON_DescontabilizaLotes";
            Text = "CON_DescontabilizaLotes";
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtp_final).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtp_inicio).EndInit();
            ((System.ComponentModel.ISupportInitialize)cb_activarTodos).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_patrExcl).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_patrIncl).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbo_codTAsi).EndInit();
            ((System.ComponentModel.ISupportInitialize)uwg_Documentos).EndInit();
            ResumeLayout(false);
        }
    }
}
