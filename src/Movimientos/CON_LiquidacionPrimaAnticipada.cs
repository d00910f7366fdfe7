/*
 * Runs a Windows form that settles advance insurance premiums as one accounting entry. On opening,
 * a single query fills two grids: the pending policies and a ready-made entry detail. Saving first
 * calls RecogerDatos, which builds a four-table DataSet in _ds: the header, the movements, a dated
 * entry row and a sequence update. It then adds a fifth table that carries the policies as XML and
 * sends all of it through the _transaction delegate. The search pane hands a chosen entry code to
 * Extraer, which reloads both grids. _codAsi is shared state: it is set by Extraer or by a save,
 * and printing reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MdlContabilidad.Clases;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using MdlContabilidad.Movimientos;
using UserControls.Reportes.Invokes.Contabilidad;
using FormatoCuentas = UserControls.Reportes.Invokes.Contabilidad.FormatoCuentas;
using ColumnsCollection = Infragistics.Win.UltraWinGrid.ColumnsCollection;
using UserControls.Reportes.Rpt.Contabilidad;
using Utilidad_Vo;
using Utilidad;
using Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Activation = Infragistics.Win.UltraWinGrid.Activation;
using SummarySettings = Infragistics.Win.UltraWinGrid.SummarySettings;
using Infragistics.Win.UltraWinTabControl;
using Common_UI.Busqueda_Internet;
using DevExpress.XtraReports.UI;

namespace MdlContabilidad.Movimientos
{
    public class CON_LiquidacionPrimaAnticipada : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Takes a query name and positional parameters and returns a DataSet. Every read in this
        /// form goes through it: pending policies, the entry code, the print data and a selected
        /// liquidation.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Receives the whole DataSet built on save and returns a DataSet, which replaces _ds. The
        /// search pane also uses it as its Buscar handler when _traerFiltrado is null.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Used only by ImprimirAsiento, on the CUENTA column of the print data, before that data
        /// is bound to the report.
        /// </summary>
        private readonly FormatoCuentas _maskI = new FormatoCuentas();
        private readonly string _empresa;
        private readonly long _sucursal;
        private readonly Acceso _acceso;
        //Instancia de Variable Local para Acceso a Datos
        private CatalogosLocal clgDB = new CatalogosLocal();

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLiquidacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPolizas;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPolizas;
        private DevExpress.XtraTab.XtraTabPage tabAsiento;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDetalleAsiento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtUsuario;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecha;
        private System.ComponentModel.IContainer components = null;


        #region Constructores

        /// <summary>
        /// Used by the designer. It leaves the connection fields, the company and the branch unset,
        /// so no data method of the form has what it needs.
        /// </summary>
        public CON_LiquidacionPrimaAnticipada()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All connection fields are copied before CargarPolizasPendientes runs, because that query
        /// reads _traerFiltrado, _empresa and _sucursal.
        /// </summary>
        public CON_LiquidacionPrimaAnticipada(ConnectionInformation connectionInformation, Acceso acceso)
        {
            // Llamada necesaria para el diseñador.
            InitializeComponent();
            // Replaces the fixed date that InitializeComponent puts in the editor. Every new entry
            // therefore starts on today's date.
            dtp_fecha.Value = DateTime.Today;

            _traerFiltrado = connectionInformation.TraerFiltrado;
            _transaction = connectionInformation.Transaction;
            _empresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            _acceso = acceso;

            // Binding the results here raises both grids' InitializeLayout handlers. The summaries
            // that RecogerDatos reads later exist only after this first bind.
            CargarPolizasPendientes();
            VerBtonEliminar = false;
        }

        #endregion

        #region Grilla Segura
        /// <summary>
        /// Runs whenever ugPolizas gets a new DataSource. That happens in the constructor and in
        /// Extraer, so the layout is rebuilt on each load.
        /// </summary>
        private void ugPolizas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ColumnsCollection columns = e.Layout.Bands[0].Columns;

            // Hides and locks every column first, so any extra column the query returns stays out
            // of view. Only the ten named below are shown. Each of those keys must exist in the
            // bound table, or the indexer fails.
            foreach (UltraGridColumn column in columns)
            {
                column.Hidden = true;
                column.CellActivation = Activation.NoEdit;
            }

            columns["ramo_descripcion"].Hidden = false;
            columns["poliza"].Hidden = false;
            columns["anexo"].Hidden = false;
            columns["fecha_emision"].Hidden = false;
            columns["vigencia_desde"].Hidden = false;
            columns["vigencia_hasta"].Hidden = false;
            columns["Suma Asegurada"].Hidden = false;
            columns["Prima Neta"].Hidden = false;
            columns["Prima Anticipada"].Hidden = false;
            columns["asegurado"].Hidden = false;


            columns["ramo_descripcion"].Width = 100;
            columns["poliza"].Width = 80;
            columns["anexo"].Width = 80;
            columns["fecha_emision"].Width = 80;
            columns["vigencia_desde"].Width = 80;
            columns["vigencia_hasta"].Width = 80;
            columns["Suma Asegurada"].Width = 80;
            columns["Prima Neta"].Width = 80;
            columns["Prima Anticipada"].Width = 80;
            columns["asegurado"].Width = 250;


            columns["ramo_descripcion"].Header.Caption = "RAMO";
            columns["poliza"].Header.Caption = "PÓLIZA";
            columns["anexo"].Header.Caption = "ANEXO";
            columns["fecha_emision"].Header.Caption = "FECHA EMISIÓN";
            columns["vigencia_desde"].Header.Caption = "VIGENCIA DESDE";
            columns["vigencia_hasta"].Header.Caption = "VIGENCIA HASTA";
            columns["Suma Asegurada"].Header.Caption = "SUMA ASEGURADA";
            columns["Prima Neta"].Header.Caption = "PRIMA NETA";
            columns["Prima Anticipada"].Header.Caption = "PRIMA ANTICIPADA";
            columns["asegurado"].Header.Caption = "ASEGURADO";

            // With this format, 1234567.5 is shown as "1,234,567.50" and 0 as "0.00".
            columns["Suma Asegurada"].Format = "#,###,##0.00";
            columns["Prima Neta"].Format = "#,###,##0.00";
            columns["Prima Anticipada"].Format = "#,###,##0.00";

            columns["Suma Asegurada"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["Prima Neta"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["Prima Anticipada"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;

        }
        #endregion

        #region Asiento Contable

        /// <summary>
        /// Inicializa el detalle del asiento contable para asignar la funcionalidad
        /// de sumar los movimientos en la busqueda de cuentas.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugDetalleAsiento_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // A Formula summary is evaluated by the grid's calc manager. Without this
                // assignment the DIFERENCIA row below would have no engine to compute it.
                UltraCalcManager calcmgr = new UltraCalcManager(Container);
                e.Layout.Grid.CalcManager = calcmgr;


                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection columns = band.Columns;
                band.ColHeaderLines = 2;
                foreach (UltraGridColumn column in band.Columns)
                {
                    column.Hidden = true;
                    column.CellActivation = Activation.NoEdit;
                }

                columns["CUENTA"].Hidden = false;
                columns["NOMBRE"].Hidden = false;
                columns["COSTO"].Hidden = false;
                columns["DEBITO"].Hidden = false;
                columns["CREDITO"].Hidden = false;
                columns["DOCUMENTO"].Hidden = false;
                columns["CONCEPTO"].Hidden = false;

                columns["DOCUMENTO"].Style = ColumnStyle.DropDownList;
                ugDetalleAsiento.Tag = "INICIO";

                SummarySettingsCollection summaries = band.Summaries;
                SummarySettings se_totalDeb = null;

                // InitializeLayout fires again each time the grid is rebound. The Exists checks
                // keep a second bind from adding the same summary key twice.
                if (!summaries.Exists("TOTDEBITO"))
                {
                    se_totalDeb = summaries.Add("TOTDEBITO", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, band.Columns["DEBITO"],
                       Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, band.Columns["DEBITO"]);

                    se_totalDeb.DisplayFormat = "{0,2:#,###,##0.00}";
                    se_totalDeb.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }

                if (!summaries.Exists("TOTCREDITO"))
                {
                    se_totalDeb = summaries.Add("TOTCREDITO", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, band.Columns["CREDITO"],
                       Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, band.Columns["CREDITO"]);

                    se_totalDeb.DisplayFormat = "{0,2:#,###,##0.00}";
                    se_totalDeb.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                }

                if (!summaries.Exists("DIFERENCIA"))
                {
                    // Placed under the CREDITO column, it shows total debits minus total credits.
                    // For example, debits of 1,500.00 and credits of 1,200.00 display 300.00, and
                    // a balanced entry displays 0.00.
                    se_totalDeb = summaries.Add("DIFERENCIA", Infragistics.Win.UltraWinGrid.SummaryType.Formula, null, band.Columns["CREDITO"],
                        Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, band.Columns["CREDITO"]);

                    se_totalDeb.DisplayFormat = "{0,2:#,###,##0.00}";
                    se_totalDeb.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    se_totalDeb.Formula = "[TOTDEBITO()] -  [TOTCREDITO()]";
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        #region Codigo del Asiento
        /// <summary>
        /// Asks CON_COD_ACT for the next entry code and builds it as CONSTANTE followed by
        /// SECUENCIA. As a side effect it stores the sequence in _secNum, which RecogerDatos later
        /// writes back in the CON_COD_ACT row.
        /// </summary>
        public string TraerConsec()
        {
            // The values 13 and "000004" here also go into the header row and the sequence-update
            // row in RecogerDatos, so the three places must stay in step.
            object[] parametros = { _empresa, _sucursal, 13, "000004", "", "", "ACU_CON" };
            string t_codigo = "";

            try
            {
                DataSet ds = _traerFiltrado("CON_COD_ACT", parametros);

                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // When several rows come back, the code and _secNum both come from the
                        // last row.
                        foreach (DataRow fila in ds.Tables[0].Rows)
                        {
                            string PrimerasLetras = fila["CONSTANTE"].ToString();
                            _secNum = fila["SECUENCIA"].ToString();
                            t_codigo = PrimerasLetras + _secNum;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                // On failure the entry is coded "AUTOMATICO" and _secNum keeps whatever value it
                // held before, so RecogerDatos stops the save.
                MessageBox.Show("El sistema no genero el Codigo del Asiento, Intentelo Nuevamente", "Atencion");
                t_codigo = "AUTOMATICO";

            }

            return t_codigo;
        }
        #endregion

        #region Cargar Polizas Pendientes
        /// <summary>
        /// Queries in mode "C" with no entry code. Table 0 holds the policies and table 1 holds the
        /// entry lines, and the save path posts these lines as they are.
        /// </summary>
        private void CargarPolizasPendientes()
        {
            DataSet ds = _traerFiltrado("SOL_SEGURO_PRIMAS_ANTICIPADAS_AME", new object[] { _empresa, _sucursal, null, "C", DateTime.Now.AddYears(1), null });

            DataTable tablaPolizas = ds.Tables[0];

            ugPolizas.DataSource = tablaPolizas;

            ugDetalleAsiento.DataSource = ds.Tables[1];

            // An empty result still binds both grids, so the user sees empty grids along with the
            // notice.
            if(tablaPolizas.Rows.Count == 0)
                MessageBox.Show("No existen pólizas anticipadas por liquidar", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Crear Data Set

        /// <summary>
        /// Metodo que agrega un detalle al dataset que necesita este modulo.
        /// </summary>
        /// <param name="tabla">Tabla a la cual se agregara el detalle</param>
        /// <param name="args">Cada parametro contiene un detalle a agregar en el dataset.</param>
        private void InsertarDataRow(int tabla, params object[] args)
        {
            // Values are placed by position: args[0] goes to column "0", and so on. Passing more
            // values than CrearDataSet made columns for that table makes the indexer throw.
            // Passing fewer leaves the remaining columns null.
            DataRow drnuevo = _ds.Tables[tabla].NewRow();

            //Agregamos cada dato al detalle en la posicion del parametro.
            //Ej. arg[0] en posicion [0].
            for (int x = 0; x < args.Length; x++)
                drnuevo[x] = args.GetValue(x);

            _ds.Tables[tabla].Rows.Add(drnuevo);
        }


        /// <summary>
        /// Crea la estructura del DataSet que el modulo necesita agregar los datos... junto con definirle los tipos de datos
        /// </summary>
        /// <param name="par">Numero de columnas que utilizara la tabla CON_ASI_AME</param>
        /// <param name="par2">Numero de columnas que utilizara la tabla CON_MOV_AME</param>
        /// <param name="par3">Numero de columnas que utilizara la tabla CON_CONT_ASIENTO_AME</param>
        /// <param name="par4">Numero de columnas que utilizara la tabla CON_COD_ACT</param>
        public void CrearDataSet(int par, int par2, int par3, int par4)
        {
            //Se crea el dataset así como sus tablas
            _ds = new DataSet();
            // Columns are named only "0", "1", …; their meaning comes entirely from the order of
            // the InsertarDataRow calls in RecogerDatos.
            DataTable dt = _ds.Tables.Add("CON_ASI_AME");

            //Se agregan las columnas a las cuales se añadiran los datos... junto con definirle los tipos de datos
            for (int i = 0; i < par; i++) //"CON_ASI_AME" Tabla 0
            {
                // Columns 5, 14, 15 and 16 are typed to match the date, the text code and the two
                // totals in the header row. Every other column takes any object.
                switch (i)
                {
                    case 5:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 14:
                        dt.Columns.Add(i.ToString(), typeof(string));
                        break;
                    case 15:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 16:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }

            dt = _ds.Tables.Add("CON_MOV_AME");

            for (int i = 0; i < par2; i++) //"CON_MOV_AME" Tabla 1
            {
                switch (i)
                {
                    case 9:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    case 10:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    case 11:
                        dt.Columns.Add(i.ToString(), typeof(double));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }

            dt = _ds.Tables.Add("CON_CONT_ASIENTO_AME");

            for (int i = 0; i < par3; i++) //"CON_CONT_ASIENTO_AME" Tabla 2
            {
                switch (i)
                {
                    case 3:
                        dt.Columns.Add(i.ToString(), typeof(DateTime));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }

            dt = _ds.Tables.Add("CON_COD_ACT");

            for (int i = 0; i < par4; i++) //"CON_COD_ACT" Tabla 3
            {
                switch (i)
                {
                    // Typed long for the 13 passed in the sequence-update row.
                    case 2:
                        dt.Columns.Add(i.ToString(), typeof(long));
                        break;
                    default:
                        dt.Columns.Add(i.ToString(), typeof(object));
                        break;
                }
            }
        }
        #endregion

        #region Recoger Datos
        //Metodo que Recoge los datos de las tablas y los agrega al metodo InsertarDataROw.. posteriormente agrega las filas a sus respectivas tablas.
        public string RecogerDatos()
        {

            // The counts 19, 15, 5 and 7 equal the number of values passed to InsertarDataRow for
            // tables 0 to 3 below. A value added to a row needs its count raised here.
            CrearDataSet(19, 15, 5, 7);

            // The code must be fetched before any row is built, because every table uses it, and
            // table 3 also needs the _secNum it sets.
            string PrimerasLetras = TraerConsec();
            if (PrimerasLetras == "AUTOMATICO")
                throw new InvalidOperationException("El sistema no genero el Codigo del Asiento");
            // Reads the TOTDEBITO and TOTCREDITO summaries created in
            // ugDetalleAsiento_InitializeLayout. This only reflects the latest edits because
            // metGuardarFormaBase calls UpdateData first.
            var debitoTotal = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTDEBITO"].Value);
            var creditoTotal = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTCREDITO"].Value);
            // The 19 values line up with the typed columns: the date lands in column 5, "000004"
            // in column 14, the totals in 15 and 16, and "NUEVO" in 18.
            InsertarDataRow(0, _empresa, _sucursal, PrimerasLetras, "LIQUIDACION PRIMAS ANTICIPADAS", "", dtp_fecha.Value, "NOR", _acceso.Usuario, false, false, "", "", false, 13, "000004", debitoTotal, creditoTotal, "N", "NUEVO");

            // Each grid row becomes one movement row in table 1. INDICE, SEC and the other hidden
            // cells are copied along with the visible ones.
            foreach (UltraGridRow row in ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows)
            {
                decimal DebitoRow = 0;
                decimal CreditoRow = 0;

                // An empty cell counts as 0. A row holding only a credit of 250.00 is stored as
                // debit 0 and credit 250.00.
                if (!(row.Cells["DEBITO"].Value is System.DBNull))
                { DebitoRow = Convert.ToDecimal(row.Cells["DEBITO"].Value.ToString()); }

                if (!(row.Cells["CREDITO"].Value is System.DBNull))
                { CreditoRow = Convert.ToDecimal(row.Cells["CREDITO"].Value.ToString()); }

                // Passes 15 values in the same order as the 15 CON_MOV_AME columns. The entry date
                // is in column 9, and the debit and credit are in columns 10 and 11.
                InsertarDataRow(1, _empresa, _sucursal, dtp_fecha.DateTime.Year, PrimerasLetras, row.Cells["INDICE"].Value, row.Cells["CUENTA"].Value, row.Cells["SEC"].Value, row.Cells["COSTO"].Value, row.Cells["CONCEPTO"].Value, dtp_fecha.Value, DebitoRow, CreditoRow, row.Cells["DOCUMENTO"].Value, "", "NUEVO");
            }
            // One row holds the entry code, the date and the year, so table 2 always has exactly
            // one row per save.
            InsertarDataRow(2, _empresa, _sucursal, PrimerasLetras, Convert.ToDateTime(dtp_fecha.Value), Convert.ToDateTime(dtp_fecha.Value).Year);

            //Actualizando la secuencia de los asientos
            InsertarDataRow(3, new object[] { _empresa, _sucursal, 13, "000004", _secNum, "", "ACU_ACT"});

            // The caller stores this code in _codAsi. After that, printing and the fifth table
            // refer to the entry just built.
            return PrimerasLetras;
        }
        #endregion

        #region ImprimirRecibo
        /// <summary>
        /// Loads the entry identified by the year of dtp_fecha and _codAsi, then shows a print
        /// preview. Any failure, including an empty result where Rows[0] does not exist, ends in
        /// the message box.
        /// </summary>
        public void ImprimirAsiento()
        {
            try
            {
                object[] parametros = { _empresa, _sucursal, dtp_fecha.DateTime.Year, _codAsi};
                DataSet dsParametro = _traerFiltrado("CON_ASI_I", parametros);

                _maskI.setear(dsParametro.Tables[0], "CUENTA");
                // Tables are renamed before binding so the report sees them under these names.
                dsParametro.Tables[0].TableName = "CON_ASI_I";
                dsParametro.Tables[1].TableName = "IMAGEN";

                var reporte = new rptAsiento();
                reporte.DataSource = dsParametro;

                reporte.lblFecha.Text = DateTime.Parse(dsParametro.Tables[0].Rows[0]["FECHA"].ToString()).ToString("dd/MM/yyyy HH:mm:ss");
                reporte.lblDescripcion.Text = dsParametro.Tables[0].Rows[0]["DESCRIPCION"].ToString();

                // A voided entry shows "Anulado" whatever APLICADO holds. Otherwise APLICADO
                // chooses between "Contabilizado" and "Sin Contabilizar". Convert.ToBoolean on
                // text accepts only values such as "True" or "False", so an empty cell goes to the
                // catch.
                reporte.lblEstado.Text =
                    Convert.ToBoolean(dsParametro.Tables[0].Rows[0]["NULO"].ToString()) ? "Anulado" :
                        Convert.ToBoolean(dsParametro.Tables[0].Rows[0]["APLICADO"].ToString()) ? "Contabilizado" : "Sin Contabilizar";

                reporte.CreateDocument();
                DevExpress.XtraReports.UI.ReportPrintTool PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(reporte);
                PrintTool.AutoShowParametersPanel = false;
                PrintTool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Busqueda de la solicitud de descuento
        /// <summary>
        /// <para>Metodo para establecer las propiedades de ordenamiento de la ultragrid de busqueda que se encuentra en la parte inferior de
        /// la ventana.</para>
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Attached to the search pane's grid in metBuscarFormaBase. It sets fixed width limits
            // so AutoFitStyle can stretch the other columns.
            UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
            ColumnsCollection columnsCollection = band.Columns;

            e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;

            band.ColHeaderLines = 2;
            columnsCollection["USUARIO"].Hidden = true;

            columnsCollection["CODIGO"].MaxWidth = 150;
            columnsCollection["FECHA"].MaxWidth = 75;
            columnsCollection["ESTADO"].MaxWidth = 130;

            columnsCollection["CODIGO"].MinWidth = 135;
            columnsCollection["FECHA"].MinWidth = 75;
            columnsCollection["ESTADO"].MinWidth = 120;

            // The USUARIO column is shown only when the logged-in user is exactly "ADMIN"; for
            // everyone else it stays hidden.
            if (_acceso.Usuario == "ADMIN")
            {
                columnsCollection["USUARIO"].Hidden = false;
                columnsCollection["USUARIO"].MaxWidth = 80;
                columnsCollection["USUARIO"].MinWidth = 78;
            }
        }

        /// <summary>
        /// Code of the current entry. Extraer or a successful save sets it, and
        /// metImprimirFormaBase refuses to print while it is null or empty.
        /// </summary>
        private string _codAsi;
        /// <summary>
        /// Built fresh by each RecogerDatos call, extended by metGuardarFormaBase, then replaced by
        /// the DataSet that _transaction returns.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Written by TraerConsec and read only when RecogerDatos builds the CON_COD_ACT row.
        /// </summary>
        private string _secNum;

        /// <summary>
        /// Called by the search pane with the chosen row. A null or empty input returns without
        /// touching the form. Otherwise the first cell becomes _codAsi, and the liquidation is
        /// reloaded in mode "B".
        /// </summary>
        public void Extraer(DataSet ds)
        {
            try
            {

                if (ds == null) return;
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count <= 0) return;

                _codAsi = ds.Tables[0].Rows[0][0].ToString();

                // The local ds is replaced here, so the search result is no longer used after its
                // code has been read.
                ds = _traerFiltrado("SOL_SEGURO_PRIMAS_ANTICIPADAS_AME", new object[] { _empresa, _sucursal, _codAsi, "B", DateTime.Now.AddYears(1), null });

                if (ds.Tables.Count <= 0) return;

                ugPolizas.DataSource = ds.Tables[0];
                ugDetalleAsiento.DataSource = ds.Tables[1];

                // Table 2 holds the liquidation header. A result with only two tables binds the
                // grids and then lands in the catch when it reaches Tables[2].
                if (ds.Tables[2].Rows.Count > 0)
                {
                    txtLiquidacion.Text = ds.Tables[2].Rows[0]["id"].ToString();
                    dtp_fecha.Value = ds.Tables[2].Rows[0]["fechaLiquidacion"];
                    txtUsuario.Text = ds.Tables[2].Rows[0]["USER_INSERTA"].ToString();
                }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        #region MetodosOverride

        /// <summary>
        /// Called after a successful save to return the toolbar to the state used for a new entry.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            BloquearBotones(false, false, false, false, true, true, true, false);
        }
        /// <summary>
        /// Saves in this order: commit grid edits, build the four entry tables, add the policy
        /// table, send everything in one call, report the code, offer printing, then reset. Any
        /// exception is rethrown to the caller.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // The detail grid commits edits only on UpdateData, because its UpdateMode is
                // OnUpdate. Without this call, a cell still being edited would be missing from the
                // totals and the movements.
                ugDetalleAsiento.Focus();
                ugDetalleAsiento.UpdateData();

                // Throws before anything is sent when TraerConsec returns "AUTOMATICO".
                _codAsi = RecogerDatos();

                // This single row tells the server which entry the policies belong to. Tipo "A" is
                // sent on every save.
                DataTable tablaDataSet = new DataTable("SOL_SEGURO_PRIMAS_ANTICIPADAS_AME");
                tablaDataSet.Columns.Add("ciaId", typeof(string));
                tablaDataSet.Columns.Add("sucursal", typeof(int));
                tablaDataSet.Columns.Add("asiento", typeof(string));
                tablaDataSet.Columns.Add("Tipo", typeof(string));
                tablaDataSet.Columns.Add("fecha", typeof(DateTime));
                tablaDataSet.Columns.Add("xmlDetalle", typeof(string));


                // The dataset and table names become the XML element names sent in xmlDetalle.
                DataSet dataSetPolizas = new DataSet("PrimasAnticipadas");
                DataTable tablaPolizas = new DataTable("Poliza");
                tablaPolizas.Columns.Add("poliza", typeof(int));
                tablaPolizas.Columns.Add("anexo", typeof(int));
                tablaPolizas.Columns.Add("ramo", typeof(int));
                tablaPolizas.Columns.Add("primaAnticipada", typeof(float));

                foreach (UltraGridRow row in ugPolizas.Rows)
                {
                    DataRow r = tablaPolizas.NewRow();

                    // Cell values are turned into text and converted back to each column's type on
                    // assignment. A non-numeric poliza, anexo or ramo fails the conversion and
                    // aborts the save.
                    r["poliza"] = row.Cells["poliza"].Value.ToString();
                    r["anexo"] = row.Cells["anexo"].Value.ToString();
                    r["ramo"] = row.Cells["ramo"].Value.ToString();
                    r["primaAnticipada"] = row.Cells["Prima Anticipada"].Value.ToString();

                    tablaPolizas.Rows.Add(r);
                }

                dataSetPolizas.Tables.Add(tablaPolizas);

                DataRow nuevaFila = tablaDataSet.NewRow();

                nuevaFila["ciaId"] = _empresa;
                nuevaFila["sucursal"] = _sucursal;
                nuevaFila["asiento"] = _codAsi;
                nuevaFila["Tipo"] = "A";
                nuevaFila["fecha"] = DateTime.Now;
                // GetXml produces one <Poliza> element per row inside <PrimasAnticipadas>, with
                // child elements <poliza>, <anexo>, <ramo> and <primaAnticipada>. For example:
                // <Poliza><poliza>15</poliza><anexo>0</anexo>…</Poliza>.
                nuevaFila["xmlDetalle"] = dataSetPolizas.GetXml();

                tablaDataSet.Rows.Add(nuevaFila);

                // Becomes the fifth table, after the four built by CrearDataSet, so it travels in
                // the same _transaction call as the entry.
                _ds.Tables.Add(tablaDataSet);

                // After this call every row in _ds has RowState Unchanged when it reaches
                // _transaction.
                _ds.AcceptChanges();

                _ds = _transaction(_ds);

                MessageBox.Show("El codigo generado del Asiento es\n" + _codAsi);

                mensaje("Registros Guardados");

                if (validar_desicion("¿Desea Imprimir el Asiento?"))
                    ImprimirAsiento();

                // Clearing unbinds both grids but keeps _codAsi, so the entry just saved can still
                // be printed.
                metLimpiarFormaBase();
                metNuevoFormaBase();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Opens the search pane docked at the bottom. Its result goes to Extraer through the
        /// Exportar event, and sp_bus_InitializeLayout is hooked so the result grid gets its
        /// widths.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            var bi = new Busqueda_Inteligente_Internet(this);

            if (_traerFiltrado != null)
                bi.Traer_Filtrado += _traerFiltrado;
            else bi.Buscar += _transaction;

            bi.Exportar += Extraer;
            bi.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            bi.MdiParent = MdiParent;
            bi.Dock = DockStyle.Bottom;
            bi.Procedimiento = "CON_ASI_CS_PRIMAS_ANTICIPADAS";
            bi.NumeroColumnaCampoConsulta = 3;
            bi.NumeroColumnaValorConsulta = 4;
            bi.NumeroColumnaRegistrosPedidos = 6;
            // The year comes from dtp_fecha, so the search lists entries of the year currently
            // shown in the date editor.
            object[] parametros = { _empresa, _sucursal, dtp_fecha.DateTime.Year, "1", null, "False", 999 };
            bi.DatosBusqueda = parametros;
            bi.Show();
            BloquearBotones(false, true, false, true, true, false, false, false);
        }

        /// <summary>
        /// Only the grid data sources are cleared. txtLiquidacion, txtUsuario and dtp_fecha keep
        /// their values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ugPolizas.DataSource = null;
            ugDetalleAsiento.DataSource = null;

        }

        /// <summary>
        /// Uses whatever _codAsi the last search or save left, together with the year of the
        /// current date.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            if (string.IsNullOrEmpty(_codAsi))
            {
                MessageBox.Show("No existe ningún asiento seleccionado", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ImprimirAsiento();
        }
        #endregion

        #region Diseñador

        /// <summary>
        /// Disposes the designer's components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUENTA");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_LiquidacionPrimaAnticipada));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOMBRE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("COSTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITO");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITO");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N° DOCUMENTO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONCEPTO");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtp_fecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtLiquidacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPolizas = new DevExpress.XtraTab.XtraTabPage();
            this.ugPolizas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabAsiento = new DevExpress.XtraTab.XtraTabPage();
            this.ugDetalleAsiento = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugPolizas)).BeginInit();
            this.tabAsiento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleAsiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(818, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox5);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(818, 449);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox5, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.txtUsuario);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.dtp_fecha);
            this.ultraGroupBox1.Controls.Add(this.txtLiquidacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(818, 88);
            this.ultraGroupBox1.TabIndex = 296;
            this.ultraGroupBox1.Text = "Liquidación Primas Anticipadas";
            // 
            // txtUsuario
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Right";
            this.txtUsuario.Appearance = appearance3;
            this.txtUsuario.Location = new System.Drawing.Point(339, 54);
            this.txtUsuario.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.ReadOnly = true;
            this.txtUsuario.Size = new System.Drawing.Size(357, 19);
            this.txtUsuario.TabIndex = 288;
            this.txtUsuario.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(234, 54);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel2.TabIndex = 287;
            this.ultraLabel2.Text = "Usuario";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 54);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel1.TabIndex = 286;
            this.ultraLabel1.Text = "Fecha";
            // 
            // dtp_fecha
            // 
            appearance6.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.FontData.Name = "Tahoma";
            appearance6.FontData.SizeInPoints = 8F;
            this.dtp_fecha.Appearance = appearance6;
            this.dtp_fecha.BackColor = System.Drawing.Color.LightSkyBlue;
            this.dtp_fecha.DateTime = new System.DateTime(2022, 7, 28, 0, 0, 0, 0);
            this.dtp_fecha.Location = new System.Drawing.Point(127, 51);
            this.dtp_fecha.Name = "dtp_fecha";
            this.dtp_fecha.Size = new System.Drawing.Size(102, 22);
            this.dtp_fecha.TabIndex = 285;
            this.dtp_fecha.Value = new System.DateTime(2022, 7, 28, 0, 0, 0, 0);
            // 
            // txtLiquidacion
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            this.txtLiquidacion.Appearance = appearance7;
            this.txtLiquidacion.Location = new System.Drawing.Point(127, 30);
            this.txtLiquidacion.MaximumSize = new System.Drawing.Size(147, 19);
            this.txtLiquidacion.Name = "txtLiquidacion";
            this.txtLiquidacion.ReadOnly = true;
            this.txtLiquidacion.Size = new System.Drawing.Size(102, 19);
            this.txtLiquidacion.TabIndex = 121;
            this.txtLiquidacion.TabStop = false;
            // 
            // ultraLabel25
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance8;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(22, 30);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel25.TabIndex = 120;
            this.ultraLabel25.Text = "No. Liquidación";
            // 
            // ultraGroupBox5
            // 
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox5.Appearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance10;
            this.ultraGroupBox5.Controls.Add(this.xtraTabControl1);
            this.ultraGroupBox5.Controls.Add(this.ultraGroupBox7);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 88);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(818, 361);
            this.ultraGroupBox5.TabIndex = 138;
            this.ultraGroupBox5.Text = "Valores de Póliza";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 17);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabPolizas;
            this.xtraTabControl1.Size = new System.Drawing.Size(812, 341);
            this.xtraTabControl1.TabIndex = 297;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPolizas,
            this.tabAsiento});
            // 
            // tabPolizas
            // 
            this.tabPolizas.Controls.Add(this.ugPolizas);
            this.tabPolizas.Name = "tabPolizas";
            this.tabPolizas.Size = new System.Drawing.Size(806, 313);
            this.tabPolizas.Text = "Pólizas - ";
            // 
            // ugPolizas
            // 
            appearance11.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ugPolizas.DisplayLayout.Appearance = appearance11;
            appearance12.FontData.BoldAsString = "True";
            appearance12.FontData.SizeInPoints = 10F;
            ultraGridBand1.Header.Appearance = appearance12;
            ultraGridBand1.Header.Caption = "Direcciones Electrónicas";
            this.ugPolizas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugPolizas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugPolizas.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugPolizas.DisplayLayout.Override.RowAlternateAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.White;
            this.ugPolizas.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ugPolizas.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ugPolizas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugPolizas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugPolizas.Location = new System.Drawing.Point(0, 0);
            this.ugPolizas.Name = "ugPolizas";
            this.ugPolizas.Size = new System.Drawing.Size(806, 313);
            this.ugPolizas.TabIndex = 104;
            this.ugPolizas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPolizas_InitializeLayout);
            // 
            // tabAsiento
            // 
            this.tabAsiento.Controls.Add(this.ugDetalleAsiento);
            this.tabAsiento.Name = "tabAsiento";
            this.tabAsiento.Size = new System.Drawing.Size(806, 313);
            this.tabAsiento.Text = "Asiento";
            // 
            // ugDetalleAsiento
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.ugDetalleAsiento.DisplayLayout.Appearance = appearance17;
            ultraGridBand2.CardSettings.AllowLabelSizing = false;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.OnCellActivate;
            appearance18.Image = resources.GetObject("appearance2.Image");
            ultraGridColumn1.CellButtonAppearance = appearance18;
            ultraGridColumn1.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.InvalidValueBehavior = Infragistics.Win.UltraWinGrid.InvalidValueBehavior.RetainValueAndFocus;
            ultraGridColumn1.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            ultraGridColumn1.MaxLength = 25;
            ultraGridColumn1.RowLayoutColumnInfo.AllowCellSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            ultraGridColumn1.RowLayoutColumnInfo.AllowLabelSizing = Infragistics.Win.UltraWinGrid.RowLayoutSizing.Both;
            ultraGridColumn1.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn1.Width = 142;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 166;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.Fixed = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.VertScrollBar = true;
            ultraGridColumn3.Width = 75;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance19;
            ultraGridColumn4.DefaultCellValue = "0";
            ultraGridColumn4.Format = "";
            ultraGridColumn4.Header.Fixed = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn4.MaskInput = "";
            ultraGridColumn4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraGridColumn4.NullText = "0.00";
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn4.Width = 100;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance20;
            ultraGridColumn5.DefaultCellValue = "0";
            ultraGridColumn5.Header.Fixed = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            ultraGridColumn5.MaskInput = "";
            ultraGridColumn5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ultraGridColumn5.NullText = "0.00";
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn5.Width = 100;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.Header.Fixed = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Null;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.Header.Fixed = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.MaxLength = 15;
            ultraGridColumn7.Width = 48;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.MaxLength = 400;
            ultraGridColumn8.Width = 175;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand2.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            ultraGridBand2.Override.MergedCellContentArea = Infragistics.Win.UltraWinGrid.MergedCellContentArea.VirtualRect;
            ultraGridBand2.SummaryFooterCaption = "Total";
            this.ugDetalleAsiento.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugDetalleAsiento.DisplayLayout.GroupByBox.Hidden = true;
            this.ugDetalleAsiento.DisplayLayout.InterBandSpacing = 10;
            this.ugDetalleAsiento.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDetalleAsiento.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ugDetalleAsiento.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ugDetalleAsiento.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugDetalleAsiento.DisplayLayout.Override.HeaderAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugDetalleAsiento.DisplayLayout.Override.RowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugDetalleAsiento.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this.ugDetalleAsiento.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ugDetalleAsiento.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.ugDetalleAsiento.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this.ugDetalleAsiento.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugDetalleAsiento.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugDetalleAsiento.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ugDetalleAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDetalleAsiento.Location = new System.Drawing.Point(0, 0);
            this.ugDetalleAsiento.Name = "ugDetalleAsiento";
            this.ugDetalleAsiento.Size = new System.Drawing.Size(806, 313);
            this.ugDetalleAsiento.TabIndex = 7;
            this.ugDetalleAsiento.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ugDetalleAsiento.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDetalleAsiento_InitializeLayout);
            // 
            // ultraGroupBox7
            // 
            appearance26.FontData.BoldAsString = "True";
            this.ultraGroupBox7.Appearance = appearance26;
            this.ultraGroupBox7.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            this.ultraGroupBox7.Controls.Add(this.ultraLabel24);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 17);
            this.ultraGroupBox7.MaximumSize = new System.Drawing.Size(600, 0);
            this.ultraGroupBox7.MinimumSize = new System.Drawing.Size(400, 0);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(600, 0);
            this.ultraGroupBox7.TabIndex = 82;
            // 
            // ultraLabel24
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance27;
            this.ultraLabel24.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel24.Location = new System.Drawing.Point(242, 28);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(105, 19);
            this.ultraLabel24.TabIndex = 123;
            this.ultraLabel24.Text = "Prima Anual";
            // 
            // CON_LiquidacionPrimaAnticipada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 497);
            this.Name = "CON_LiquidacionPrimaAnticipada";
            this.Text = "CON_LiquidacionPrimaAnticipada";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugPolizas)).EndInit();
            this.tabAsiento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleAsiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
