namespace MdlContabilidad.Automatizaciones
{
    partial class FrmProcesoPrimasAnt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ugbValores = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.gcAnticipadas = new DevExpress.XtraGrid.GridControl();
            this.gvAnticipadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodigoPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarcar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ckbMarcar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ckbTodos = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).BeginInit();
            this.ugbValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMarcar)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 429);
            this.stb_mensages.Size = new System.Drawing.Size(746, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(746, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(746, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(746, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.gcAnticipadas);
            this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbValores);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(746, 402);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbValores, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.gcAnticipadas, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugbValores
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ugbValores.ContentAreaAppearance = appearance1;
            this.ugbValores.Controls.Add(this.btnVisualizar);
            this.ugbValores.Controls.Add(this.btnConsultar);
            this.ugbValores.Controls.Add(this.ultraTextEditor1);
            this.ugbValores.Controls.Add(this.ultraLabel1);
            this.ugbValores.Controls.Add(this.dtpHasta);
            this.ugbValores.Controls.Add(this.dtpDesde);
            this.ugbValores.Controls.Add(this.ultraLabel3);
            this.ugbValores.Controls.Add(this.ultraLabel10);
            this.ugbValores.Dock = System.Windows.Forms.DockStyle.Top;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ugbValores.HeaderAppearance = appearance6;
            this.ugbValores.Location = new System.Drawing.Point(0, 0);
            this.ugbValores.Name = "ugbValores";
            this.ugbValores.Size = new System.Drawing.Size(746, 50);
            this.ugbValores.TabIndex = 77;
            this.ugbValores.Text = "Periodo a Consultar";
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnVisualizar.ImageOptions.Image = global::MdlContabilidad.Properties.Resources.ZoomHS;
            this.btnVisualizar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnVisualizar.Location = new System.Drawing.Point(625, 18);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(87, 23);
            this.btnVisualizar.TabIndex = 131;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnConsultar.ImageOptions.Image = global::MdlContabilidad.Properties.Resources.FindHS;
            this.btnConsultar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConsultar.Location = new System.Drawing.Point(532, 18);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(87, 23);
            this.btnConsultar.TabIndex = 130;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.Location = new System.Drawing.Point(68, 20);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.ReadOnly = true;
            this.ultraTextEditor1.Size = new System.Drawing.Size(114, 22);
            this.ultraTextEditor1.TabIndex = 129;
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.WindowsVistaStatusBarPanel;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel1.TabIndex = 128;
            this.ultraLabel1.Text = "Código";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(410, 20);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(89, 22);
            this.dtpHasta.TabIndex = 127;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(266, 20);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(89, 22);
            this.dtpDesde.TabIndex = 126;
            // 
            // ultraLabel3
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.WindowsVistaStatusBarPanel;
            this.ultraLabel3.Location = new System.Drawing.Point(359, 22);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(45, 19);
            this.ultraLabel3.TabIndex = 125;
            this.ultraLabel3.Text = "Hasta";
            // 
            // ultraLabel10
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance25;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.WindowsVistaStatusBarPanel;
            this.ultraLabel10.Location = new System.Drawing.Point(216, 22);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel10.TabIndex = 98;
            this.ultraLabel10.Text = "Desde";
            // 
            // gcAnticipadas
            // 
            this.gcAnticipadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAnticipadas.Location = new System.Drawing.Point(0, 81);
            this.gcAnticipadas.MainView = this.gvAnticipadas;
            this.gcAnticipadas.Name = "gcAnticipadas";
            this.gcAnticipadas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ckbMarcar});
            this.gcAnticipadas.Size = new System.Drawing.Size(746, 321);
            this.gcAnticipadas.TabIndex = 78;
            this.gcAnticipadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnticipadas});
            this.gcAnticipadas.DataSourceChanged += new System.EventHandler(this.gcAnticipadas_DataSourceChanged);
            // 
            // gvAnticipadas
            // 
            this.gvAnticipadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodigoPoliza,
            this.colDesde,
            this.colHasta,
            this.colSuma,
            this.colPrima,
            this.colAsiento,
            this.colMarcar});
            this.gvAnticipadas.GridControl = this.gcAnticipadas;
            this.gvAnticipadas.Name = "gvAnticipadas";
            this.gvAnticipadas.OptionsView.ColumnAutoWidth = false;
            this.gvAnticipadas.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigoPoliza
            // 
            this.colCodigoPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoPoliza.AppearanceHeader.Options.UseFont = true;
            this.colCodigoPoliza.Caption = "Póliza";
            this.colCodigoPoliza.FieldName = "codigo_poliza";
            this.colCodigoPoliza.Name = "colCodigoPoliza";
            this.colCodigoPoliza.OptionsColumn.AllowEdit = false;
            this.colCodigoPoliza.Visible = true;
            this.colCodigoPoliza.VisibleIndex = 0;
            this.colCodigoPoliza.Width = 171;
            // 
            // colDesde
            // 
            this.colDesde.AppearanceCell.Options.UseTextOptions = true;
            this.colDesde.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesde.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDesde.AppearanceHeader.Options.UseFont = true;
            this.colDesde.Caption = "Vig. Desde";
            this.colDesde.DisplayFormat.FormatString = "d";
            this.colDesde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDesde.FieldName = "vigencia_desde";
            this.colDesde.Name = "colDesde";
            this.colDesde.OptionsColumn.AllowEdit = false;
            this.colDesde.Visible = true;
            this.colDesde.VisibleIndex = 1;
            this.colDesde.Width = 105;
            // 
            // colHasta
            // 
            this.colHasta.AppearanceCell.Options.UseTextOptions = true;
            this.colHasta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHasta.AppearanceHeader.Options.UseFont = true;
            this.colHasta.Caption = "Vig. Hasta";
            this.colHasta.DisplayFormat.FormatString = "d";
            this.colHasta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHasta.FieldName = "vigencia_hasta";
            this.colHasta.Name = "colHasta";
            this.colHasta.OptionsColumn.AllowEdit = false;
            this.colHasta.Visible = true;
            this.colHasta.VisibleIndex = 2;
            this.colHasta.Width = 105;
            // 
            // colSuma
            // 
            this.colSuma.AppearanceCell.Options.UseTextOptions = true;
            this.colSuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSuma.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSuma.AppearanceHeader.Options.UseFont = true;
            this.colSuma.Caption = "Suma Aseg.";
            this.colSuma.DisplayFormat.FormatString = "n2";
            this.colSuma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSuma.FieldName = "suma";
            this.colSuma.Name = "colSuma";
            this.colSuma.OptionsColumn.AllowEdit = false;
            this.colSuma.Visible = true;
            this.colSuma.VisibleIndex = 3;
            this.colSuma.Width = 121;
            // 
            // colPrima
            // 
            this.colPrima.AppearanceCell.Options.UseTextOptions = true;
            this.colPrima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrima.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrima.AppearanceHeader.Options.UseFont = true;
            this.colPrima.Caption = "Prima Neta";
            this.colPrima.DisplayFormat.FormatString = "n2";
            this.colPrima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrima.FieldName = "prima";
            this.colPrima.Name = "colPrima";
            this.colPrima.OptionsColumn.AllowEdit = false;
            this.colPrima.Visible = true;
            this.colPrima.VisibleIndex = 4;
            this.colPrima.Width = 106;
            // 
            // colAsiento
            // 
            this.colAsiento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsiento.AppearanceHeader.Options.UseFont = true;
            this.colAsiento.Caption = "Asiento";
            this.colAsiento.FieldName = "asiento";
            this.colAsiento.Name = "colAsiento";
            this.colAsiento.Visible = true;
            this.colAsiento.VisibleIndex = 5;
            // 
            // colMarcar
            // 
            this.colMarcar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colMarcar.AppearanceHeader.Options.UseFont = true;
            this.colMarcar.Caption = " ";
            this.colMarcar.ColumnEdit = this.ckbMarcar;
            this.colMarcar.FieldName = "marcar";
            this.colMarcar.Name = "colMarcar";
            this.colMarcar.Visible = true;
            this.colMarcar.VisibleIndex = 6;
            this.colMarcar.Width = 32;
            // 
            // ckbMarcar
            // 
            this.ckbMarcar.AutoHeight = false;
            this.ckbMarcar.Name = "ckbMarcar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckbTodos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 31);
            this.panel1.TabIndex = 79;
            // 
            // ckbTodos
            // 
            this.ckbTodos.AutoSize = true;
            this.ckbTodos.Location = new System.Drawing.Point(614, 6);
            this.ckbTodos.Name = "ckbTodos";
            this.ckbTodos.Size = new System.Drawing.Size(112, 17);
            this.ckbTodos.TabIndex = 0;
            this.ckbTodos.Text = "Seleccionar Todos";
            this.ckbTodos.UseVisualStyleBackColor = true;
            this.ckbTodos.CheckedChanged += new System.EventHandler(this.ckbTodos_CheckedChanged);
            // 
            // FrmProcesoPrimasAnt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 450);
            this.Name = "FrmProcesoPrimasAnt";
            this.Text = "FrmProcesoPrimasAnt";
            this.Load += new System.EventHandler(this.FrmProcesoPrimasAnt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).EndInit();
            this.ugbValores.ResumeLayout(false);
            this.ugbValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbMarcar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbValores;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private DevExpress.XtraGrid.GridControl gcAnticipadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnticipadas;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colSuma;
        private DevExpress.XtraGrid.Columns.GridColumn colPrima;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ckbMarcar;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox ckbTodos;
        private DevExpress.XtraGrid.Columns.GridColumn colAsiento;
    }
}
