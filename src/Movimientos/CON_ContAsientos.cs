/*
 * Runs a batch-posting screen for accounting entries. At construction it loads fiscal parameters,
 * entry types and the period's month rows through Traer_Filtrado("CON_CONT_ASIENTO_MASI"), then
 * locks the filters until New or Modify unlocks them. The fetch button loads matching entries into
 * uwg_Documentos, where only the first column can be ticked. Saving runs recogerdatos, which
 * checks each ticked row against the period range, the debit/credit balance and the closing date,
 * and queues the rows that pass into the shared ds. It then hands that DataSet to Grabar and
 * reloads the form. The ds field is replaced by every loader, so its contents depend on which
 * method ran last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;
using Infragistics.Win.UltraWinSchedule;
using Common;
using Utilidad_Vo;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace MdlContabilidad.Movimientos
{
    public class CON_ContAsientos : frm_Base
    {
        #region Variables
        /// <summary>
        /// Receives the posting DataSet built by recogerdatos, and its return value replaces ds in
        /// metGuardarFormaBase.
        /// </summary>
        readonly TransactionHandler Grabar;
        /// <summary>
        /// Every read in this form goes through this delegate: a procedure name plus an ordered
        /// argument array, returning a DataSet.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        TransactionHandler Transaction;
        readonly Acceso acceso;
        /// <summary>
        /// Stays 0 until cargarParametros reads a fiscal year. inicializar and metNuevoFormaBase
        /// treat 0 as "system not initialized" and stop there. The value is also written as the
        /// last field of every queued posting row.
        /// </summary>
        int anoFiscal;
        int periodoActual;
        int numPeriodo;
        /// <summary>
        /// PerFechIni and PerFechFin bound the dates recogerdatos accepts. They come from the first
        /// and last rows of the period table.
        /// </summary>
        DateTime PerFechIni;
        DateTime PerFechFin;
        DateTime FechaServidor;
        /// <summary>
        /// Kept as text. When it is non-empty, recogerdatos parses it with Convert.ToDateTime and
        /// refuses entries dated before it.
        /// </summary>
        string periodoBloqueado;
        string permiteModificar;
        string forCodAsi;
        /// <summary>
        /// Per-row decision flag. recogerdatos resets it to false for each row, and only a fully
        /// passed check sets it to true.
        /// </summary>
        bool contabilizar;
        /// <summary>
        /// Shared by inicializar, cargar_combo, cargar_UltraDropDown, crear_dataset and
        /// metGuardarFormaBase, each of which reassigns it. Between recogerdatos and Grabar it must
        /// hold the posting table.
        /// </summary>
        DataSet ds;
        string FORCODCTA;
        System.Windows.Forms.GroupBox groupBox4;
        Infragistics.Win.UltraWinGrid.UltraCombo cbo_codTAsi;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.CheckBox cb_asiCuadrado;
        Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrIncl;
        Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrExcl;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_activarTodos;
        Infragistics.Win.Misc.UltraButton bto_traeAsiento;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_inicio;
        Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_final;
        readonly System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds only the controls. The delegates stay null and inicializar is not called, so no
        /// data is loaded.
        /// </summary>
        public CON_ContAsientos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The delegates must be stored before inicializar runs, because it immediately calls
        /// Traer_Filtrado.
        /// </summary>
        public CON_ContAsientos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            anoFiscal = 0;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            inicializar();

        }
        #endregion

        #region Metodos
        /// <summary>
        /// Clears the grid and combo, reloads parameters and lookups, and re-locks the filter
        /// controls. Any exception is shown in a message box, so a failed load leaves whatever
        /// fields were already set.
        /// </summary>
        private void inicializar()
        {
            try
            {
                limpiarControles();
                // The third argument is sent empty. Table 0 holds the parameters, table 1 the
                // entry types and table 2 the period month rows.
                var vector = new object[] { acceso.Empresa, acceso.Metodo, "" };
                ds = new DataSet();
                ds = Traer_Filtrado("CON_CONT_ASIENTO_MASI", vector);
                AccionesBloqueo(Controls, AccionEnum.Inicializar);
                bloquerControles(false);
                // With no tables returned, nothing else runs and no message is shown, even though
                // anoFiscal stays 0.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                        cargarParametros(ds.Tables[0]);
                    // Returns before the combo and period dates are filled, so the form stays
                    // locked with an empty type list.
                    if (anoFiscal == 0)
                    {
                        mensaje("Sistema Contable no Inicializado");
                        return;
                    }
                    //||CARGAR TIPO NOTAS
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        cbo_codTAsi.DisplayMember = "DESCRIPCION";
                        cbo_codTAsi.ValueMember = "CODIGO";
                        DataRow row = ds.Tables[1].NewRow();
                        row["Codigo"] = "%";
                        row["Descripcion"] = "TODOS";
                        ds.Tables[1].Rows.Add(row);
                        cbo_codTAsi.DataSource = ds.Tables[1];
                        cbo_codTAsi.Text = "TODOS";
                        // Hides the first column, leaving only the remaining columns visible in
                        // the dropdown.
                        if (this.cbo_codTAsi.DisplayLayout.Bands[0].Columns.Count > 0)
                            cbo_codTAsi.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    }

                    //||Recoger fechas inicio y fecha final
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        // Takes RMES_FECINI from the first row and RMES_FECFIN from the last row.
                        // With three month rows, for example, the range runs from the first row's
                        // start to the third row's end. A single row supplies both bounds.
                        int contador = 0;
                        foreach (DataRow fila in ds.Tables[2].Rows)
                        {
                            if (contador == 0)
                                PerFechIni = Convert.ToDateTime(fila["RMES_FECINI"].ToString());
                            if (contador == ds.Tables[2].Rows.Count - 1)
                                PerFechFin = Convert.ToDateTime(fila["RMES_FECFIN"].ToString());
                            contador++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Unbinds the grid and the type combo. inicializar calls this first, so a reload always
        /// starts from empty controls.
        /// </summary>
        public void limpiarControles()
        {
            uwg_Documentos.DataSource = null;
            cbo_codTAsi.DataSource = null;
        }
        /// <summary>
        /// Toggles the date pickers, type combo, balanced-only check, pattern boxes and fetch
        /// button. cb_activarTodos and the grid are not affected.
        /// </summary>
        public void bloquerControles(bool Value)
        {
            dtp_final.Enabled = Value;
            dtp_inicio.Enabled = Value;
            cbo_codTAsi.Enabled = Value;
            cb_asiCuadrado.Enabled = Value;
            txt_patrExcl.Enabled = Value;
            txt_patrIncl.Enabled = Value;
            bto_traeAsiento.Enabled = Value;
        }
        public Boolean Validar()
        {
            Boolean ok = true;
            return ok;
        }
        /// <summary>
        /// Every row overwrites the same fields, so the last row's values win. A conversion failure
        /// stops the loop midway, leaving earlier fields assigned and later ones unchanged.
        /// </summary>
        private void cargarParametros(DataTable parametros)
        {
            try
            {
                foreach (DataRow row in parametros.Rows)
                {
                    // Convert.ToInt16 throws for values outside the short range or for non-numeric
                    // text. The catch below then shows the message.
                    anoFiscal = Convert.ToInt16(row["PCON_ANONATNAC"].ToString());
                    periodoActual = Convert.ToInt32(row["PCON_MESNATNAC"].ToString());
                    numPeriodo = Convert.ToInt32(row["PCON_NUMPER"].ToString());
                    periodoBloqueado = row["PCON_FECCIENAC"].ToString();
                    permiteModificar = row["PCON_MODENCONSAUXTASI"].ToString();
                    FORCODCTA = row["PCON_FORCODCTA"].ToString();
                    forCodAsi = row["PCON_FORCODASI"].ToString();
                    FechaServidor = Convert.ToDateTime(row["FECHA_SERVIDOR"].ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Metodos Plantilla
        private void bto_traeAsiento_Click(object sender, EventArgs e)
        {
            try
            {
                var vector = new object[] { acceso.Empresa, acceso.Metodo, dtp_inicio.Value, dtp_final.Value, cb_asiCuadrado.Checked, cbo_codTAsi.Value, txt_patrIncl.Text, txt_patrExcl.Text, "DATO" };
                DataSet dsAsientos = new DataSet();
                dsAsientos = Traer_Filtrado("CON_CONT_ASIENTO_T", vector);
                uwg_Documentos.DataSource = dsAsientos.Tables[0];  //||Datos
                uwg_Documentos.DataBind();
                stb_mensages.Focus();
                int filas = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (filas > 0)
                {
                    // Index-based formatting assumes the returned columns follow the order
                    // CONTABILIZAR, ASIENTO, TIPO, FECHA, DEBITOS, CREDITOS, CONTABILIZADO.
                    // Columns 4 and 5 are the amounts.
                    uwg_Documentos.DisplayLayout.Bands[0].Columns[4].Style = ColumnStyle.Double;
                    uwg_Documentos.DisplayLayout.Bands[0].Columns[5].Style = ColumnStyle.Double;

                    uwg_Documentos.DisplayLayout.Bands[0].Columns[4].CellAppearance.TextHAlign = HAlign.Right;
                    uwg_Documentos.DisplayLayout.Bands[0].Columns[5].CellAppearance.TextHAlign = HAlign.Right;
                    // Only cell 0 (the tick box) stays editable. Every other cell, including the
                    // posted flag in column 6, is disabled.
                    for (int i = 0; i < filas; i++)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Activation.AllowEdit;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Activation = Activation.Disabled;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Activation = Activation.Disabled;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Activation = Activation.Disabled;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Activation = Activation.Disabled;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Activation = Activation.Disabled;
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Activation = Activation.Disabled;
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Copies the checkbox state into cell 0 of every row, including already-posted rows.
        /// recogerdatos skips those later through cell 6.
        /// </summary>
        private void cb_activarTodos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                stb_mensages.Focus();
                int filas = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (filas > 0)
                {
                    for (int i = 0; i < filas; i++)
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value = cb_activarTodos.Checked;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        private void CON_ContAsientos_Load(object sender, EventArgs e)
        {

        }

        #region Utilitarios
        public void cargar_combo(UltraCombo cbo, string procedimiento, Object[] obj)
        {
            try
            {
                ds = new DataSet();
                ds = Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                DataRow row = ds.Tables[0].NewRow();
                row["Codigo"] = "%";
                row["Descripcion"] = "TODOS";
                ds.Tables[0].Rows.Add(row);
                cbo.DataSource = ds.Tables[0];
                cbo.Text = "TODOS";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Appends a blank code/description row as an empty choice. AcceptChanges then marks all
        /// rows, including the blank one, as unchanged.
        /// </summary>
        public void cargar_UltraDropDown(UltraDropDown cbo, string procedimiento, Object[] obj)
        {
            try
            {
                ds = new DataSet();
                ds = Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                DataRow row = ds.Tables[0].NewRow();
                row["Codigo"] = "";
                row["Descripcion"] = "";
                ds.Tables[0].Rows.Add(row);
                cbo.DataSource = ds.Tables[0];
                ds.AcceptChanges();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid is first bound to ultraDataSource3, whose seven columns mirror the index order
        /// used by the code. The fetch button replaces that binding with the returned DataTable.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_ContAsientos));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZAR");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASIENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITOS", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITOS");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZADO");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZAR");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
            this.cbo_codTAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_patrExcl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_patrIncl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.dtp_final = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtp_inicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.bto_traeAsiento = new Infragistics.Win.Misc.UltraButton();
            this.cb_activarTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_asiCuadrado = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_codTAsi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_patrExcl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_patrIncl)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_final)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_inicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 447);
            this.stb_mensages.Size = new System.Drawing.Size(776, 22);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 420);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(776, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 420);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(776, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 420);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(776, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox4);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(776, 420);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // cbo_codTAsi
            // 
            this.cbo_codTAsi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cbo_codTAsi.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_codTAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_codTAsi.DropDownWidth = 150;
            this.cbo_codTAsi.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_codTAsi.Location = new System.Drawing.Point(235, 40);
            this.cbo_codTAsi.Name = "cbo_codTAsi";
            this.cbo_codTAsi.Size = new System.Drawing.Size(218, 22);
            this.cbo_codTAsi.TabIndex = 267;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(232, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 17);
            this.label5.TabIndex = 275;
            this.label5.Text = "Patrones por Excluir";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(7, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(168, 17);
            this.label4.TabIndex = 274;
            this.label4.Text = "Patrones por Incluir";
            // 
            // txt_patrExcl
            // 
            this.txt_patrExcl.Location = new System.Drawing.Point(235, 97);
            this.txt_patrExcl.Name = "txt_patrExcl";
            this.txt_patrExcl.Size = new System.Drawing.Size(218, 22);
            this.txt_patrExcl.TabIndex = 272;
            // 
            // txt_patrIncl
            // 
            this.txt_patrIncl.Location = new System.Drawing.Point(7, 97);
            this.txt_patrIncl.Name = "txt_patrIncl";
            this.txt_patrIncl.Size = new System.Drawing.Size(217, 22);
            this.txt_patrIncl.TabIndex = 271;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.dtp_final);
            this.groupBox4.Controls.Add(this.dtp_inicio);
            this.groupBox4.Controls.Add(this.bto_traeAsiento);
            this.groupBox4.Controls.Add(this.cb_activarTodos);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.txt_patrExcl);
            this.groupBox4.Controls.Add(this.txt_patrIncl);
            this.groupBox4.Controls.Add(this.cbo_codTAsi);
            this.groupBox4.Controls.Add(this.cb_asiCuadrado);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(4, 1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(728, 143);
            this.groupBox4.TabIndex = 270;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Criterios de Selección";
            // 
            // dtp_final
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.Color.White;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.FontData.Name = "Tahoma";
            appearance33.FontData.SizeInPoints = 8F;
            this.dtp_final.Appearance = appearance33;
            this.dtp_final.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dtp_final.Location = new System.Drawing.Point(118, 40);
            this.dtp_final.Name = "dtp_final";
            this.dtp_final.Size = new System.Drawing.Size(98, 22);
            this.dtp_final.TabIndex = 422;
            // 
            // dtp_inicio
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.FontData.Name = "Tahoma";
            appearance2.FontData.SizeInPoints = 8F;
            this.dtp_inicio.Appearance = appearance2;
            this.dtp_inicio.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dtp_inicio.Location = new System.Drawing.Point(7, 40);
            this.dtp_inicio.Name = "dtp_inicio";
            this.dtp_inicio.Size = new System.Drawing.Size(97, 22);
            this.dtp_inicio.TabIndex = 421;
            // 
            // bto_traeAsiento
            // 
            this.bto_traeAsiento.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance3.ForeColor = System.Drawing.Color.Black;
            appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
            this.bto_traeAsiento.Appearance = appearance3;
            this.bto_traeAsiento.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.bto_traeAsiento.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bto_traeAsiento.ImageSize = new System.Drawing.Size(19, 18);
            this.bto_traeAsiento.Location = new System.Drawing.Point(459, 99);
            this.bto_traeAsiento.Name = "bto_traeAsiento";
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
            this.bto_traeAsiento.PressedAppearance = appearance4;
            this.bto_traeAsiento.Size = new System.Drawing.Size(108, 24);
            this.bto_traeAsiento.TabIndex = 420;
            this.bto_traeAsiento.Text = "Traer Asientos";
            this.bto_traeAsiento.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.bto_traeAsiento.WrapText = false;
            this.bto_traeAsiento.Click += new System.EventHandler(this.bto_traeAsiento_Click);
            // 
            // cb_activarTodos
            // 
            this.cb_activarTodos.Location = new System.Drawing.Point(573, 99);
            this.cb_activarTodos.Name = "cb_activarTodos";
            this.cb_activarTodos.Size = new System.Drawing.Size(125, 22);
            this.cb_activarTodos.TabIndex = 286;
            this.cb_activarTodos.Text = "Marcar todos";
            this.cb_activarTodos.CheckedChanged += new System.EventHandler(this.cb_activarTodos_CheckedChanged);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(120, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 272;
            this.label2.Text = "Fecha Final";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 17);
            this.label1.TabIndex = 271;
            this.label1.Text = "Fecha Inicial";
            // 
            // cb_asiCuadrado
            // 
            this.cb_asiCuadrado.Checked = true;
            this.cb_asiCuadrado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_asiCuadrado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_asiCuadrado.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cb_asiCuadrado.Location = new System.Drawing.Point(462, 34);
            this.cb_asiCuadrado.Name = "cb_asiCuadrado";
            this.cb_asiCuadrado.Size = new System.Drawing.Size(146, 23);
            this.cb_asiCuadrado.TabIndex = 2;
            this.cb_asiCuadrado.Text = "Asientos Cuadrados";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(232, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 17);
            this.label3.TabIndex = 273;
            this.label3.Text = "Tipos de Asiento";
            // 
            // uwg_Documentos
            // 
            this.uwg_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uwg_Documentos.DataSource = this.ultraDataSource3;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.uwg_Documentos.DisplayLayout.Appearance = appearance9;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance7;
            ultraGridColumn2.Header.VisiblePosition = 4;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn2.Width = 95;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn6.Width = 84;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn10,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand2.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.uwg_Documentos.DisplayLayout.GroupByBox.Hidden = true;
            this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            this.uwg_Documentos.DisplayLayout.MaxColScrollRegions = 1;
            this.uwg_Documentos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance22;
            this.uwg_Documentos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Left";
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.uwg_Documentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance17.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance17;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance1;
            this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_Documentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.uwg_Documentos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwg_Documentos.Location = new System.Drawing.Point(4, 150);
            this.uwg_Documentos.Name = "uwg_Documentos";
            this.uwg_Documentos.Size = new System.Drawing.Size(767, 267);
            this.uwg_Documentos.TabIndex = 272;
            // 
            // ultraDataSource3
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(double);
            ultraDataColumn6.DataType = typeof(double);
            ultraDataColumn7.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ultraDataSource2
            // 
            ultraDataColumn8.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(System.DateTime);
            ultraDataColumn12.DataType = typeof(double);
            ultraDataColumn13.DataType = typeof(double);
            ultraDataColumn14.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // ultraDataSource1
            // 
            ultraDataColumn15.DataType = typeof(bool);
            ultraDataColumn18.DataType = typeof(System.DateTime);
            ultraDataColumn19.DataType = typeof(double);
            ultraDataColumn20.DataType = typeof(double);
            ultraDataColumn21.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21});
            // 
            // CON_ContAsientos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(776, 469);
            this.Name = "CON_ContAsientos";
            this.Text = "Contabilización de Asiento en Lote";
            this.Load += new System.EventHandler(this.CON_ContAsientos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_codTAsi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_patrExcl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_patrIncl)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_final)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_inicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region GridDocumentos
        /// <summary>
        /// Creates a new ds holding one table named CON_CONT_ASIENTO_AME, with columns named "0" up
        /// to par-1. Column 3 is DateTime and the rest are object. par2 and par3 are not read. With
        /// par = 5, the columns match InsertarDataRow's company, method, entry, date and fiscal
        /// year.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3)
        {
            ds = new DataSet();
            DataTable dtPermisosDataSet = ds.Tables.Add("CON_CONT_ASIENTO_AME");

            for (int i = 0; i < par; i++)
            {
                switch (i)
                {
                    case 3:
                        dtPermisosDataSet.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    default:
                        dtPermisosDataSet.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
        }
        /// <summary>
        /// Fills columns by position. Passing more arguments than the table has columns throws, and
        /// passing fewer leaves the trailing columns null.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            DataRow drNewRow = ds.Tables[tabla].NewRow();
            for (int j = 0; j < Args.Length; j++) drNewRow[j] = Args.GetValue(j);
            ds.Tables[tabla].Rows.Add(drNewRow);
        }
        /// <summary>
        /// Walks every grid row and queues only ticked, unposted rows that are inside the period,
        /// balanced and not before the closing date. A rejection prompts the user: Yes skips the
        /// row, No stops the loop. Rows queued before the stop remain in ds and are still saved by
        /// metGuardarFormaBase.
        /// </summary>
        public void recogerdatos()
        {
            // Runs before the try block, so ds becomes the fresh posting table even when the loop
            // later throws.
            crear_dataset(5, 0, 0);
            try
            {
                stb_mensages.Focus();
                int filas = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (filas > 0)
                {
                    for (int i = 0; i < filas; i++)
                    {
                        contabilizar = false;
                        if (Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value))
                        {
                            // Rows already flagged as posted in column 6 are skipped silently,
                            // with no prompt.
                            if (Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Value))
                                continue;

                            DateTime FECHA = Convert.ToDateTime(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value);
                            // Both bounds are inclusive. An entry dated exactly PerFechFin passes,
                            // while one day later triggers the prompt.
                            if (FECHA < PerFechIni || FECHA > PerFechFin)
                            {
                                String asiento = "";
                                String mensaje = "";
                                asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
                                mensaje = "El Asiento " + asiento + " con fecha " + FECHA.ToShortDateString() + ",";
                                mensaje += Convert.ToChar(13).ToString();
                                mensaje += "Esta fuera del rango de Fechas en el Periodo Actual";
                                mensaje += Convert.ToChar(13).ToString();
                                mensaje += "¿Desea Continuar con los siguientes y Omitir este Asiento?";
                                if(!validar_desicion(mensaje)) {
                                    MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                                    break;
                                }
                            }
                            else
                            {
                                // The amounts are compared as strings. For example, debits 250 and
                                // credits 249.99 give "250" versus "249.99", so the row is
                                // rejected. Equal doubles format identically and pass.
                                if (!uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value.ToString().Equals(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Value.ToString()))
                                {
                                    String asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
                                    string mensaje = "El Asiento " + asiento + " con fecha " + FECHA.ToShortDateString() + ",";
                                    mensaje += Convert.ToChar(13).ToString();
                                    mensaje += "No será contabilizado por que los valores del Débito  y Crédito no Cuadran";
                                    mensaje += Convert.ToChar(13).ToString();
                                    mensaje += "¿Desea Continuar con los Siguientes Asientos?";
                                    if (!validar_desicion(mensaje))
                                    {
                                        MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                                        break;
                                    }
                                }
                                else
                                {
                                    if (periodoBloqueado.Equals(""))
                                    {
                                        contabilizar = true;
                                    }
                                    else
                                    {
                                        // The check is strict: an entry dated on the closing date
                                        // itself is accepted, and only earlier dates are blocked.
                                        if (FECHA < Convert.ToDateTime(periodoBloqueado))
                                        {
                                            String asiento = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
                                            String mensaje = "El Asiento " + asiento + " con fecha " + FECHA.ToShortDateString() + ",";
                                            mensaje += Convert.ToChar(13).ToString();
                                            mensaje += "No será contabilizado por que el periodo al que pernenece tiene la contabilización Bloqueada";
                                            mensaje += Convert.ToChar(13).ToString();
                                            mensaje += "¿Desea Continuar con los siguientes Asientos?";
																						if (!validar_desicion(mensaje))
                                            {
                                                MessageBox.Show("Proceso Terninado por el Usuario", "Mensaje del Sistema");
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            contabilizar = true;
                                        }
                                    }
                                }
                                if (contabilizar)
                                {
                                    // The argument order must match crear_dataset(5, …): company,
                                    // method, entry number, entry date, fiscal year. Column 3 is
                                    // typed DateTime, so the date cell must convert.
                                    InsertarDataRow(0, acceso.Empresa, acceso.Metodo, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value, anoFiscal);
																		//||Marca que ya fue contabilizado
                                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Value = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                mensaje(e.Message);
            }
        }
        #endregion

        #region Botones Plantilla
        /// <summary>
        /// Refuses to unlock when parameters were not loaded. Otherwise it switches the base
        /// toolbar to New and enables the filter controls.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                if (anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                AccionesBloqueo(Controls, AccionEnum.New);
                bloquerControles(true);
                mensaje("Listo para la nueva trasacción");
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Posts only when recogerdatos queued at least one row. Afterwards ds holds Grabar's
        /// result until inicializar reloads everything and clears the grid. The format strings
        /// contain no placeholder, so "ARG0" never appears in the message.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                mensaje("");
                // recogerdatos catches its own errors, so ds.Tables[0] always exists here, though
                // it may be empty or only partly filled.
                recogerdatos();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    ds = Grabar(ds);
                    mensaje("Asientos Contabilizados");
                    MessageBox.Show(string.Format("Asientos Contabilizados con éxito", "ARG0"), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    inicializar();
                }
                else
                {
                    MessageBox.Show(string.Format("El Sistema NO ha Encontrado ningun Asiento para Contabilizar", "ARG0"), "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                mensaje(e.Message);
            }
        }
        /// <summary>
        /// Same unlocking as New, but without the anoFiscal check.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Edit);
                bloquerControles(true);
                mensaje("Listo para modificar");
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        public override void metEliminarFormaBase()
        {
            try
            {

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Reloads through inicializar, which clears the grid and combo and re-locks the filters.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
