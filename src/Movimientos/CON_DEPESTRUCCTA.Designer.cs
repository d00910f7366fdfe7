namespace MdlContabilidad.Movimientos
{
    partial class CON_DEPESTRUCCTA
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.uwgCuentas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txt_ctaCodMadI = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txt_ctaCodMaskI = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtFormato = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btonDepurar = new Infragistics.Win.Misc.UltraButton();
            this.btonGrabar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.uwgCuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormato)).BeginInit();
            this.SuspendLayout();
            // 
            // uwgCuentas
            // 
            this.uwgCuentas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgCuentas.DisplayLayout.Appearance = appearance1;
            this.uwgCuentas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgCuentas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgCuentas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgCuentas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.uwgCuentas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgCuentas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.uwgCuentas.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgCuentas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgCuentas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgCuentas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.uwgCuentas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgCuentas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.uwgCuentas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgCuentas.DisplayLayout.Override.CellAppearance = appearance8;
            this.uwgCuentas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgCuentas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgCuentas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.uwgCuentas.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.uwgCuentas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgCuentas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.uwgCuentas.DisplayLayout.Override.RowAppearance = appearance11;
            this.uwgCuentas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgCuentas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.uwgCuentas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgCuentas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgCuentas.Location = new System.Drawing.Point(2, 3);
            this.uwgCuentas.Name = "uwgCuentas";
            this.uwgCuentas.Size = new System.Drawing.Size(699, 405);
            this.uwgCuentas.TabIndex = 0;
            this.uwgCuentas.Text = "ultraGrid1";
            // 
            // txt_ctaCodMadI
            // 
            this.txt_ctaCodMadI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance13.BackColor2 = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_ctaCodMadI.Appearance = appearance13;
            this.txt_ctaCodMadI.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txt_ctaCodMadI.Location = new System.Drawing.Point(308, 431);
            this.txt_ctaCodMadI.Name = "txt_ctaCodMadI";
            this.txt_ctaCodMadI.Size = new System.Drawing.Size(109, 20);
            this.txt_ctaCodMadI.TabIndex = 271;
            // 
            // txt_ctaCodMaskI
            // 
            this.txt_ctaCodMaskI.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Standard;
            this.txt_ctaCodMaskI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance14.BackColor = System.Drawing.Color.LightSkyBlue;
            appearance14.BackColor2 = System.Drawing.Color.White;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.txt_ctaCodMaskI.Appearance = appearance14;
            this.txt_ctaCodMaskI.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txt_ctaCodMaskI.Location = new System.Drawing.Point(176, 431);
            this.txt_ctaCodMaskI.Name = "txt_ctaCodMaskI";
            this.txt_ctaCodMaskI.Size = new System.Drawing.Size(112, 20);
            this.txt_ctaCodMaskI.TabIndex = 270;
            this.txt_ctaCodMaskI.Text = "________________________________________________________________";
            // 
            // txtFormato
            // 
            this.txtFormato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFormato.Location = new System.Drawing.Point(30, 429);
            this.txtFormato.Name = "txtFormato";
            this.txtFormato.Size = new System.Drawing.Size(128, 21);
            this.txtFormato.TabIndex = 272;
            this.txtFormato.Text = "9.9.99.99.99.9.99.99";
            this.txtFormato.Validating += new System.ComponentModel.CancelEventHandler(this.txtFormato_Validating);
            // 
            // btonDepurar
            // 
            this.btonDepurar.Location = new System.Drawing.Point(452, 427);
            this.btonDepurar.Name = "btonDepurar";
            this.btonDepurar.Size = new System.Drawing.Size(75, 23);
            this.btonDepurar.TabIndex = 273;
            this.btonDepurar.Text = "Buscar Cta Madre";
            this.btonDepurar.Click += new System.EventHandler(this.txtDepurar_Click);
            // 
            // btonGrabar
            // 
            this.btonGrabar.Location = new System.Drawing.Point(556, 427);
            this.btonGrabar.Name = "btonGrabar";
            this.btonGrabar.Size = new System.Drawing.Size(75, 23);
            this.btonGrabar.TabIndex = 274;
            this.btonGrabar.Text = "Grabar";
            this.btonGrabar.Click += new System.EventHandler(this.btonGrabar_Click);
            // 
            // CON_DEPESTRUCCTA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 462);
            this.Controls.Add(this.btonGrabar);
            this.Controls.Add(this.btonDepurar);
            this.Controls.Add(this.txtFormato);
            this.Controls.Add(this.txt_ctaCodMadI);
            this.Controls.Add(this.txt_ctaCodMaskI);
            this.Controls.Add(this.uwgCuentas);
            this.Name = "CON_DEPESTRUCCTA";
            this.Text = "CON_DEPESTRUCCTA";
            ((System.ComponentModel.ISupportInitialize)(this.uwgCuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormato)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid uwgCuentas;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txt_ctaCodMadI;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txt_ctaCodMaskI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFormato;
        private Infragistics.Win.Misc.UltraButton btonDepurar;
        private Infragistics.Win.Misc.UltraButton btonGrabar;
    }
}
