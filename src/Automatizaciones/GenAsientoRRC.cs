/*
 * Lets a user take a closing month and preview, post, view or export the reserve entry titled on
 * the form (Reserva de Riesgo en Curso). The period comes from the last month close, read through
 * _traerFiltrado, and the year and month fields are locked to the month after it. Every action
 * turns the chosen year and month into the last calendar day of that month as the cut-off. Posting
 * makes two _transaction calls with that cut-off: the first, with a false flag, only checks the
 * proposed lines for missing accounts, and the second, with true, posts. Consulting and exporting
 * send the same procedure name and false flag through _traerFiltrado and show the result as
 * DevExpress reports or a spreadsheet file.
 */
using Common;
using DevExpress.Spreadsheet;
using DevExpress.XtraReports.UI;
using MdlContabilidad.Properties;
using UserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UserControls.Reportes.Invokes.Contabilidad;
using UserControls.Reportes.Rpt;
using UserControls.Reportes.Rpt.Contabilidad;
using Utilidad;
using Utilidad_Vo;

namespace MdlContabilidad.Automatizaciones
{
    public partial class GenAsientoRRC : Form
    {
        /// <summary>
        /// Supplies Nombresuc and Usuario, which are printed on the report labels; set only by the
        /// three-argument constructor.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Runs a named procedure with a positional argument array and returns its DataSet; used
        /// for the period lookups, the pending-policy check, the consult and the export.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Takes a DataSet whose table name and rows form the request and returns the result
        /// DataSet; only ubtnProcesar_Click calls it.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Last close date read by InicializarFechas; stays default(DateTime) until a lookup
        /// returns a row.
        /// </summary>
        private DateTime ultimoCierre;
        private readonly FormatoCuentas _maskI = new FormatoCuentas();

        /// <summary>
        /// Builds the controls only: no months are loaded, no period lookup runs and the three
        /// handler fields stay null.
        /// </summary>
        public GenAsientoRRC()
        {
            InitializeComponent();
        }

        public GenAsientoRRC(TransactionHandler transaction, Traer_FiltradoHandler traerFiltrado, Acceso acceso)
        {
            InitializeComponent();
            _transaction = transaction;
            _traerFiltrado = traerFiltrado;
            _acceso = acceso;
            var meses = Datos.TablaMeses();
            cmbMeses.DataSource = meses;
            // The handlers parse SelectedValue, so the "numero" column must hold the month number.
            cmbMeses.DisplayMember = "nombre";
            cmbMeses.ValueMember = "numero";

            // Runs after the binding above because setting SelectedValue only finds a month once
            // DataSource and ValueMember are in place.
            InicializarFechas();
        }

        /// <summary>
        /// Reads the last close and moves the period fields to the month after it; called at start
        /// and again after a posting attempt.
        /// </summary>
        private void InicializarFechas()
        {
            //Mostrar el siguiente periodo luego de lo que detecta el sistema actualmente
            DataSet dset = _traerFiltrado("SOL_CON_FECHA_ASIENTOS_AME", new object[] { null, null, 2, "C" });
            // With no row the fields stay enabled and keep whatever the user typed or chose.
            if (dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
            {
                // If parsing fails, ultimoCierre becomes default(DateTime), so the lines below
                // pick month 2 of year 1.
                DateTime.TryParse(dset.Tables[0].Rows[0][0].ToString(), out ultimoCierre);
                // Example: a close in December gives AddMonths(1) in January, so the month becomes
                // 1 and the year below rolls over; AddMonths clamps the day, so a close on the
                // 31st still lands in the next month.
                cmbMeses.SelectedValue = ultimoCierre.AddMonths(1).Month;
                // Locking both fields means only the period after the last close can be posted.
                cmbMeses.Enabled = false;
                txtAnio.Text = ultimoCierre.AddMonths(1).Year.ToString();
                txtAnio.Enabled = false;
            }
        }

        private void ubtn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Un año de 1 a 9999, el que acepta DateTime.DaysInMonth, y un mes elegido.</summary>
        private bool PeriodoElegido() =>
            int.TryParse(txtAnio.Text, out int anio) && anio >= 1 && anio <= 9999 && cmbMeses.SelectedIndex != -1;

        /// <summary>
        /// Checks the period and pending policies, then makes a checking pass and a posting pass,
        /// showing reports after each.
        /// </summary>
        private void ubtnProcesar_Click(object sender, EventArgs e)
        {
            if (!PeriodoElegido())
            {
                MessageBox.Show("Debe de seleccionar Año/Mes para generar el asiento", "Mensaje del Sistema",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                return;
            }

            //Obtener el último día del mes seleccionado
            int totalDias = DateTime.DaysInMonth(int.Parse(txtAnio.Text), int.Parse(cmbMeses.SelectedValue.ToString()));

            // Example: month 2 in a leap year gives DaysInMonth 29, so the cut-off is the 29th;
            // PeriodoElegido keeps the year in the range DaysInMonth accepts.
            DateTime fechaCorte = new DateTime(int.Parse(txtAnio.Text),
                                               int.Parse(cmbMeses.SelectedValue.ToString()),
                                               totalDias);
            //Obtenemos el último cierre de mes realizado
            DataSet dsUltimoCierre = _traerFiltrado("SOL_CON_FECHA_ASIENTOS_AME", new object[] { null, null, 4, "C" });
            bool success = dsUltimoCierre.Tables.Count > 0 && dsUltimoCierre.Tables[0].Rows.Count > 0 &&
                           DateTime.TryParse(dsUltimoCierre.Tables[0].Rows[0][0].ToString(), out DateTime lastCut);

            //Validar las pólizas pendientes de facultativo
            var pendientesFacultativo = _traerFiltrado("SOL_SEGURO_POLIZAS_FACULTATIVO_PENDIENTES_C", new object[] { fechaCorte });
            // Any returned policy row stops the run before any transaction is sent.
            if (pendientesFacultativo.Tables[0].Rows.Count > 0)
            {
                MessageBox.Show("Existen pólizas pendientes de facultativo para el periodo seleccionado", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The request table's name and its single row of cut-off and flag are what
            // _transaction receives; this false-flag pass only feeds the checks below.
            DataSet dsPost = new DataSet();
            var dtGeneraAsiento = new DataTable("SOL_SEGURO_GEN_ASIENTO_RRC");
            dtGeneraAsiento.Columns.Add("fechaCorte", typeof(DateTime));
            dtGeneraAsiento.Columns.Add("generaAsiento", typeof(bool));
            dtGeneraAsiento.Rows.Add(fechaCorte, false);

            dsPost.Tables.Add(dtGeneraAsiento);
            DataSet dsResult = _transaction(dsPost);
            DataSet dsResult2 = dsResult.Copy();

            // Table 1 of this pass holds the proposed lines; an empty table means nothing to
            // reserve for the period and the run stops.
            if (dsResult.Tables[1].Rows.Count > 0)
            {
                // The LIKE wildcards match the text anywhere in CUENTA; one match blocks posting
                // and every proposed line is shown so the missing accounts can be found.
                var rows = dsResult.Tables[1].Select("CUENTA LIKE '%CUENTA NO EXISTE%'");
                if (rows.Any())
                {
                    MessageBox.Show(@"Existen cuentas contables que no han sido creadas, por favor revisar", 
                        @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Renamed to the names the report binds to; in this pass the lines are table 1
                    // and the company data table 2.
                    dsResult.DataSetName = "dsAsientosAutomaticos";
                    dsResult.Tables[1].TableName = "dtAsientos";
                    dsResult.Tables[2].TableName = "dtEmpresa";

                    var rpt = new rptAsientosMasivos
                    {
                        lblUsuario = { Text = _acceso.Nombresuc + "" },
                        lblTitulo = { Text = @"Asiento por Reservas de Riesgo en Curso" },
                        DataSource = dsResult
                    };

                    rpt.CreateDocument();
                    var tool = new ReportPrintTool(rpt) { AutoShowParametersPanel = false };
                    tool.ShowPreview();
                    return;
                }
            }
            else
            {
                MessageBox.Show("No existe pólizas en el periodo seleccionado para la generación de reservas",
                                "Administracion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dsPost = new DataSet();
            // The request table is reused with its row replaced, and a copy is added because a
            // DataTable can belong to only one DataSet and this one still belongs to the first
            // request.
            dtGeneraAsiento.Rows.Clear();
            dtGeneraAsiento.Rows.Add(fechaCorte, true);
            dsPost.Tables.Add(dtGeneraAsiento.Copy());
            // Set once the posting call returns, so the catch block can tell a failed posting from
            // a failure while building or showing the reports.
            bool asientoGenerado = false;
            try
            {
                dsResult = _transaction(dsPost);
                asientoGenerado = true;
                // With no tables nothing is shown and the period fields are not refreshed.
                if (dsResult.Tables.Count > 0)
                {
                    // This result comes in a different order from the checking pass: reserves,
                    // then company, then lines.
                    dsResult.DataSetName = "dsAsientosAutomaticos";
                    dsResult.Tables[0].TableName = "dtReservas";
                    dsResult.Tables[1].TableName = "dtEmpresa";
                    dsResult.Tables[2].TableName = "dtAsientos";

                    #region Reporte de Reservas
                    var rpt = new rptReservasRiesgo();
                    rpt.lblTitulo.Text = @"CONSTITUCIÓN DE RESERVAS DE RIESGO EN CURSO";
                    rpt.lblPeriodo.Text = @"PERIODO : " + cmbMeses.Text + "/" + txtAnio.Text;
                    rpt.lblUsuario.Text = _acceso.Usuario + "";
                    rpt.DataSource = dsResult;
                    #endregion

                    rpt.CreateDocument();

                    // Modal preview; the question below is asked only after it closes. Answering
                    // No leaves the entry posted and only refreshes the period.
                    rpt.ShowPreviewDialog();
                    DialogResult dr = MessageBox.Show("Desea imprimir el asiento?", "Administrador",
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.No)
                    {
                        InicializarFechas();
                        return;
                    }

                    #region Reporte de Asientos contables

                    // The company and line tables are copied into their own DataSet because they
                    // still belong to dsResult. The relation on "empresa" adds constraints by
                    // default, so a repeated empresa in dtEmpresa or a line whose empresa is
                    // missing there throws into the catch with asientoGenerado already true.
                    DataSet dsEmpresa = new DataSet("dsAsientosAutomaticos");
                    dsEmpresa.Tables.Add(dsResult.Tables["dtEmpresa"].Copy());
                    dsEmpresa.Tables.Add(dsResult.Tables["dtAsientos"].Copy());
                    dsEmpresa.Relations.Add("dtEmpresa_dtAsientos",
                                            dsEmpresa.Tables["dtEmpresa"].Columns["empresa"],
                                            dsEmpresa.Tables["dtAsientos"].Columns["empresa"]);

                    var rpt2 = new rptAsientosMasivos
                    {
                        lblUsuario = { Text = _acceso.Nombresuc + "" },
                        lblTitulo = { Text = @"Asiento por Reservas de Riesgo en Curso" },
                        DataSource = dsEmpresa
                    };
                    #endregion

                    rpt2.CreateDocument();

                    var tool = new ReportPrintTool(rpt2) { AutoShowParametersPanel = false };
                    // ShowPreview does not block, so the success message appears while the preview
                    // is open.
                    tool.ShowPreview();

                    MessageBox.Show("Asiento Generado con éxito.. ", "Mensaje del Sistema",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // Rereads the last close so the locked fields move to the next period if the
                    // posting advanced it.
                    InicializarFechas();
                }
            }
            catch (Exception ex)
            {
                // The prefix tells the user whether the entry was posted before the failure.
                MessageBox.Show((asientoGenerado
                                    ? "Asiento generado, pero no se pudo mostrar el reporte.. "
                                    : "No se pudo realizar el asiento.. ") + ex.Message, "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (asientoGenerado)
                    InicializarFechas();
            }
            // Reached only after the try/catch; the earlier returns leave this method before it.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the reserves and the entry lines for the chosen period in one preview without
        /// posting.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (!PeriodoElegido())
            {
                MessageBox.Show("Debe de seleccionar Año/Mes para consultar el asiento", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //Obtener el último día del mes seleccionado
            int totalDias = DateTime.DaysInMonth(int.Parse(txtAnio.Text), int.Parse(cmbMeses.SelectedValue.ToString()));

            DateTime fechaCorte = new DateTime(int.Parse(txtAnio.Text),
                                               int.Parse(cmbMeses.SelectedValue.ToString()),
                                               totalDias);
            // Same cut-off and false flag as the checking pass, sent as positional arguments
            // rather than a request table.
            object[] transactionValues = new object[]
            {
                fechaCorte,
                false
            };
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                //Asientos para la consulta
                DataSet dsConsulta = _traerFiltrado("SOL_SEGURO_GEN_ASIENTO_RRC", transactionValues);

                // Only the table count is checked; the renames below expect three tables.
                if (!(dsConsulta.Tables.Count > 0))
                {
                    MessageBox.Show("No se produjeron resultados para su consulta", "Mensaje del Sistema",
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                dsConsulta.DataSetName = "dsAsientosAutomaticos";
                dsConsulta.Tables[0].TableName = "dtReservas";
                // Here the lines come before the company data, unlike either posting pass.
                dsConsulta.Tables[1].TableName = "dtAsientos";
                dsConsulta.Tables[2].TableName = "dtEmpresa";
                #region Reporte de Reservas
                var rpt = new rptReservasRiesgo();
                rpt.lblTitulo.Text = @"CONSTITUCIÓN DE RESERVAS DE RIESGO EN CURSO";
                rpt.lblPeriodo.Text = @"PERIODO : " + cmbMeses.Text + "/" + txtAnio.Text + @" (consulta)";
                rpt.lblUsuario.Text = _acceso.Usuario + "";
                rpt.DataSource = dsConsulta;
                #endregion

                #region Reporte de Asientos contables
                DataSet dsEmpresa = new DataSet("dsAsientosAutomaticos");
                dsEmpresa.Tables.Add(dsConsulta.Tables["dtEmpresa"].Copy());
                dsEmpresa.Tables.Add(dsConsulta.Tables["dtAsientos"].Copy());
                dsEmpresa.Relations.Add("dtEmpresa_dtAsientos",
                                        dsEmpresa.Tables["dtEmpresa"].Columns["empresa"],
                                        dsEmpresa.Tables["dtAsientos"].Columns["empresa"]);
                var rpt2 = new rptAsientosMasivos
                {
                    lblUsuario = { Text = _acceso.Nombresuc + "" },
                    lblTitulo = { Text = @"Asiento por Reservas de Riesgo en Curso" },
                    DataSource = dsEmpresa
                };
                #endregion

                // Both documents must be created before their pages exist; appending rpt2's pages
                // to rpt gives one preview with the reserves first and the entry after.
                rpt2.CreateDocument();
                rpt.CreateDocument();


                rpt.Pages.AddRange(rpt2.Pages);
                ReportPrintTool tool = new ReportPrintTool(rpt) { AutoShowParametersPanel = false };
                tool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo procesar el reporte.. " + ex.Message, "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the reserves table for the chosen period to a spreadsheet file and opens it.
        /// </summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {
            if (!PeriodoElegido())
            {
                MessageBox.Show("Debe de seleccionar Año/Mes para generar el asiento", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //Obtener el último día del mes seleccionado
            int totalDias = DateTime.DaysInMonth(int.Parse(txtAnio.Text), int.Parse(cmbMeses.SelectedValue.ToString()));

            DateTime fechaCorte = new DateTime(int.Parse(txtAnio.Text),
                                               int.Parse(cmbMeses.SelectedValue.ToString()),
                                               totalDias);
            object[] transactionValues = new object[]
            {
                fechaCorte, false
            };

            //Asientos para la consulta
            DataSet dsConsulta = _traerFiltrado("SOL_SEGURO_GEN_ASIENTO_RRC", transactionValues);

            if (!(dsConsulta.Tables.Count > 0))
            {
                MessageBox.Show("No se produjeron resultados para su consulta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            dsConsulta.DataSetName = "dsAsientosAutomaticos";
            // Only table 0, the reserves, is written to the sheet.
            dsConsulta.Tables[0].TableName = "dtReservas";

            var excel = new frmExcel();
            var worksheet = excel.spreadsheetControl1.Document.Worksheets[0];
            // Column names become the header row at row 0, column 0, which is why row 0 is made
            // bold.
            worksheet.Import(dsConsulta.Tables[0], true, 0, 0);
            worksheet.Rows[0].Font.Bold = true;

            // The timestamp down to the second gives each export its own file name in the temp
            // folder.
            string path = $@"{Path.GetTempPath()}/ReporteRRC_{DateTime.Now:ddMMyyyyHHmmss}.xlsx";
            excel.spreadsheetControl1.SaveDocument(path);
            // The form only hosts the spreadsheet document and is disposed once the file is saved;
            // the path and its extension are then passed to Conversiones.MostrarArchivo.
            excel.Dispose();
            Conversiones.MostrarArchivo("xlsx", path);
        }
    }
}
