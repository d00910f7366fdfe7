namespace MdlContabilidad.Movimientos
{
    partial class CON_DescontabilizarAsientos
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_DescontabilizarAsientos));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ulFechaBloqueo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uteAsiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubDescontabilizarAsiento = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ulFechaBloqueo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(256, 62);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Datos del Periodo Contable";
            // 
            // ulFechaBloqueo
            // 
            this.ulFechaBloqueo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulFechaBloqueo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ulFechaBloqueo.Location = new System.Drawing.Point(143, 19);
            this.ulFechaBloqueo.Name = "ulFechaBloqueo";
            this.ulFechaBloqueo.Size = new System.Drawing.Size(107, 30);
            this.ulFechaBloqueo.TabIndex = 1;
            this.ulFechaBloqueo.Text = "Fecha de Bloqueo";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(131, 30);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fecha de Bloqueo";
            // 
            // uteAsiento
            // 
            editorButton1.Appearance = appearance1;
            this.uteAsiento.ButtonsRight.Add(editorButton1);
            this.uteAsiento.Location = new System.Drawing.Point(6, 19);
            this.uteAsiento.Name = "uteAsiento";
            this.uteAsiento.ReadOnly = true;
            this.uteAsiento.Size = new System.Drawing.Size(244, 21);
            this.uteAsiento.TabIndex = 1;
            this.uteAsiento.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteAsiento_EditorButtonClick);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.uteAsiento);
            this.ultraGroupBox2.Location = new System.Drawing.Point(12, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(256, 51);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Asiento Contable a descontabilizar";
            // 
            // ubDescontabilizarAsiento
            // 
            this.ubDescontabilizarAsiento.Location = new System.Drawing.Point(187, 137);
            this.ubDescontabilizarAsiento.Name = "ubDescontabilizarAsiento";
            this.ubDescontabilizarAsiento.Size = new System.Drawing.Size(75, 23);
            this.ubDescontabilizarAsiento.TabIndex = 3;
            this.ubDescontabilizarAsiento.Text = "Ejecutar";
            this.ubDescontabilizarAsiento.Click += new System.EventHandler(this.ubDescontabilizarAsiento_Click);
            // 
            // CON_DescontabilizarAsientos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(286, 170);
            this.Controls.Add(this.ubDescontabilizarAsiento);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CON_DescontabilizarAsientos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Descontabilizar Asientos";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteAsiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ulFechaBloqueo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAsiento;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraButton ubDescontabilizarAsiento;
    }
}
