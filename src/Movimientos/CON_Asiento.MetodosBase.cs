/*
 * Builds the data for an accounting entry (asiento) from the form's controls and detail grid, then
 * sends it through the Transaccion delegate to create, modify, reverse or delete the entry. The
 * form also sets up searching, printing and clearing. crear_dataset must run before
 * InsertarDataRow, because rows are filled by column position into the four tables it creates, in
 * table order 0 to 3. Recogerdatos is called from metGuardarFormaBase. txt_cod.Tag holds the
 * current action ("NUEVO", "MODIFICAR", "REVERSAR", "INICIALIZAR" or empty), and it decides which
 * tables get rows and which messages appear. metNuevoFormaBase, metModificarFormaBase and
 * metLimpiarFormaBase set that tag, and the save and delete methods read it.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Vo;
using Utilidad_Base;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using Common_UI.Busqueda_Internet;
using Infragistics.Win.UltraWinMaskedEdit;
using Common;
using Common_UI;
using Infragistics.Win;



namespace MdlContabilidad.Movimientos {
    /// <summary>
    /// Clase Asiento Electrónico, en la cual se realizan las operaciones de ingreso, modificación y eliminación de
    /// Asientos Locales de la empresa
    /// </summary>
    public partial class CON_Asiento : frm_Base {

        /// <summary>
        /// Replaces _ds with a new DataSet holding four tables, indexed 0 to 3 in the order they
        /// are added. Columns are named "0", "1", … by position. par to par4 give the column count
        /// of each table, and a count of zero leaves that table with no columns. Most columns are
        /// typed object. The few typed ones match the argument positions used by the
        /// InsertarDataRow calls.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3, int par4) {
            _ds = new DataSet();
            //----------------------------------------------- Tabla CON_ASI_AME-------------------------------------------
            //columnas
            var datos = _ds.Tables.Add("CON_ASI_AME");
            for (int i = 0; i < par; i++)
                switch (i) {
                    // In the header row, index 5 is dtp_fecha.Value, 14 is the generator document
                    // as a string, and 15 and 16 are the debit and credit totals.
                    case 5: datos.Columns.Add(i.ToString(), typeof(DateTime)); break;
                    case 14: datos.Columns.Add(i.ToString(), typeof(string)); break;
                    case 15: datos.Columns.Add(i.ToString(), typeof(double)); break;
                    case 16: datos.Columns.Add(i.ToString(), typeof(double)); break;
                    default: datos.Columns.Add(i.ToString(), typeof(object)); break;
                }
            //----------------------------------------------------------------------------------------------------------------------
            //----------------------------------------------- Tabla CON_MOV_AME---------------------------------------------
            //columnas
            datos = _ds.Tables.Add("CON_MOV_AME");
            for (int i = 0; i < par2; i++)
                switch (i) {
                    // In a movement row, index 9 is the entry date and 10 and 11 are the debit and
                    // credit amounts.
                    case 9: datos.Columns.Add(i.ToString(), typeof(DateTime)); break;
                    case 10: datos.Columns.Add(i.ToString(), typeof(double)); break;
                    case 11: datos.Columns.Add(i.ToString(), typeof(double)); break;
                    default: datos.Columns.Add(i.ToString(), typeof(object)); break;
                }      
            //---------------------------------------------------------------------------------------------------------------------
            //----------------------------------------------- Tabla CON_CONT_ASIENTO_AME -------------------------------------------
            //columnas
            datos = _ds.Tables.Add("CON_CONT_ASIENTO_AME");
            for (int i = 0; i < par3; i++)
                switch (i) {
                    // Index 3 of the consecutive row holds the entry date converted with
                    // Convert.ToDateTime.
                    case 3: datos.Columns.Add(i.ToString(), typeof(DateTime)); break;                  
                    default: datos.Columns.Add(i.ToString(), typeof(object)); break;
                }
            //---------------------------------------------------------------------------------------------------------------------
            //----------------------------------------------- Tabla CON_COD_ACT -------------------------------------------
            //columnas
            datos = _ds.Tables.Add("CON_COD_ACT");
            for (int i = 0; i < par4; i++)
                switch (i) {
                    // Index 2 of the counter row receives cbo_sistema.Value, which DataRow
                    // converts to long (for example the int 13 set in metNuevoFormaBase).
                    case 2: datos.Columns.Add(i.ToString(), typeof(long)); break;
                    default: datos.Columns.Add(i.ToString(), typeof(object)); break;
                }
            //---------------------------------------------------------------------------------------------------------------------

        }
        /// <summary>
        /// Adds one row to the table at index tabla and assigns args by position, so args[0] goes
        /// to column "0". If there are more args than columns, the column indexer throws. If there
        /// are fewer, the remaining columns keep their default DBNull. A value that cannot be
        /// converted to a typed column's type makes the assignment throw.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args) {
            var renglon = _ds.Tables[tabla].NewRow();
            for (int i = 0; i < args.Length; i++)
                renglon[i] = args.GetValue(i);
            _ds.Tables[tabla].Rows.Add(renglon);
        }
        /// <summary>
        /// Fills the four tables for a save. The counts 19, 15, 5 and 7 must equal the number of
        /// arguments passed to InsertarDataRow for each table. The header row is always written, a
        /// movement row is written for each deleted row and for each grid row not tagged
        /// "INICIALIZAR", and the last two tables get rows only under the conditions below.
        /// </summary>
        public void Recogerdatos() {
            crear_dataset(19, 15, 5, 7);
            // The last checked radio button in this order decides the type. If none is checked, an
            // empty string is sent.
            string Tipo = "";
            if (rb_Normal.Checked) Tipo = "N";
            if (rb_Ajuste.Checked) Tipo = "A";
            if (rb_Liquidacion.Checked) Tipo = "C";
            // The header row has 19 values. Indexes 9 and 12 are always false here, the totals
            // come from the grid's TOTDEBITO and TOTCREDITO summaries, and the last value is the
            // action tag from txt_cod.
            InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo, txt_cod.Text, txt_Des.Text, txt_codAux.Text, dtp_fecha.Value,
                            cbo_codTAsi.Value, txt_hecPor.Text, check_reversado.Checked, false, txt_codMeAnula.Text, txt_codYoAnulo.Text,
                            false, cbo_sistema.Value, cbo_docGenerador.Value.ToString(),
                            Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTDEBITO"].Value),
                            Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTCREDITO"].Value),
                            Tipo, txt_cod.Tag);   

            #region detalle eliminado
            // Rows removed from the grid are written first into CON_MOV_AME. Each one uses its own
            // DATO value at index 14, where live grid rows put their Tag. The year and date come
            // from the current dtp_fecha value, not from the removed row.
            if (DetallesEliminado != null)
                if (DetallesEliminado.Rows.Count > 0) {
                    foreach (DataRow fila in DetallesEliminado.Rows) {
                        InsertarDataRow(1, _acceso.Empresa, _acceso.Metodo, Convert.ToDateTime(dtp_fecha.Value).Year, txt_cod.Text,
                                        fila["INDICE"], fila["CUENTA"], fila["SEC"], fila["COSTO"], fila["CONCEPTO"], dtp_fecha.Value,
                                        fila["DEBITO"], fila["CREDITO"], fila["DOCUMENTO"], fila["N° DOCUMENTO"].ToString(),
                                        fila["DATO"]);
                    }
                }
            #endregion
            // Only rows of the first band are read. With zero rows, neither movement rows nor the
            // consecutive row below are written.
            int cantidad = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count;
            if (cantidad > 0) {

                for (int x = 0; x < cantidad; x++) {//Llenar Tabla CON_MOV_AME 
                    // Each grid row must carry a Tag, because its text is read before the row is
                    // checked.
                    string accion = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x].Tag.ToString();
                    decimal Debito = 0;
                    decimal Credito = 0;

                    // A DBNull cell leaves the amount at 0. Other values go through ToString and
                    // Convert.ToDecimal, so parsing follows the current culture.
                    if (!(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x].Cells["DEBITO"].Value is DBNull))
                        Debito = Convert.ToDecimal(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x].Cells["DEBITO"].Value.ToString());

                    if (!(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x].Cells["CREDITO"].Value is DBNull))
                        Credito = Convert.ToDecimal(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x].Cells["CREDITO"].Value.ToString());

                    if (accion != "INICIALIZAR") {//No tener en cuenta las filas que se haya agregado en la grilla de relacion en el metodo MetLimpiar
                        UltraGridRow fila = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[x];
                        // The decimal amounts are stored in the double columns 10 and 11, and the
                        // row's Tag fills index 14.
                        InsertarDataRow(1, _acceso.Empresa, _acceso.Metodo, dtp_fecha.DateTime.Year, txt_cod.Text,
                                        fila.Cells["INDICE"].Value, fila.Cells["CUENTA"].Value, fila.Cells["SEC"].Value, fila.Cells["COSTO"].Value, fila.Cells["CONCEPTO"].Value,
                                        dtp_fecha.Value, Debito, Credito, fila.Cells["DOCUMENTO"].Value, fila.Cells["N° DOCUMENTO"].Value.ToString(), fila.Tag);                                                                            
            //---------------------------------------------------- Fin, Fila de la Tabla CON_MOV_AME -----------------------------

                    }                   
                }

                #region Aquí Se Llenan los Consecutivos
                // This sits inside the rows-present branch, so the consecutive row exists only
                // when the grid has rows. A reversal forces check_contabilizado on, so REVERSAR
                // always writes a CON_CONT_ASIENTO_AME row with the fiscal year in index 4.
                if (txt_cod.Tag.Equals("MODIFICAR") || txt_cod.Tag.Equals("REVERSAR")|| txt_cod.Tag.Equals("NUEVO")) {
                    if (txt_cod.Tag.Equals("REVERSAR"))
                        check_contabilizado.Checked = true;
                    if (check_contabilizado.Checked) {                
                      InsertarDataRow(2, _acceso.Empresa, _acceso.Metodo, txt_cod.Value, Convert.ToDateTime(dtp_fecha.Value), _anoFiscal);
                    }
                }  
                #endregion
            }
            // The counter row is written for NUEVO and REVERSAR even when the grid is empty. If
            // _tipoConsecutivo is neither "A" nor "M", tipo stays empty.
            if(txt_cod.Tag.Equals("NUEVO")||(txt_cod.Tag.Equals("REVERSAR"))) {
                string tipo = "";
                if (_tipoConsecutivo.Equals("A"))
                    tipo = "ACU_ACT";//proximo consecutivo acumulado actual
                else if (_tipoConsecutivo.Equals("M"))
                    tipo = "MOV_ACT";//proximo consecutivo de movimiento actual
                InsertarDataRow(3, _acceso.Empresa, _acceso.Metodo, cbo_sistema.Value, cbo_docGenerador.Value.ToString(), _secNum, "", tipo);
            }
        }

        #region Colocar_Aqui_Metodos_Base
        /// <summary>
        /// Método que limpia y prepara los objetos del formulario para que pueda ingresar un registro nuevo
        /// </summary>
        public override void metNuevoFormaBase() {
            // Asks for confirmation only after a modify or load. Declining returns before anything
            // changes, and accepting clears the editable controls first.
            try {
                bool Bandera = true;
                if (UltimaAccion == AccionEnum.MODIFICAR || UltimaAccion == AccionEnum.CARGAR)
                {
                    Bandera = validar_desicion(this, "Desea Limpiar el Formulario");
                    if (Bandera)
                        LimpiarControlesEditables(Controls, true);
                }          
                if (!Bandera)
                    return;
                // A fiscal year of 0 stops here, before any control is unlocked for a new entry.
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                        return;
                }                    
                AccionesBloqueo(Controls, AccionEnum.NUEVO);                
                if (!_auxiliarRequerido) {
                    txt_codAux.ResetText();
                    txt_codAux.Enabled = false;
                }
                txt_hecPor.Text = "ASEGURADORA EJEMPLO";//se inicializa en el campo grabado por, el nombre de la empresa o nombre del sistema                

                cbo_docGenerador.Enabled = false;                
                // The generator document and system are fixed values. The check that follows
                // throws if the combo could not resolve "000001" to a displayed item.
                cbo_docGenerador.Value = "000001";
                cbo_sistema.Value = 13;
                if (cbo_docGenerador.Text.Trim() == "") throw new Exception("No se ha podido establecer el  documento Generador del Asiento");
                // When cell 2 of the selected document row is true, the code is left as the text
                // "AUTOMATICO". metGuardarFormaBase replaces it with TraerConsec before saving.
                if (Convert.ToBoolean(cbo_docGenerador.SelectedRow.Cells[2].Value))//[2]  correspondiente a consecutivo
                {
                    txt_cod.Text = "AUTOMATICO";
                    txt_cod.ReadOnly = true;
                }
                cbo_sistema.Enabled = false;                
                txt_hecPor.Enabled = false;
                txt_codMeAnula.Enabled = false;
                txt_codYoAnulo.Enabled = false;
                dtp_fecNul.Enabled = false;
 
                // The initial state of the contabilizar box comes from _grabarYconrabilizarPa, so
                // a new entry may be saved already posted.
                bool Status = _grabarYconrabilizarPa;//Determina si al momento de digitar el asiento se contabiliza de una vez
                check_contabilizado.Checked = Status;
                check_reversado.Enabled = false;
                check_reversado.Checked = false;
                check_reversado.Text = "Reversar";
                check_reversado.AutoCheck = true;
                check_contabilizado.AutoCheck = true;
                // metEliminarFormaBase reads this Tag through Convert.ToBoolean, so false here
                // keeps deletion allowed for the entry.
                check_contabilizado.Tag = false;
                check_contabilizado.Text = "Contabilizar";
                dtp_fecha.Focus();
                // The upper-cased action becomes the tag that Recogerdatos and the save messages
                // compare with "NUEVO".
                txt_cod.Tag = Accion.ToUpper();
                cbo_codTAsi.Value = "NOR";
                // Empties the attachment table if it exists, and otherwise loads it, so the save
                // methods can read ucArchivos.Dt.
                if (ucArchivos.Dt != null)
                    ucArchivos.Dt.Rows.Clear();
                else ucArchivos.CargarTabla();

            
                mensaje("Listo para la nueva trasacción");
            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Método que guarda los datos en la Base De Datos
        /// </summary>
        public override void metGuardarFormaBase() {
            try {
                bool Bandera = false;
                // Focusing the grid, calling UpdateData and then moving focus away commits any
                // cell still being edited. This way the row values and summary totals read by
                // Recogerdatos include the last edit.
                ugDetalleAsiento.Focus();
                ugDetalleAsiento.UpdateData();
                txt_Des.Focus();
                // If ValidarGc fails, Bandera stays false and the method returns without saving.
                // For automatic codes, TraerConsec must return something other than "AUTOMATICO"
                // or an empty string, otherwise the save is also skipped silently. A typed code
                // only needs to be non-empty.
                if (ValidarGc()) {
                        if (txt_cod.Text.Equals("AUTOMATICO"))
                        {
                            txt_cod.Text = TraerConsec();
                            if (!txt_cod.Text.Equals("AUTOMATICO") && !txt_cod.Text.Equals(""))
                            {
                                Bandera = true; 
                            }
                        }
                        else
                        {
                            if (!txt_cod.Text.Equals("")) Bandera = true;
                        }
                                          
                }
                if (!Bandera) return;
                cbo_docGenerador.Select();                          
                // Rebuilds _ds from scratch, so any earlier DataSet contents are discarded.
                Recogerdatos();

                #region Adjuntar Documentos
                // Works on a copy, so the attachment control's own table is not stamped with the
                // keys. The "accion" column is set to "A" or "M" only for NUEVO or MODIFICAR, and
                // any other Accion leaves it unchanged.
                if (ucArchivos.Dt.Rows.Count > 0)
                {
                    DataTable T2 = ucArchivos.Dt.Copy();
                    foreach (DataRow row in T2.Rows)
                    {
                        row["cia"] = _acceso.Empresa.ToString();
                        row["suc"] = _acceso.SucursalMatriz.ToString();
                        row["doc"] = "000001";
                        row["cod"] = txt_cod.Text;
                        row["modulo"] = "CON";
                        if (Accion.ToUpper() == "NUEVO")
                            row["accion"] = "A";
                        else if (Accion.ToUpper() == "MODIFICAR")
                            row["accion"] = "M";
                    }
                    // The copy joins _ds as its fifth table, under this name.
                    T2.TableName = "InsertaDocumentosAdjuntos";
                    _ds.Tables.Add(T2);
                }
                #endregion

                // AcceptChanges marks every row Unchanged, so the rows reach Transaccion with
                // RowState Unchanged rather than Added.
                _ds.AcceptChanges();
                //--------------------------------------------------------                
                _ds = Transaccion.Invoke(_ds);            

                //----------------------------------------------------------
                if (txt_cod.Tag.Equals("REVERSAR")|| txt_cod.Tag.Equals("NUEVO")) 
                    {
                    // Convert.ToChar(13) is a carriage return that puts the generated code on its
                    // own line. NUEVO and REVERSAR show the code, and any other tag shows the
                    // modified message.
                    MessageBox.Show("El codigo generado del Asiento es " + Convert.ToChar(13) + txt_cod.Text, "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                else
                    {
                        MessageBox.Show("Asiento Modificado con Éxito", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                // The tag is cleared before printing and clearing. metLimpiarFormaBase then sets
                // it again from Accion.
                txt_cod.Tag = "";
                mensaje("Registros Guardados");
                if (validar_desicion("¿Desea Imprimir el Asiento?"))
                    ImprimirAsiento();
                metLimpiarFormaBase();

            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Método que modifica los datos en la Base De Datos
        /// </summary>
        public override void metModificarFormaBase() {
            try
            {
                // An entry that is not posted becomes editable under the tag "MODIFICAR", with its
                // code, generator, system, author and annulment fields locked. A posted entry that
                // is not reversed can only be reversed, under the tag "REVERSAR". A reversed entry
                // is refused and keeps its tag.
                if (!check_contabilizado.Checked)
                {
                    txt_cod.Tag = "MODIFICAR";
                    AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
                    if (!_auxiliarRequerido)
                    {
                        txt_codAux.ResetText();
                        txt_codAux.Enabled = false;
                    }                
                    txt_cod.Enabled = false;
                    cbo_docGenerador.Enabled = false;
                    cbo_sistema.Enabled = false;                                       
                    txt_hecPor.Enabled = false;
                    txt_codMeAnula.Enabled = false;
                    txt_codYoAnulo.Enabled = false;
                    dtp_fecNul.Enabled = false;
                    mensaje("Listo para modificar");
                }
                else
                {
                    if (!check_reversado.Checked)
                    {
                        AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
                        BloquerControles(false);
                        // Only the reversal checkbox is enabled, so the user can mark the posted
                        // entry for reversal.
                        check_reversado.Enabled = true;
                        txt_cod.Tag = "REVERSAR";
                        MessageBox.Show("Asiento Contabilizado, Sólo tendra la opcion de Anular o Reversar", "Atención");
                    }
                    else
                    {
                        Mensaje("ASIENTO ANULADO-REVERSADO, NO SE PERMITE MODIFICAR");
                    }
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }     
        /// <summary>
        /// Método que elimina los datos en la Base De Datos
        /// </summary>
        public override void metEliminarFormaBase() {
            try {

                // Deletion needs the contabilizado Tag to convert to false (a null Tag also gives
                // false) and the entry tag to be "INICIALIZAR" or "MODIFICAR". In every other case
                // the warning in the else branch is shown.
                if (!Convert.ToBoolean(check_contabilizado.Tag) && (txt_cod.Tag.Equals("INICIALIZAR") || txt_cod.Tag.Equals("MODIFICAR")))
                {
                    if (validar_desicion("¿Esta seguro que desea Eliminar el Asiento?"))
                    {

                        #region aqui
                        // Only the header table gets columns. The other three tables are created
                        // with zero columns and no rows, so their indexes still exist in _ds.
                        crear_dataset(19, 0, 0, 0);
                        string Tipo = "";
                        if (rb_Normal.Checked) Tipo = "N";
                        if (rb_Ajuste.Checked) Tipo = "A";
                        if (rb_Liquidacion.Checked) Tipo = "C";
                        // Unlike a save, index 9 carries the contabilizado state, and the last
                        // column is the literal "ELIMINAR" instead of txt_cod.Tag.
                        InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo, txt_cod.Text, txt_Des.Text, txt_codAux.Text, dtp_fecha.Value,
                                        cbo_codTAsi.Value, txt_hecPor.Text, check_reversado.Checked, check_contabilizado.Checked, txt_codMeAnula.Text, txt_codYoAnulo.Text,
                                        false, cbo_sistema.Value, cbo_docGenerador.Value.ToString(),
                                        Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTDEBITO"].Value),
                                        Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTCREDITO"].Value),
                                        Tipo, "ELIMINAR");
                      _ds.Tables[0].TableName = "CON_ASI_AME";
                        #endregion
                        #region Adjuntar Documentos
                        // Attachments are sent with accion "E" and the same keys used when saving.
                        if (ucArchivos.Dt.Rows.Count > 0)
                        {
                            DataTable T2 = ucArchivos.Dt.Copy();
                            foreach (DataRow row in T2.Rows)
                            {
                                row["cia"] = _acceso.Empresa.ToString();
                                row["suc"] = _acceso.SucursalMatriz.ToString();
                                row["doc"] = "000001";
                                row["cod"] = txt_cod.Text;
                                row["modulo"] = "CON";
                                row["accion"] = "E";
                            }
                            T2.TableName = "InsertaDocumentosAdjuntos";
                            _ds.Tables.Add(T2);                            
                        }
                        #endregion
                        // The returned DataSet is not kept. The form is cleared right after the
                        // message.
                        Transaccion.Invoke(_ds);

                        //----------------------------------------------------------
                        MessageBox.Show("Asiento Eliminado ", "Administrador",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        //----------------------------------------------------------
                        metLimpiarFormaBase();
                    }
                }
                else
                {
                    MessageBox.Show("No se permite eliminar un Asiento Contabilizado, Debe ser reversado.", "Atención",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Método que limpia los datos del formulario para poder ingresar un objeto en especial
        /// </summary>
        public override void metLimpiarFormaBase() {
            try {
                // The tag returns to the current Accion, so a later delete compares against that
                // value.
                txt_cod.Tag = Accion.ToUpper();
                LimpiarControles();
                AccionesBloqueo(Controls, AccionEnum.INICIALIZAR);
                // The system combo is restored to _sistema, replacing the fixed 13 set for new
                // entries.
                cbo_sistema.Value = _sistema; 
                if (ucArchivos.Dt != null)
                    ucArchivos.Dt.Rows.Clear();
                else ucArchivos.CargarTabla();
            }
            catch (Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Método que busca los datos de un objeto para el formulario
        /// </summary>
        public override void metBuscarFormaBase() {
            try {
                // A filter handler takes priority when TraerFiltrado is set. Otherwise results are
                // handled by Leer. Export goes to Extraer, and the result grid layout is adjusted
                // by sp_bus_InitializeLayout.
                Busqueda_Inteligente_Internet Dtb = new Busqueda_Inteligente_Internet(this);
                    if (TraerFiltrado != null) Dtb.Traer_Filtrado += TraerFiltrado;
                    else  Dtb.Buscar += Leer;

                Dtb.Exportar += Extraer ;
                Dtb.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                Dtb.MdiParent = MdiParent;
                Dtb.Dock = DockStyle.Bottom;
                Dtb.Procedimiento = "CON_ASI_CS";// ASIENTO+CONSULTA+SP
                Dtb.NumeroColumnaCampoConsulta = 3;//Columna donde se encuentran los SELECT_CAMPO 
                Dtb.NumeroColumnaValorConsulta = 4;//Columna donde se encuentran los SELECT_VALOR
                // Position 6 of DatosBusqueda carries CantidadRegistros, the last element of
                // datosUsar. Positions 3 and 4 are the ones named by the campo and valor settings
                // above.
                Dtb.NumeroColumnaRegistrosPedidos = 6;

                  //*******************************************PILAS BIEN COMO ESTA*******************************************
      object[] datosUsar ={_acceso.Empresa,_acceso.Metodo, _anoFiscal, "1", null, "False",CantidadRegistros};       
                // The fiscal year sits at position 2, so the search runs against the year
                // currently loaded on the form.
                Dtb.DatosBusqueda = (datosUsar);
                Dtb.Show();
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Column widths are clamped between min and max while ResizeAllColumns fits them to the
        /// grid width. USUARIO stays hidden unless the user's text is exactly "ADMIN".
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e) 
        {
            UltraGridBand band = e.Layout.Grid.DisplayLayout.Bands[0];
            ColumnsCollection columnes = band.Columns;
            e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            // Two header lines let long column captions wrap instead of widening the columns.
            band.ColHeaderLines = 2;
            columnes["USUARIO"].Hidden = true;
            columnes["CODIGO"].MaxWidth = 150;
            columnes["FECHA"].MaxWidth = 75;
            columnes["ESTADO"].MaxWidth = 130;
            columnes["CODIGO"].MinWidth = 135;
            columnes["FECHA"].MinWidth = 75;
            columnes["ESTADO"].MinWidth = 120;
            if (_acceso.Usuario.ToString() == "ADMIN")
            {
                columnes["USUARIO"].Hidden = false;
                columnes["USUARIO"].MaxWidth = 80;
                columnes["USUARIO"].MinWidth = 78;
            }
        }

        /// <summary>
        /// Método que permite imprimir un objeto, (Formato de Documento)
        /// </summary>
        public override void metImprimirFormaBase() {
            try {
                // Printing uses the same routine offered after a save, so it acts on the entry
                // currently shown.
                ImprimirAsiento();
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        /// <summary>
        /// Método que indexa datos del formulario
        /// </summary>
        public override void metIndiceFormaBase() {
            // The try block is empty, so indexing currently does nothing.
            try {
            }
            catch (Exception ex) {
                throw ex;
            }
        }

    #endregion

    #region Codigo no abarcado por metodos base
            #region Codigo para navegar entre los tabs
            /// <summary>
            /// Moves to the second tab, where the entry detail grid is shown.
            /// </summary>
            private void bton_detalle_Click(object sender, EventArgs e)
            {
                tab_solicitud.SelectedTab = tab_solicitud.Tabs[1];
            }
            private void bton_atras_Click(object sender, EventArgs e)
            {
                //se activa la pestaña general
                tab_solicitud.SelectedTab = tab_solicitud.Tabs[0];
            }
            #endregion
        #endregion

    }
}
