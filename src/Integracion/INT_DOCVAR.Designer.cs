using System;
using System.Windows.Forms;

namespace MdlContabilidad.Integracion
{
    partial class INT_DOCVAR
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// La pantalla: el sistema y el documento arriba; en pestañas, la tabla de integración con sus campos,
        /// las tablas de detalle y la grilla de variables.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CÓDIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCIÓN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tabla");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAMPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAMPO 1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CAMPO 2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WHERE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CÓDIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCIÓN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tabla");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAMPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAMPO 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CAMPO 2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("WHERE");
            this.gb_txt_cod = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbo_sistema = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label9 = new System.Windows.Forms.Label();
            this.cbo_sisdoc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_docCod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_docDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_docTabla = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbxListaTablas = new ListaDeTablas();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_docWhereAdicional = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cbo_docCodigo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label27 = new System.Windows.Forms.Label();
            this.cbo_docMov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.cbo_docCodAdi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.cbo_docFec = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_docTipDoc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.cbo_docTivMov = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_docTot = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.cbo_docGenAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.cbo_docAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_nul = new System.Windows.Forms.Label();
            this.cbo_docNul = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txt_asiAnu = new System.Windows.Forms.Label();
            this.cbo_docAsiNul = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbo_docD1Tabla = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label15 = new System.Windows.Forms.Label();
            this.cbo_docD1Doc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_DocD1Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbo_docD2Tabla = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label18 = new System.Windows.Forms.Label();
            this.cbo_docD2Doc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_DocD2Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbo_docD3Tabla = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.cbo_docD3Doc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_DocD3Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbo_docD4Tabla = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label24 = new System.Windows.Forms.Label();
            this.cbo_docD4Doc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_DocD4Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ugWinVariables = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cbo_GridTabla = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo_GridTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource9 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource10 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource11 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.DSW_TABLA = new System.Data.DataSet();
            this.TABLAS = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dvFiltro = new System.Data.DataView();
            ((System.ComponentModel.ISupportInitialize)(this.ugWinVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.gb_txt_cod.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.frm_Base_Fill_Panel.Controls.Add(this.gb_txt_cod);
            // 
            // gb_txt_cod
            // 
            this.gb_txt_cod.Controls.Add(this.label13);
            this.gb_txt_cod.Controls.Add(this.cbo_sistema);
            this.gb_txt_cod.Controls.Add(this.label9);
            this.gb_txt_cod.Controls.Add(this.cbo_sisdoc);
            this.gb_txt_cod.Controls.Add(this.label12);
            this.gb_txt_cod.Controls.Add(this.txt_docCod);
            this.gb_txt_cod.Controls.Add(this.label11);
            this.gb_txt_cod.Controls.Add(this.txt_docDescripcion);
            this.gb_txt_cod.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_txt_cod.Name = "gb_txt_cod";
            this.gb_txt_cod.Size = new System.Drawing.Size(770, 52);
            this.gb_txt_cod.TabStop = false;
            this.gb_txt_cod.Text = "Documento";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 21);
            this.label13.Text = "Sistema";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_sistema
            // 
            this.cbo_sistema.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_sistema.DropDownWidth = 300;
            this.cbo_sistema.Location = new System.Drawing.Point(75, 20);
            this.cbo_sistema.Name = "cbo_sistema";
            this.cbo_sistema.Size = new System.Drawing.Size(260, 21);
            this.cbo_sistema.ValueChanged += new System.EventHandler(this.cbo_sistema_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(350, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 21);
            this.label9.Text = "Documento";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_sisdoc
            // 
            this.cbo_sisdoc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_sisdoc.DropDownWidth = 400;
            this.cbo_sisdoc.Location = new System.Drawing.Point(425, 20);
            this.cbo_sisdoc.Name = "cbo_sisdoc";
            this.cbo_sisdoc.Size = new System.Drawing.Size(330, 21);
            this.cbo_sisdoc.ValueChanged += new System.EventHandler(this.cbo_sisdoc_ValueChanged);
            // 
            // label12, txt_docCod, label11, txt_docDescripcion: el código del documento sale del combo de
            // documentos; estas cajas no se muestran.
            // 
            this.label12.Name = "label12";
            this.label12.Text = "Código";
            this.label12.Visible = false;
            this.txt_docCod.Name = "txt_docCod";
            this.txt_docCod.Visible = false;
            this.label11.Name = "label11";
            this.label11.Text = "Descripción";
            this.label11.Visible = false;
            this.txt_docDescripcion.Name = "txt_docDescripcion";
            this.txt_docDescripcion.Visible = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Tabla de integración";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Tablas de detalle";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Variables";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.lbxListaTablas);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.txt_docTabla);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.txt_docWhereAdicional);
            this.ultraTabPageControl1.Controls.Add(this.groupBox2);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 21);
            this.label1.Text = "Tabla";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_docTabla
            // 
            this.txt_docTabla.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("LimpiarTodo"));
            this.txt_docTabla.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_docTabla.Location = new System.Drawing.Point(125, 12);
            this.txt_docTabla.Name = "txt_docTabla";
            this.txt_docTabla.Size = new System.Drawing.Size(250, 21);
            this.txt_docTabla.AfterExitEditMode += new System.EventHandler(this.txt_docTabla_AfterExitEditMode);
            this.txt_docTabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            this.txt_docTabla.TextChanged += new System.EventHandler(this.txt_docTabla_TextChanged);
            this.txt_docTabla.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_docTabla_KeyPress);
            this.txt_docTabla.Validated += new System.EventHandler(this.txt_docTabla_Validated);
            // 
            // lbxListaTablas: las tablas que empiezan con lo escrito, bajo la caja de la tabla.
            // 
            this.lbxListaTablas.DataSource = this.dvFiltro;
            this.lbxListaTablas.DisplayMember = "TABLA";
            this.lbxListaTablas.Location = new System.Drawing.Point(125, 33);
            this.lbxListaTablas.Name = "lbxListaTablas";
            this.lbxListaTablas.Size = new System.Drawing.Size(250, 120);
            this.lbxListaTablas.Visible = false;
            this.lbxListaTablas.SelectedIndexChanged += new System.EventHandler(this.lbxListaTabla_SelectedIndexChanged);
            this.lbxListaTablas.Validated += new System.EventHandler(this.lbxListaTabla_Validated);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(390, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 21);
            this.label2.Text = "Where adicional";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_docWhereAdicional
            // 
            this.txt_docWhereAdicional.Location = new System.Drawing.Point(490, 12);
            this.txt_docWhereAdicional.Name = "txt_docWhereAdicional";
            this.txt_docWhereAdicional.Size = new System.Drawing.Size(265, 21);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.cbo_docCodigo);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.cbo_docMov);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cbo_docCodAdi);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.cbo_docFec);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.cbo_docTipDoc);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.cbo_docTivMov);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbo_docTot);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cbo_docGenAsi);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.cbo_docAsi);
            this.groupBox2.Controls.Add(this.txt_nul);
            this.groupBox2.Controls.Add(this.cbo_docNul);
            this.groupBox2.Controls.Add(this.txt_asiAnu);
            this.groupBox2.Controls.Add(this.cbo_docAsiNul);
            this.groupBox2.Location = new System.Drawing.Point(8, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(750, 195);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Campos de la tabla";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 21);
            this.label26.Text = "Campo primario";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docCodigo
            // 
            this.cbo_docCodigo.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docCodigo"));
            this.cbo_docCodigo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docCodigo.Location = new System.Drawing.Point(135, 22);
            this.cbo_docCodigo.Name = "cbo_docCodigo";
            this.cbo_docCodigo.Size = new System.Drawing.Size(230, 21);
            this.cbo_docCodigo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(385, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 21);
            this.label27.Text = "Movimiento";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docMov
            // 
            this.cbo_docMov.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docMov"));
            this.cbo_docMov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docMov.Location = new System.Drawing.Point(510, 22);
            this.cbo_docMov.Name = "cbo_docMov";
            this.cbo_docMov.Size = new System.Drawing.Size(230, 21);
            this.cbo_docMov.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.Text = "Código adicional";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docCodAdi
            // 
            this.cbo_docCodAdi.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docCodAdi"));
            this.cbo_docCodAdi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docCodAdi.Location = new System.Drawing.Point(135, 50);
            this.cbo_docCodAdi.Name = "cbo_docCodAdi";
            this.cbo_docCodAdi.Size = new System.Drawing.Size(230, 21);
            this.cbo_docCodAdi.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(385, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 21);
            this.label4.Text = "Fecha";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docFec
            // 
            this.cbo_docFec.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docFec"));
            this.cbo_docFec.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docFec.Location = new System.Drawing.Point(510, 50);
            this.cbo_docFec.Name = "cbo_docFec";
            this.cbo_docFec.Size = new System.Drawing.Size(230, 21);
            this.cbo_docFec.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 21);
            this.label5.Text = "Tipo de documento";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docTipDoc
            // 
            this.cbo_docTipDoc.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docTipDoc"));
            this.cbo_docTipDoc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docTipDoc.Location = new System.Drawing.Point(135, 78);
            this.cbo_docTipDoc.Name = "cbo_docTipDoc";
            this.cbo_docTipDoc.Size = new System.Drawing.Size(230, 21);
            this.cbo_docTipDoc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(385, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 21);
            this.label6.Text = "Tipo de movimiento";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docTivMov
            // 
            this.cbo_docTivMov.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docTivMov"));
            this.cbo_docTivMov.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docTivMov.Location = new System.Drawing.Point(510, 78);
            this.cbo_docTivMov.Name = "cbo_docTivMov";
            this.cbo_docTivMov.Size = new System.Drawing.Size(230, 21);
            this.cbo_docTivMov.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 21);
            this.label7.Text = "Total";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docTot
            // 
            this.cbo_docTot.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docTot"));
            this.cbo_docTot.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docTot.Location = new System.Drawing.Point(135, 106);
            this.cbo_docTot.Name = "cbo_docTot";
            this.cbo_docTot.Size = new System.Drawing.Size(230, 21);
            this.cbo_docTot.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(385, 106);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 21);
            this.label8.Text = "Genera asiento";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docGenAsi
            // 
            this.cbo_docGenAsi.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docGenAsi"));
            this.cbo_docGenAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docGenAsi.Location = new System.Drawing.Point(510, 106);
            this.cbo_docGenAsi.Name = "cbo_docGenAsi";
            this.cbo_docGenAsi.Size = new System.Drawing.Size(230, 21);
            this.cbo_docGenAsi.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 134);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 21);
            this.label10.Text = "Asiento";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docAsi
            // 
            this.cbo_docAsi.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docAsi"));
            this.cbo_docAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docAsi.Location = new System.Drawing.Point(135, 134);
            this.cbo_docAsi.Name = "cbo_docAsi";
            this.cbo_docAsi.Size = new System.Drawing.Size(230, 21);
            this.cbo_docAsi.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // txt_nul
            // 
            this.txt_nul.Location = new System.Drawing.Point(385, 134);
            this.txt_nul.Name = "txt_nul";
            this.txt_nul.Size = new System.Drawing.Size(120, 21);
            this.txt_nul.Text = "Anulado";
            this.txt_nul.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docNul
            // 
            this.cbo_docNul.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docNul"));
            this.cbo_docNul.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docNul.Location = new System.Drawing.Point(510, 134);
            this.cbo_docNul.Name = "cbo_docNul";
            this.cbo_docNul.Size = new System.Drawing.Size(230, 21);
            this.cbo_docNul.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // txt_asiAnu
            // 
            this.txt_asiAnu.Location = new System.Drawing.Point(10, 162);
            this.txt_asiAnu.Name = "txt_asiAnu";
            this.txt_asiAnu.Size = new System.Drawing.Size(120, 21);
            this.txt_asiAnu.Text = "Asiento de anulación";
            this.txt_asiAnu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docAsiNul
            // 
            this.cbo_docAsiNul.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docAsiNul"));
            this.cbo_docAsiNul.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docAsiNul.Location = new System.Drawing.Point(135, 162);
            this.cbo_docAsiNul.Name = "cbo_docAsiNul";
            this.cbo_docAsiNul.Size = new System.Drawing.Size(230, 21);
            this.cbo_docAsiNul.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.cbo_docD1Tabla);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.cbo_docD1Doc);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txt_DocD1Where);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 58);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle 1";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(45, 21);
            this.label14.Text = "Tabla";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD1Tabla
            // 
            this.cbo_docD1Tabla.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD1Tabla"));
            this.cbo_docD1Tabla.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD1Tabla.Location = new System.Drawing.Point(60, 24);
            this.cbo_docD1Tabla.Name = "cbo_docD1Tabla";
            this.cbo_docD1Tabla.Size = new System.Drawing.Size(220, 21);
            this.cbo_docD1Tabla.ValueChanged += new System.EventHandler(this.cbo_docD1Tabla_ValueChanged);
            this.cbo_docD1Tabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(290, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 21);
            this.label15.Text = "Campo documento";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD1Doc
            // 
            this.cbo_docD1Doc.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD1Doc"));
            this.cbo_docD1Doc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD1Doc.Location = new System.Drawing.Point(412, 24);
            this.cbo_docD1Doc.Name = "cbo_docD1Doc";
            this.cbo_docD1Doc.Size = new System.Drawing.Size(140, 21);
            this.cbo_docD1Doc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(560, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(45, 21);
            this.label16.Text = "Where";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DocD1Where
            // 
            this.txt_DocD1Where.Location = new System.Drawing.Point(605, 24);
            this.txt_DocD1Where.Name = "txt_DocD1Where";
            this.txt_DocD1Where.Size = new System.Drawing.Size(130, 21);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.cbo_docD2Tabla);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.cbo_docD2Doc);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txt_DocD2Where);
            this.groupBox3.Location = new System.Drawing.Point(8, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(745, 58);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Detalle 2";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 21);
            this.label17.Text = "Tabla";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD2Tabla
            // 
            this.cbo_docD2Tabla.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD2Tabla"));
            this.cbo_docD2Tabla.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD2Tabla.Location = new System.Drawing.Point(60, 24);
            this.cbo_docD2Tabla.Name = "cbo_docD2Tabla";
            this.cbo_docD2Tabla.Size = new System.Drawing.Size(220, 21);
            this.cbo_docD2Tabla.ValueChanged += new System.EventHandler(this.cbo_docD2Tabla_ValueChanged);
            this.cbo_docD2Tabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(290, 24);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 21);
            this.label18.Text = "Campo documento";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD2Doc
            // 
            this.cbo_docD2Doc.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD2Doc"));
            this.cbo_docD2Doc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD2Doc.Location = new System.Drawing.Point(412, 24);
            this.cbo_docD2Doc.Name = "cbo_docD2Doc";
            this.cbo_docD2Doc.Size = new System.Drawing.Size(140, 21);
            this.cbo_docD2Doc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(560, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 21);
            this.label19.Text = "Where";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DocD2Where
            // 
            this.txt_DocD2Where.Location = new System.Drawing.Point(605, 24);
            this.txt_DocD2Where.Name = "txt_DocD2Where";
            this.txt_DocD2Where.Size = new System.Drawing.Size(130, 21);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.cbo_docD3Tabla);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.cbo_docD3Doc);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txt_DocD3Where);
            this.groupBox4.Location = new System.Drawing.Point(8, 140);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(745, 58);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Detalle 3";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 21);
            this.label20.Text = "Tabla";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD3Tabla
            // 
            this.cbo_docD3Tabla.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD3Tabla"));
            this.cbo_docD3Tabla.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD3Tabla.Location = new System.Drawing.Point(60, 24);
            this.cbo_docD3Tabla.Name = "cbo_docD3Tabla";
            this.cbo_docD3Tabla.Size = new System.Drawing.Size(220, 21);
            this.cbo_docD3Tabla.ValueChanged += new System.EventHandler(this.cbo_docD3Tabla_ValueChanged);
            this.cbo_docD3Tabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(290, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 21);
            this.label21.Text = "Campo documento";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD3Doc
            // 
            this.cbo_docD3Doc.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD3Doc"));
            this.cbo_docD3Doc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD3Doc.Location = new System.Drawing.Point(412, 24);
            this.cbo_docD3Doc.Name = "cbo_docD3Doc";
            this.cbo_docD3Doc.Size = new System.Drawing.Size(140, 21);
            this.cbo_docD3Doc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(560, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(45, 21);
            this.label22.Text = "Where";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DocD3Where
            // 
            this.txt_DocD3Where.Location = new System.Drawing.Point(605, 24);
            this.txt_DocD3Where.Name = "txt_DocD3Where";
            this.txt_DocD3Where.Size = new System.Drawing.Size(130, 21);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cbo_docD4Tabla);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.cbo_docD4Doc);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.txt_DocD4Where);
            this.groupBox5.Location = new System.Drawing.Point(8, 206);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(745, 58);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Detalle 4";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 21);
            this.label23.Text = "Tabla";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD4Tabla
            // 
            this.cbo_docD4Tabla.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD4Tabla"));
            this.cbo_docD4Tabla.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD4Tabla.Location = new System.Drawing.Point(60, 24);
            this.cbo_docD4Tabla.Name = "cbo_docD4Tabla";
            this.cbo_docD4Tabla.Size = new System.Drawing.Size(220, 21);
            this.cbo_docD4Tabla.ValueChanged += new System.EventHandler(this.cbo_docD4Tabla_ValueChanged);
            this.cbo_docD4Tabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(290, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 21);
            this.label24.Text = "Campo documento";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_docD4Doc
            // 
            this.cbo_docD4Doc.ButtonsRight.Add(new Infragistics.Win.UltraWinEditors.EditorButton("docD4Doc"));
            this.cbo_docD4Doc.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_docD4Doc.Location = new System.Drawing.Point(412, 24);
            this.cbo_docD4Doc.Name = "cbo_docD4Doc";
            this.cbo_docD4Doc.Size = new System.Drawing.Size(140, 21);
            this.cbo_docD4Doc.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.Limpiar_text);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(560, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 21);
            this.label25.Text = "Where";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DocD4Where
            // 
            this.txt_DocD4Where.Location = new System.Drawing.Point(605, 24);
            this.txt_DocD4Where.Name = "txt_DocD4Where";
            this.txt_DocD4Where.Size = new System.Drawing.Size(130, 21);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.groupBox1);
            this.ultraTabPageControl2.Controls.Add(this.groupBox3);
            this.ultraTabPageControl2.Controls.Add(this.groupBox4);
            this.ultraTabPageControl2.Controls.Add(this.groupBox5);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugWinVariables);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            // 
            // cbo_GridTabla: la tabla de la variable (la cabecera o un detalle).
            // 
            valueListItem1.DataValue = "MA";
            valueListItem1.DisplayText = "MAESTRO";
            valueListItem2.DataValue = "D1";
            valueListItem2.DisplayText = "DETALLE 1";
            valueListItem3.DataValue = "D2";
            valueListItem3.DisplayText = "DETALLE 2";
            valueListItem4.DataValue = "D3";
            valueListItem4.DisplayText = "DETALLE 3";
            valueListItem5.DataValue = "D4";
            valueListItem5.DisplayText = "DETALLE 4";
            this.cbo_GridTabla.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.cbo_GridTabla.Name = "cbo_GridTabla";
            this.cbo_GridTabla.Visible = false;
            this.cbo_GridTabla.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cbo_GridTabla_EditorBtnClik);
            // 
            // cbo_GridTipo: el tipo de la variable, como lo agrupan los modelos (fecha, numérica, descripción).
            // 
            valueListItem6.DataValue = "F";
            valueListItem6.DisplayText = "FECHA";
            valueListItem7.DataValue = "N";
            valueListItem7.DisplayText = "NUMÉRICA";
            valueListItem8.DataValue = "DD";
            valueListItem8.DisplayText = "DESCRIPCIÓN";
            this.cbo_GridTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.cbo_GridTipo.Name = "cbo_GridTipo";
            this.cbo_GridTipo.Visible = false;
            // 
            // ugWinVariables
            // 
            this.ugWinVariables.DataSource = this.ultraDataSource1;
            ultraGridColumn1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 20;
            ultraGridColumn1.Width = 80;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 100;
            ultraGridColumn2.Width = 170;
            ultraGridColumn3.EditorControl = this.cbo_GridTipo;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn3.Width = 95;
            ultraGridColumn4.EditorControl = this.cbo_GridTabla;
            ultraGridColumn4.Header.Caption = "TABLA";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn4.Width = 85;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 110;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 90;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 90;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.MaxLength = 1000;
            ultraGridColumn8.Width = 150;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.ugWinVariables.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugWinVariables.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugWinVariables.Name = "ugWinVariables";
            this.ugWinVariables.InitializeTemplateAddRow += new Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventHandler(this.ugWinVariables_InitializeTemplateAddRow);
            this.ugWinVariables.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugWinVariables_BeforeRowsDelete);
            this.ugWinVariables.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugWinVariables_CellChange);
            this.ugWinVariables.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugWinVariables_AfterCellListCloseUp);
            this.ugWinVariables.BeforeCellDeactivate += new System.ComponentModel.CancelEventHandler(this.ugWinVariables_BeforeCellDeactivate);
            // 
            // ultraDataSource1: las columnas de la grilla de variables.
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // DSW_TABLA: las tablas de la base que se pueden integrar; dvFiltro las filtra por lo escrito.
            // 
            this.DSW_TABLA.DataSetName = "DSW_TABLA";
            this.DSW_TABLA.Tables.AddRange(new System.Data.DataTable[] {
            this.TABLAS});
            this.TABLAS.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1});
            this.TABLAS.TableName = "TABLAS";
            this.dataColumn1.ColumnName = "TABLA";
            this.dvFiltro.Table = this.TABLAS;
            this.dvFiltro.Sort = "TABLA";
            // 
            // INT_DOCVAR
            // 
            this.ClientSize = new System.Drawing.Size(770, 480);
            this.Controls.Add(this.cbo_GridTabla);
            this.Controls.Add(this.cbo_GridTipo);
            this.Name = "INT_DOCVAR";
            this.Text = "Documentos de integración y sus variables";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugWinVariables)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.gb_txt_cod.ResumeLayout(false);
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// La lista de tablas se porta como en .NET, donde la pantalla la usó: avisa SelectedIndexChanged cuando cambia
        /// el renglón elegido (Mono también avisa cada vez que el filtro vuelve a llenar la lista, y el aviso
        /// reescribiría lo que se teclea) y con cada clic en un renglón, aunque ya fuera el elegido; y su texto es el
        /// del renglón actual, el primero mientras no se elija otro (Mono deja la lista sin elección).
        /// </summary>
        private sealed class ListaDeTablas : ListBox
        {
            private int _indice = -1;

            public override string Text
            {
                get => SelectedIndex < 0 && Items.Count > 0 ? GetItemText(Items[0]) : base.Text;
                set => base.Text = value;
            }

            protected override void OnSelectedIndexChanged(EventArgs e)
            {
                if (SelectedIndex == _indice) return;
                _indice = SelectedIndex;
                base.OnSelectedIndexChanged(e);
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                if (SelectedIndex < 0) return;
                _indice = SelectedIndex;
                base.OnSelectedIndexChanged(e);
            }
        }
    }
}
