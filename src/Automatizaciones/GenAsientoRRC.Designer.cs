namespace MdlContabilidad.Automatizaciones
{
    partial class GenAsientoRRC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenAsientoRRC));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ugb_fechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnio = new System.Windows.Forms.TextBox();
            this.cmbMeses = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExportar = new Infragistics.Win.Misc.UltraButton();
            this.btnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_salir = new Infragistics.Win.Misc.UltraButton();
            this.ubtnProcesar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).BeginInit();
            this.ugb_fechas.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugb_fechas
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugb_fechas.ContentAreaAppearance = appearance2;
            this.ugb_fechas.Controls.Add(this.ultraLabel1);
            this.ugb_fechas.Controls.Add(this.ultraLabel16);
            this.ugb_fechas.Controls.Add(this.txtAnio);
            this.ugb_fechas.Controls.Add(this.cmbMeses);
            this.ugb_fechas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugb_fechas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ugb_fechas.HeaderAppearance = appearance3;
            this.ugb_fechas.Location = new System.Drawing.Point(0, 0);
            this.ugb_fechas.Name = "ugb_fechas";
            this.ugb_fechas.Size = new System.Drawing.Size(465, 78);
            this.ugb_fechas.TabIndex = 126;
            this.ugb_fechas.Text = "Fecha Corte";
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel1.Location = new System.Drawing.Point(139, 48);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel1.TabIndex = 124;
            this.ultraLabel1.Text = "Mes";
            // 
            // ultraLabel16
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance5;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraLabel16.Location = new System.Drawing.Point(139, 22);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel16.TabIndex = 123;
            this.ultraLabel16.Text = "Año";
            // 
            // txtAnio
            // 
            this.txtAnio.Location = new System.Drawing.Point(188, 20);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(88, 21);
            this.txtAnio.TabIndex = 122;
            // 
            // cmbMeses
            // 
            this.cmbMeses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeses.FormattingEnabled = true;
            this.cmbMeses.Location = new System.Drawing.Point(188, 47);
            this.cmbMeses.Name = "cmbMeses";
            this.cmbMeses.Size = new System.Drawing.Size(127, 21);
            this.cmbMeses.TabIndex = 119;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExportar);
            this.panel3.Controls.Add(this.btnConsultar);
            this.panel3.Controls.Add(this.ubtn_salir);
            this.panel3.Controls.Add(this.ubtnProcesar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(465, 32);
            this.panel3.TabIndex = 139;
            // 
            // btnExportar
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColor2 = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance6.BorderColor = System.Drawing.Color.Black;
            appearance6.BorderColor2 = System.Drawing.Color.Black;
            appearance6.ForeColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.Image = global::MdlContabilidad.Properties.Resources.excel16;
            this.btnExportar.Appearance = appearance6;
            this.btnExportar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnExportar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnExportar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportar.Location = new System.Drawing.Point(120, 4);
            this.btnExportar.Margin = new System.Windows.Forms.Padding(0);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(105, 25);
            this.btnExportar.TabIndex = 5;
            this.btnExportar.Text = "&Exportar";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnConsultar
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance7.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance7.BorderColor = System.Drawing.Color.Black;
            appearance7.BorderColor2 = System.Drawing.Color.Black;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.Image = resources.GetObject("appearance7.Image");
            this.btnConsultar.Appearance = appearance7;
            this.btnConsultar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.btnConsultar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConsultar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Location = new System.Drawing.Point(12, 4);
            this.btnConsultar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(105, 25);
            this.btnConsultar.TabIndex = 4;
            this.btnConsultar.Text = "&Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // ubtn_salir
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance8.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance8.BorderColor = System.Drawing.Color.Black;
            appearance8.BorderColor2 = System.Drawing.Color.Black;
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.ubtn_salir.Appearance = appearance8;
            this.ubtn_salir.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ubtn_salir.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubtn_salir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_salir.Location = new System.Drawing.Point(342, 4);
            this.ubtn_salir.Margin = new System.Windows.Forms.Padding(0);
            this.ubtn_salir.Name = "ubtn_salir";
            this.ubtn_salir.Size = new System.Drawing.Size(105, 25);
            this.ubtn_salir.TabIndex = 3;
            this.ubtn_salir.Text = "&Salir";
            this.ubtn_salir.Click += new System.EventHandler(this.ubtn_salir_Click);
            // 
            // ubtnProcesar
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BackColor2 = System.Drawing.Color.Transparent;
            appearance9.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance9.BackColorDisabled2 = System.Drawing.Color.Transparent;
            appearance9.BorderColor = System.Drawing.Color.Black;
            appearance9.BorderColor2 = System.Drawing.Color.Black;
            appearance9.ForeColor = System.Drawing.Color.Black;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.Image = resources.GetObject("appearance9.Image");
            this.ubtnProcesar.Appearance = appearance9;
            this.ubtnProcesar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ubtnProcesar.Cursor = System.Windows.Forms.Cursors.Default;
            this.ubtnProcesar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnProcesar.Location = new System.Drawing.Point(229, 4);
            this.ubtnProcesar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnProcesar.Name = "ubtnProcesar";
            this.ubtnProcesar.Size = new System.Drawing.Size(105, 25);
            this.ubtnProcesar.TabIndex = 2;
            this.ubtnProcesar.Text = "&Procesar";
            this.ubtnProcesar.Click += new System.EventHandler(this.ubtnProcesar_Click);
            // 
            // GenAsientoRRC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(465, 110);
            this.Controls.Add(this.ugb_fechas);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "GenAsientoRRC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asiento de Reserva Riesgo en Curso";
            ((System.ComponentModel.ISupportInitialize)(this.ugb_fechas)).EndInit();
            this.ugb_fechas.ResumeLayout(false);
            this.ugb_fechas.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugb_fechas;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtn_salir;
        private Infragistics.Win.Misc.UltraButton ubtnProcesar;
        private System.Windows.Forms.ComboBox cmbMeses;
        private Infragistics.Win.Misc.UltraButton btnConsultar;
        private System.Windows.Forms.TextBox txtAnio;
        private Infragistics.Win.Misc.UltraButton btnExportar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    }
}
