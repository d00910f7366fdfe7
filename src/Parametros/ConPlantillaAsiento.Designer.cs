namespace MdlContabilidad.Parametros
{
    partial class ConPlantillaAsiento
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConPlantillaAsiento));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoP");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cod_local");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("localidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("secuencial");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("etiqueta");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_d");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_d");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_h");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cc_h");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("db_hb");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cta");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cta_entidad");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigoP");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cod_local");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("localidad");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("clasificacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("secuencial");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("etiqueta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuenta_d");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cc_d");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cuenta_h");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cc_h");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("db_hb");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nombre_cta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("cta_entidad");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            this.ucb_localidad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ucb_cuenta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_nombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtn_modificar = new Infragistics.Win.Misc.UltraButton();
            this.grd_ctasD = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ubtn_del = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_add = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_clasificacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_etiqueta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uos_gcuenta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uos_dh = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ucb_gcuenta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_localidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_cuenta)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_codigo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grd_ctasD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_clasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_etiqueta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_gcuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_dh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_gcuenta)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 506);
            this.stb_mensages.Size = new System.Drawing.Size(834, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 479);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(834, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 479);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(834, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 479);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(834, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(834, 479);
            this.frm_Base_Fill_Panel.Visible = false;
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
            // ucb_localidad
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColorDisabled = System.Drawing.Color.White;
            this.ucb_localidad.Appearance = appearance1;
            this.ucb_localidad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_localidad.Location = new System.Drawing.Point(94, 23);
            this.ucb_localidad.MaximumSize = new System.Drawing.Size(500, 19);
            this.ucb_localidad.Name = "ucb_localidad";
            this.ucb_localidad.Size = new System.Drawing.Size(176, 19);
            this.ucb_localidad.TabIndex = 8;
            // 
            // ucb_cuenta
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            this.ucb_cuenta.Appearance = appearance2;
            this.ucb_cuenta.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucb_cuenta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_cuenta.Location = new System.Drawing.Point(118, 23);
            this.ucb_cuenta.MaximumSize = new System.Drawing.Size(500, 19);
            this.ucb_cuenta.Name = "ucb_cuenta";
            this.ucb_cuenta.Size = new System.Drawing.Size(176, 19);
            this.ucb_cuenta.TabIndex = 7;
            this.ucb_cuenta.AfterCloseUp += new System.EventHandler(this.ucb_cuenta_AfterCloseUp);
            this.ucb_cuenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ucb_cuenta_KeyPress);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Location = new System.Drawing.Point(2, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(829, 97);
            this.panel1.TabIndex = 4;
            // 
            // ultraGroupBox2
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraGroupBox2.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ute_descripcion);
            this.ultraGroupBox2.Controls.Add(this.ute_nombre);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ute_codigo);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.HeaderAppearance = appearance5;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(829, 97);
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "Datos Generales";
            // 
            // ute_descripcion
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColorDisabled = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.Black;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_descripcion.Appearance = appearance6;
            this.ute_descripcion.BackColor = System.Drawing.Color.White;
            this.ute_descripcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_descripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ute_descripcion.Location = new System.Drawing.Point(116, 44);
            this.ute_descripcion.Multiline = true;
            this.ute_descripcion.Name = "ute_descripcion";
            this.ute_descripcion.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ute_descripcion.Size = new System.Drawing.Size(554, 41);
            this.ute_descripcion.TabIndex = 111;
            // 
            // ute_nombre
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_nombre.Appearance = appearance7;
            this.ute_nombre.BackColor = System.Drawing.Color.White;
            this.ute_nombre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_nombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ute_nombre.Location = new System.Drawing.Point(116, 23);
            this.ute_nombre.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_nombre.Name = "ute_nombre";
            this.ute_nombre.Size = new System.Drawing.Size(554, 19);
            this.ute_nombre.TabIndex = 114;
            this.ute_nombre.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel3
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.FontData.Name = "Tahoma";
            appearance8.FontData.SizeInPoints = 8F;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(37, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel3.TabIndex = 96;
            this.ultraLabel3.Text = "Nombre :";
            // 
            // ultraLabel2
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.FontData.Name = "Tahoma";
            appearance9.FontData.SizeInPoints = 8F;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(37, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel2.TabIndex = 94;
            this.ultraLabel2.Text = "Descripción :";
            // 
            // ute_codigo
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColorDisabled = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Black;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            this.ute_codigo.Appearance = appearance10;
            this.ute_codigo.BackColor = System.Drawing.Color.White;
            this.ute_codigo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_codigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ute_codigo.Location = new System.Drawing.Point(708, 24);
            this.ute_codigo.MaximumSize = new System.Drawing.Size(247, 19);
            this.ute_codigo.Name = "ute_codigo";
            this.ute_codigo.ReadOnly = true;
            this.ute_codigo.Size = new System.Drawing.Size(83, 19);
            this.ute_codigo.TabIndex = 110;
            this.ute_codigo.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(2, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(829, 376);
            this.panel2.TabIndex = 5;
            // 
            // ultraGroupBox1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance11;
            this.ultraGroupBox1.Controls.Add(this.ubtn_modificar);
            this.ultraGroupBox1.Controls.Add(this.grd_ctasD);
            this.ultraGroupBox1.Controls.Add(this.ubtn_del);
            this.ultraGroupBox1.Controls.Add(this.ubtn_add);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(829, 376);
            this.ultraGroupBox1.TabIndex = 120;
            this.ultraGroupBox1.Text = "Detalle";
            // 
            // ubtn_modificar
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            this.ubtn_modificar.Appearance = appearance12;
            this.ubtn_modificar.Enabled = false;
            this.ubtn_modificar.Location = new System.Drawing.Point(708, 86);
            this.ubtn_modificar.Name = "ubtn_modificar";
            this.ubtn_modificar.Size = new System.Drawing.Size(83, 26);
            this.ubtn_modificar.TabIndex = 127;
            this.ubtn_modificar.Text = "Modificar";
            this.ubtn_modificar.Click += new System.EventHandler(this.ubtn_modificar_Click);
            // 
            // grd_ctasD
            // 
            this.grd_ctasD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grd_ctasD.DataSource = this.ultraDataSource2;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.CornflowerBlue;
            appearance13.BorderColor3DBase = System.Drawing.Color.White;
            this.grd_ctasD.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance14.TextHAlignAsString = "Center";
            ultraGridColumn1.Header.Appearance = appearance14;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn3.EditorComponent = this.ucb_localidad;
            ultraGridColumn3.Header.Caption = "LOCALIDAD";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 91;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance15.TextHAlignAsString = "Center";
            ultraGridColumn4.Header.Appearance = appearance15;
            ultraGridColumn4.Header.Caption = "CLASIFICACION";
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 129;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance16.TextHAlignAsString = "Center";
            ultraGridColumn5.Header.Appearance = appearance16;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance17.TextHAlignAsString = "Center";
            ultraGridColumn6.Header.Appearance = appearance17;
            ultraGridColumn6.Header.Caption = "ETIQUETA";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 123;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance18.TextHAlignAsString = "Center";
            ultraGridColumn7.Header.Appearance = appearance18;
            ultraGridColumn7.Header.Caption = "DEBE";
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 103;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance19.TextHAlignAsString = "Center";
            ultraGridColumn8.Header.Appearance = appearance19;
            ultraGridColumn8.Header.Caption = "CC";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.MinWidth = 17;
            ultraGridColumn8.Width = 24;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance20.TextHAlignAsString = "Center";
            ultraGridColumn9.Header.Appearance = appearance20;
            ultraGridColumn9.Header.Caption = "HABER";
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 103;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance21.TextHAlignAsString = "Center";
            ultraGridColumn10.Header.Appearance = appearance21;
            ultraGridColumn10.Header.Caption = "CC";
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 24;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance22.TextHAlignAsString = "Center";
            ultraGridColumn11.Header.Appearance = appearance22;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance23.FontData.SizeInPoints = 7F;
            ultraGridColumn12.CellAppearance = appearance23;
            ultraGridColumn12.Header.Caption = "NOMBRE CUENTA";
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 241;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            appearance24.TextHAlignAsString = "Center";
            ultraGridBand1.Header.Appearance = appearance24;
            ultraGridBand1.Header.Editor = null;
            this.grd_ctasD.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grd_ctasD.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BorderColor = System.Drawing.Color.Blue;
            this.grd_ctasD.DisplayLayout.CaptionAppearance = appearance25;
            this.grd_ctasD.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.grd_ctasD.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grd_ctasD.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.grd_ctasD.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grd_ctasD.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.grd_ctasD.DisplayLayout.InterBandSpacing = 10;
            this.grd_ctasD.DisplayLayout.MaxColScrollRegions = 1;
            this.grd_ctasD.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.grd_ctasD.DisplayLayout.Override.ActiveRowAppearance = appearance29;
            this.grd_ctasD.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grd_ctasD.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grd_ctasD.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grd_ctasD.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grd_ctasD.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grd_ctasD.DisplayLayout.Override.CellAppearance = appearance30;
            this.grd_ctasD.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grd_ctasD.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grd_ctasD.DisplayLayout.Override.CellPadding = 0;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(219)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(160)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.grd_ctasD.DisplayLayout.Override.HeaderAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.grd_ctasD.DisplayLayout.Override.RowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(219)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(160)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.ForeColor = System.Drawing.Color.White;
            this.grd_ctasD.DisplayLayout.Override.RowSelectorAppearance = appearance33;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grd_ctasD.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this.grd_ctasD.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.grd_ctasD.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.False;
            this.grd_ctasD.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.grd_ctasD.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grd_ctasD.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grd_ctasD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grd_ctasD.Location = new System.Drawing.Point(3, 116);
            this.grd_ctasD.Name = "grd_ctasD";
            this.grd_ctasD.Size = new System.Drawing.Size(823, 257);
            this.grd_ctasD.TabIndex = 126;
            this.grd_ctasD.Text = "ultraGrid1";
            this.grd_ctasD.AfterRowActivate += new System.EventHandler(this.grd_ctasD_AfterRowActivate);
            this.grd_ctasD.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.grd_ctasD_AfterSelectChange);
            // 
            // ultraDataSource2
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(bool);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // ubtn_del
            // 
            this.ubtn_del.Location = new System.Drawing.Point(708, 58);
            this.ubtn_del.Name = "ubtn_del";
            this.ubtn_del.Size = new System.Drawing.Size(83, 26);
            this.ubtn_del.TabIndex = 124;
            this.ubtn_del.Text = "Eliminar";
            this.ubtn_del.Click += new System.EventHandler(this.ubn_del_Click);
            // 
            // ubtn_add
            // 
            this.ubtn_add.Location = new System.Drawing.Point(708, 30);
            this.ubtn_add.Name = "ubtn_add";
            this.ubtn_add.Size = new System.Drawing.Size(83, 26);
            this.ubtn_add.TabIndex = 123;
            this.ubtn_add.Text = "Añadir";
            this.ubtn_add.Click += new System.EventHandler(this.ubtn_add_Click);
            // 
            // ultraGroupBox5
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox5.Appearance = appearance35;
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance36.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance36;
            this.ultraGroupBox5.Controls.Add(this.ucb_localidad);
            this.ultraGroupBox5.Controls.Add(this.ute_clasificacion);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox5.Controls.Add(this.ute_etiqueta);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance37.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox5.HeaderAppearance = appearance37;
            this.ultraGroupBox5.Location = new System.Drawing.Point(37, 24);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(274, 90);
            this.ultraGroupBox5.TabIndex = 122;
            this.ultraGroupBox5.Text = "General";
            // 
            // ute_clasificacion
            // 
            appearance38.BackColor = System.Drawing.Color.White;
            appearance38.BackColor2 = System.Drawing.Color.White;
            appearance38.BackColorDisabled = System.Drawing.Color.White;
            appearance38.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_clasificacion.Appearance = appearance38;
            this.ute_clasificacion.BackColor = System.Drawing.Color.White;
            this.ute_clasificacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_clasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_clasificacion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ute_clasificacion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_clasificacion.Location = new System.Drawing.Point(94, 44);
            this.ute_clasificacion.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_clasificacion.Name = "ute_clasificacion";
            this.ute_clasificacion.Size = new System.Drawing.Size(176, 19);
            this.ute_clasificacion.TabIndex = 116;
            this.ute_clasificacion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel1
            // 
            appearance39.FontData.Name = "Tahoma";
            appearance39.FontData.SizeInPoints = 8F;
            appearance39.ForeColor = System.Drawing.Color.Black;
            appearance39.ForeColorDisabled = System.Drawing.Color.Black;
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance39;
            this.ultraLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(15, 27);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel1.TabIndex = 95;
            this.ultraLabel1.Text = "Localidad :";
            // 
            // ultraLabel4
            // 
            appearance40.FontData.Name = "Tahoma";
            appearance40.FontData.SizeInPoints = 8F;
            appearance40.ForeColor = System.Drawing.Color.Black;
            appearance40.ForeColorDisabled = System.Drawing.Color.Black;
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance40;
            this.ultraLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel4.Location = new System.Drawing.Point(15, 48);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(75, 16);
            this.ultraLabel4.TabIndex = 115;
            this.ultraLabel4.Text = "Clasificación :";
            // 
            // ute_etiqueta
            // 
            appearance41.BackColor = System.Drawing.Color.White;
            appearance41.BackColor2 = System.Drawing.Color.White;
            appearance41.BackColorDisabled = System.Drawing.Color.White;
            appearance41.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_etiqueta.Appearance = appearance41;
            this.ute_etiqueta.BackColor = System.Drawing.Color.White;
            this.ute_etiqueta.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_etiqueta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_etiqueta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
            this.ute_etiqueta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_etiqueta.Location = new System.Drawing.Point(94, 65);
            this.ute_etiqueta.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_etiqueta.Name = "ute_etiqueta";
            this.ute_etiqueta.Size = new System.Drawing.Size(176, 19);
            this.ute_etiqueta.TabIndex = 118;
            this.ute_etiqueta.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel5
            // 
            appearance42.FontData.Name = "Tahoma";
            appearance42.FontData.SizeInPoints = 8F;
            appearance42.ForeColor = System.Drawing.Color.Black;
            appearance42.ForeColorDisabled = System.Drawing.Color.Black;
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance42;
            this.ultraLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(15, 67);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel5.TabIndex = 117;
            this.ultraLabel5.Text = "Etiqueta :";
            // 
            // ultraGroupBox3
            // 
            appearance43.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox3.Appearance = appearance43;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance44.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance44;
            this.ultraGroupBox3.Controls.Add(this.uos_gcuenta);
            this.ultraGroupBox3.Controls.Add(this.uos_dh);
            this.ultraGroupBox3.Controls.Add(this.ucb_gcuenta);
            this.ultraGroupBox3.Controls.Add(this.ucb_cuenta);
            this.ultraGroupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance45.ForeColor = System.Drawing.Color.DarkBlue;
            this.ultraGroupBox3.HeaderAppearance = appearance45;
            this.ultraGroupBox3.Location = new System.Drawing.Point(372, 24);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(298, 90);
            this.ultraGroupBox3.TabIndex = 121;
            this.ultraGroupBox3.Text = "Cuentas";
            // 
            // uos_gcuenta
            // 
            appearance46.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance46.FontData.BoldAsString = "False";
            appearance46.ForeColorDisabled = System.Drawing.Color.Black;
            this.uos_gcuenta.Appearance = appearance46;
            this.uos_gcuenta.BackColor = System.Drawing.Color.Transparent;
            this.uos_gcuenta.BackColorInternal = System.Drawing.Color.Transparent;
            this.uos_gcuenta.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_gcuenta.CheckedIndex = 0;
            appearance47.ForeColorDisabled = System.Drawing.Color.Black;
            this.uos_gcuenta.ItemAppearance = appearance47;
            appearance48.ForeColor = System.Drawing.Color.Black;
            appearance48.ForeColorDisabled = System.Drawing.Color.Black;
            valueListItem1.Appearance = appearance48;
            valueListItem1.DataValue = "C";
            valueListItem1.DisplayText = "Cuenta";
            appearance49.ForeColor = System.Drawing.Color.Black;
            appearance49.ForeColorDisabled = System.Drawing.Color.Black;
            valueListItem2.Appearance = appearance49;
            valueListItem2.DataValue = "G";
            valueListItem2.DisplayText = "Grupo de Cuenta";
            this.uos_gcuenta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uos_gcuenta.ItemSpacingVertical = 6;
            this.uos_gcuenta.Location = new System.Drawing.Point(7, 23);
            this.uos_gcuenta.Name = "uos_gcuenta";
            this.uos_gcuenta.Size = new System.Drawing.Size(108, 40);
            this.uos_gcuenta.TabIndex = 120;
            this.uos_gcuenta.Text = "Cuenta";
            this.uos_gcuenta.ValueChanged += new System.EventHandler(this.uos_gcuenta_ValueChanged);
            // 
            // uos_dh
            // 
            appearance50.BackColorDisabled = System.Drawing.Color.Transparent;
            appearance50.FontData.BoldAsString = "False";
            appearance50.ForeColorDisabled = System.Drawing.Color.Black;
            this.uos_dh.Appearance = appearance50;
            this.uos_dh.BackColor = System.Drawing.Color.Transparent;
            this.uos_dh.BackColorInternal = System.Drawing.Color.Transparent;
            this.uos_dh.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_dh.CheckedIndex = 0;
            appearance51.ForeColorDisabled = System.Drawing.Color.Black;
            this.uos_dh.ItemAppearance = appearance51;
            valueListItem3.DataValue = "D";
            valueListItem3.DisplayText = "Debe";
            valueListItem4.DataValue = "H";
            valueListItem4.DisplayText = "Haber";
            this.uos_dh.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uos_dh.ItemSpacingHorizontal = 65;
            this.uos_dh.Location = new System.Drawing.Point(7, 68);
            this.uos_dh.Name = "uos_dh";
            this.uos_dh.Size = new System.Drawing.Size(229, 18);
            this.uos_dh.TabIndex = 120;
            this.uos_dh.Text = "Debe";
            // 
            // ucb_gcuenta
            // 
            appearance52.BackColor = System.Drawing.Color.White;
            appearance52.BackColorDisabled = System.Drawing.Color.White;
            this.ucb_gcuenta.Appearance = appearance52;
            this.ucb_gcuenta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_gcuenta.Location = new System.Drawing.Point(118, 44);
            this.ucb_gcuenta.MaximumSize = new System.Drawing.Size(500, 19);
            this.ucb_gcuenta.Name = "ucb_gcuenta";
            this.ucb_gcuenta.Size = new System.Drawing.Size(176, 19);
            this.ucb_gcuenta.TabIndex = 8;
            // 
            // ConPlantillaAsiento
            // 
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(834, 527);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "ConPlantillaAsiento";
            this.Text = "Plantilla para Generación de Asientos Automaticos";
            this.Load += new System.EventHandler(this.CON_PlantillaAsiento_Load);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_localidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_cuenta)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_codigo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grd_ctasD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_clasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_etiqueta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_gcuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_dh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_gcuenta)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_nombre;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_descripcion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_codigo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_cuenta;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_localidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_clasificacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_etiqueta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_gcuenta;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucb_gcuenta;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_dh;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton ubtn_add;
        private Infragistics.Win.Misc.UltraButton ubtn_del;
        private Infragistics.Win.UltraWinGrid.UltraGrid grd_ctasD;
        private Infragistics.Win.Misc.UltraButton ubtn_modificar;
    }
}
