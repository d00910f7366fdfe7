/*
 * Loads accounting parameters, entry types and the current period's dates through Traer_Filtrado,
 * then lets the user fetch entries by date range, type and patterns into uwg_Documentos and tick
 * rows. On save, recogerdatos walks the ticked rows by cell index, checks each against PerFechIni,
 * PerFechFin, matching debit and credit text and periodoBloqueado, and builds a one-table dataset
 * that metGuardarFormaBase passes to Grabar before calling inicializar again. The ds field is
 * shared and replaced by inicializar, the combo loaders and crear_dataset, so its contents depend
 * on which ran last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Utilidad;
using Common;
using Common_UI;
using Utilidad_Base;


namespace MdlContabilidad.Movimientos
{
    public partial class CON_DescontabilizaLote : frm_Base
    {
        /// <summary>
        /// Receives the dataset built by recogerdatos and returns the dataset that replaces ds.
        /// </summary>
        readonly Common.TransactionHandler Grabar;
        /// <summary>
        /// Called with a procedure name and an argument array; returns a DataSet for parameters,
        /// entries and combos.
        /// </summary>
        readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        Common.TransactionHandler Transaction;
        readonly Utilidad_Vo.Acceso acceso;
        /// <summary>
        /// Zero until cargarParametros reads a year; inicializar and metNuevoFormaBase stop with a
        /// message while it is zero.
        /// </summary>
        Int32 anoFiscal;
        Int32 periodoActual;
        Int32 numPeriodo;
        /// <summary>
        /// Taken from the first and last month rows in inicializar; recogerdatos asks before
        /// skipping entries dated outside this span.
        /// </summary>
        DateTime PerFechIni;
        DateTime PerFechFin;
        DateTime FechaServidor;
        /// <summary>
        /// Kept as text; empty means no lock, otherwise recogerdatos parses it as a date and skips
        /// entries dated before it.
        /// </summary>
        String periodoBloqueado;
        String permiteModificar;
        String FORCODCTA;
        String forCodAsi;
        /// <summary>
        /// Reset to false for each grid row in recogerdatos and set only when a row passes every
        /// check.
        /// </summary>
        Boolean contabilizar;

        DataSet ds;
        /// <summary>
        /// Builds the controls only; no handlers are stored and inicializar is not run.
        /// </summary>
        public CON_DescontabilizaLote()
            : base()
        {
            InitializeComponent();
        }


        public CON_DescontabilizaLote(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
            : base()
        {
            InitializeComponent();
            // Set before inicializar so that, if no parameter rows come back, the zero check there
            // stops the setup.
            anoFiscal = 0;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            inicializar();
        }

        /// <summary>
        /// Expects table 0 to hold parameters, table 1 entry types and table 2 period month rows;
        /// also run after a save and from metLimpiarFormaBase.
        /// </summary>
        private void inicializar()
        {
            try
            {
                // Unbinds grid and combo so stale rows do not remain if the reload fails.
                limpiarControles();
                Object[] obj = { this.acceso.Empresa, this.acceso.Metodo, "" };
                this.ds = new DataSet();
                this.ds = Traer_Filtrado("CON_CONT_ASIENTO_MASI", obj);
                // Controls stay disabled until metNuevoFormaBase or metModificarFormaBase call
                // bloquerControles(true).
                this.AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.INICIAR);
                bloquerControles(false);
                if (this.ds.Tables.Count > 0)
                {
                    if (this.ds.Tables[0].Rows.Count > 0)
                        cargarParametros(ds.Tables[0]);
                    if (this.anoFiscal == 0)
                    {
                        mensaje("Sistema Contable no Inicializado");
                        return;
                    }
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.cbo_codTAsi.DisplayMember = "DESCRIPCION";
                        this.cbo_codTAsi.ValueMember = "CODIGO";
                        DataRow dr = this.ds.Tables[1].NewRow();
                        dr["Codigo"] = "%";
                        dr["Descripcion"] = "TODOS";
                        this.ds.Tables[1].Rows.Add(dr);
                        this.cbo_codTAsi.DataSource = this.ds.Tables[1];

                        // Selects the added row by its display text.
                        this.cbo_codTAsi.Text = "TODOS";
                        if (this.cbo_codTAsi.DisplayLayout.Bands[0].Columns.Count > 0)
                            this.cbo_codTAsi.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    }
                    // Start date comes from the first row and end date from the last; with three
                    // month rows, PerFechIni is row 0's RMES_FECINI and PerFechFin is row 2's
                    // RMES_FECFIN, and with one row both come from it.
                    if (this.ds.Tables[2].Rows.Count > 0)
                    {
                        Int32 i = 0;
                        foreach (DataRow dr1 in ds.Tables[2].Rows)
                        {
                            if (i == 0)
                                PerFechIni = Convert.ToDateTime(dr1["RMES_FECINI"].ToString());
                            if (i == (ds.Tables[2].Rows.Count - 1))
                                PerFechFin = Convert.ToDateTime(dr1["RMES_FECFIN"].ToString());
                            i++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors end the setup with a message; fields already set keep their values.
                MessageBox.Show(ex.Message);
            }
        }


        public void limpiarControles()
        {
            uwg_Documentos.DataSource = null;
            cbo_codTAsi.DataSource = null;
        }

        /// <summary>
        /// True enables the filter controls and the fetch button; false disables them.
        /// </summary>
        public void bloquerControles(bool Value)
        {
            this.dtp_final.Enabled = Value;
            this.dtp_inicio.Enabled = Value;
            this.cbo_codTAsi.Enabled = Value;
            this.cb_asiCuadrado.Enabled = Value;
            this.txt_patrExcl.Enabled = Value;
            this.txt_patrIncl.Enabled = Value;
            this.bto_traeAsiento.Enabled = Value;
        }

        public Boolean Validar()
        {
            Boolean rta = true;
            return rta;
        }


        /// <summary>
        /// Each row overwrites every field, so with several rows the last one wins. Convert.ToInt16
        /// throws for a year above 32767, which is caught here and leaves anoFiscal unchanged.
        /// </summary>
        private void cargarParametros(DataTable parametros)
        {
            try
            {
                foreach (DataRow dr in parametros.Rows)
                {
                    this.anoFiscal = Convert.ToInt16(dr["PCON_ANONATNAC"].ToString());
                    this.periodoActual = Convert.ToInt32(dr["PCON_MESNATNAC"].ToString());
                    this.numPeriodo = Convert.ToInt32(dr["PCON_NUMPER"].ToString());
                    this.periodoBloqueado = dr["PCON_FECCIENAC"].ToString();
                    this.permiteModificar = dr["PCON_MODENCONSAUXTASI"].ToString();
                    this.FORCODCTA = dr["PCON_FORCODCTA"].ToString();
                    this.forCodAsi = dr["PCON_FORCODASI"].ToString();
                    this.FechaServidor = Convert.ToDateTime(dr["FECHA_SERVIDOR"].ToString());
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Arguments are passed in this order: company, method, start date, end date, balanced
        /// flag, type code, include pattern, exclude pattern, and a fixed "DATO".
        /// </summary>
        private void bto_traeAsiento_Click(object sender, EventArgs e)
        {
            try
            {
                object[] obj = { this.acceso.Empresa, this.acceso.Metodo, this.dtp_inicio.Value, this.dtp_final.Value, this.cb_asiCuadrado.Checked, this.cbo_codTAsi.Value, this.txt_patrIncl.Text, this.txt_patrExcl.Text, "DATO" };
                // This local hides the ds field, so the fetched entries live only in the grid,
                // which is where recogerdatos reads them.
                DataSet ds = new DataSet();
                ds = this.Traer_Filtrado("CON_CONT_ASIENTO_T", obj);
                // recogerdatos reads cells by position: 0 tick, 1 number, 3 date, 4 debit, 5
                // credit, 6 posted flag, so the returned table must keep this column order.
                this.uwg_Documentos.DataSource = ds.Tables[0];
                this.uwg_Documentos.DataBind();
                stb_mensages.Focus();
                Int32 conteoRows = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (conteoRows > 0)
                {
                    this.uwg_Documentos.DisplayLayout.Bands[0].Columns[4].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
                    this.uwg_Documentos.DisplayLayout.Bands[0].Columns[5].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
                    this.uwg_Documentos.DisplayLayout.Bands[0].Columns[4].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    this.uwg_Documentos.DisplayLayout.Bands[0].Columns[5].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    for (int i = 0; i < conteoRows; i++)
                    {
                        // Only the tick column stays editable; the others are display only.
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        this.uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Copies the checkbox state into column 0 of every grid row, ticking or clearing all of
        /// them.
        /// </summary>
        private void cb_activarTodos_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                stb_mensages.Focus();
                Int32 conteoRows = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (conteoRows > 0)
                {
                    for (int i = 0; i < conteoRows; i++)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value = cb_activarTodos.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void tab_solicitud_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
        }

        private void CON_ContAsientos_Load(object sender, EventArgs e)
        {
        }

        public void cargar_combo(Infragistics.Win.UltraWinGrid.UltraCombo cbo, string procedimiento, object[] obj)
        {
            try
            {
                ds = new DataSet();
                ds = this.Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                DataRow dr = ds.Tables[0].NewRow();
                dr["Codigo"] = "%";
                dr["Descripcion"] = "TODOS";
                ds.Tables[0].Rows.Add(dr);
                cbo.DataSource = ds.Tables[0];
                cbo.Text = "TODOS";
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Adds an empty code row so a blank choice exists; AcceptChanges marks that added row as
        /// unchanged.
        /// </summary>
        public void cargar_UltraDropDown(Infragistics.Win.UltraWinGrid.UltraDropDown cbo, string procedimiento, object[] obj)
        {
            try
            {
                ds = new DataSet();
                ds = this.Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                DataRow dr = ds.Tables[0].NewRow();
                dr["Codigo"] = "";
                dr["Descripcion"] = "";
                ds.Tables[0].Rows.Add(dr);
                cbo.DataSource = ds.Tables[0];
                // Without this the blank row would stay in the Added state in ds.
                ds.AcceptChanges();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }
    }
}
