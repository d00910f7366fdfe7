/*
 * Lets the user choose an accounting entry and send a request to undo its posting. The constructor
 * stores the access data and three delegates, then loads the fiscal period data to show the lock
 * date and keep the fiscal year. The button in the entry box opens a search form. That form runs
 * its queries through Leer, hands the chosen row back to extraer, and has its grid formatted by
 * sp_bus_InitializeLayout. The Execute button wraps the selected entry in a one-row DataSet and
 * passes it to Transaccion.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Vo;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_DescontabilizarAsientos : Form
    {
        #region EVENTOS

        /// <summary>
        /// Assigned from the constructor argument, which replaces any earlier subscribers; the
        /// parameterless constructor leaves all three delegates and acceso unset and skips
        /// inicializar.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;

        public event TransactionHandler Transaccion;

        public event TransactionHandler Leer;


        #endregion

        #region VARIABLES

        readonly Acceso acceso;

        /// <summary>
        /// Fiscal year read by inicializar and later passed as the third search parameter; it stays
        /// 0 if no period row comes back.
        /// </summary>
        int anoFiscal;
        int MesActual;
        DateTime FechaServidor;
        DateTime fechaBloqueada;


        #endregion

        public CON_DescontabilizarAsientos()
        {
            InitializeComponent();
        }

        public CON_DescontabilizarAsientos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Leer, TransactionHandler Transaccion)
        {
            InitializeComponent();
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaccion = Transaccion;
            this.Leer = Leer;
            this.acceso = acceso;
            inicializar();
        }

        private void inicializar()
        {
            try
            {
                var ParametrosTraer = new object[]
                {
                    acceso.Empresa,
                    acceso.Metodo,
                    ""
                };

                // Queries period data by company and method with an empty third argument; any
                // failure here, including unparseable columns below, is shown in a message box and
                // the fields keep their defaults.
                var ds = Traer_Filtrado("CON_CONT_ASIENTO_MASI", ParametrosTraer);
                if (ds.Tables.Count > 0)
                {
                    // Every row overwrites the same fields, so with several rows the last one
                    // wins.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Parsed as Int16, so a year outside that range throws and lands in the
                        // catch.
                        anoFiscal = Convert.ToInt16(row["PCON_ANONATNAC"].ToString());
                        MesActual = Convert.ToInt32(row["PCON_MESNATNAC"].ToString());
                        // Sin fecha de bloqueo no hay periodo bloqueado.
                        if (row["PCON_FECCIENAC"] is DBNull) { ulFechaBloqueo.Text = "Ninguna"; continue; }
                        // When the lock date is null the loop continues before this point, so
                        // fechaBloqueada and FechaServidor keep their previous values.
                        fechaBloqueada = Convert.ToDateTime(row["PCON_FECCIENAC"].ToString());
                        FechaServidor = Convert.ToDateTime(row["FECHA_SERVIDOR"].ToString());
                        ulFechaBloqueo.Text = fechaBloqueada.ToShortDateString();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Buscar el No Asiento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uteAsiento_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                var ofrmBusqueda = new MdlContabilidad.Busquedas.SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                ofrmBusqueda.MdiParent = MdiParent;
                ofrmBusqueda.Dock = DockStyle.Bottom;
                // The search form runs its queries through the Leer delegate, and extraer receives
                // the selected result.
                ofrmBusqueda.Buscar += Leer.Invoke;
                ofrmBusqueda.Exportar += extraer;
                ofrmBusqueda.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                ofrmBusqueda.Procedimiento = "CON_ASI_DESCONTABILIZAR";
                ofrmBusqueda.NumeroColumnaCampoConsulta = 3;
                ofrmBusqueda.NumeroColumnaValorConsulta = 4; 
                    // Parameters go in a fixed order: company, locality, fiscal year, entry
                    // number, code and state; their positions must match what the search procedure
                    // expects.
                    var ParametrosBusqueda = new object[6]
                    {
                        acceso.Empresa,         //compañia
                        acceso.Metodo,          //localidad,
                        anoFiscal,              //ano fiscal,
                        "0",                    //no asiento,
                        "%",                    //codigo,
                        "True"                  //estado
                    };
                    ofrmBusqueda.DatosBusqueda = ParametrosBusqueda;
                ofrmBusqueda.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sirve para extraer el codigo seleccionado desde el buscador de codigo
        /// </summary>
        /// <param name="ds"></param>
        public void extraer(DataSet ds)
        {
            try
            {
                // A null DataSet, a DataSet with no tables or a table with no rows leaves the text
                // box unchanged; otherwise only the first row's CODIGO is used.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                            uteAsiento.Text = ds.Tables[0].Rows[0]["CODIGO"].ToString(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Formato del buscador de codigo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Formats the first band; a missing column name throws and is reported by the
                // catch, which leaves the remaining settings unapplied.
                var banda = e.Layout.Grid.DisplayLayout.Bands[0];
                var Columnas = banda.Columns;
                e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                banda.ColHeaderLines = 2;

                Columnas["USUARIO"].Hidden = true;
                Columnas["CODIGO"].MaxWidth = 150;
                Columnas["FECHA"].MaxWidth = 75;
                Columnas["ESTADO"].MaxWidth = 130;
                Columnas["CODIGO"].MinWidth = 135;
                Columnas["FECHA"].MinWidth = 75;
                Columnas["ESTADO"].MinWidth = 120;

                // This is an exact, case-sensitive comparison, so only the user named ADMIN sees
                // the USUARIO column.
                if (acceso.Usuario.ToString() == "ADMIN")
                {
                    Columnas["USUARIO"].Hidden = false;
                    Columnas["USUARIO"].MaxWidth = 80;
                    Columnas["USUARIO"].MinWidth = 78;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Envia la transaccion CON_ASIENTO_DESCONTABILIZAR
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubDescontabilizarAsiento_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the request runs. It is re-enabled afterwards
            // because the catch never rethrows, so even a failure restores the button and cursor.
            this.Cursor = Cursors.WaitCursor;
            ubDescontabilizarAsiento.Enabled = false;

            try
            {
                // With no entry selected, nothing happens and no message is shown; the
                // confirmation defaults to No.
                if (uteAsiento.Text != "")
                    if (MessageBox.Show("ESTA SEGURO QUE DESEA DESCONTABILIZAR EL ASIENTO",
                        "PREGUNTA",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        var ds = new DataSet();
                        ds.Tables.Add("CON_ASIENTO_DESCONTABILIZAR");
                        // The values are stored as column defaults, so the single NewRow added
                        // below already carries company, locality and entry without setting any
                        // fields.
                        ds.Tables["CON_ASIENTO_DESCONTABILIZAR"].Columns.Add("CIA", typeof(string)).DefaultValue = acceso.Empresa.ToString();
                        ds.Tables["CON_ASIENTO_DESCONTABILIZAR"].Columns.Add("LOCALIDAD", typeof(int)).DefaultValue = acceso.Metodo.ToString();
                        ds.Tables["CON_ASIENTO_DESCONTABILIZAR"].Columns.Add("ASIENTO", typeof(string)).DefaultValue = uteAsiento.Text;

                        ds.Tables["CON_ASIENTO_DESCONTABILIZAR"].Rows.Add(ds.Tables["CON_ASIENTO_DESCONTABILIZAR"].NewRow());

                        // If Transaccion throws, the success message is skipped and the entry
                        // stays in the box; it is cleared only after a successful call.
                        Transaccion(ds);
                        MessageBox.Show("ASIENTO DESCONTABILIZADO EXITOSAMENTE", "INFORME", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        uteAsiento.Text = "";
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            ubDescontabilizarAsiento.Enabled = true;
            this.Cursor = Cursors.Default;
        }
    }
}
