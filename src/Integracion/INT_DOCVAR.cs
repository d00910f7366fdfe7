/*
 * Sets up and shows how one document of a chosen system is integrated: its header source table, up
 * to four detail tables with their filters, the field mapped to each header parameter, and a grid
 * of variables. The constructor stores the access data and query delegates, then fills the system
 * combo and the four detail-table combos through Traer_Filtrado. extraer takes a dataset whose
 * first row holds a system code and a document code. It fetches that document's full setup and
 * keeps the header and detail field tables in dtCabecera and dtDetalle1–4.
 * ugWinVariables_BeforeCellDeactivate later reads those same fields to refill a row's CAMPO list.
 * validar, habilitarControles and bloquearCboTprincipal let the caller check the inputs and lock
 * them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace MdlContabilidad.Integracion
{
    public partial class INT_DOCVAR : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Dependencies passed to the full constructor; they stay null when the parameterless
        /// constructor is used.
        /// </summary>
        private readonly gu_mo_eli_tranz_proc gu_mo_eli_tranz_proc;
        /// <summary>
        /// Query delegate called with a query name and an object[] of parameters, returning a
        /// DataSet; every load on this form goes through it.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private readonly TransactionHandler Transaction;
        /// <summary>
        /// Supplies Empresa and Metodo, which are the first two parameters of the system and
        /// document queries.
        /// </summary>
        private readonly Utilidad_Vo.Acceso acceso;
        #region Declaracion Variables

        #region Variables

        /// <summary>
        /// Shared holder that inicializar reassigns for each query result.
        /// </summary>
        private DataSet ds;

        private bool txt_docTabla_change;
        /// <summary>
        /// Header table name from the last loaded document, set alongside txt_docTabla in extraer.
        /// </summary>
        private string TablaAnterior = "";
        /// <summary>
        /// Set to false by extraer once the variables grid has been filled from the stored setup.
        /// </summary>
        private bool InicializarGrig;

        /// <summary>
        /// These three hold the code, description and short description of the document last loaded
        /// by extraer.
        /// </summary>
        private string docCod = "";
        private string docDes = "";
        private string docDesc = "";

        // Guardamos las tablas cabecera y detalle con su estructura completa.
        private DataTable dtCabecera;
        /// <summary>
        /// Field tables of details 1 to 4, kept so the grid can rebuild a row's CAMPO list after
        /// loading has finished.
        /// </summary>
        private DataTable dtDetalle1;
        private DataTable dtDetalle2;
        private DataTable dtDetalle3;
        private DataTable dtDetalle4;

        #endregion Variables
        #region ControlesSuperior

        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private GroupBox groupBox2;
        private Label label3;
        private Label label1;
        private Label label2;
        private Label label4;
        private Label label13;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label txt_nul;
        private Label txt_asiAnu;
        private GroupBox groupBox1;
        private Label label14;
        private Label label15;
        private Label label16;
        private GroupBox groupBox3;
        private Label label17;
        private Label label18;
        private Label label19;
        private GroupBox groupBox4;
        private Label label20;
        private Label label21;
        private Label label22;
        private GroupBox groupBox5;
        private Label label23;
        private Label label24;
        private Label label25;
        public GroupBox gb_txt_cod;
        private UltraTextEditor txt_docWhereAdicional;
        private UltraTextEditor txt_docTabla;
        private UltraTextEditor txt_docDescripcion;
        private UltraTextEditor txt_docCod;
        private UltraTextEditor txt_DocD4Where;
        private UltraTextEditor txt_DocD2Where;
        private UltraTextEditor txt_DocD3Where;
        private UltraTextEditor txt_DocD1Where;
        private UltraGrid ugWinVariables;
        private ListBox lbxListaTablas;
        private UltraCombo cbo_docTivMov;
        private UltraCombo cbo_docCodAdi;
        private UltraCombo cbo_docTipDoc;
        private UltraCombo cbo_docFec;
        private UltraCombo cbo_docTot;
        private UltraCombo cbo_docGenAsi;
        private UltraCombo cbo_docAsi;
        private UltraCombo cbo_docNul;
        private UltraCombo cbo_docAsiNul;
        private UltraCombo cbo_docD1Tabla;
        private UltraCombo cbo_docD3Tabla;
        private UltraCombo cbo_docD4Tabla;
        private UltraCombo cbo_docD2Tabla;
        private UltraCombo cbo_docD1Doc;
        private UltraCombo cbo_docD3Doc;
        private UltraCombo cbo_docD4Doc;
        private UltraCombo cbo_docD2Doc;
        private UltraComboEditor cbo_GridTabla;
        private UltraComboEditor cbo_GridTipo;
        private UltraCombo cbo_sistema;
        private UltraCombo cbo_sisdoc;
        private Label label9;
        private UltraCombo cbo_docCodigo;
        private Label label26;
        private UltraCombo cbo_docMov;
        private Label label27;

        #endregion ControlesSuperior

        #region DataSource

        private UltraDataSource ultraDataSource1;
        private UltraDataSource ultraDataSource2;
        private UltraDataSource ultraDataSource3;
        private UltraDataSource ultraDataSource4;
        private UltraDataSource ultraDataSource5;
        private UltraDataSource ultraDataSource6;
        private UltraDataSource ultraDataSource7;
        private UltraDataSource ultraDataSource8;
        private UltraDataSource ultraDataSource9;
        private UltraDataSource ultraDataSource10;
        private UltraDataSource ultraDataSource11;
        /// <summary>
        /// Receives one row per integration table name found by inicializar.
        /// </summary>
        public DataSet DSW_TABLA;
        private DataColumn dataColumn1;
        public DataTable TABLAS;
        public DataView dvFiltro;

        #endregion DataSource
        #endregion Declaracion Variables

        private readonly System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs only InitializeComponent, so acceso and Traer_Filtrado stay null and inicializar is
        /// not called.
        /// </summary>
        public INT_DOCVAR()
        {
            InitializeComponent();
        }
        public INT_DOCVAR(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, gu_mo_eli_tranz_proc gu_mo_eli_tranz_proc)
        {
            InitializeComponent();

            // These fields must be set before inicializar runs, because it reads acceso and calls
            // Traer_Filtrado.
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_tranz_proc = gu_mo_eli_tranz_proc;

            try
            {
                // Empty tables mean cargarCombo_ugWinVariables gets a non-null table even when no
                // document has been loaded yet.
                dtCabecera = new DataTable();
                dtDetalle1 = new DataTable();
                dtDetalle2 = new DataTable();
                dtDetalle3 = new DataTable();
                dtDetalle4 = new DataTable();
                metLimpiarFormaBase();

                inicializar();
            }
            catch (Exception eX)
            {
                // A failure during setup is only shown in a message box, and the form is still
                // created.
                MessageBox.Show(eX.Message);
            }
        }

        #region "Metodos"

        /// <summary>
        /// Runs two queries, one for the systems list and one for the integration table names, and
        /// binds their results to the combos.
        /// </summary>
        private void inicializar()
        {
            try
            {
                // Busco lista desplegable de Sistema
                object[] LASPAR = { acceso.Empresa, acceso.Metodo, "" };
                ds = new DataSet();
                // The third parameter of the systems query is an empty string.
                ds = Traer_Filtrado("CON_SIST_T", LASPAR);
                // The combo gets its own copy of the table because ds is replaced by the next
                // query a few lines below.
                cbo_sistema.DataSource = ds.Tables[0].Copy();
                cbo_sistema.ValueMember = "CODIGO";
                cbo_sistema.DisplayMember = "DESCRIPCION";
                // Hides the first column of the drop-down list only when the band has columns; the
                // combo still uses CODIGO as its value.
                if (cbo_sistema.DisplayLayout.Bands[0].Columns.Count > 0)
                    cbo_sistema.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                // Busco lista de Tablas
                object[] LASPAR2 = { "SOL%", "TABLAS" };
                ds = new DataSet();
                // Lists table names using the parameters "SOL%" and "TABLAS"; the rows must have a
                // TABLA column.
                ds = Traer_Filtrado("CON_INTTAB_T", LASPAR2);
                // Copies only the TABLA value of each result row into DSW_TABLA. Running this
                // again would append the names a second time.
                foreach (DataRow fila in ds.Tables[0].Rows)
                {
                    DataRow rowFila = DSW_TABLA.Tables[0].NewRow();
                    rowFila["TABLA"] = fila["TABLA"];
                    DSW_TABLA.Tables[0].Rows.Add(rowFila);
                }

                // Each detail combo gets a separate copy of the same list, so the four combos are
                // never bound to one shared DataTable.
                cbo_docD1Tabla.DataSource = ds.Tables[0].Copy();
                cbo_docD1Tabla.DisplayMember = "TABLA";
                cbo_docD1Tabla.ValueMember = "TABLA";
                cbo_docD2Tabla.DataSource = ds.Tables[0].Copy();
                cbo_docD2Tabla.DisplayMember = "TABLA";
                cbo_docD2Tabla.ValueMember = "TABLA";
                cbo_docD3Tabla.DataSource = ds.Tables[0].Copy();
                cbo_docD3Tabla.DisplayMember = "TABLA";
                cbo_docD3Tabla.ValueMember = "TABLA";
                cbo_docD4Tabla.DataSource = ds.Tables[0].Copy();
                cbo_docD4Tabla.DisplayMember = "TABLA";
                cbo_docD4Tabla.ValueMember = "TABLA";
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// true makes every input editable and the grid rows editable; false disables all of them.
        /// </summary>
        public void habilitarControles(Boolean Valor)
        {
            cbo_sistema.Enabled = Valor;
            cbo_sisdoc.Enabled = Valor;
            txt_docCod.Enabled = Valor;
            txt_docDescripcion.Enabled = Valor;
            txt_docWhereAdicional.Enabled = Valor;
            txt_docTabla.Enabled = Valor;
            cbo_docD1Tabla.Enabled = Valor;
            cbo_docD2Tabla.Enabled = Valor;
            cbo_docD3Tabla.Enabled = Valor;
            cbo_docD4Tabla.Enabled = Valor;
            cbo_docD1Doc.Enabled = Valor;
            cbo_docD2Doc.Enabled = Valor;
            cbo_docD3Doc.Enabled = Valor;
            cbo_docD4Doc.Enabled = Valor;
            txt_DocD1Where.Enabled = Valor;
            txt_DocD2Where.Enabled = Valor;
            txt_DocD3Where.Enabled = Valor;
            txt_DocD4Where.Enabled = Valor;
            cbo_docCodigo.Enabled = Valor;
            cbo_docMov.Enabled = Valor;

            cbo_docCodAdi.Enabled = Valor;
            cbo_docFec.Enabled = Valor;
            cbo_docTipDoc.Enabled = Valor;
            cbo_docTivMov.Enabled = Valor;
            cbo_docTot.Enabled = Valor;
            cbo_docAsi.Enabled = Valor;
            cbo_docAsiNul.Enabled = Valor;
            cbo_docGenAsi.Enabled = Valor;
            cbo_docNul.Enabled = Valor;
            // Goes through the rows from index 0 to Count-1, so an empty grid is skipped. Each row
            // becomes AllowEdit or Disabled depending on Valor.
            for (var i = 0; i <= ugWinVariables.DisplayLayout.Bands[0].Layout.Rows.Count-1; i++)
            {
                if (Valor)
                    ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.AllowEdit;
                if (!Valor)
                    ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.Disabled;
            }
            // The grid control itself stays enabled in both cases; only its rows are locked.
            ugWinVariables.Enabled = true;

        }
        /// <summary>
        /// Sets ReadOnly instead of Enabled on the header parameter combos, so their values stay
        /// visible. The system, document, table and detail controls are left as they are.
        /// </summary>
        private void bloquearCboTprincipal(Boolean Value)
        {
            cbo_docCodigo.ReadOnly = Value;
            cbo_docMov.ReadOnly = Value;
            cbo_docCodAdi.ReadOnly = Value;
            cbo_docFec.ReadOnly = Value;
            cbo_docTipDoc.ReadOnly = Value;
            cbo_docTivMov.ReadOnly = Value;
            cbo_docTot.ReadOnly = Value;
            cbo_docAsi.ReadOnly = Value;
            cbo_docAsiNul.ReadOnly = Value;
            cbo_docGenAsi.ReadOnly = Value;
            cbo_docNul.ReadOnly = Value;
        }

        /// <summary>
        /// Checks the required fields in order and shows a message only for the first empty one.
        /// For example, with both the system and the table empty, only the system message is shown,
        /// and the method returns false.
        /// </summary>
        public bool validar()
        {
            var salida = true;
            if (cbo_sistema.Text.Equals(""))
            {
                MessageBox.Show("Por favor seleccione el sistema", "Mensaje del Sistema");
                salida = false;
            }
            // The & salida part means this check shows its message only when every earlier check
            // has passed.
            if (cbo_sisdoc.Text.Equals("") & salida)
            {
                MessageBox.Show("Por favor seleccione el Documento", "Mensaje del Sistema");
                salida = false;
            }
            if (txt_docTabla.Text.Equals("") & salida)
            {
                MessageBox.Show("Por favor seleccione una tabla de integración", "Mensaje del Sistema");
                salida = false;
            }
            if (cbo_docCodigo.Text.Equals("") & salida)
            {
                MessageBox.Show("Por favor seleccione el campo Primario de la tabla fuente", "Mensaje del Sistema");
                salida = false;
            }
            return salida;
        }
        /// <summary>
        /// Does nothing unless the input has at least one table with at least one row. Row 0,
        /// column 0 holds the system code and column 1 holds the document code.
        /// </summary>
        public void extraer(DataSet ds)
        {
            try
            {
                // si viene un dataset con informacion limpio la forma base para poder buscar los datos
                if (ds!=null)
                if (ds.Tables.Count>0)
                if (ds.Tables[0].Rows.Count > 0){
                // Clears the form before any value from the new document is written to it.
                metLimpiarFormaBase();
                   // Grupo Principal
                   cbo_sistema.Value = ds.Tables[0].Rows[0][0].ToString();
                // The document code is assigned while the combo is disabled, and the combo is
                // enabled again right after.
                cbo_sisdoc.Enabled = false;
                    cbo_sisdoc.Value = ds.Tables[0].Rows[0][1].ToString();
                cbo_sisdoc.Enabled = true;
                // Marks the system combo with the INICIALIZAR tag during loading.
                cbo_sistema.Tag = "INICIALIZAR";

                    // The query parameters are company, method, system code, document code and the
                    // literal "ESPECIFICO".
                    object[] LASPAR={acceso.Empresa,acceso.Metodo,ds.Tables[0].Rows[0][0].ToString(),ds.Tables[0].Rows[0][1].ToString(),"ESPECIFICO"};
                // From here on, ds refers to the query result, not to the dataset passed in.
                ds=new DataSet();
                ds=Traer_Filtrado("CON_DOCGEN_T",LASPAR);
                txt_docWhereAdicional.Focus();

                // The code below reads the result by position: table 0 is the document row, table
                // 1 the header fields, tables 2–5 details 1–4, and table 6 the variables.
                if (ds.Tables.Count >0)
                {
                    // Se guarda una copia de cada tabla en los respectivos dtCampos (cabecera y 4 detalles)
                    dtCabecera = ds.Tables[1].Copy();
                    // These are copies, so the stored detail tables stay separate from the query's
                    // dataset.
                    dtDetalle1 = ds.Tables[2].Copy();
                    dtDetalle2 = ds.Tables[3].Copy();
                    dtDetalle3 = ds.Tables[4].Copy();
                    dtDetalle4 = ds.Tables[5].Copy();

                    // Con las tablas cargadas se cargan los combos y grids que lo requieren.
                    cargarCombosCab(dtCabecera);
                    // The combo for each detail document is filled from that detail's own field
                    // table.
                    cargarCombo(ds.Tables[2], cbo_docD1Doc);
                    cargarCombo(ds.Tables[3], cbo_docD2Doc);
                    cargarCombo(ds.Tables[4], cbo_docD3Doc);
                    cargarCombo(ds.Tables[5], cbo_docD4Doc);
                    var row = 0;
                    foreach (DataRow fila1 in ds.Tables[6].Rows)
                    {
                        // AddNew appends a row to the grid, so the new row's index is the row
                        // count minus one.
                        ugWinVariables.DisplayLayout.Bands[0].AddNew();
                        row = ugWinVariables.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                        // Marks rows loaded from the stored setup with INICIALIZAR; the trailing
                        // blank row gets NUEVO instead.
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Tag = "INICIALIZAR";

                        // Maps the stored VAR_* columns to the grid cells. VAR_MAESTRO, which goes
                        // into TABLA, picks the field list: MA is the header, D1–D4 are the
                        // details.
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CÓDIGO"].Value = fila1["VAR_COD"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DESCRIPCIÓN"].Value = fila1["VAR_DES"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["TIPO"].Value = fila1["VAR_TIPO"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CAMPO"].Value = fila1["VAR_CAMPO"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["WHERE"].Value = fila1["VAR_WHERE"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["TABLA"].Value = fila1["VAR_MAESTRO"].ToString();
                        // Cargamos Campo dependiendo de la tabla
                        if (fila1["VAR_MAESTRO"].ToString().Equals("MA")) cargarCombo_ugWinVariables(dtCabecera, row);
                        else if (fila1["VAR_MAESTRO"].ToString().Equals("D1")) cargarCombo_ugWinVariables(ds.Tables[2], row);
                        else if (fila1["VAR_MAESTRO"].ToString().Equals("D2")) cargarCombo_ugWinVariables(ds.Tables[3], row);
                        else if (fila1["VAR_MAESTRO"].ToString().Equals("D3")) cargarCombo_ugWinVariables(ds.Tables[4], row);
                        else if (fila1["VAR_MAESTRO"].ToString().Equals("D4")) cargarCombo_ugWinVariables(ds.Tables[5], row);

                        // CAMPO 1 and CAMPO 2 are set only after the CAMPO list for the row has
                        // been loaded.
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CAMPO 1"].Value = fila1["VAR_CAMPO2"].ToString();
                        ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CAMPO 2"].Value = fila1["VAR_CAMPO3"].ToString();
                    }
                    // Leaves one empty row, tagged NUEVO, at the end for a new variable.
                    ugWinVariables.DisplayLayout.Bands[0].AddNew().Tag = "NUEVO";
                    InicializarGrig = false;

                    // Every row of table 0 is written to the same controls, so with several rows
                    // the last one wins.
                    foreach (DataRow fila1 in ds.Tables[0].Rows)
                    {
                        docDesc = fila1["DOC_DESCCORTA"].ToString();
                        docDes = fila1["DOC_DES"].ToString();
                        // The document code comes from the combo's current value, not from the
                        // row.
                        docCod = cbo_sisdoc.Value.ToString();
                        txt_docWhereAdicional.Text = fila1["DOC_WHERE"].ToString();

                        txt_docTabla.Text = fila1["DOC_TABLA"].ToString();
                        // Keeps the loaded header table name in TablaAnterior next to the editable
                        // text box.
                        TablaAnterior = txt_docTabla.Text;

                        //.........Grupo detalles
                        cbo_docD1Tabla.Value = fila1["DOC_TABLADET1"].ToString();
                        // Each detail table combo gets its stored table name. An empty column
                        // gives an empty string.
                        cbo_docD2Tabla.Value = fila1["DOC_TABLADET2"].ToString();
                        cbo_docD3Tabla.Value = fila1["DOC_TABLADET3"].ToString();
                        cbo_docD4Tabla.Value = fila1["DOC_TABLADET4"].ToString();

                        // Each detail document combo is set from the combos that were filled just
                        // above.
                        cbo_docD1Doc.Value = fila1["DOC_DOCDET1"].ToString();
        cbo_docD2Doc.Value = fila1["DOC_DOCDET2"].ToString();
        cbo_docD3Doc.Value = fila1["DOC_DOCDET3"].ToString();
        cbo_docD4Doc.Value = fila1["DOC_DOCDET4"].ToString();

                        // The extra WHERE text for each detail goes into its own text box.
                        txt_DocD1Where.Text = fila1["DOC_WHEREDET1"].ToString();
                        txt_DocD2Where.Text = fila1["DOC_WHEREDET2"].ToString();
                        txt_DocD3Where.Text = fila1["DOC_WHEREDET3"].ToString();
                        txt_DocD4Where.Text = fila1["DOC_WHEREDET4"].ToString();

                        //.........Grupo de Parametros
                        cbo_docCodAdi.Value = fila1["DOC_CODADC"].ToString();
                        cbo_docFec.Value = fila1["DOC_FECHA"].ToString();
                        cbo_docTipDoc.Value = fila1["DOC_TIPDOC"].ToString();
                        cbo_docTivMov.Value = fila1["DOC_TIPMOV"].ToString();
                        cbo_docTot.Value = fila1["DOC_TOTAL"].ToString();

                        // DOC_CODIGO is the primary field that validar requires.
                        cbo_docCodigo.Value = fila1["DOC_CODIGO"].ToString();

                        cbo_docAsi.Value = fila1["DOC_ASI"].ToString();
                        cbo_docAsiNul.Value = fila1["DOC_ASIANU"].ToString();
                        cbo_docGenAsi.Value = fila1["DOC_GENASI"].ToString();
                        cbo_docNul.Value = fila1["DOC_NULO"].ToString();
                        // Hides the table list box once a document has been loaded.
                        lbxListaTablas.Visible = false;
                        cbo_sistema.Tag = "INICIALIZAR";
                    }

                    // Se deshabilitan los controles de la forma base una vez se pasan los datos
                    // a los controles.
                    AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Consultar);

                }
            }
            }
            catch (Exception E)
            {
                // Any exception, including a missing result table, is reported through mensaje,
                // and loading stops where the error happened.
                mensaje(E.Message);
            }
        }

        private void ugWinVariables_AfterCellListCloseUp(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
        }
        /// <summary>
        /// When the user leaves a cell in the "Tabla" column of an active row that is not selected
        /// and has text, the row's CAMPO list is refilled from the matching stored table. For
        /// example, "D2" loads dtDetalle2 and tags the CAMPO cell "D2". Any value other than MA or
        /// D1–D4 changes nothing.
        /// </summary>
        private void ugWinVariables_BeforeCellDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Any exception in these checks or the loads, such as no active row or cell, is
                // reported through mensaje.
                if (!ugWinVariables.ActiveRow.Selected)
                    if (ugWinVariables.ActiveCell.Column.Key.Equals("Tabla"))
                        if (!ugWinVariables.ActiveRow.Cells["Tabla"].Text.Trim().Equals(""))
                        {
                            // The cell's Value is used, not the Text that was trimmed above.
                            var fila = ugWinVariables.ActiveRow.Cells["Tabla"].Value.ToString();

                            // Cargamos Campo dependiendo de la tabla
                            if (fila.Equals("MA"))
                            {
                                // Uses the table kept in the field, so it works with whatever
                                // extraer loaded last, or with the empty tables created in the
                                // constructor.
                                cargarCombo_ugWinVariables(dtCabecera, ugWinVariables.ActiveCell.Row.Index);
                                ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[ugWinVariables.ActiveCell.Row.Index].Cells["CAMPO"].Tag = "MA";
                            }
                            if (fila.Equals("D1"))
                            {
                                cargarCombo_ugWinVariables(dtDetalle1, ugWinVariables.ActiveCell.Row.Index);
                                ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[ugWinVariables.ActiveCell.Row.Index].Cells["CAMPO"].Tag = "D1";
                            }
                            if (fila.Equals("D2"))
                            {
                                cargarCombo_ugWinVariables(dtDetalle2, ugWinVariables.ActiveCell.Row.Index);
                                ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[ugWinVariables.ActiveCell.Row.Index].Cells["CAMPO"].Tag = "D2";
                            }
                            if (fila.Equals("D3"))
                            {
                                cargarCombo_ugWinVariables(dtDetalle3, ugWinVariables.ActiveCell.Row.Index);
                                ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[ugWinVariables.ActiveCell.Row.Index].Cells["CAMPO"].Tag = "D3";
                            }
                            if (fila.Equals("D4"))
                            {
                                cargarCombo_ugWinVariables(dtDetalle4, ugWinVariables.ActiveCell.Row.Index);
                                ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[ugWinVariables.ActiveCell.Row.Index].Cells["CAMPO"].Tag = "D4";
                            }
                        }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #endregion "Metodos"

    }

}
