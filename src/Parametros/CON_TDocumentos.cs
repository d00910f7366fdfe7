/*
 * A form that lists document types in a three-column grid (code, short description, description)
 * and lets the user add, edit and delete them. The four-argument constructor stores the data
 * handlers and loads the grid at once. Edits are tracked by tagging grid rows "NUEVO" or
 * "MODIFICAR", and deletes by "ELIMINAR". Saving or deleting copies those rows into a freshly
 * built table in the shared `ds` field and passes it to `Grabar`. After a save, the list is
 * reloaded through `Traer_Filtrado`.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Utilidad_Vo;
using Utilidad;
using Utilidad_Base;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace MdlContabilidad.Parametros
{
    public class CON_TDocumentos : frm_Base
    {
        /// <summary>
        /// Receives the DataSet of tagged rows built by `tipificarDataSet` and `InsertarDataRow`,
        /// and returns a DataSet that replaces `ds`.
        /// </summary>
        readonly TransactionHandler Grabar;
        /// <summary>
        /// Called with a query name and an argument array, and returns the DataSet the grid is
        /// bound to.
        /// </summary>
        readonly Traer_FiltradoHandler Traer_Filtrado;
        TransactionHandler Transaction;
        readonly Acceso acceso;
        /// <summary>
        /// Shared by loading, saving and deleting. Each of those replaces it, so it only holds
        /// whatever the last of them built or received.
        /// </summary>
        DataSet ds;

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.UltraWinGrid.UltraGrid uwg_Documentos;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls. The handlers and `acceso` stay unset, so only the
        /// four-argument constructor can load or save data.
        /// </summary>
        public CON_TDocumentos()
        {
            InitializeComponent();
        }

        public CON_TDocumentos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();

            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;

            SoloGrid = true;

            this.VerBtonImprimir = false;
            this.VerBtonBuscar = false;

            // Loads the list right away, so the form opens already filled.
            this.metBuscarFormaBase();
        }

        /// <summary>
        /// Sets up the grid columns. CODIGO accepts up to six digits, DES. CORTA up to 8 characters
        /// and DESCRIPCION up to 300 characters, and both text columns are forced to upper case. It
        /// also wires the delete, cell-change and key events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CODIGO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DES. CORTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESCRIPCION");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CODIGO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DES. CORTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESCRIPCION");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.uwg_Documentos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 325);
            this.stb_mensages.Size = new System.Drawing.Size(623, 26);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 298);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(623, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 298);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(623, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 298);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(623, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.uwg_Documentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(623, 298);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.ultraDataSource1.Band.Key = "DOC";
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // uwg_Documentos
            // 
            this.uwg_Documentos.DataSource = this.ultraDataSource1;
            appearance1.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.uwg_Documentos.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.MaskInput = "######";
            ultraGridColumn1.MaxLength = 6;
            ultraGridColumn1.ShowCalculatingText = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn1.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn1.UseEditorMaskSettings = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 8;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.MaxLength = 300;
            ultraGridColumn3.SupportDataErrorInfo = Infragistics.Win.DefaultableBoolean.False;
            ultraGridColumn3.Width = 294;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.uwg_Documentos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwg_Documentos.DisplayLayout.InterBandSpacing = 10;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.uwg_Documentos.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.Override.RowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(250)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.ForeColor = System.Drawing.Color.White;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            this.uwg_Documentos.DisplayLayout.Override.RowSelectorWidth = 12;
            this.uwg_Documentos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.uwg_Documentos.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.uwg_Documentos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.uwg_Documentos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.uwg_Documentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwg_Documentos.Location = new System.Drawing.Point(0, 0);
            this.uwg_Documentos.Name = "uwg_Documentos";
            this.uwg_Documentos.Size = new System.Drawing.Size(623, 298);
            this.uwg_Documentos.TabIndex = 44;
            this.uwg_Documentos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.uwg_Documentos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_Documentos_BeforeRowsDelete);
            this.uwg_Documentos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_Documentos_CellChange);
            this.uwg_Documentos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uwg_Documentos_KeyDown);
            // 
            // CON_TDocumentos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(623, 351);
            this.Name = "CON_TDocumentos";
            this.Text = "Tipos de documentos";
            this.Load += new System.EventHandler(this.CON_TDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwg_Documentos)).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Tags a row as modified only when it has no tag yet, so a row tagged "NUEVO" keeps that
        /// tag when edited. With no active row the lookup throws, and the message is shown.
        /// </summary>
        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Turns off the grid's own delete prompt, because `metEliminarFormaBase` has already asked
        /// for confirmation before it removes rows.
        /// </summary>
        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {

            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // `Keys.Delete` converted to a char still has the key value 46, so this compares
                // equal to `KeyValue` for the Delete key.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    metEliminarFormaBase();
                    // Marks the key as handled after the delete has been sent to `Grabar`.
                    e.Handled = true;
                }

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        private void CON_TDocumentos_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces `ds` with an empty one-table layout. The column order CIA, SUC, CODIGO, DES.
        /// CORTA, DESCRIPCION, Accion is the order `InsertarDataRow` fills positionally.
        /// </summary>
        private void tipificarDataSet()
        {
            ds = new DataSet();
            System.Data.DataTable dt;
            dt = ds.Tables.Add("CON_DOC_AME");
            dt.Columns.Add("CIA", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("SUC", typeof(int)).AllowDBNull = true;
            dt.Columns.Add("CODIGO", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("DES. CORTA", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("DESCRIPCION", typeof(string)).AllowDBNull = true;

            dt.Columns.Add("Accion", typeof(string)).AllowDBNull = true;
        }

        /// <summary>
        /// Copies arguments into columns by position: `Args[0]` goes to column 0, and so on.
        /// Passing six values fills CIA through Accion. Passing fewer leaves the remaining columns
        /// null.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            DataRow drow;
            drow = ds.Tables[tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
            {
                drow[i] = Args.GetValue(i);
            }
            ds.Tables[tabla].Rows.Add(drow);
        }

        public override void metNuevoFormaBase()
        {
            try
            {

                // Adds a row only when `Datos.ValidarUltraGrid` accepts the current grid.
                // Otherwise nothing happens.
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, 0, 2))
                {
                    AccionesBloqueo(this.Controls, AccionEnum.Guardar);
                    if (!BotonHabilitado(AccionEnum.Modificar))
                        Datos.BloquearUltraWinGrid(uwg_Documentos, 0, !BotonHabilitado(AccionEnum.Modificar));
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    // The new row is the last one. For example, with 3 rows the count becomes 4
                    // and index 3 is initialised.
                    int row = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                    if (row > 0)
                    {
                        // Starts the cells as empty strings, so the save loop's `ToString` calls
                        // read "" instead of a missing value.
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[0].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[1].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Cells[2].Value = "";
                        // The "NUEVO" tag is what makes the save loop include this row.
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[row - 1].Tag = "NUEVO";
                    }

                    mensaje("Incremetando Fila");
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {

                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, 0, 2))
                {
                    tipificarDataSet();
                    stb_mensages.Focus();

                    int total = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (total > 0)
                    {
                        for (int i = 0; i < total; i++)
                        {
                            // Only tagged rows are sent. The tag becomes the Accion column, so
                            // untouched rows are never written.
                            if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                                InsertarDataRow(0, acceso.Empresa, acceso.Metodo, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value.ToString(), uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString(), uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value.ToString(), uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString());
                        }
                    }

                    ds = Grabar(ds);


                    // Reloads from the data source, which rebinds the grid and drops the row tags
                    // set before the save.
                    metBuscarFormaBase();
                    mensaje("Registros Guardados");

                }

            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            // Unlocks the grid for editing, the reverse of the lock applied in `metNuevoFormaBase`
            // when modification is not enabled.
            Datos.BloquearUltraWinGrid(uwg_Documentos, 0, false);
            AccionesBloqueo(this.Controls, AccionEnum.Modificar);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Does nothing when no rows are selected or the user declines the confirmation.
                if (uwg_Documentos.Selected.Rows.Count > 0)
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        tipificarDataSet();
                        foreach (UltraGridRow row in uwg_Documentos.Selected.Rows)
                        {
                            InsertarDataRow(0, acceso.Empresa, acceso.Metodo, row.Cells[0].Value.ToString(), row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), "ELIMINAR");
                        }

                        ds = Grabar(ds);
                        mensaje("Registros eliminados");

                        // Rows leave the grid only after `Grabar` returns. If it throws, they stay
                        // and the message is shown.
                        uwg_Documentos.DeleteSelectedRows();
                    }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clearing the form means reloading it, which discards unsaved edits along with
                // their tags.
                metBuscarFormaBase();

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.IniciarForma);

                object[] args = { acceso.Empresa, acceso.Metodo, "TODOS" };
                ds = new DataSet();
                ds = Traer_Filtrado("CON_DOC_T", args);
                uwg_Documentos.DataSource = ds;
                uwg_Documentos.DataBind();
                // Reopens band 0 to edits after binding, then sets the toolbar state for grid
                // selection.
                uwg_Documentos.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                AccionesBloqueo(Controls, AccionEnum.SeleccionarGrid);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metImprimirFormaBase()
        {
            // Printing is hidden by the constructor. Calling this throws.
            throw new Exception("The method or operation is not implemented.");
        }

        public override void metIndiceFormaBase()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
