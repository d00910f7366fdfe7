namespace MdlContabilidad.Movimientos
{
    partial class CON_AsiClasificacion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_AsiClasificacion));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CLASIFICACION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VALOR");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLASIFICACION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REQ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VALOR");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CLASIFICACION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REQ");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VALOR");
            this.cbo_clasificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.uwg_valClas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.Cuentas = new System.Windows.Forms.GroupBox();
            this.txt_ctaCodMaskI = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.bton_busCta = new Infragistics.Win.Misc.UltraButton();
            this.txt_desCta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_clasificacion)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_valClas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.Cuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desCta)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 374);
            this.stb_mensages.Size = new System.Drawing.Size(696, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 347);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(696, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 347);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(696, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 347);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(696, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(696, 347);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // cbo_clasificacion
            // 
            appearance1.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance1.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.Name = "Courier New";
            appearance1.FontData.SizeInPoints = 8F;
            this.cbo_clasificacion.Appearance = appearance1;
            this.cbo_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance2.BackColor = System.Drawing.Color.White;
            this.cbo_clasificacion.DisplayLayout.Appearance = appearance2;
            this.cbo_clasificacion.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.cbo_clasificacion.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.FontData.Name = "Times New Roman";
            appearance4.FontData.SizeInPoints = 8F;
            appearance4.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance10.ImageBackground")));
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.cbo_clasificacion.DisplayLayout.Override.CellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 8F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_clasificacion.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.cbo_clasificacion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_clasificacion.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            appearance7.FontData.Name = "Times New Roman";
            appearance7.FontData.SizeInPoints = 8F;
            appearance7.ForeColor = System.Drawing.Color.Black;
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance13.ImageBackground")));
            this.cbo_clasificacion.DisplayLayout.Override.SelectedCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_clasificacion.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.cbo_clasificacion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_clasificacion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_clasificacion.DropDownWidth = 300;
            this.cbo_clasificacion.EditAreaDisplayStyle = Infragistics.Win.UltraWinGrid.EditAreaDisplayStyle.Button;
            this.cbo_clasificacion.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_clasificacion.Location = new System.Drawing.Point(438, 195);
            this.cbo_clasificacion.Name = "cbo_clasificacion";
            this.cbo_clasificacion.Size = new System.Drawing.Size(200, 22);
            this.cbo_clasificacion.TabIndex = 272;
            this.cbo_clasificacion.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.Cuentas);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(696, 347);
            this.groupBox1.TabIndex = 193;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbo_clasificacion);
            this.groupBox2.Controls.Add(this.uwg_valClas);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(3, 68);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(690, 276);
            this.groupBox2.TabIndex = 193;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Clasificaciones asignadas";
            // 
            // uwg_valClas
            // 
            this.uwg_valClas.DataSource = this.ultraDataSource2;
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            this.uwg_valClas.DisplayLayout.Appearance = appearance9;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.EditorControl = this.cbo_clasificacion;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaxLength = 200;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn1.Width = 289;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance10.Image = ((object)(resources.GetObject("appearance6.Image")));
            ultraGridColumn3.CellButtonAppearance = appearance10;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.MaxLength = 6;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance11.Image = ((object)(resources.GetObject("appearance15.Image")));
            ultraGridColumn4.CellButtonAppearance = appearance11;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 200;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn4.Width = 248;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.uwg_valClas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_valClas.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.uwg_valClas.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_valClas.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_valClas.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.uwg_valClas.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.uwg_valClas.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_valClas.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.uwg_valClas.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.uwg_valClas.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_valClas.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_valClas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_valClas.Location = new System.Drawing.Point(3, 17);
            this.uwg_valClas.Name = "uwg_valClas";
            this.uwg_valClas.Size = new System.Drawing.Size(684, 256);
            this.uwg_valClas.TabIndex = 198;
            this.uwg_valClas.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.uwg_valClas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_valClas_ClickCellButton);
            this.uwg_valClas.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_valClas_BeforeRowsDelete);
            this.uwg_valClas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_valClas_KeyDown);
            // 
            // ultraDataSource2
            // 
            this.ultraDataSource2.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.ultraDataSource2.Band.Key = "DOC";
            // 
            // Cuentas
            // 
            this.Cuentas.Controls.Add(this.txt_ctaCodMaskI);
            this.Cuentas.Controls.Add(this.bton_busCta);
            this.Cuentas.Controls.Add(this.txt_desCta);
            this.Cuentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cuentas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cuentas.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Cuentas.Location = new System.Drawing.Point(3, 17);
            this.Cuentas.Name = "Cuentas";
            this.Cuentas.Size = new System.Drawing.Size(690, 51);
            this.Cuentas.TabIndex = 192;
            this.Cuentas.TabStop = false;
            this.Cuentas.Text = "Cuenta";
            // 
            // txt_ctaCodMaskI
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.White;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_ctaCodMaskI.Appearance = appearance17;
            this.txt_ctaCodMaskI.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txt_ctaCodMaskI.Location = new System.Drawing.Point(6, 18);
            this.txt_ctaCodMaskI.Name = "txt_ctaCodMaskI";
            this.txt_ctaCodMaskI.Size = new System.Drawing.Size(146, 21);
            this.txt_ctaCodMaskI.TabIndex = 269;
            // 
            // bton_busCta
            // 
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance18.BorderColor3DBase = System.Drawing.Color.DeepSkyBlue;
            appearance18.Image = resources.GetObject("appearance1.Image");
            this.bton_busCta.Appearance = appearance18;
            this.bton_busCta.Location = new System.Drawing.Point(643, 16);
            this.bton_busCta.Name = "bton_busCta";
            this.bton_busCta.Size = new System.Drawing.Size(26, 25);
            this.bton_busCta.TabIndex = 190;
            this.bton_busCta.Click += new System.EventHandler(this.bton_busCta_Click);
            // 
            // txt_desCta
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_desCta.Appearance = appearance19;
            this.txt_desCta.BackColor = System.Drawing.Color.White;
            this.txt_desCta.Location = new System.Drawing.Point(158, 16);
            this.txt_desCta.Name = "txt_desCta";
            this.txt_desCta.ReadOnly = true;
            this.txt_desCta.Size = new System.Drawing.Size(480, 22);
            this.txt_desCta.TabIndex = 189;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // CON_AsiClasificacion
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(696, 397);
            this.Name = "CON_AsiClasificacion";
            this.Text = "Clasificaciones por cuentas Contables";
            this.Load += new System.EventHandler(this.CON_AsiClasificacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_clasificacion)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_valClas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.Cuentas.ResumeLayout(false);
            this.Cuentas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_desCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox Cuentas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_desCta;
        private Infragistics.Win.Misc.UltraButton bton_busCta;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txt_ctaCodMaskI;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_valClas;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_clasificacion;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
    }
}
