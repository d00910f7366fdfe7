using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MdlContabilidad.Movimientos{
	partial class CON_DescontabilizaLote {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private readonly IContainer components = null;

		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose (bool disposing)
		{
		    if (disposing)
		        if (components != null) components.Dispose();
			base.Dispose (disposing);
		}

		
#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ()
		{
		    Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_ContAsientos));
		    Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZAR");
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ASIENTO");
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPO");
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FECHA");
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITOS", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.None, false);
		    Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITOS");
		    Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONTABILIZADO");
		    Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
		    Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZAR");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CK");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ASIENTO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FECHA");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITOS");
		    Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONTABILIZADO");
		    this.cbo_codTAsi = new Infragistics.Win.UltraWinGrid.UltraCombo();
		    this.label5 = new System.Windows.Forms.Label();
		    this.label4 = new System.Windows.Forms.Label();
		    this.txt_patrExcl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this.txt_patrIncl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		    this.groupBox4 = new System.Windows.Forms.GroupBox();
		    this.dtp_final = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		    this.dtp_inicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
		    this.bto_traeAsiento = new Infragistics.Win.Misc.UltraButton();
		    this.cb_activarTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		    this.label2 = new System.Windows.Forms.Label();
		    this.label1 = new System.Windows.Forms.Label();
		    this.cb_asiCuadrado = new System.Windows.Forms.CheckBox();
		    this.label3 = new System.Windows.Forms.Label();
		    this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
		    this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
		    this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
		    this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
		    ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
		    this.frm_Base_Fill_Panel.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cbo_codTAsi)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txt_patrExcl)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txt_patrIncl)).BeginInit();
		    this.groupBox4.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.dtp_final)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.dtp_inicio)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // utbm_menu
		    // 
		    this.utbm_menu.MdiMergeable = false;
		    this.utbm_menu.MenuSettings.ForceSerialization = true;
		    this.utbm_menu.ToolbarSettings.ForceSerialization = true;
		    // 
		    // stb_mensages
		    // 
		    this.stb_mensages.Location = new System.Drawing.Point(0, 447);
		    this.stb_mensages.Size = new System.Drawing.Size(776, 22);
		    // 
		    // _frm_Base_Toolbars_Dock_Area_Left
		    // 
		    this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 420);
		    // 
		    // _frm_Base_Toolbars_Dock_Area_Right
		    // 
		    this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(776, 0);
		    this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 420);
		    // 
		    // _frm_Base_Toolbars_Dock_Area_Top
		    // 
		    this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(776, 0);
		    // 
		    // _frm_Base_Toolbars_Dock_Area_Bottom
		    // 
		    this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 420);
		    this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(776, 27);
		    // 
		    // frm_Base_Fill_Panel
		    // 
		    this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
		    this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
		    this.frm_Base_Fill_Panel.Controls.Add(this.groupBox4);
		    this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(776, 420);
		    // 
		    // progressBar
		    // 
		    this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
		    this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
		    this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
		    // 
		    // cbo_codTAsi
		    // 
		    this.cbo_codTAsi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		    this.cbo_codTAsi.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
		    this.cbo_codTAsi.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
		    this.cbo_codTAsi.DropDownWidth = 150;
		    this.cbo_codTAsi.Font = new System.Drawing.Font("Lucida Console", 9F);
		    this.cbo_codTAsi.Location = new System.Drawing.Point(235, 40);
		    this.cbo_codTAsi.Name = "cbo_codTAsi";
		    this.cbo_codTAsi.Size = new System.Drawing.Size(218, 22);
		    this.cbo_codTAsi.TabIndex = 267;
		    // 
		    // label5
		    // 
		    this.label5.BackColor = System.Drawing.Color.Transparent;
		    this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.label5.Location = new System.Drawing.Point(232, 80);
		    this.label5.Name = "label5";
		    this.label5.Size = new System.Drawing.Size(168, 17);
		    this.label5.TabIndex = 275;
		    this.label5.Text = "Patrones por Excluir";
		    // 
		    // label4
		    // 
		    this.label4.BackColor = System.Drawing.Color.Transparent;
		    this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.label4.Location = new System.Drawing.Point(7, 80);
		    this.label4.Name = "label4";
		    this.label4.Size = new System.Drawing.Size(168, 17);
		    this.label4.TabIndex = 274;
		    this.label4.Text = "Patrones por Incluir";
		    // 
		    // txt_patrExcl
		    // 
		    this.txt_patrExcl.Location = new System.Drawing.Point(235, 97);
		    this.txt_patrExcl.Name = "txt_patrExcl";
		    this.txt_patrExcl.Size = new System.Drawing.Size(218, 22);
		    this.txt_patrExcl.TabIndex = 272;
		    // 
		    // txt_patrIncl
		    // 
		    this.txt_patrIncl.Location = new System.Drawing.Point(7, 97);
		    this.txt_patrIncl.Name = "txt_patrIncl";
		    this.txt_patrIncl.Size = new System.Drawing.Size(217, 22);
		    this.txt_patrIncl.TabIndex = 271;
		    // 
		    // groupBox4
		    // 
		    this.groupBox4.BackColor = System.Drawing.Color.Transparent;
		    this.groupBox4.Controls.Add(this.dtp_final);
		    this.groupBox4.Controls.Add(this.dtp_inicio);
		    this.groupBox4.Controls.Add(this.bto_traeAsiento);
		    this.groupBox4.Controls.Add(this.cb_activarTodos);
		    this.groupBox4.Controls.Add(this.label5);
		    this.groupBox4.Controls.Add(this.label2);
		    this.groupBox4.Controls.Add(this.label4);
		    this.groupBox4.Controls.Add(this.label1);
		    this.groupBox4.Controls.Add(this.txt_patrExcl);
		    this.groupBox4.Controls.Add(this.txt_patrIncl);
		    this.groupBox4.Controls.Add(this.cbo_codTAsi);
		    this.groupBox4.Controls.Add(this.cb_asiCuadrado);
		    this.groupBox4.Controls.Add(this.label3);
		    this.groupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.groupBox4.Location = new System.Drawing.Point(4, 1);
		    this.groupBox4.Name = "groupBox4";
		    this.groupBox4.Size = new System.Drawing.Size(728, 143);
		    this.groupBox4.TabIndex = 270;
		    this.groupBox4.TabStop = false;
		    this.groupBox4.Text = "Criterios de Selección";
		    // 
		    // dtp_final
		    // 
		    appearance1.BackColor = System.Drawing.Color.White;
		    appearance1.BackColor2 = System.Drawing.Color.White;
		    appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance1.FontData.Name = "Tahoma";
		    appearance1.FontData.SizeInPoints = 8F;
		    this.dtp_final.Appearance = appearance1;
		    this.dtp_final.BackColor = System.Drawing.Color.LightSkyBlue;
		    this.dtp_final.Location = new System.Drawing.Point(118, 40);
		    this.dtp_final.Name = "dtp_final";
		    this.dtp_final.Size = new System.Drawing.Size(98, 22);
		    this.dtp_final.TabIndex = 422;
		    // 
		    // dtp_inicio
		    // 
		    appearance2.BackColor = System.Drawing.Color.White;
		    appearance2.BackColor2 = System.Drawing.Color.White;
		    appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance2.FontData.Name = "Tahoma";
		    appearance2.FontData.SizeInPoints = 8F;
		    this.dtp_inicio.Appearance = appearance2;
		    this.dtp_inicio.BackColor = System.Drawing.Color.LightSkyBlue;
		    this.dtp_inicio.Location = new System.Drawing.Point(7, 40);
		    this.dtp_inicio.Name = "dtp_inicio";
		    this.dtp_inicio.Size = new System.Drawing.Size(97, 22);
		    this.dtp_inicio.TabIndex = 421;
		    // 
		    // bto_traeAsiento
		    // 
		    this.bto_traeAsiento.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
		    appearance3.ForeColor = System.Drawing.Color.Black;
		    appearance3.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance28.ImageBackground")));
		    this.bto_traeAsiento.Appearance = appearance3;
		    this.bto_traeAsiento.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
		    this.bto_traeAsiento.Font = new System.Drawing.Font("Lucida Sans Unicode", 8.25F);
		    this.bto_traeAsiento.ImageSize = new System.Drawing.Size(19, 18);
		    this.bto_traeAsiento.Location = new System.Drawing.Point(459, 99);
		    this.bto_traeAsiento.Name = "bto_traeAsiento";
		    appearance4.FontData.BoldAsString = "True";
		    appearance4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
		    appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance29.ImageBackground")));
		    this.bto_traeAsiento.PressedAppearance = appearance4;
		    this.bto_traeAsiento.Size = new System.Drawing.Size(108, 24);
		    this.bto_traeAsiento.TabIndex = 420;
		    this.bto_traeAsiento.Text = "Traer Asientos";
		    this.bto_traeAsiento.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
		    this.bto_traeAsiento.WrapText = false;
		    this.bto_traeAsiento.Click += new System.EventHandler(this.bto_traeAsiento_Click);
		    // 
		    // cb_activarTodos
		    // 
		    this.cb_activarTodos.Location = new System.Drawing.Point(573, 99);
		    this.cb_activarTodos.Name = "cb_activarTodos";
		    this.cb_activarTodos.Size = new System.Drawing.Size(125, 22);
		    this.cb_activarTodos.TabIndex = 286;
		    this.cb_activarTodos.Text = "Marcar todos";
		    this.cb_activarTodos.CheckedChanged += new System.EventHandler(this.cb_activarTodos_CheckedChanged);
		    // 
		    // label2
		    // 
		    this.label2.BackColor = System.Drawing.Color.Transparent;
		    this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.label2.Location = new System.Drawing.Point(120, 24);
		    this.label2.Name = "label2";
		    this.label2.Size = new System.Drawing.Size(96, 17);
		    this.label2.TabIndex = 272;
		    this.label2.Text = "Fecha Final";
		    // 
		    // label1
		    // 
		    this.label1.BackColor = System.Drawing.Color.Transparent;
		    this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.label1.Location = new System.Drawing.Point(8, 24);
		    this.label1.Name = "label1";
		    this.label1.Size = new System.Drawing.Size(104, 17);
		    this.label1.TabIndex = 271;
		    this.label1.Text = "Fecha Inicial";
		    // 
		    // cb_asiCuadrado
		    // 
		    this.cb_asiCuadrado.Checked = true;
		    this.cb_asiCuadrado.CheckState = System.Windows.Forms.CheckState.Checked;
		    this.cb_asiCuadrado.Font = new System.Drawing.Font("Tahoma", 8.25F);
		    this.cb_asiCuadrado.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.cb_asiCuadrado.Location = new System.Drawing.Point(462, 34);
		    this.cb_asiCuadrado.Name = "cb_asiCuadrado";
		    this.cb_asiCuadrado.Size = new System.Drawing.Size(146, 23);
		    this.cb_asiCuadrado.TabIndex = 2;
		    this.cb_asiCuadrado.Text = "Asientos Cuadrados";
		    // 
		    // label3
		    // 
		    this.label3.BackColor = System.Drawing.Color.Transparent;
		    this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
		    this.label3.Location = new System.Drawing.Point(232, 24);
		    this.label3.Name = "label3";
		    this.label3.Size = new System.Drawing.Size(136, 17);
		    this.label3.TabIndex = 273;
		    this.label3.Text = "Tipos de Asiento";
		    // 
		    // uwg_Documentos
		    // 
		    this.uwg_Documentos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
		    this.uwg_Documentos.DataSource = this.ultraDataSource3;
		    appearance5.BackColor = System.Drawing.Color.White;
		    appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
		    appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
		    this.uwg_Documentos.DisplayLayout.Appearance = appearance5;
		    ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    ultraGridColumn1.Header.VisiblePosition = 0;
		    ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    ultraGridColumn2.Header.VisiblePosition = 1;
		    ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    ultraGridColumn3.Header.VisiblePosition = 2;
		    ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
		    ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    ultraGridColumn4.Header.VisiblePosition = 3;
		    ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    appearance6.TextHAlignAsString = "Right";
		    ultraGridColumn5.CellAppearance = appearance6;
		    ultraGridColumn5.Header.VisiblePosition = 4;
		    ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
		    ultraGridColumn5.Width = 95;
		    ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    appearance7.TextHAlignAsString = "Right";
		    ultraGridColumn6.CellAppearance = appearance7;
		    ultraGridColumn6.Header.VisiblePosition = 5;
		    ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
		    ultraGridColumn6.Width = 84;
		    ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
		    ultraGridColumn7.Header.VisiblePosition = 6;
		    ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
		    ultraGridBand1.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
		    this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
		    this.uwg_Documentos.DisplayLayout.GroupByBox.Hidden = true;
		    this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
		    this.uwg_Documentos.DisplayLayout.MaxColScrollRegions = 1;
		    this.uwg_Documentos.DisplayLayout.MaxRowScrollRegions = 1;
		    appearance8.BackColor = System.Drawing.Color.Transparent;
		    this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance8;
		    this.uwg_Documentos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
		    appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
		    appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
		    appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance9.ForeColor = System.Drawing.Color.White;
		    appearance9.TextHAlignAsString = "Left";
		    appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
		    this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance9;
		    this.uwg_Documentos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		    appearance10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
		    this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance10;
		    appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
		    appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
		    appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance11;
		    this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
		    this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
		    appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
		    appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
		    appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		    appearance12.ForeColor = System.Drawing.Color.Black;
		    this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance12;
		    this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
		    this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.NoDotted;
		    this.uwg_Documentos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
		    this.uwg_Documentos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		    this.uwg_Documentos.Location = new System.Drawing.Point(4, 150);
		    this.uwg_Documentos.Name = "uwg_Documentos";
		    this.uwg_Documentos.Size = new System.Drawing.Size(767, 267);
		    this.uwg_Documentos.TabIndex = 272;
		    // 
		    // ultraDataSource3
		    // 
		    this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32});
		    ultraDataColumn26.DataType = typeof(bool);
		    ultraDataColumn29.DataType = typeof(System.DateTime);
		    ultraDataColumn30.DataType = typeof(double);
		    ultraDataColumn31.DataType = typeof(double);
		    ultraDataColumn32.DataType = typeof(bool);
		    // 
		    // ultraDataSource2
		    // 
		    this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39});
		    ultraDataColumn33.DataType = typeof(bool);
		    ultraDataColumn36.DataType = typeof(System.DateTime);
		    ultraDataColumn37.DataType = typeof(double);
		    ultraDataColumn38.DataType = typeof(double);
		    ultraDataColumn39.DataType = typeof(bool);
		    // 
		    // ultraDataSource1
		    // 
		    this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43,
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46});
		    ultraDataColumn40.DataType = typeof(bool);
		    ultraDataColumn43.DataType = typeof(System.DateTime);
		    ultraDataColumn44.DataType = typeof(double);
		    ultraDataColumn45.DataType = typeof(double);
		    ultraDataColumn46.DataType = typeof(bool);
		    // 
		    // CON_DescontabilizaLote
		    // 
		    this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
		    this.ClientSize = new System.Drawing.Size(776, 469);
		    this.Name = "CON_ContAsientos";
		    this.Text = "Contabilización de Asiento en Lote";
		    this.Load += new System.EventHandler(this.CON_ContAsientos_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
		    this.frm_Base_Fill_Panel.ResumeLayout(false);
		    ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.cbo_codTAsi)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txt_patrExcl)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.txt_patrIncl)).EndInit();
		    this.groupBox4.ResumeLayout(false);
		    this.groupBox4.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.dtp_final)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.dtp_inicio)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
		    this.ResumeLayout(false);

		}
		#endregion

		public void crear_dataset(Int32 par, Int32 par2, Int32 par3) {
		    ds = new DataSet();
		    DataTable ComprasFacturaE = ds.Tables.Add("CON_CONT_ASIENTO_AME");
		    for (Int32 i = 0; i < par; i++) {
		        if(i == 3){
		            ds.Tables[0].Columns.Add(i.ToString(), typeof(DateTime));
		        }
		        else{
		             ds.Tables[0].Columns.Add(i.ToString(), typeof(object));
		        }
		    }
		}
		private void InsertarDataRow(Int32 tabla, params object[] Args) {
		    DataRow dr = ds.Tables[tabla].NewRow();
		    for (int p = 0; p < Args.Length; p++)
		    {
		        dr[p] = Args.GetValue(p);
		    }
		    ds.Tables[tabla].Rows.Add(dr);
		}
		public void recogerdatos() {
		    crear_dataset(5, 0, 0);
		    try
		    {
		        stb_mensages.Focus();
		        int conteoRows = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
		        if (conteoRows > 0)
		        {
		            for (int i = 0; i < conteoRows; i++)
		            {
		                contabilizar = false;
		                if (Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value))
		                {
		                    if (!Convert.ToBoolean(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Value))
		                    {
		                        DateTime FechaAsiento = Convert.ToDateTime(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value);
		                        if (FechaAsiento < PerFechIni || FechaAsiento > PerFechFin)
		                        {
		                            String Numero = "";
		                            String msg = "";
		                            Numero = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
		                            msg = "El Asiento " + Numero + " con fecha " + FechaAsiento.ToShortDateString() + ",";
		                            msg += Convert.ToChar(13).ToString();
		                            msg += "Esta fuera del rango de Fechas en el Periodo Actual";
		                            msg += Convert.ToChar(13).ToString();
		                            msg += "¿Desea Continuar con los siguientes y Omitir este Asiento?";
		                            if (!validar_desicion(msg))
		                            {
		                                MessageBox.Show("Proceso Terninado por el Usuario",
		                                                "Mensaje del Sistema");
		                                break;
		                            }

		                        }
		                        else if (!uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value.ToString().Equals(uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[5].Value.ToString()))
		                        {
		                            String Numero = "";
		                            String msg = "";
		                            Numero = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
		                            msg = "El Asiento " + Numero + " con fecha " + FechaAsiento.ToShortDateString() + ",";
		                            msg += Convert.ToChar(13).ToString();
		                            msg += "No será contabilizado por que los valores del Débito  y Crédito no Cuadran";
		                            msg += Convert.ToChar(13).ToString();
		                            msg += "¿Desea Continuar con los Siguientes Asientos?";
		                            if (!validar_desicion(msg))
		                            {
		                                MessageBox.Show("Proceso Terninado por el Usuario",
		                                                "Mensaje del Sistema");
		                                break;
		                            }
		                        }
		                        else
		                        {
		                            if (this.periodoBloqueado.Equals(""))
		                            {
		                                this.contabilizar = true;
		                            }
		                            else
		                            {
		                                if (FechaAsiento < Convert.ToDateTime(this.periodoBloqueado))
		                                {
		                                    String Numero = "";
		                                    String msg = "";
		                                    Numero = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString();
		                                    msg = "El Asiento " + Numero + " con fecha " + FechaAsiento.ToShortDateString() + ",";
		                                    msg += Convert.ToChar(13).ToString();
		                                    msg += "No será contabilizado por que el periodo al que pernenece tiene la contabilización Bloqueada";
		                                    msg += Convert.ToChar(13).ToString();
		                                    msg += "¿Desea Continuar con los siguientes Asientos?";
		                                    if (!validar_desicion(msg))
		                                    {
		                                        MessageBox.Show("Proceso Terninado por el Usuario",
		                                                        "Mensaje del Sistema");
		                                        break;
		                                    }
		                                }
		                                else
		                                {
		                                    this.contabilizar = true;
		                                }
		                            }
		                            if (this.contabilizar)
		                            {
		                                InsertarDataRow(0, this.acceso.Empresa, this.acceso.Metodo,
		                                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value,
		                                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value,
		                                    this.anoFiscal);
		                                uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[6].Value = true;
		                            }
		                        }
		                    }
		                }
		            }
		        }
		
		    }
		    catch (Exception e)
		    {
		        this.mensaje(e.Message);
		    }
		
		    
		}

		public override void metNuevoFormaBase()
		{
			try
			{
			if (this.anoFiscal == 0)
			    {
			        mensaje("Sistema Contable no Inicializado");
			        return;
			    }
			 
			    this.AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.NUEVO);
			    bloquerControles(true);
			    this.mensaje("Listo para la nueva trasacción");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override void metGuardarFormaBase()
		{
			try
			{
			    mensaje("");
			    recogerdatos();
			
			    if (this.ds.Tables[0].Rows.Count > 0)
			    {
			        this.ds = this.Grabar(this.ds);
			        this.mensaje("Asientos Contabilizados");
			        MessageBox.Show(string.Format("Asientos Contabilizados con éxito", "ARG0"),
			                      "Mensaje del Sistema",
			                      MessageBoxButtons.OK,
			                      MessageBoxIcon.Asterisk);
			        this.inicializar();
			    }
			    else
			    {
			        MessageBox.Show(string.Format("El Sistema NO ha Encontrado ningun Asiento para Contabilizar", "ARG0"),
			                      "Mensaje del Sistema",
			                      MessageBoxButtons.OK,
			                      MessageBoxIcon.Exclamation);
			    }
			}
			catch(Exception e)
			{
			    mensaje(e.Message);
			}
			}

		public override void metModificarFormaBase()
		{
			try
			{
			this.AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.MODIFICAR);
			bloquerControles(true);
			this.mensaje("Listo para modificar");
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override void metLimpiarFormaBase()
		{
			try
			{
			this.inicializar();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private System.Windows.Forms.GroupBox groupBox4;
		private Infragistics.Win.UltraWinGrid.UltraCombo cbo_codTAsi;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox cb_asiCuadrado;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrIncl;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_patrExcl;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor cb_activarTodos;
		private Infragistics.Win.Misc.UltraButton bto_traeAsiento;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_inicio;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_final;
	}
}
