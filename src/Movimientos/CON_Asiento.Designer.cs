using Infragistics.Win.UltraWinEditors;

namespace MdlContabilidad.Movimientos
{
    partial class CON_Asiento
    {
        /// <summary>
        /// Pestaña «Asiento»: en «Datos generales» la cabecera (código, fecha, tipo, descripción, sistema, documento
        /// generador, clase, estado y anulación); en «Detalle del asiento» la grilla de líneas con sus totales y la
        /// importación desde Excel. Pestaña «Archivos adjuntos»: los archivos del asiento.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpAsiento = new DevExpress.XtraTab.XtraTabPage();
            this.tpAdjuntos = new DevExpress.XtraTab.XtraTabPage();
            this.ucArchivos = new UserControls.ucArchivosDigitales();
            this.tab_solicitud = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            var ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_cod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtp_fecha = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cbo_codTAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_codAux = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_Des = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_hecPor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cbo_sistema = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_docGenerador = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.rb_Normal = new System.Windows.Forms.RadioButton();
            this.rb_Ajuste = new System.Windows.Forms.RadioButton();
            this.rb_Liquidacion = new System.Windows.Forms.RadioButton();
            this.check_contabilizado = new System.Windows.Forms.CheckBox();
            this.check_reversado = new System.Windows.Forms.CheckBox();
            this.txt_codMeAnula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_codYoAnulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtp_fecNul = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.bton_detalle = new Infragistics.Win.Misc.UltraButton();
            this.bton_atras = new Infragistics.Win.Misc.UltraButton();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.ugDetalleAsiento = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.colDropDown = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_documento1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.mask = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtDecimal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tTComentarios = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.excelDataSource1 = new DevExpress.DataAccess.Excel.ExcelDataSource();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource18 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource21 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleAsiento)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            //
            // Datos generales: la cabecera del asiento
            //
            Etiqueta(this.label1, "Código", 12, 24);
            Colocar(this.txt_cod, "txt_cod", 120, 20, 160, 1);
            Etiqueta(this.label2, "Fecha", 300, 24);
            Colocar(this.dtp_fecha, "dtp_fecha", 350, 20, 120, 2);
            Etiqueta(this.label3, "Tipo de asiento", 12, 52);
            Colocar(this.cbo_codTAsi, "cbo_codTAsi", 120, 48, 350, 3);
            Etiqueta(this.label4, "Cód. auxiliar", 12, 80);
            Colocar(this.txt_codAux, "txt_codAux", 120, 76, 160, 4);
            Etiqueta(this.label5, "Descripción", 12, 108);
            Colocar(this.txt_Des, "txt_Des", 120, 104, 520, 5);
            Etiqueta(this.label6, "Hecho por", 12, 136);
            Colocar(this.txt_hecPor, "txt_hecPor", 120, 132, 350, 6);
            Etiqueta(this.label14, "Sistema", 12, 164);
            Colocar(this.cbo_sistema, "cbo_sistema", 120, 160, 350, 7);
            Etiqueta(this.label15, "Doc. generador", 12, 192);
            Colocar(this.cbo_docGenerador, "cbo_docGenerador", 120, 188, 350, 8);
            this.groupBox3.Text = "Asiento";
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.SetBounds(8, 8, 660, 225);
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.label1, this.txt_cod, this.label2, this.dtp_fecha, this.label3, this.cbo_codTAsi, this.label4, this.txt_codAux,
                this.label5, this.txt_Des, this.label6, this.txt_hecPor, this.label14, this.cbo_sistema, this.label15, this.cbo_docGenerador });
            this.tTComentarios.SetToolTip(this.txt_cod, "Código del asiento");
            this.txt_cod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_cod_KeyPress);
            this.txt_codAux.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_codAux_KeyPress);
            this.txt_Des.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Des_KeyPress);
            this.dtp_fecha.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtp_fecha_KeyPress);
            this.cbo_codTAsi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_codTAsi_KeyPress);
            this.cbo_codTAsi.ValueChanged += new System.EventHandler(this.cbo_codTasi_ValueChanged);
            this.cbo_docGenerador.ValueChanged += new System.EventHandler(this.cbo_docGenerador_ValueChanged);
            //
            // Clase del asiento
            //
            this.rb_Normal.Text = "Normal";
            this.rb_Normal.Name = "rb_Normal";
            this.rb_Normal.Checked = true;
            this.rb_Normal.SetBounds(12, 20, 150, 22);
            this.rb_Ajuste.Text = "Ajuste";
            this.rb_Ajuste.Name = "rb_Ajuste";
            this.rb_Ajuste.SetBounds(12, 44, 150, 22);
            this.rb_Liquidacion.Text = "Liquidación";
            this.rb_Liquidacion.Name = "rb_Liquidacion";
            this.rb_Liquidacion.SetBounds(12, 68, 150, 22);
            this.groupBox4.Text = "Clase";
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.SetBounds(680, 8, 200, 100);
            this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] { this.rb_Normal, this.rb_Ajuste, this.rb_Liquidacion });
            //
            // Estado: contabilización, reversión y anulación
            //
            this.check_contabilizado.Text = "Contabilizar";
            this.check_contabilizado.Name = "check_contabilizado";
            this.check_contabilizado.SetBounds(12, 20, 130, 22);
            this.check_contabilizado.CheckedChanged += new System.EventHandler(this.check_contabilizado_CheckedChanged);
            this.check_reversado.Text = "Reversar";
            this.check_reversado.Name = "check_reversado";
            this.check_reversado.SetBounds(150, 20, 130, 22);
            this.check_reversado.CheckedChanged += new System.EventHandler(this.check_reversado_CheckedChanged);
            Etiqueta(this.label7, "Anulado por", 12, 52);
            Colocar(this.txt_codMeAnula, "txt_codMeAnula", 130, 48, 150, 0);
            Etiqueta(this.label8, "Anula al asiento", 12, 80);
            Colocar(this.txt_codYoAnulo, "txt_codYoAnulo", 130, 76, 150, 0);
            Etiqueta(this.label10, "Fecha anulación", 12, 108);
            Colocar(this.dtp_fecNul, "dtp_fecNul", 130, 104, 150, 0);
            this.groupBox2.Text = "Estado";
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.SetBounds(680, 112, 300, 140);
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.check_contabilizado, this.check_reversado, this.label7, this.txt_codMeAnula, this.label8, this.txt_codYoAnulo,
                this.label10, this.dtp_fecNul });
            this.bton_detalle.Text = "Detalle >>";
            this.bton_detalle.Name = "bton_detalle";
            this.bton_detalle.SetBounds(8, 245, 140, 26);
            this.bton_detalle.Click += new System.EventHandler(this.bton_detalle_Click);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.groupBox3, this.groupBox4, this.groupBox2, this.bton_detalle });
            //
            // Detalle del asiento: la grilla de líneas, con la búsqueda de cuentas (colDropDown, botón de la celda
            // CUENTA) y la lista de documentos (cbo_documento1, con un botón que borra el documento de la línea)
            //
            this.colDropDown.Name = "colDropDown";
            this.colDropDown.Visible = false;
            this.colDropDown.ButtonsRight.Add(new EditorButton("Buscar"));
            this.colDropDown.EditorButtonClick += new EditorButtonEventHandler(this.colDropDown_EditorButtonClick);
            this.colDropDown.TextChanged += new System.EventHandler(this.colDropDown_TextChanged);
            this.cbo_documento1.Name = "cbo_documento1";
            this.cbo_documento1.Visible = false;
            this.cbo_documento1.ButtonsRight.Add(new EditorButton("Limpiar"));
            this.cbo_documento1.EditorButtonClick += new EditorButtonEventHandler(this.cbo_documento1_EditorBtnClik);
            this.mask.Name = "mask";
            this.mask.Visible = false;
            this.txtDecimal.Name = "txtDecimal";
            this.txtDecimal.Visible = false;
            var bandaDetalle = new Infragistics.Win.UltraWinGrid.UltraGridBand("CON_MOV_AME", -1);
            var columnas = new[] { "CUENTA", "NOMBRE", "COSTO", "DOCUMENTO", "DEBITO", "CREDITO", "N° DOCUMENTO", "CONCEPTO" };
            var anchos = new[] { 90, 180, 120, 120, 90, 90, 90, 200 };
            for (var i = 0; i < columnas.Length; i++)
            {
                var columna = new Infragistics.Win.UltraWinGrid.UltraGridColumn(columnas[i]);
                columna.Header.VisiblePosition = i;
                columna.Width = anchos[i];
                bandaDetalle.Columns.AddRange(new object[] { columna });
            }
            bandaDetalle.Columns["CUENTA"].EditorComponent = this.colDropDown;
            bandaDetalle.Columns["NOMBRE"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            bandaDetalle.Columns["DOCUMENTO"].EditorComponent = this.cbo_documento1;
            bandaDetalle.Columns["DEBITO"].Format = "#,##0.00";
            bandaDetalle.Columns["CREDITO"].Format = "#,##0.00";
            this.ugDetalleAsiento.DisplayLayout.BandsSerializer.Add(bandaDetalle);
            this.ugDetalleAsiento.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ugDetalleAsiento.Name = "ugDetalleAsiento";
            this.ugDetalleAsiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDetalleAsiento.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDetalleAsiento_InitializeLayout);
            this.ugDetalleAsiento.InitializeTemplateAddRow += new Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventHandler(this.ugDetalleAsiento_InitializeTemplateAddRow);
            this.ugDetalleAsiento.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugDetalleAsiento_BeforeRowsDelete);
            this.ugDetalleAsiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugDetalleAsiento_KeyDown);
            this.ugDetalleAsiento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugDetalleAsiento_KeyPress);
            this.ugDetalleAsiento.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDetalleAsiento_CellChange);
            this.ugDetalleAsiento.DoubleClick += new System.EventHandler(this.ugDetalleAsiento_DoubleClik);
            this.ugDetalleAsiento.AfterCellActivate += new System.EventHandler(this.ugDetalleAsiento_AfterCellActivate);
            this.ugDetalleAsiento.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.ugDEtalleAsiento_BeforeCEllDeactivate);
            this.ugDetalleAsiento.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDetalleAsiento_ClickCellButton);
            this.btnImportar.Text = "Importar Excel...";
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.SetBounds(10, 14, 140, 26);
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            this.bton_atras.Text = "<< Datos generales";
            this.bton_atras.Name = "bton_atras";
            this.bton_atras.SetBounds(160, 14, 160, 26);
            this.bton_atras.Click += new System.EventHandler(this.bton_atras_Click);
            this.label11.Text = "Enter en CUENTA completa la cuenta; el botón \"...\" de la celda la busca.";
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 20);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Height = 46;
            this.ultraGroupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.btnImportar, this.bton_atras, this.label11, this.colDropDown, this.cbo_documento1, this.mask, this.txtDecimal });
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Controls.Add(this.ugDetalleAsiento);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox1);
            //
            // tab_solicitud
            //
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Datos generales";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Detalle del asiento";
            this.tab_solicitud.Name = "tab_solicitud";
            this.tab_solicitud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_solicitud.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tab_solicitud.Controls.Add(this.ultraTabPageControl1);
            this.tab_solicitud.Controls.Add(this.ultraTabPageControl2);
            this.tab_solicitud.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            //
            // tabControl: el asiento y sus archivos adjuntos
            //
            this.ucArchivos.Name = "ucArchivos";
            this.ucArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpAsiento.Name = "tpAsiento";
            this.tpAsiento.Text = "Asiento";
            this.tpAsiento.Controls.Add(this.tab_solicitud);
            this.tpAdjuntos.Name = "tpAdjuntos";
            this.tpAdjuntos.Text = "Archivos adjuntos";
            this.tpAdjuntos.Controls.Add(this.ucArchivos);
            this.tabControl.Name = "tabControl";
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpAsiento, this.tpAdjuntos });
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            //
            // CON_Asiento
            //
            this.ClientSize = new System.Drawing.Size(1040, 560);
            this.Name = "CON_Asiento";
            this.Text = "Asientos contables";
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleAsiento)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void Etiqueta(System.Windows.Forms.Label etiqueta, string texto, int x, int y)
        {
            etiqueta.Text = texto;
            etiqueta.AutoSize = true;
            etiqueta.Location = new System.Drawing.Point(x, y);
        }

        private void Colocar(System.Windows.Forms.Control control, string nombre, int x, int y, int ancho, int orden)
        {
            control.Name = nombre;
            control.SetBounds(x, y, ancho, 21);
            control.TabIndex = orden;
        }
    }
}
