namespace MdlContabilidad.Parametros
{
    partial class CON_Clasif
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_gen;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance layoutAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colCodigo = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDescripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colOrden = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ORDEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colRequerida = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REQUERIDA");
            Infragistics.Win.Appearance bandHeaderAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance editCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(565);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(612);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-619);
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAlternateAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowSelectorAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance selectedRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColCodigo = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColDescripcion = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColOrden = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ORDEN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dataColRequerida = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REQUERIDA");
            this.uwg_gen = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 336);
            this.stb_mensages.Size = new System.Drawing.Size(574, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 309);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(574, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 309);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(574, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 309);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(574, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_gen);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(574, 309);
            // 
            // uwg_gen
            // 
            this.uwg_gen.DataSource = this.ultraDataSource1;
            layoutAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_gen.DisplayLayout.Appearance = layoutAppearance;
            colCodigo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colCodigo.Header.VisiblePosition = 0;
            colCodigo.MaskInput = "######";
            colCodigo.MaxLength = 6;
            colCodigo.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            colCodigo.Width = 74;
            colDescripcion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colDescripcion.Header.VisiblePosition = 1;
            colDescripcion.Width = 286;
            colOrden.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colOrden.Header.VisiblePosition = 2;
            colOrden.MaskInput = "nnnn";
            colOrden.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            colOrden.UseEditorMaskSettings = true;
            colOrden.Width = 85;
            colRequerida.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            colRequerida.Header.VisiblePosition = 3;
            colRequerida.NullText = "";
            colRequerida.Width = 84;
            gridBand.Columns.AddRange(new object[] {
            colCodigo,
            colDescripcion,
            colOrden,
            colRequerida});
            bandHeaderAppearance.BackColor = System.Drawing.Color.DeepSkyBlue;
            bandHeaderAppearance.BackColor2 = System.Drawing.Color.AliceBlue;
            bandHeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            gridBand.Header.Appearance = bandHeaderAppearance;
            editCellAppearance.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            gridBand.Override.EditCellAppearance = editCellAppearance;
            this.uwg_gen.DisplayLayout.BandsSerializer.Add(gridBand);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.uwg_gen.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.uwg_gen.DisplayLayout.InterBandSpacing = 10;
            cardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
            this.uwg_gen.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            headerAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            headerAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            headerAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            headerAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            headerAppearance.ForeColor = System.Drawing.Color.White;
            headerAppearance.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_gen.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            rowAlternateAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_gen.DisplayLayout.Override.RowAlternateAppearance = rowAlternateAppearance;
            rowAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.Override.RowAppearance = rowAppearance;
            rowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            rowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            rowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            rowSelectorAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            rowSelectorAppearance.ForeColor = System.Drawing.Color.White;
            this.uwg_gen.DisplayLayout.Override.RowSelectorAppearance = rowSelectorAppearance;
            this.uwg_gen.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_gen.DisplayLayout.Override.RowSpacingBefore = 2;
            selectedRowAppearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            selectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            selectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            selectedRowAppearance.ForeColor = System.Drawing.Color.Black;
            this.uwg_gen.DisplayLayout.Override.SelectedRowAppearance = selectedRowAppearance;
            this.uwg_gen.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_gen.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_gen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_gen.Location = new System.Drawing.Point(0, 0);
            this.uwg_gen.Name = "uwg_gen";
            this.uwg_gen.Size = new System.Drawing.Size(574, 309);
            this.uwg_gen.TabIndex = 46;
            this.uwg_gen.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_gen.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            this.uwg_gen.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.uwg_gen_BeforeExitEditMode);
            // 
            // ultraDataSource1
            // 
            dataColOrden.DataType = typeof(int);
            dataColRequerida.DataType = typeof(bool);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            dataColCodigo,
            dataColDescripcion,
            dataColOrden,
            dataColRequerida});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // CON_Clasif
            // 
            this.ClientSize = new System.Drawing.Size(574, 357);
            this.Name = "CON_Clasif";
            this.Text = "Clasificaciones";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwg_gen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
