/*
 * A dialog for one system's integration parameters. The constructor loads the system list through
 * Traer_Filtrado with CON_PARINT_T and fixes the combo on the given system. The ValueChanged
 * handler loads the accumulated-entries flag and integration type. Saving packs the choices into a
 * one-row, eight-column DataSet for gu_mo_eli_proc with CON_PARINT_AME. Only after that call
 * succeeds does it publish them in perAsiAcu and tipIntegracionAsi. Each load or save replaces the
 * shared ds field.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using ModeloDeDatos;
using Utilidad_Vo;

namespace MdlContabilidad.Integracion
{
    public class INT_PARAMETROS : Form
    {
        private readonly Common.gu_mo_eli_proc gu_mo_eli_proc;
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private TransactionHandler Transaction;
        private readonly Acceso acceso;
        private System.Data.DataSet ds;
        public bool perAsiAcu;
        public string tipIntegracionAsi;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_sistema;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton bton_grabar;
        private System.Windows.Forms.CheckBox cbAcumulado;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uop_Integracion;

        public INT_PARAMETROS()
        {
            InitializeComponent();
        }
        public INT_PARAMETROS(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, 
            gu_mo_eli_proc gu_mo_eli_proc, int sis)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_proc = gu_mo_eli_proc;
            try
            {
                ds = new DataSet();
                // The parameters are company, method, system 0 and mode PANTALLA. The first table
                // returned fills the combo, with CODIGO as the value and DESCRIPCION as the text.
                object[] parametros = { this.acceso.Empresa, this.acceso.Metodo, 0, "PANTALLA" };
                ds = Traer_Filtrado("CON_PARINT_T", parametros);

                cbo_sistema.DataSource = ds.Tables[0].Copy();
                cbo_sistema.ValueMember = "CODIGO";
                cbo_sistema.DisplayMember = "DESCRIPCION";
                // ReadOnly is set after sis is selected, so the user cannot switch to another
                // system.
                cbo_sistema.Value = sis;
                cbo_sistema.ReadOnly = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void cbo_sistema_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text means no system is selected, so no query runs.
                if (!cbo_sistema.Text.Equals(""))
                {
                    
                    // Reset first so that a system with no stored row shows unchecked. When
                    // several rows come back, the last one wins.
                    cbAcumulado.Checked = false;
                    ds = new DataSet();
                    object[] parametros = { acceso.Empresa, acceso.Metodo, cbo_sistema.Value, "ESPECIFICO" };
                    ds = Traer_Filtrado("CON_PARINT_T", parametros);

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // INT_ACUASICON must read True or False. Otherwise Convert.ToBoolean
                        // throws and the catch shows the message.
                        cbAcumulado.Checked = Convert.ToBoolean(row["INT_ACUASICON"].ToString());
                        uop_Integracion.Value = row["INT_TIPINTCON"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bton_grabar_Click(object sender, EventArgs e)
        {
            recogerdatosDoc();
            try
            {
                recogerdatosDoc();
                // The delegate receives all of ds. perAsiAcu and tipIntegracionAsi change only if
                // the call returns without throwing.
                gu_mo_eli_proc("CON_PARINT_AME", ds);
                perAsiAcu = cbAcumulado.Checked;
                tipIntegracionAsi = uop_Integracion.Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #region  Define el dataset que contendrá los datos para agregar o modificar

        public void crear_dataset(int par)
        {
            // Replaces ds with one table of par untyped columns named 0, 1, 2 and so on, in the
            // same order as InsertarDataRow fills them.
            ds = new System.Data.DataSet();
            // Creamos el primer elemento del dataset (tabla cabecera)
            System.Data.DataTable dt = ds.Tables.Add();
            for (var i = 0; i < par; i++)
                dt.Columns.Add(i.ToString(), typeof(object));
        }

        private void InsertarDataRow(int tabla, params object[] Args)
        {
            // Fills columns by position. More arguments than columns throws, and fewer leave the
            // remaining columns as DBNull.
            DataRow dr = ds.Tables[tabla].NewRow();
            for (var i = 0; i < Args.Length; i++)
                dr[i] = Args.GetValue(i);
            ds.Tables[tabla].Rows.Add(dr);
        }

        public void recogerdatosCab()
        {
            // Seven values go into eight columns: company, method, system, integration type, the
            // constant G, the accumulated flag and true. The eighth column stays DBNull.
            InsertarDataRow(0, acceso.Empresa
                                , acceso.Metodo
                                , cbo_sistema.Value
                                , uop_Integracion.Value
                                , "G"
                                , cbAcumulado.Checked
                                , true);
        }

        public void recogerdatosDoc()
        {
            // Must run before recogerdatosCab, which writes into table 0 of this new dataset.
            crear_dataset(8);
            recogerdatosCab();
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// Limpiar los recursos que se estén usando.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(INT_PARAMETROS));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.cbo_sistema = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bton_grabar = new Infragistics.Win.Misc.UltraButton();
            this.cbAcumulado = new System.Windows.Forms.CheckBox();
            this.uop_Integracion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sistema)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uop_Integracion)).BeginInit();
            this.SuspendLayout();
            // 
            // cbo_sistema
            // 
            appearance1.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance1.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_sistema.Appearance = appearance1;
            this.cbo_sistema.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance2.BackColor = System.Drawing.Color.White;
            this.cbo_sistema.DisplayLayout.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.cbo_sistema.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.FontData.BoldAsString = "True";
            appearance4.FontData.Name = "Arial";
            appearance4.FontData.SizeInPoints = 10F;
            appearance4.ForeColor = System.Drawing.Color.White;
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_sistema.DisplayLayout.Override.HeaderAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_sistema.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_sistema.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.cbo_sistema.DisplayMember = "";
            this.cbo_sistema.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_sistema.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_sistema.Location = new System.Drawing.Point(78, 6);
            this.cbo_sistema.Name = "cbo_sistema";
            this.cbo_sistema.Size = new System.Drawing.Size(273, 21);
            this.cbo_sistema.TabIndex = 273;
            this.cbo_sistema.ValueMember = "";
            this.cbo_sistema.ValueChanged += new System.EventHandler(this.cbo_sistema_ValueChanged);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label13.Location = new System.Drawing.Point(6, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 20);
            this.label13.TabIndex = 272;
            this.label13.Text = "Sistema";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.cbo_sistema);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 123);
            this.panel1.TabIndex = 274;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bton_grabar);
            this.groupBox1.Controls.Add(this.cbAcumulado);
            this.groupBox1.Controls.Add(this.uop_Integracion);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(6, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 75);
            this.groupBox1.TabIndex = 274;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Integración";
            // 
            // bton_grabar
            // 
            this.bton_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            this.bton_grabar.Appearance = appearance7;
            this.bton_grabar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.bton_grabar.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bton_grabar.ImageSize = new System.Drawing.Size(19, 18);
            this.bton_grabar.Location = new System.Drawing.Point(183, 45);
            this.bton_grabar.Name = "bton_grabar";
            appearance8.FontData.BoldAsString = "True";
            appearance8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
            this.bton_grabar.PressedAppearance = appearance8;
            this.bton_grabar.Size = new System.Drawing.Size(72, 24);
            this.bton_grabar.TabIndex = 270;
            this.bton_grabar.Text = "Grabar";
            this.bton_grabar.Click += new System.EventHandler(this.bton_grabar_Click);
            // 
            // cbAcumulado
            // 
            this.cbAcumulado.Location = new System.Drawing.Point(132, 18);
            this.cbAcumulado.Name = "cbAcumulado";
            this.cbAcumulado.Size = new System.Drawing.Size(195, 21);
            this.cbAcumulado.TabIndex = 2;
            this.cbAcumulado.Text = "Permite asientos Acumulados";
            // 
            // uop_Integracion
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.uop_Integracion.Appearance = appearance9;
            this.uop_Integracion.BackColor = System.Drawing.Color.Transparent;
            this.uop_Integracion.CheckedIndex = 0;
            this.uop_Integracion.ItemAppearance = appearance10;
            valueListItem1.DataValue = "B";
            valueListItem1.DisplayText = "Lote";
            valueListItem2.DataValue = "N";
            valueListItem2.DisplayText = "No Integrado";
            this.uop_Integracion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uop_Integracion.Location = new System.Drawing.Point(9, 18);
            this.uop_Integracion.Name = "uop_Integracion";
            this.uop_Integracion.Size = new System.Drawing.Size(93, 51);
            this.uop_Integracion.TabIndex = 275;
            this.uop_Integracion.Text = "Lote";
            // 
            // INT_PARAMETROS
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(370, 134);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "INT_PARAMETROS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parámetros de integración";
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sistema)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uop_Integracion)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        /// Variable del diseñador requerida.
        private readonly System.ComponentModel.Container components = null;

    }
}
