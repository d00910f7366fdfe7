namespace MdlContabilidad.Automatizaciones
{
    partial class GenAsientoPrimasAnticipadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenAsientoPrimasAnticipadas));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcAnticipadas = new DevExpress.XtraGrid.GridControl();
            this.sOLSEGUROPOLIZASANTICIPADASBindingSource = new System.Windows.Forms.BindingSource();
            this.gvAnticipadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsuma_asegurada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colprima_neta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colincidencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROPOLIZASANTICIPADASBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 474);
            this.stb_mensages.Size = new System.Drawing.Size(1086, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 447);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1086, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 447);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1086, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 447);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1086, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1086, 447);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.gcAnticipadas);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 57);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1086, 390);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Primas Anticipadas Pendientes de Ingresar a la Fecha";
            // 
            // gcAnticipadas
            // 
            this.gcAnticipadas.DataSource = this.sOLSEGUROPOLIZASANTICIPADASBindingSource;
            this.gcAnticipadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAnticipadas.Location = new System.Drawing.Point(3, 17);
            this.gcAnticipadas.MainView = this.gvAnticipadas;
            this.gcAnticipadas.Name = "gcAnticipadas";
            this.gcAnticipadas.Size = new System.Drawing.Size(1080, 370);
            this.gcAnticipadas.TabIndex = 0;
            this.gcAnticipadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnticipadas});
            this.gcAnticipadas.DataSourceChanged += new System.EventHandler(this.gcAnticipadas_DataSourceChanged);
            // 
            // sOLSEGUROPOLIZASANTICIPADASBindingSource
            // 
            this.sOLSEGUROPOLIZASANTICIPADASBindingSource.DataSource = typeof(ModeloDeDatos.SOL_SEGURO_POLIZAS_ANTICIPADAS);
            // 
            // gvAnticipadas
            // 
            this.gvAnticipadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodPoliza,
            this.colTitulo,
            this.colDesde,
            this.colHasta,
            this.colsuma_asegurada,
            this.colprima_neta,
            this.colfactor,
            this.colincidencia});
            this.gvAnticipadas.GridControl = this.gcAnticipadas;
            this.gvAnticipadas.Name = "gvAnticipadas";
            this.gvAnticipadas.OptionsSelection.MultiSelect = true;
            this.gvAnticipadas.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvAnticipadas.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvAnticipadas.OptionsView.ColumnAutoWidth = false;
            this.gvAnticipadas.OptionsView.ShowGroupPanel = false;
            // 
            // colCodPoliza
            // 
            this.colCodPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodPoliza.AppearanceHeader.Options.UseFont = true;
            this.colCodPoliza.Caption = "Póliza";
            this.colCodPoliza.FieldName = "SOL_SEGURO_POLIZAS.codigo_poliza";
            this.colCodPoliza.Name = "colCodPoliza";
            this.colCodPoliza.OptionsColumn.AllowEdit = false;
            this.colCodPoliza.OptionsColumn.ReadOnly = true;
            this.colCodPoliza.Visible = true;
            this.colCodPoliza.VisibleIndex = 1;
            this.colCodPoliza.Width = 151;
            // 
            // colTitulo
            // 
            this.colTitulo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTitulo.AppearanceHeader.Options.UseFont = true;
            this.colTitulo.Caption = "Ramo";
            this.colTitulo.FieldName = "SOL_SEGURO_POLIZAS.SOL_SEGURO_REF_RAMOS.titulo";
            this.colTitulo.Name = "colTitulo";
            this.colTitulo.OptionsColumn.AllowEdit = false;
            this.colTitulo.OptionsColumn.ReadOnly = true;
            this.colTitulo.Visible = true;
            this.colTitulo.VisibleIndex = 2;
            this.colTitulo.Width = 185;
            // 
            // colDesde
            // 
            this.colDesde.AppearanceCell.Options.UseTextOptions = true;
            this.colDesde.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDesde.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDesde.AppearanceHeader.Options.UseFont = true;
            this.colDesde.Caption = "Vig. Desde";
            this.colDesde.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDesde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDesde.FieldName = "vigencia_desde";
            this.colDesde.Name = "colDesde";
            this.colDesde.OptionsColumn.AllowEdit = false;
            this.colDesde.OptionsColumn.ReadOnly = true;
            this.colDesde.Visible = true;
            this.colDesde.VisibleIndex = 3;
            this.colDesde.Width = 114;
            // 
            // colHasta
            // 
            this.colHasta.AppearanceCell.Options.UseTextOptions = true;
            this.colHasta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHasta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHasta.AppearanceHeader.Options.UseFont = true;
            this.colHasta.Caption = "Vig. Hasta";
            this.colHasta.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colHasta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHasta.FieldName = "vigencia_hasta";
            this.colHasta.Name = "colHasta";
            this.colHasta.OptionsColumn.AllowEdit = false;
            this.colHasta.OptionsColumn.ReadOnly = true;
            this.colHasta.Visible = true;
            this.colHasta.VisibleIndex = 4;
            this.colHasta.Width = 98;
            // 
            // colsuma_asegurada
            // 
            this.colsuma_asegurada.AppearanceCell.Options.UseTextOptions = true;
            this.colsuma_asegurada.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colsuma_asegurada.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsuma_asegurada.AppearanceHeader.Options.UseFont = true;
            this.colsuma_asegurada.Caption = "$ Monto ";
            this.colsuma_asegurada.DisplayFormat.FormatString = "n2";
            this.colsuma_asegurada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colsuma_asegurada.FieldName = "suma_asegurada";
            this.colsuma_asegurada.Name = "colsuma_asegurada";
            this.colsuma_asegurada.OptionsColumn.AllowEdit = false;
            this.colsuma_asegurada.OptionsColumn.ReadOnly = true;
            this.colsuma_asegurada.Visible = true;
            this.colsuma_asegurada.VisibleIndex = 5;
            this.colsuma_asegurada.Width = 110;
            // 
            // colprima_neta
            // 
            this.colprima_neta.AppearanceCell.Options.UseTextOptions = true;
            this.colprima_neta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colprima_neta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colprima_neta.AppearanceHeader.Options.UseFont = true;
            this.colprima_neta.Caption = "$ Prima";
            this.colprima_neta.DisplayFormat.FormatString = "n2";
            this.colprima_neta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colprima_neta.FieldName = "prima_neta";
            this.colprima_neta.Name = "colprima_neta";
            this.colprima_neta.OptionsColumn.AllowEdit = false;
            this.colprima_neta.OptionsColumn.ReadOnly = true;
            this.colprima_neta.Visible = true;
            this.colprima_neta.VisibleIndex = 6;
            this.colprima_neta.Width = 104;
            // 
            // colfactor
            // 
            this.colfactor.AppearanceCell.Options.UseTextOptions = true;
            this.colfactor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colfactor.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colfactor.AppearanceHeader.Options.UseFont = true;
            this.colfactor.Caption = "Factor";
            this.colfactor.DisplayFormat.FormatString = "n8";
            this.colfactor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colfactor.FieldName = "factor";
            this.colfactor.Name = "colfactor";
            this.colfactor.OptionsColumn.AllowEdit = false;
            this.colfactor.OptionsColumn.ReadOnly = true;
            this.colfactor.Visible = true;
            this.colfactor.VisibleIndex = 7;
            this.colfactor.Width = 156;
            // 
            // colincidencia
            // 
            this.colincidencia.AppearanceCell.Options.UseTextOptions = true;
            this.colincidencia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colincidencia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colincidencia.AppearanceHeader.Options.UseFont = true;
            this.colincidencia.Caption = "Incidencia";
            this.colincidencia.FieldName = "incidencia";
            this.colincidencia.Name = "colincidencia";
            this.colincidencia.OptionsColumn.AllowEdit = false;
            this.colincidencia.OptionsColumn.ReadOnly = true;
            this.colincidencia.Visible = true;
            this.colincidencia.VisibleIndex = 8;
            // 
            // ultraGroupBox2
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.dtpHasta);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance4;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1086, 57);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "Fecha de Corte";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(132, 20);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(101, 22);
            this.dtpHasta.TabIndex = 0;
            // 
            // GenAsientoPrimasAnticipadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1086, 495);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GenAsientoPrimasAnticipadas";
            this.Text = "Generación de Asientos - Primas Anticipadas";
            this.Load += new System.EventHandler(this.GenAsientoPrimasAnticipadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROPOLIZASANTICIPADASBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnticipadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevExpress.XtraGrid.GridControl gcAnticipadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAnticipadas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private System.Windows.Forms.BindingSource sOLSEGUROPOLIZASANTICIPADASBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCodPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colsuma_asegurada;
        private DevExpress.XtraGrid.Columns.GridColumn colprima_neta;
        private DevExpress.XtraGrid.Columns.GridColumn colfactor;
        private DevExpress.XtraGrid.Columns.GridColumn colincidencia;
    }
}
