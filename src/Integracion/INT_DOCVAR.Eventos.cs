/*
 * Edits a document definition for a chosen system: header fields come from combos and text boxes,
 * and variable rows come from the ugWinVariables grid. Save, delete and grid-row delete all follow
 * the same path: crear_dataset resets the shared ds, recogerdatosCab adds one header row,
 * recogerdatosDet adds detail rows, and gu_mo_eli_tranz_proc receives ds with two procedure names.
 * String tags carry the state: cbo_sistema.Tag becomes the header's last value and each grid row's
 * Tag becomes that detail row's last value. Typing a table name filters dvFiltro into a list box,
 * and accepting a name makes traerColumnas load that table's columns into the header combos.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlContabilidad.Integracion
{
    public partial class INT_DOCVAR : frm_Base
    {
        #region Procedimientos
        /// <summary>
        /// Builds the DataSet sent to the save procedures: table 0 is the header with par columns
        /// and table 1 is the variables with par2 columns. Columns are named "0", "1", … and typed
        /// object, so values match by position only. Save and delete use 32/13; the header's 31 values
        /// leave the last column DBNull.
        /// </summary>
        public void crear_dataset(int par, int par2)
        {
            // The field ds is replaced on every call, so rows from an earlier save or delete are
            // dropped; InsertarDataRow and gu_mo_eli_tranz_proc both read this field, so
            // crear_dataset must run first.
            ds = new DataSet();
            DataTable tablaCab = ds.Tables.Add();

            for (int i = 0; i < par; i++)
                tablaCab.Columns.Add(i.ToString(), typeof(object));

            DataTable tablaDet = ds.Tables.Add();

            for (int i = 0; i < par2; i++)
                tablaDet.Columns.Add(i.ToString(), typeof(object));
        }

        /// <summary>
        /// Fills columns by position from Args. Fewer arguments than columns leave the trailing
        /// columns DBNull, while more arguments than columns make the DataRow indexer throw.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            DataRow fila = ds.Tables[tabla].NewRow();

            for (int i = 0; i < Args.Length; i++)
            {
                fila[i] = Args.GetValue(i);
            }
            ds.Tables[tabla].Rows.Add(fila);
        }

        /// <summary>
        /// Adds the single header row. The values are positional, so their order is the contract
        /// with the save procedure: position 5 is docDesc (the short description) and position 6 is
        /// docDes. The last value is cbo_sistema.Tag, which this form sets to NUEVO, MODIFICAR or
        /// ELIMINAR.
        /// </summary>
        public void recogerdatosCab()
        {

            InsertarDataRow(0, acceso.Empresa, acceso.Metodo, cbo_sistema.Value, this.docCod, this.docDesc, this.docDes, txt_docTabla.Text, txt_docWhereAdicional.Text, cbo_docCodigo.Text, cbo_docCodAdi.Text, cbo_docTivMov.Text, cbo_docTipDoc.Text,
                                cbo_docFec.Text, cbo_docTot.Text, cbo_docGenAsi.Text, cbo_docAsi.Text, cbo_docNul.Text, cbo_docAsiNul.Text, cbo_docD1Tabla.Text, cbo_docD1Doc.Text, txt_DocD1Where.Text, cbo_docD2Tabla.Text, cbo_docD2Doc.Text, txt_DocD2Where.Text,
                                cbo_docD3Tabla.Text, cbo_docD3Doc.Text, txt_DocD3Where.Text, cbo_docD4Tabla.Text, cbo_docD4Doc.Text, txt_DocD4Where.Text, cbo_sistema.Tag.ToString());
        }

        /// <summary>
        /// Reads grid row i by its uppercase cell keys and adds 13 values, with the caller's Tag
        /// last. This matches the detail table built with par2 = 13.
        /// </summary>
        public void recogerdatosDet(int i, string Tag)
        {
            string temporal = ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CÓDIGO"].Value.ToString();
            // An empty CÓDIGO adds no row. A DBNull cell also counts as empty, because its
            // ToString returns "", so blank rows are never sent.
            if (!temporal.Equals(""))
                InsertarDataRow(1, acceso.Empresa, acceso.Metodo, cbo_sistema.Value, this.docCod, ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CÓDIGO"].Value.ToString(), ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["DESCRIPCIÓN"].Value.ToString(),
                                    ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["TIPO"].Value.ToString(), ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CAMPO"].Value.ToString(), ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["WHERE"].Value.ToString(),
                                    ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["TABLA"].Value.ToString(), ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CAMPO 1"].Value.ToString(), ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CAMPO 2"].Value.ToString(), Tag);
        }

        /// <summary>
        /// Builds a dataset for a save: one header row, then one detail row per grid row that is
        /// not still tagged INICIALIZAR. Loaded rows that were never edited are therefore left out,
        /// and only new or changed rows reach the procedure.
        /// </summary>
        public void recogerdatosDoc()
        {
            crear_dataset(32, 13);
            recogerdatosCab();

            int registros = ugWinVariables.DisplayLayout.Bands[0].Layout.Rows.Count;

            if (registros > 0)
            {
                // Moving activation between two cells takes the active row out of the cell being
                // edited, so that a value still being typed is stored in the row before the loop
                // reads it.
                ugWinVariables.ActiveRow.Cells["Descripción"].Activated = true;
                ugWinVariables.ActiveRow.Cells["Código"].Activated = true;

                string Tag;

                for (int i = 0; i < registros; i++)
                {
                    Tag = ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString();
                    if (!Tag.Equals("INICIALIZAR"))
                        recogerdatosDet(i, Tag);
                }
            }
        }
        #endregion

        #region BotonesBase
        /// <summary>
        /// When the last action was MODIFICAR or ELIMINAR, the user is asked before clearing;
        /// answering no leaves the fields and tags as they are. After any other action there is no
        /// prompt and no clearing, only the unlock and the NUEVO tags.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                Boolean Limpiar = true;

                if (this.UltimaAccion == AccionEnum.MODIFICAR || this.UltimaAccion == AccionEnum.ELIMINAR)
                {
                    Limpiar = validar_desicion(this, "Desea Limpiar el Formulario");
                    if (Limpiar)
                        LimpiarControlesEditables(Controls, true);
                }

                if (Limpiar)
                {
                    AccionesBloqueo(Controls, AccionEnum.NUEVO);
                    // NUEVO here becomes the last value of the header row on the next save.
                    txt_docCod.Tag = "NUEVO";
                    cbo_sistema.Tag = "NUEVO";
                }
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
                if (validar())
                {
                    txt_docCod.Focus();//para que se actualice la propiedad desde el teclado
                    ugWinVariables.Focus();
                    txt_docCod.Focus();
                    
                    // The focus shuffle above must come first, so that typed values are in the
                    // controls before they are copied into ds.
                    recogerdatosDoc();

                    // If this call throws, the exception propagates and the clear and message
                    // below are skipped, so the entered data stays on screen.
                    gu_mo_eli_tranz_proc("CON_DOCGEN_AME", "CON_VAR_AME", ds);

                    metLimpiarFormaBase();
                    mensaje("Datos Guardados");

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metModificarFormaBase()
        {
            try
            {
                // With this tag the next save sends MODIFICAR as the header row's last value.
                cbo_sistema.Tag = "MODIFICAR";
                txt_docCod.Tag = "MODIFICAR";
                AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
                bloquearCboTprincipal(false);
                mensaje("Listo para modificar");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the whole document. After confirmation, only the header is collected with the
        /// ELIMINAR tag.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (validar_desicion("¿Esta seguro que desea eliminar el documento y variables?"))
                {
                    cbo_sistema.Tag = "ELIMINAR";
                    // Nothing is added to the detail table, so it goes to the procedure with its
                    // 13 columns and no rows.
                    crear_dataset(32, 13);
                    recogerdatosCab();
                    
                    gu_mo_eli_tranz_proc("CON_DOCGEN_AME", "CON_VAR_AME", ds);
                    metLimpiarFormaBase();
                    mensaje("Datos Eliminados");
                }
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
                // While InicializarGrig is true, ugWinVariables_BeforeRowsDelete skips its prompts
                // and its database delete, so rows removed during the clear are not treated as
                // user deletions.
                InicializarGrig = true;
                AccionesBloqueo(Controls, AccionEnum.INICIALIZAR);
                LimpiarControlesEditables(Controls, true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens a search form in the same MDI parent, docked at the bottom. A maximized form is
        /// restored to normal first so both stay visible. A search result is handled by Transaction
        /// and an export by extraer.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Busquedas.SegurosBusqueda BD = new Busquedas.SegurosBusqueda(this);

                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;

                BD.MdiParent = this.MdiParent;
                BD.Dock = DockStyle.Bottom;
                BD.Buscar += new Busquedas.SegurosBusqueda.BuscarHandler(Transaction);
                BD.Exportar += new Busquedas.SegurosBusqueda.ExportarHandler(extraer);

                BD.Procedimiento = "CON_DOCGEN_CS";
                // These column numbers configure the search form and are passed as they stand.
                BD.NumeroColumnaCampoConsulta = 3;
                BD.NumeroColumnaValorConsulta = 4;
                object[] parametros = { acceso.Empresa, acceso.Metodo, "%", "0", "%","True" };
                BD.DatosBusqueda = parametros;

                BD.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metIndiceFormaBase()
        {
            try
            {

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region eventosControles
        /// <summary>
        /// Filters the table list as the user types, by prefix. Single quotes are doubled so the
        /// filter expression stays valid; for example, typing O'X gives TABLA LIKE 'O''X%'. A
        /// filter that still fails to parse is shown as a message rather than thrown.
        /// </summary>
        private void txt_docTabla_TextChanged(object sender, EventArgs e)
        {
            try
            {
                
                dvFiltro.RowFilter = "TABLA LIKE '" + txt_docTabla.Text.Replace("'", "''") + "%'";
                lbxListaTablas.Visible = true;

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Clearing the Tag first means traerColumnas will not load columns unless the name is
        /// accepted here with the Tag "Traer".
        /// </summary>
        private void txt_docTabla_AfterExitEditMode(object sender, EventArgs e)
        {
            txt_docTabla.Tag = "";

            if (lbxListaTablas.Items.Count > 0)
            {
                if (!(lbxListaTablas.Items.Count < 1))
                {
                    // A name is accepted only when it equals the list's current text. Accepting
                    // hides the list, clears any message and loads the header columns.
                    if (txt_docTabla.Text.Equals(lbxListaTablas.Text))
                    {
                        lbxListaTablas.Visible = false;
                        mensaje("");
                        txt_docTabla.Tag = "Traer";
                        traerColumnas(txt_docTabla.Text, "COLUMNAS", "Cabecera");

                    }
                    else
                    {
                        // A non-empty name that differs from the selection keeps the list open and
                        // moves focus to it, so the user has to pick a name. An empty name just
                        // hides the list.
                        if (!txt_docTabla.Text.Equals(""))
                        {
                            lbxListaTablas.Focus();
                            mensaje("El nombre de la Tabla no es Válido");
                        }
                        else
                        {
                            lbxListaTablas.Visible = false;
                        }
                    }


                }
                else
                {
                    if (!lbxListaTablas.ContainsFocus)
                    {
                        if (!txt_docTabla.Text.Equals(""))
                        {
                            mensaje("Complete el nombre de la Tabla");
                            lbxListaTablas.Visible = true;
                            txt_docTabla.Focus();
                        }
                        else
                        {
                            lbxListaTablas.Visible = false;
                        }
                    }
                }
            }
            else
            {
                // An empty filtered list means no table name starts with the typed text.
                txt_docTabla.Focus();
                mensaje("La tabla no existe");
                lbxListaTablas.Visible = true;
            }
        }

        /// <summary>
        /// traerColumnas needs this flag, together with Tag "Traer" and a name different from
        /// TablaAnterior, to query columns. It resets the flag after loading, so each validation
        /// allows at most one header load.
        /// </summary>
        private void txt_docTabla_Validated(object sender, EventArgs e)
        {
            this.txt_docTabla_change = true;
        }

        private void txt_docTabla_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter copies the highlighted list entry into the box, but only when the filter left
            // at least one entry.
            if (e.KeyChar == '\r')
            {
                if (lbxListaTablas.Items.Count > 0)
                {
                    txt_docTabla.Text = lbxListaTablas.Text;
                    lbxListaTablas.Visible = false;
                    txt_docTabla.Focus();
                }
            }
        }

        /// <summary>
        /// Unlocks the matching document-column combo when a table is chosen and locks it when the
        /// table is cleared. While cbo_sistema.Tag is INICIALIZAR, the column query is skipped and
        /// only the read-only state changes.
        /// </summary>
        private void cbo_docD1Tabla_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_docD1Tabla.Text.Trim().Equals(""))
            {
                cbo_docD1Doc.ReadOnly = false;

                if(!cbo_sistema.Tag.Equals("INICIALIZAR"))
                    traerColumnas(cbo_docD1Tabla.Text, "COLUMNAS", "Detalle1");
            }
            else
            {
                cbo_docD1Doc.ReadOnly = true;
            }
        }

        private void cbo_docD2Tabla_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_docD2Tabla.Text.Trim().Equals(""))
            {
                cbo_docD2Doc.ReadOnly = false;
                if (!cbo_sistema.Tag.Equals("INICIALIZAR"))
                    traerColumnas(cbo_docD2Tabla.Text, "COLUMNAS", "Detalle2");
            }
            else
            {
                cbo_docD2Doc.ReadOnly = true;
            }
        }

        /// <summary>
        /// Unlike D1 and D2, this handler does not make cbo_docD3Doc read-only when the table is
        /// cleared; the docD3Tabla editor button does that.
        /// </summary>
        private void cbo_docD3Tabla_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_docD3Tabla.Text.Trim().Equals(""))
            {
                if (!cbo_sistema.Tag.Equals("INICIALIZAR"))
                    traerColumnas(cbo_docD3Tabla.Text, "COLUMNAS", "Detalle3");
            }
        }

        /// <summary>
        /// The same as D3: the column list loads only for a non-empty name outside INICIALIZAR, and
        /// read-only is set elsewhere.
        /// </summary>
        private void cbo_docD4Tabla_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_docD4Tabla.Text.Trim().Equals(""))
            {
                if (!cbo_sistema.Tag.Equals("INICIALIZAR"))
                    traerColumnas(cbo_docD4Tabla.Text, "COLUMNAS", "Detalle4");
            }
        }

        /// <summary>
        /// A shared editor-button handler for the header controls; the button Key picks which
        /// control to clear. Keys that do not match change nothing.
        /// </summary>
        private void Limpiar_text(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {


            if (e.Button.Key.Equals("LimpiarTodo"))
            {
                // Setting the text to empty runs txt_docTabla_TextChanged, which applies TABLA
                // LIKE '%' and shows the full table list again.
                txt_docTabla.Text = "";
                bloquearCboTprincipal(true);
            }
            if (e.Button.Key.Equals("docCodAdi"))
                cbo_docCodAdi.Text = "";
            if (e.Button.Key.Equals("docFec"))
                cbo_docFec.Text = "";
            if (e.Button.Key.Equals("docTipDoc"))
                cbo_docTipDoc.Text = "";
            if (e.Button.Key.Equals("docTivMov"))
                cbo_docTivMov.Text = "";
            if (e.Button.Key.Equals("docTot"))
                cbo_docTot.Text = "";
            if (e.Button.Key.Equals("docAsi"))
                cbo_docAsi.Text = "";
            if (e.Button.Key.Equals("docAsiNul"))
                cbo_docAsiNul.Text = "";
            if (e.Button.Key.Equals("docGenAsi"))
                cbo_docGenAsi.Text = "";
            if (e.Button.Key.Equals("docNul"))
                cbo_docNul.Text = "";
            // Clearing a detail table also clears its document column and locks it, so a column
            // from the old table cannot remain selected.
            if (e.Button.Key.Equals("docD1Tabla"))
            {
                cbo_docD1Tabla.Text = "";
                cbo_docD1Doc.Text = "";
                cbo_docD1Doc.ReadOnly = true;
            }
            if (e.Button.Key.Equals("docD2Tabla"))
            {
                cbo_docD2Tabla.Text = "";
                cbo_docD2Doc.Text = "";
                cbo_docD2Doc.ReadOnly = true;
            }
            if (e.Button.Key.Equals("docD3Tabla"))
            {
                cbo_docD3Tabla.Text = "";
                cbo_docD3Doc.Text = "";
                cbo_docD3Doc.ReadOnly = true;
            }
            if (e.Button.Key.Equals("docD4Tabla"))
            {
                cbo_docD4Tabla.Text = "";
                cbo_docD4Doc.Text = "";
                cbo_docD4Doc.ReadOnly = true;
            }
            if (e.Button.Key.Equals("docD1Doc"))
                cbo_docD1Doc.Text = "";
            if (e.Button.Key.Equals("docD2Doc"))
                cbo_docD2Doc.Text = "";
            if (e.Button.Key.Equals("docD3Doc"))
                cbo_docD3Doc.Text = "";
            if (e.Button.Key.Equals("docD4Doc"))
                cbo_docD4Doc.Text = "";
            if (e.Button.Key.Equals("docCodigo"))
                cbo_docCodigo.Text = "";
            if (e.Button.Key.Equals("docMov"))
                cbo_docMov.Text = "";
        }

        /// <summary>
        /// Reloads the document list (cbo_sisdoc) for the chosen system, passing the system's Value
        /// as the only parameter. An empty system leaves the list unchanged.
        /// </summary>
        private void cbo_sistema_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_sistema.Text.Equals(""))
            {
                
                object[] parametros = { cbo_sistema.Value };
                cargar_combo(cbo_sisdoc, "CON_SISDOC_AME", parametros);
            }
        }

        /// <summary>
        /// Copies CODIGO, DESCRIPCION and DESC.CORTA of the chosen document into docCod, docDes and
        /// docDesc. recogerdatosCab and recogerdatosDet read these fields. When no system is
        /// selected the text is reset, but the three fields keep their previous values.
        /// </summary>
        private void cbo_sisdoc_ValueChanged(object sender, EventArgs e)
        {
            if (!cbo_sistema.Text.Equals(""))
            {
                if (cbo_sisdoc.Rows.Count > 0)
                {
                    if (cbo_sisdoc.ActiveRow != null)
                    {
                        this.docCod = cbo_sisdoc.ActiveRow.Cells["CODIGO"].Value.ToString();
                        this.docDes = cbo_sisdoc.ActiveRow.Cells["DESCRIPCION"].Value.ToString();
                        this.docDesc = cbo_sisdoc.ActiveRow.Cells["DESC.CORTA"].Value.ToString();
                    }
                }
            }
            else
            {
                cbo_sisdoc.ResetText();
            }
        }

        /// <summary>
        /// Picking an entry writes it into the table box and hides the list. Focus returns to the
        /// box, so leaving it afterwards runs the acceptance check.
        /// </summary>
        private void lbxListaTabla_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lbxListaTablas.Items.Count > 0)
            {
                txt_docTabla.Text = lbxListaTablas.Text;
                lbxListaTablas.Visible = false;
                txt_docTabla.Focus();
            }
        }
        /// <summary>
        /// Applies only when more than one entry is listed. If the box text differs from the
        /// selection and focus has moved elsewhere, a non-empty name sends focus back to the list;
        /// a matching name returns focus to the box.
        /// </summary>
        private void lbxListaTabla_Validated(object sender, EventArgs e)
        {
            if (lbxListaTablas.Items.Count > 1)
            {
                if (!txt_docTabla.Text.Trim().Equals(lbxListaTablas.Text.Trim()))
                {
                    if (!txt_docTabla.ContainsFocus)
                    {
                        if (!txt_docTabla.Text.Equals(""))
                            lbxListaTablas.Focus();
                        else
                            lbxListaTablas.Visible = false;
                    }
                }
                else
                {
                    txt_docTabla.Focus();
                }
            }
        }
        #endregion

        #region Combos
        /// <summary>
        /// Binds the first table returned by the procedure, showing DESCRIPCION and storing CODIGO.
        /// If no table comes back, the previous data source stays; errors are shown in a message
        /// box, not thrown.
        /// </summary>
        public void cargar_combo(Infragistics.Win.UltraWinGrid.UltraCombo cbo, String procedimiento, object[] obj)
        {
            try
            {
                DataSet DT = new DataSet();
                DT = Traer_Filtrado(procedimiento, obj);

                if (DT.Tables.Count > 0)
                {
                    cbo.DataSource = DT.Tables[0];
                    cbo.DisplayMember = "DESCRIPCION";
                    cbo.ValueMember = "CODIGO";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gives the same column list to all eleven header column combos.
        /// </summary>
        private void cargarCombosCab(DataTable tabla)
        {
            cargarCombo(tabla, cbo_docCodAdi);
            cargarCombo(tabla, cbo_docFec);
            cargarCombo(tabla, cbo_docTipDoc);
            cargarCombo(tabla, cbo_docTivMov);
            cargarCombo(tabla, cbo_docTot);
            cargarCombo(tabla, cbo_docAsi);
            cargarCombo(tabla, cbo_docAsiNul);
            cargarCombo(tabla, cbo_docGenAsi);
            cargarCombo(tabla, cbo_docNul);
            cargarCombo(tabla, cbo_docCodigo);
            cargarCombo(tabla, cbo_docMov);
        }
        private void cargarCombo(DataTable tabla, Infragistics.Win.UltraWinGrid.UltraCombo cbo)
        {
            // Each combo gets its own copy of the table, so the combos never share one data
            // source.
            cbo.DataSource = tabla.Copy();
            cbo.DisplayMember = "COLUMNA";
            cbo.ValueMember = "COLUMNA";
        }
        /// <summary>
        /// Builds a hidden drop-down of column names and attaches it as the value list of the
        /// CAMPO, CAMPO 1 and CAMPO 2 cells of grid row num, making those cells editable. Each call
        /// adds a new drop-down to the form's Controls.
        /// </summary>
        private void cargarCombo_ugWinVariables(DataTable tabla,int num)
        {
            Infragistics.Win.UltraWinGrid.UltraDropDown comboBD = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            comboBD.Visible = false;
            comboBD.DisplayMember = "COLUMNA";
            comboBD.ValueMember = "COLUMNA";
            comboBD.DataSource = tabla;
            comboBD.CausesValidation = true;
            this.Controls.Add(comboBD);

            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO"].ValueList = (comboBD);
            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO 1"].ValueList = (comboBD);
            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO 1"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO 2"].ValueList = (comboBD);
            ugWinVariables.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CAMPO 2"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
        }
        #endregion

        #region traerColumnas
        /// <summary>
        /// Runs only when dato is "COLUMNAS"; CON_INTTAB_T receives the table name and dato. A
        /// detail tipo always queries and binds the matching DocN combo, and an unknown tipo
        /// queries without binding anything. If the result has no table, DT.Tables[0] throws and
        /// the error is shown in a message box.
        /// </summary>
        private void traerColumnas(string tabla, string dato, string tipo)
        {
            try
            {

                DataSet DT = new DataSet();
                Object[] Parametros = { tabla, dato };

                if (dato.Equals("COLUMNAS"))
                {
                    if (tipo.Equals("Cabecera"))
                    {
                        // The header query needs all three gates. For example, accepting the same
                        // table name twice loads nothing the second time, because TablaAnterior
                        // already holds that name.
                        if (!TablaAnterior.Equals(tabla))
                        {

                            if (txt_docTabla.Tag.Equals("Traer"))
                            {
                                if (txt_docTabla_change)
                                {
                                    DT = Traer_Filtrado("CON_INTTAB_T", Parametros);
                                    bloquearCboTprincipal(false);
                                    dtCabecera = DT.Tables[0];
                                    cargarCombosCab(dtCabecera);
                                    // Resetting the flag and recording the table name after the
                                    // load is what stops a reload until the next validation of a
                                    // different name.
                                    this.txt_docTabla_change = false;
                                    TablaAnterior = tabla;
                                }
                            }
                        }
                    }
                    else
                    {
                        DT = Traer_Filtrado("CON_INTTAB_T", Parametros);

                        if (tipo.Equals("Detalle1"))
                        {
                            cbo_docD1Doc.ReadOnly = false;
                            dtDetalle1 = DT.Tables[0];
                            cargarCombo(DT.Tables[0], cbo_docD1Doc);
                        }
                        else if (tipo.Equals("Detalle2"))
                        {
                            cbo_docD2Doc.ReadOnly = false;
                            dtDetalle2 = DT.Tables[0];
                            cargarCombo(DT.Tables[0], cbo_docD2Doc);
                        }
                        else if (tipo.Equals("Detalle3"))
                        {
                            cbo_docD3Doc.ReadOnly = false;
                            dtDetalle3 = DT.Tables[0];
                            cargarCombo(DT.Tables[0], cbo_docD3Doc);
                        }
                        else if (tipo.Equals("Detalle4"))
                        {
                            cbo_docD4Doc.ReadOnly = false;
                            dtDetalle4 = DT.Tables[0];
                            cargarCombo(DT.Tables[0], cbo_docD4Doc);
                        }
                    }
                }
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }

        }
        #endregion

        #region ugWinVariables
        /// <summary>
        /// Tagging template rows NUEVO keeps them NUEVO through CellChange. BeforeRowsDelete then
        /// only asks for a delete from the grid, and recogerdatosDoc sends them with NUEVO as their
        /// last value.
        /// </summary>
        private void ugWinVariables_InitializeTemplateAddRow(object sender, Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventArgs e)
        {
            try
            {
                e.TemplateAddRow.Tag = "NUEVO";
                e.TemplateAddRow.Cells["Código"].Tag = "NUEVO";
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Handles the active row, found by its index. A NUEVO row only needs confirmation. A
        /// loaded or modified row is first deleted in the database by sending the header plus that
        /// row tagged ELIMINAR. A row with any other tag is removed without a prompt.
        /// </summary>
        private void ugWinVariables_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (!InicializarGrig)
                {
                    int i = ugWinVariables.ActiveRow.Index;

                    // ToUpper makes this comparison ignore case, unlike the tag checks in
                    // CellChange.
                    string tag = ugWinVariables.Rows[i].Tag.ToString().ToUpper();
                    if (tag.Equals("NUEVO"))
                    {
                        e.Cancel = !validar_desicion("¿Desea eliminar el registro seleccionado?");
                    }
                    else if (tag.Equals("INICIALIZAR") || tag.Equals("MODIFICAR"))
                    {
                        if (validar_desicion("¿Desea eliminar el registro seleccionado de la base de datos?"))
                        {
                            try
                            {
                                crear_dataset(32, 13);
                                recogerdatosCab();
                                this.recogerdatosDet(i, "ELIMINAR");
                                gu_mo_eli_tranz_proc("CON_DOCGEN_AME", "CON_VAR_AME", ds);
                                mensaje("Detalle Eliminados");
                               
                            }
                            catch (Exception EX)
                            {
                                mensaje(EX.Message);
                            }
                            // The row leaves the grid once the user confirmed, even when the
                            // database call above failed and its error was only shown.
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                }
                // Turns off the grid's built-in delete prompt, so that the questions above are the
                // only ones shown.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Any cell edit marks a loaded row MODIFICAR so that recogerdatosDoc includes it. New rows
        /// keep NUEVO.
        /// </summary>
        private void ugWinVariables_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if (!ugWinVariables.ActiveRow.Tag.Equals("NUEVO"))
                    ugWinVariables.ActiveRow.Tag = "MODIFICAR";
                ugWinVariables.Tag = "MANIPULADO";
                
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Clicking an editor button in a grid cell marks the row the same way as a typed change.
        /// </summary>
        private void cbo_GridTabla_EditorBtnClik(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                if (!ugWinVariables.ActiveRow.Tag.Equals("NUEVO"))
                    ugWinVariables.ActiveRow.Tag = "MODIFICAR";
                ugWinVariables.Tag = "MANIPULADO";
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion
    }
}
