/*
 * Lets the user pick a cut-off month and year, then either runs an entry generation through the
 * transaction delegate or queries the same operation and previews the result as one combined
 * report. The constructor binds the month list and calls InicializarFechas, which asks the query
 * delegate for a date and locks the month and year fields to a period derived from it. Both
 * buttons check the input with PeriodoElegido and turn the chosen period into its last calendar
 * day. After a successful run, InicializarFechas is called again, so the locked period moves on
 * from the newly returned date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using UserControls.Reportes.Rpt.Contabilidad;
using Utilidad;
using Common;
using Utilidad_Vo;


namespace MdlContabilidad.Automatizaciones
{
    public class GenAsientoLiberacionRRC : Form
    {
        /// <summary>
        /// These three delegates and access data are set only by the three-argument constructor;
        /// the parameterless one leaves them null.
        /// </summary>
        private readonly Acceso _acceso;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;

        private UltraGroupBox ugb_fechas;
        private Panel panel3;
        private UltraButton ubtn_salir;
        private UltraButton ubtnProcesar;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private ComboBox cmbMeses;
        private TextBox txtAnio;
        private UltraButton btnConsultar;
        private IContainer components = null;
        public GenAsientoLiberacionRRC()
        {
            InitializeComponent();
        }

        public GenAsientoLiberacionRRC(TransactionHandler transaction, Traer_FiltradoHandler traerFiltrado, Utilidad_Vo.Acceso acceso)
        {
            InitializeComponent();
            _transaction = transaction;
            _traerFiltrado = traerFiltrado;
            _acceso = acceso;

            // The month list binds "numero" as the value and "nombre" as the text, so
            // SelectedValue is later parsed as the month number.
            var dtMeses = Datos.TablaMeses();
            cmbMeses.DataSource = dtMeses;
            cmbMeses.ValueMember = "numero";
            cmbMeses.DisplayMember = "nombre";

            InicializarFechas();
        }

        private void InicializarFechas()
        {
            // The first cell of the first returned row is read as a date; if no row comes back,
            // the month and year fields stay editable.
            var ds = _traerFiltrado("SOL_CON_FECHA_ASIENTOS_AME", null, null, 3, "C");
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DateTime fecha;
                var resultado = DateTime.TryParse(ds.Tables[0].Rows[0][0].ToString(), out fecha);
                if (resultado)
                {
                    // The period shown is the month after the returned date, so a December value
                    // becomes January, and the year below is advanced by the same AddMonths call.
                    cmbMeses.SelectedValue = fecha.AddMonths(1).Month;
                    cmbMeses.Enabled = false;
                    txtAnio.Text = fecha.AddMonths(1).Year.ToString();
                    txtAnio.Enabled = false;
                }
                else
                {
                    // When the first value does not parse as a date, a second query with argument
                    // 4 is made, and its date is used as it is, without adding a month.
                    ds = _traerFiltrado("SOL_CON_FECHA_ASIENTOS_AME", null, null, 4, "C");
                    DateTime fechaSigAsiento;
                    DateTime.TryParse(ds.Tables[0].Rows[0][0].ToString(), out fechaSigAsiento);
                    cmbMeses.SelectedValue = fechaSigAsiento.Month;
                    cmbMeses.Enabled = false;
                    txtAnio.Text = fechaSigAsiento.Year.ToString();
                    txtAnio.Enabled = false;
                }
            }

        }
        private void ubtn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Un año de 1 a 9999, el que acepta DateTime.DaysInMonth, y un mes elegido.</summary>
        private bool PeriodoElegido() =>
            int.TryParse(txtAnio.Text, out int anio) && anio >= 1 && anio <= 9999 && cmbMeses.SelectedIndex != -1;

        private void ubtnProcesar_Click(object sender, EventArgs e)
        {
            if (!PeriodoElegido())
            {
                MessageBox.Show("Debe de seleccionar Año/Mes para generar el asiento",
                                    "Mensaje del Sistema", 
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                return;
            }
            // The cut-off is the last day of the chosen month: month 2 in a leap year gives 29
            // days, so corte is the 29th.
            int days = DateTime.DaysInMonth(Int32.Parse(txtAnio.Text), Int32.Parse(cmbMeses.SelectedValue.ToString())); 
            var corte = new DateTime(Int32.Parse(txtAnio.Text), Int32.Parse(cmbMeses.SelectedValue.ToString()), days);
            // Both buttons are disabled during the call and re-enabled after the try/catch, on
            // success or on a caught exception alike.
            Cursor.Current = Cursors.WaitCursor;
            ubtnProcesar.Enabled = false;
            ubtn_salir.Enabled = false;
            var ds = new DataSet();
            // The request is a single-row table whose columns hold the cut-off date, the group
            // "GEN" and true for generaAsiento; Consultar sends the same first two values with
            // false.
            var dt = new DataTable("SOL_SEGURO_GEN_ASIENTO_RRC_LIB");
            dt.Columns.Add("fechaCorte", typeof(DateTime));
            dt.Columns.Add("grupo", typeof(string));
            dt.Columns.Add("generaAsiento", typeof(bool));
            dt.Rows.Add(corte, "GEN", true);
            ds.Tables.Add(dt);
            try
            {
                var dsResultado = _transaction(ds);
                // If the result table has no rows, no message is shown at all.
                if (dsResultado.Tables[0].Rows.Count > 0)
                {
                    var codigo = dsResultado.Tables[0].Rows[0][0].ToString();
                    // Only a first cell containing "AA38" counts as success; any other text is
                    // shown to the user as it was returned.
                    if (codigo.Contains("AA38"))
                    {
                        MessageBox.Show("Asiento Generado con éxito.. ",
                                        "Mensaje del Sistema", 
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        InicializarFechas();
                    }
                    else
                    { 
                        MessageBox.Show(codigo,
                                        "Administrador", 
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo realizar el asiento.. " + ex.Message, 
                    "Mensaje del Sistema", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);                
            }
            Cursor.Current = Cursors.Default;
            ubtnProcesar.Enabled = true;
            ubtn_salir.Enabled = true;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (!PeriodoElegido())
            {
                MessageBox.Show("Debe de seleccionar Año/Mes para consultar el asiento",
                                    "Mensaje del Sistema",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                return;
            }
            int days = DateTime.DaysInMonth(Int32.Parse(txtAnio.Text), Int32.Parse(cmbMeses.SelectedValue.ToString()));
            var corte = new DateTime(Int32.Parse(txtAnio.Text), Int32.Parse(cmbMeses.SelectedValue.ToString()), days);
            // These are the same values as the generation request, passed in the same order, but
            // with false in the third position.
            var objmsDatos = new object[] { corte, "GEN", false };
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                var ds = _traerFiltrado("SOL_SEGURO_GEN_ASIENTO_RRC_LIB", objmsDatos);
                if (ds.Tables.Count <= 0)
                {
                    MessageBox.Show("No se produjeron resultados para su consulta",
                         "Mensaje del Sistema",
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
                    return;
                }

                // The returned tables are renamed so that the reports can bind them by name; the
                // code expects at least three tables.
                ds.DataSetName = "dsAsientosAutomaticos";
                ds.Tables[0].TableName = "dtReservas";
                ds.Tables[1].TableName = "dtAsientos";
                ds.Tables[2].TableName = "dtEmpresa";

                var pagesReservas = new rptReservasRiesgo
                {
                    lblTitulo = { Text = "LIBERACIÓN DE RESERVAS DE RIESGO EN CURSO" },
                    lblPeriodo = { Text = "PERIODO : " + cmbMeses.Text + "/" + txtAnio.Text + " (consulta)" },
                    lblUsuario = { Text = _acceso.Usuario.ToString() },
                    DataSource = ds
                };

                // The tables are copied because a DataTable can belong to only one DataSet, and
                // the originals are still held by ds.
                var xdsPaga = new DataSet("dsAsientosAutomaticos");
                xdsPaga.Tables.Add(ds.Tables[1].Copy());
                xdsPaga.Tables.Add(ds.Tables[2].Copy());

                var pagesAsientos = new rptAsientosMasivos
                {
                    lblUsuario = { Text = _acceso.Nombresuc.ToString() },
                    lblTitulo = { Text = "Asiento por Reservas de Riesgo en Curso" },
                    DataSource = xdsPaga
                };

                // Both documents must be built before their pages exist; the asientos pages are
                // then appended after the reservas pages, so the preview shows the reservas first.
                pagesAsientos.CreateDocument();
                pagesReservas.CreateDocument();
                pagesReservas.Pages.AddRange(pagesAsientos.Pages);
                // The parameters panel is turned off so that the preview opens straight on the
                // combined pages.
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(pagesReservas) { AutoShowParametersPanel = false };
                printTool.ShowPreview();
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo procesar el reporte.. " + ex.Message,
                   "Mensaje del Sistema",
                    MessageBoxButtons.OK,
                   MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// The period group box is docked at the top and holds the month and year fields; the
        /// button panel fills the rest of the form, and the three button click handlers are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(GenAsientoLiberacionRRC));
            this.ugb_fechas = new UltraGroupBox();
            this.txtAnio = new TextBox();
            this.ultraLabel2 = new UltraLabel();
            this.ultraLabel1 = new UltraLabel();
            this.cmbMeses = new ComboBox();
            this.panel3 = new Panel();
            this.btnConsultar = new UltraButton();
            this.ubtn_salir = new UltraButton();
            this.ubtnProcesar = new UltraButton();
            ((ISupportInitialize)(this.ugb_fechas)).BeginInit();
            this.ugb_fechas.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();

            // 
            // ugb_fechas
            // 
            appearance1.BackColor = Color.Transparent;
            appearance1.BorderColor = Color.Black;
            ugb_fechas.Appearance = appearance1;

            appearance2.BorderColor = Color.Black;
            ugb_fechas.ContentAreaAppearance = appearance2;
            ugb_fechas.Controls.Add(this.txtAnio);
            ugb_fechas.Controls.Add(this.ultraLabel2);
            ugb_fechas.Controls.Add(this.ultraLabel1);
            ugb_fechas.Controls.Add(this.cmbMeses);
            ugb_fechas.Dock = DockStyle.Top;
            ugb_fechas.Font = new Font("Tahoma", 8.25f);

            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = Color.Black;
            ugb_fechas.HeaderAppearance = appearance3;
            ugb_fechas.Location = new Point(0, 0);
            ugb_fechas.Name = "ugb_fechas";
            ugb_fechas.Size = new Size(429, 75);
            ugb_fechas.TabIndex = 126;
            ugb_fechas.Text = "Fecha Corte";

            // 
            // txtAnio
            // 
            this.txtAnio.Location = new Point(165, 44);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new Size(88, 21);
            this.txtAnio.TabIndex = 126;

            // 
            // ultraLabel2
            // 
            appearance4.FontData.Name = "Tahoma";
            appearance4.FontData.SizeInPoints = 8f;
            appearance4.ForeColor = Color.Black;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Font = new Font("Tahoma", 8.25f);
            this.ultraLabel2.Location = new Point(106, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(39, 19);
            this.ultraLabel2.TabIndex = 125;
            this.ultraLabel2.Text = "Año";

            // 
            // ultraLabel1
            // 
            appearance5.FontData.Name = "Tahoma";
            appearance5.FontData.SizeInPoints = 8f;
            appearance5.ForeColor = Color.Black;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Font = new Font("Tahoma", 8.25f);
            this.ultraLabel1.Location = new Point(106, 21);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(39, 19);
            this.ultraLabel1.TabIndex = 124;
            this.ultraLabel1.Text = "Mes";

            // 
            // cmbMeses
            // 
            this.cmbMeses.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMeses.FormattingEnabled = true;
            this.cmbMeses.Location = new Point(165, 20);
            this.cmbMeses.Name = "cmbMeses";
            this.cmbMeses.Size = new Size(124, 21);
            this.cmbMeses.TabIndex = 123;

            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnConsultar);
            this.panel3.Controls.Add(this.ubtn_salir);
            this.panel3.Controls.Add(this.ubtnProcesar);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(0, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(429, 39);
            this.panel3.TabIndex = 139;

            // 
            // ubtn_salir
            // 
            appearance7.BackColor = Color.Transparent;
            appearance7.BackColor2 = Color.Transparent;
            appearance7.BackColorDisabled = Color.Transparent;
            appearance7.BackColorDisabled2 = Color.Transparent;
            appearance7.BorderColor = Color.Black;
            appearance7.BorderColor2 = Color.Black;
            appearance7.ForeColor = Color.Black;
            appearance7.ForeColorDisabled = Color.Black;
            this.ubtn_salir.Appearance = appearance7;
            this.ubtn_salir.ButtonStyle = UIElementButtonStyle.WindowsXPButton;
            this.ubtn_salir.Cursor = Cursors.Default;
            this.ubtn_salir.Font = new Font("Tahoma", 8.25f);
            this.ubtn_salir.Location = new Point(263, 5);
            this.ubtn_salir.Margin = new Padding(0);
            this.ubtn_salir.Name = "ubtn_salir";
            this.ubtn_salir.Size = new Size(105, 25);
            this.ubtn_salir.TabIndex = 3;
            this.ubtn_salir.Text = "&Salir";
            this.ubtn_salir.Click += ubtn_salir_Click;

            // 
            // ubtnProcesar
            // 
            appearance8.BackColor = Color.Transparent;
            appearance8.BackColor2 = Color.Transparent;
            appearance8.BackColorDisabled = Color.Transparent;
            appearance8.BackColorDisabled2 = Color.Transparent;
            appearance8.BorderColor = Color.Black;
            appearance8.BorderColor2 = Color.Black;
            appearance8.ForeColor = Color.Black;
            appearance8.ForeColorDisabled = Color.Black;
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.ubtnProcesar.Appearance = appearance8;
            this.ubtnProcesar.ButtonStyle = UIElementButtonStyle.WindowsXPButton;
            this.ubtnProcesar.Cursor = Cursors.Default;
            this.ubtnProcesar.Font = new Font("Tahoma", 8.25f);
            this.ubtnProcesar.Location = new Point(150, 5);
            this.ubtnProcesar.Margin = new Padding(0);
            this.ubtnProcesar.Name = "ubtnProcesar";
            this.ubtnProcesar.Size = new Size(105, 25);
            this.ubtnProcesar.TabIndex = 2;
            this.ubtnProcesar.Text = "&Procesar";
            this.ubtnProcesar.Click += new EventHandler(this.ubtnProcesar_Click);

            appearance6.BackColor = Color.Transparent;
            appearance6.BackColor2 = Color.Transparent;
            appearance6.BackColorDisabled = Color.Transparent;
            appearance6.BackColorDisabled2 = Color.Transparent;
            appearance6.BorderColor = Color.Black;
            appearance6.BorderColor2 = Color.Black;
            appearance6.ForeColor = Color.Black;
            appearance6.ForeColorDisabled = Color.Black;
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.btnConsultar.Appearance = appearance6;
            this.btnConsultar.ButtonStyle =  UIElementButtonStyle.WindowsXPButton;
            this.btnConsultar.Cursor = Cursors.Default;
            this.btnConsultar.Font = new Font("Tahoma", 8.25f);
            this.btnConsultar.Location = new Point(38, 5);
            this.btnConsultar.Margin = new Padding(0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new Size(105, 25);
            this.btnConsultar.TabIndex = 5;
            this.btnConsultar.Text = "&Consultar";
            this.btnConsultar.Click += new EventHandler(this.btnConsultar_Click);



            // 
            // GenAsientoLiberacionRRC
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveBorder;
            this.ClientSize = new Size(429, 114);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ugb_fechas);
            this.Font = new Font("Tahoma", 8.25f);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GenAsientoLiberacionRRC";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Asiento de Reserva Riesgo en Curso";
            ((ISupportInitialize)(this.ugb_fechas)).EndInit();
            this.ugb_fechas.ResumeLayout(false);
            this.ugb_fechas.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
