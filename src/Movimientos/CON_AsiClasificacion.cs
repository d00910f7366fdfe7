/*
 * Lets the user pick one accounting account and edit the classification values assigned to it in a
 * grid. The constructor stores the data delegates, reads the account mask and fiscal year from
 * CON_PAR_T, and clears the form, which reloads the classification list. The account search and
 * the value search both open a SegurosBusqueda window and send their result to extraer; numBus
 * tells extraer which search produced it. Each grid row's Tag tracks its state: INICIALIZAR means
 * loaded or saved, while NUEVO and MODIFICAR mark pending rows. Saving and deleting build a
 * seven-column DataSet in the shared ds field and pass it to Grabar.
 */
using System.Windows.Forms;

namespace MdlContabilidad.Movimientos
{
    using Busquedas;
    using System;
    using System.Data;
    using Utilidad;
    using Utilidad_Contabilidad;
    using Utilidad_Vo;
    
    /// <summary>
    /// Asignacion de clasificadores.
    /// </summary>
    public partial class CON_AsiClasificacion : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Receives the seven-column CON_ACLA_AME DataSet built by crear_dataset and
        /// InsertarDataRow, and its return value replaces ds.
        /// </summary>
        private readonly Common.TransactionHandler Grabar;
        /// <summary>
        /// Called with a procedure name and a parameter array; every caller reads only the first
        /// table of the returned DataSet.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Attached as the Buscar handler of each search window this form opens.
        /// </summary>
        private readonly Common.TransactionHandler Transaction;
        private readonly Acceso acceso;
        /// <summary>
        /// Shared working DataSet that is overwritten by parameter loading, grid loading,
        /// crear_dataset and the Grabar result, so no caller can rely on its earlier contents.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Read from PCON_ANONATNAC in cargarParametros and passed to the grid load, save, delete
        /// and account search; it stays 0 if the parameter query returns no rows.
        /// </summary>
        private int anoFiscal;
        /// <summary>
        /// Set to 1 by the account searches and to 2 by the value search, and read by
        /// extraer(DataSet) to decide where the result goes.
        /// </summary>
        private int numBus;

        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public CON_AsiClasificacion()
        {
            // Only builds the designer layout; acceso and the delegates stay unset.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor de la aplicacion.
        /// </summary>
        /// <param name="acceso">Datos de acceso { cpatr_CodigoEmpresa, cmeus_CodigoUsuario }.</param>
        /// <param name="Traer_Filtrado">Traer datos entre las fechas.</param>
        /// <param name="Transaction">Traer datos, transaccion.</param>
        /// <param name="Grabar">Grabar los datos.</param>
        public CON_AsiClasificacion(Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // The delegates are assigned first because cargarParametros and the later clear both
            // call Traer_Filtrado; the mask is also set here, before inicializar resets the
            // account value.
            cargarParametros();

            // SoloGrid is set before the initial clear, which reloads the combo and puts the
            // toolbar in the Consultar state.
            SoloGrid = true;
            metLimpiarFormaBase();
        }

        /// <summary>
        /// Metodo inicializar.
        /// </summary>
        private void inicializar()
        {
            // The account Tag records the account state: "" after clearing, INICIALIZAR after an
            // account loads, NUEVO or MODIFICAR after those toolbar actions; metGuardarFormaBase
            // refuses to save only on INICIALIZAR.
            txt_ctaCodMaskI.Tag = "";
            txt_ctaCodMaskI.Value = "";
            txt_desCta.ResetText();

            object[] obj2 = new object[3];
            obj2[0] = acceso.Empresa; //"0001"
            obj2[1] = acceso.Metodo; //"2"
            obj2[2] = 2008;
            object[] obj3 = new object[3];
            obj3[0] = acceso.Empresa; //"0001"
            obj3[1] = acceso.Metodo; //"2"
            obj3[2] = 1;
            // Fills the dropdown that serves as editor for the grid's CLASIFICACION column from
            // CON_TCLA_T, showing DESCRIPCION and storing CODIGO as the cell value.
            Comunes.cargar_combo(Traer_Filtrado, cbo_clasificacion, "CON_TCLA_T", obj3, 0, "DESCRIPCION", "CODIGO");
            // The guard avoids indexing a band that has no columns when the list comes back
            // without a schema.
            if (cbo_clasificacion.DisplayLayout.Bands[0].Columns.Count > 0)
                cbo_clasificacion.DisplayLayout.Bands[0].Columns[0].Hidden = true;
        }


        /// <summary>
        /// Metodo bloqueoControles.
        /// </summary>
        public void bloqueoControles(bool valor)
        {
            // Enables or disables the account code, description and search button together.
            txt_ctaCodMaskI.Enabled = valor;
            txt_desCta.Enabled = valor;
            bton_busCta.Enabled = valor;
        }


        /// <summary>
        /// Metodo cargarParametros.
        /// </summary>
        private void cargarParametros()
        {
            // Any failure, including a missing table, is shown in a message box, and the mask and
            // year keep their previous values.
            try
            {
                object[] obj = new object[2];
                obj[0] = acceso.Empresa; //"0001"
                obj[1] = acceso.Metodo; //"2"
                ds = new DataSet();

                ds = Traer_Filtrado("CON_PAR_T", obj);

                // Each row overwrites the previous values, so with several rows the last one wins.
                foreach (DataRow lrow in ds.Tables[0].Rows)
                {
                    txt_ctaCodMaskI.InputMask = lrow["PCON_FORCODCTA"].ToString();
                    // Convert.ToChar needs a one-character string; any other length throws, and
                    // the catch reports it.
                    txt_ctaCodMaskI.PromptChar = Convert.ToChar(lrow["PCON_RELLENO"].ToString());
                    // The value must fit in a 16-bit integer before it is widened into anoFiscal.
                    anoFiscal = Convert.ToInt16(lrow["PCON_ANONATNAC"].ToString());
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Metodo cargar_combo.
        /// </summary>
        public void cargar_combo(Infragistics.Win.UltraWinGrid.UltraCombo cbo, string procedimiento, object[] obj)
        {
            // Same load as the Comunes call in inicializar, but it binds whatever combo is passed;
            // on failure the combo is left unchanged.
            try
            {
                ds = new DataSet();
                ds = Traer_Filtrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                cbo.DataSource = ds.Tables[0];
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Metodo traerValoresClasificacion
        /// </summary>
        public void traerValoresClasificacion()
        {
            try
            {
                // In Raw mode the value holds only the typed characters, so an empty string means
                // no account has been chosen.
                if (txt_ctaCodMaskI.Value.ToString() != "")
                {
                    // Clearing first keeps rows from a previously loaded account out of the grid.
                    Datos.LimpiarUltraGrid(uwg_valClas);
                    object[] obj = new object[5];
                    obj[0] = acceso.Empresa; //"0001"
                    obj[1] = acceso.Metodo; //"2"
                    obj[2] = anoFiscal; //"2008"
                    obj[3] = txt_ctaCodMaskI.Value;
                    obj[4] = "TODOS";

                    ds = new DataSet();

                    ds = Traer_Filtrado("CON_ACLA_T", obj);

                    foreach (DataRow lrow in ds.Tables[0].Rows)
                    {
                        // The count is taken before AddNew, so it equals the index of the row
                        // about to be added; with 2 rows present the new row is index 2.
                        int numfila = uwg_valClas.DisplayLayout.Bands[0].Layout.Rows.Count;
                        uwg_valClas.DisplayLayout.Bands[0].AddNew();
                        // Cell indexes follow the designer column order: 0 CLASIFICACION, 1 REQ, 2
                        // CODIGO, 3 VALOR; the value code goes to CODIGO and its description to
                        // VALOR.
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Cells[0].Value = lrow["ACLA_TCLA"].ToString();
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Cells[2].Value = lrow["ACLA_VCLA"].ToString();
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Cells[3].Value = lrow["VCLA_DES"].ToString();
                        // Loaded rows keep their classification and REQ cells read-only, so only
                        // the value can change, through the VALOR cell button.
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Cells[0].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Cells[1].Activation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                        // Marks the row as already stored so metGuardarFormaBase skips it until
                        // the value search changes the Tag to MODIFICAR.
                        uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila].Tag = "INICIALIZAR";
                    }
                    // With results, the toolbar goes to the Buscar state with SoloGrid briefly
                    // true and then false; with none, it goes back to Consultar.
                    if (uwg_valClas.DisplayLayout.Bands[0].Layout.Rows.Count > 0)
                    {
                        SoloGrid = true;
                        AccionesBloqueo(Controls, AccionEnum.Buscar);
                        SoloGrid = false;
                        mensaje("Resultado de la Busqueda");
                    }
                    else
                    {
                        AccionesBloqueo(Controls, AccionEnum.Consultar);
                    }
                    bloqueoControles(true);
                }
                else
                {
                    MessageBox.Show("No ha selecionado la cuenta", "Atencion");
                }
            }
            catch (System.Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Metodo eliminar.
        /// </summary>
        private void eliminar()
        {
            try
            {
            }
            catch (System.Exception e)
            {
                mensaje(e.Message);
            }
        }

        /// <summary>
        /// CON_AsiClasificacion_Load.
        /// </summary>
        private void CON_AsiClasificacion_Load(object sender, EventArgs e)
        {
            // Hides the print button for this form.
            VerBtonImprimir = false;
        }

        /// <summary>
        /// uwg_valClas_ClickCellButton.
        /// </summary>
        private void uwg_valClas_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // The cell button works only in Modificar or Nuevo mode; Accion is compared as a
            // case-insensitive string.
            if (Accion.ToUpper() == AccionEnum.Modificar.ToString().ToUpper() || Accion.ToUpper() == AccionEnum.Nuevo.ToString().ToUpper())
                if (e.Cell.Column.Key.ToUpper() == "VALOR")
                {
                    // Tells extraer to write the result into the active grid row instead of the
                    // account fields.
                    numBus = 2;
                    SegurosBusqueda busq = new SegurosBusqueda(this);
                    // A maximized form is restored to normal size before the search window is
                    // docked at the bottom of the same MDI parent.
                    if (WindowState == FormWindowState.Maximized)
                        WindowState = FormWindowState.Normal;
                    busq.MdiParent = this.MdiParent;
                    busq.Dock = System.Windows.Forms.DockStyle.Bottom;
                    busq.Buscar += Transaction.Invoke;
                    busq.Exportar += extraer;
                    busq.Procedimiento = "CON_VCLA_CS";
                    busq.NumeroColumnaCampoConsulta = 3;
                    busq.NumeroColumnaValorConsulta = 4;
                    object[] obj = new object[6];
                    obj[0] = acceso.Empresa;//"0001";
                    obj[1] = acceso.Metodo;//"2";
                    // Filters the value search by the active row's classification, which holds the
                    // combo's CODIGO value.
                    obj[2] = uwg_valClas.ActiveRow.Cells["CLASIFICACION"].Value;
                    obj[3] = "0";
                    obj[4] = "%";
                    obj[5] = "True";
                    busq.DatosBusqueda = obj;
                    busq.Show();
                }
        }

        /// <summary>
        /// uwg_valClas_BeforeRowsDelete.
        /// </summary>
        private void uwg_valClas_BeforeRowsDelete(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is suppressed because metEliminarFormaBase already
                // asks through validar_desicion before calling DeleteSelectedRows.
                e.DisplayPromptMsg = false;
            }
            catch (System.Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// uwg_valClas_KeyDown.
        /// </summary>
        private void uwg_valClas_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Keys.Delete is 46, so Convert.ToChar yields char 46, which compares equal to the
                // integer KeyValue 46.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    // Marking the key handled leaves the deletion to metEliminarFormaBase, which
                    // saves the deletion before removing rows from the grid.
                    e.Handled = true;
                    metEliminarFormaBase();
                }
            }
            catch (System.Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// creacion del dataset.
        /// </summary>
        public void crear_dataset(int par, int par2)
        {
            // Replaces ds with one table whose columns are named by position; with par = 7 they
            // are "0" through "6", all typed object.
            ds = new DataSet();
            DataTable table = ds.Tables.Add("CON_ACLA_AME");
            for (int i = 0; i < par; i++)
                table.Columns.Add(i.ToString(), typeof(object));
        }

        /// <summary>
        /// insertado de data row.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            // Values are placed by position; more Args than columns throws, and fewer leave the
            // remaining columns null.
            DataRow row = ds.Tables[tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
                row[i] = Args.GetValue(i);
            ds.Tables[tabla].Rows.Add(row);
        }

        /// <summary>
        /// Metodo recogerdatoscab.
        /// </summary>
        public void recogerdatoscab()
        {

        }

        /// <summary>
        /// Manejador de Eventos: click del menu nuevo.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                // The description is filled only when the account search returns, so a non-empty
                // description means an account is loaded.
                if (!txt_desCta.Text.Equals(""))
                {
                    // A row is added only when Datos.ValidarUltraGrid accepts band 0 checked on
                    // columns 0 and 2, that is CLASIFICACION and CODIGO.
                    if (Datos.ValidarUltraGrid(uwg_valClas, 0, new int[] { 0, 2 }))
                    {
                        // When the Modificar button is not enabled, the existing rows are passed
                        // to Datos.BloquearUltraWinGrid with true before the new row is added.
                        if (!BotonHabilitado(AccionEnum.Modificar))
                            Datos.BloquearUltraWinGrid(uwg_valClas, 0, !BotonHabilitado(AccionEnum.Modificar));
                        uwg_valClas.DisplayLayout.Bands[0].AddNew();

                        // The count is taken after AddNew, so index numfila - 1 is the row just
                        // added, and its NUEVO Tag makes the save send it.
                        int numfila = uwg_valClas.DisplayLayout.Bands[0].Layout.Rows.Count;

                        if (numfila > 0)
                            uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[numfila - 1].Tag = "NUEVO";

                        AccionesBloqueo(Controls, AccionEnum.Nuevo);
                        // Changing the Tag from INICIALIZAR is what lets metGuardarFormaBase
                        // proceed.
                        txt_ctaCodMaskI.Tag = "NUEVO";
                    }
                }
                else
                {
                    MessageBox.Show("Debe selecionar una cuenta", "Atención");
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu guardar.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (!txt_ctaCodMaskI.Tag.Equals("INICIALIZAR"))
                {
                    if (Datos.ValidarUltraGrid(uwg_valClas, 0, new int[] { 0, 2 }))
                    {
                        crear_dataset(7, 0);
                        // Rows with a null Tag or INICIALIZAR are skipped; for rows tagged
                        // INICIALIZAR, MODIFICAR and NUEVO, two data rows are sent, each with its
                        // Tag as the seventh value.
                        int numfila = uwg_valClas.DisplayLayout.Bands[0].Layout.Rows.Count;
                        if (numfila > 0)
                        {
                            for (int i = 0; i < numfila; i++)
                                if (uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                                    if (uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString() != "INICIALIZAR")
                                        InsertarDataRow(0, acceso.Empresa, acceso.Metodo, anoFiscal, uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value, 
                                            uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value, txt_ctaCodMaskI.Value, uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag);
                        }
                        // Grabar is called even when no row qualified, which sends an empty table.
                        ds = Grabar(ds);
                        // Resetting the tags afterwards stops the next save from sending the same
                        // rows again.
                        for (int i = 0; i < numfila; i++)
                            if (uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                                uwg_valClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag = "INICIALIZAR";
                        mensaje("Registros Guardados");
                    }
                }
                else
                    MessageBox.Show("No hay una cuenta asignada", "Atencion");
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu modificar.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                // Lets metGuardarFormaBase run for the loaded account.
                txt_ctaCodMaskI.Tag = "MODIFICAR";
                mensaje("Listo para modificar");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu eliminar.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // Nothing happens without a selected row or when the user declines the
                // confirmation.
                if (uwg_valClas.Selected.Rows.Count > 0)
                    if (validar_desicion("¿Esta Seguro que desea eliminar el registro?"))
                    {
                        crear_dataset(7, 0);
                        Infragistics.Win.UltraWinGrid.Selected selected = uwg_valClas.Selected;
                        // Each selected row becomes one data row tagged ELIMINAR, with its
                        // classification and value code converted to strings.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in selected.Rows)
                            InsertarDataRow(0, acceso.Empresa, acceso.Metodo, anoFiscal, row.Cells[0].Value.ToString(), row.Cells[2].Value.ToString(), txt_ctaCodMaskI.Value, "ELIMINAR");

                        // The deletion is saved before the rows leave the grid, so if Grabar
                        // throws, the rows stay visible.
                        ds = Grabar(ds);
                        mensaje("Registros eliminados");
                        uwg_valClas.DeleteSelectedRows();
                        mensaje("Registro Anulado");
                    }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu limpiar.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clears the editable controls, then inicializar resets the account and reloads
                // the classification list before the toolbar returns to Consultar and
                // BloquearElBoton is called for Nuevo.
                LimpiarControlesEditables(Controls, true);
                inicializar();
                AccionesBloqueo(Controls, AccionEnum.Consultar);
                BloquearElBoton(AccionEnum.Nuevo, true);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu buscar.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                // Value 1 makes extraer treat the result as an account; the search runs CON_CXA_CS
                // for the fiscal year.
                numBus = 1;
                SegurosBusqueda busq = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busq.MdiParent = this.MdiParent;
                busq.Dock = System.Windows.Forms.DockStyle.Bottom;
                busq.Buscar += Transaction.Invoke;
                busq.Exportar += extraer;
                busq.Procedimiento = "CON_CXA_CS";
                busq.NumeroColumnaCampoConsulta = 3;
                busq.NumeroColumnaValorConsulta = 4;
                object[] obj = new object[6];
                obj[0] = acceso.Empresa;//"0001";
                obj[1] = acceso.Metodo;//"2";
                obj[2] = anoFiscal;//"2008";
                obj[3] = "0" ;
                obj[4] = "%";
                obj[5] = "True";
                busq.DatosBusqueda = obj;
                busq.Show();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu imprimir.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Manejador de Eventos: click del menu indice
        /// </summary>
        public override void metIndiceFormaBase()
        {
            try
            {
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Metodo bton_busCta_Click
        /// </summary>
        private void bton_busCta_Click(object sender, EventArgs e)
        {
            try
            {
                // Same account search as the toolbar's Buscar, except that errors go to a message
                // box instead of being rethrown.
                numBus = 1;
                SegurosBusqueda busq = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                busq.MdiParent = this.MdiParent;
                busq.Dock = System.Windows.Forms.DockStyle.Bottom;
                busq.Buscar += Transaction.Invoke;
                busq.Exportar += extraer;
                busq.Procedimiento = "CON_CXA_CS";
                busq.NumeroColumnaCampoConsulta = 3;
                busq.NumeroColumnaValorConsulta = 4;
                object[] obj = new object[6];
                obj[0] = acceso.Empresa;//"0001";
                obj[1] = acceso.Metodo;//"2";
                obj[2] = anoFiscal;//"2008";
                obj[3] = "0" ;
                obj[4] = "%";
                obj[5] = "True";
                busq.DatosBusqueda = obj;
                busq.Show();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Manejador de Eventos extraer.
        /// </summary>
        public void extraer(DataSet ds)
        {
            try
            {
                // A null DataSet, a missing table or an empty first table leaves the form
                // unchanged; otherwise only the first row's first two columns are used.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (numBus == 1)
                            {
                                txt_ctaCodMaskI.Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                                txt_desCta.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                                // The grid loads before the Tag is set, and the account fields are
                                // disabled after it because traerValoresClasificacion re-enables
                                // them through bloqueoControles(true).
                                traerValoresClasificacion();
                                txt_ctaCodMaskI.Tag = "INICIALIZAR";
                                txt_ctaCodMaskI.Enabled = false;
                                txt_desCta.Enabled = false;
                                
                            }
                            if (numBus == 2)
                            {
                                // Writes the chosen code and description into the active row; a
                                // null Tag becomes NUEVO, INICIALIZAR becomes MODIFICAR, and NUEVO
                                // or MODIFICAR stay as they are, so the next save sends the row.
                                uwg_valClas.ActiveRow.Cells["CODIGO"].Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                                uwg_valClas.ActiveRow.Cells["VALOR"].Value = Convert.ToString(ds.Tables[0].Rows[0][1]);
                                if (uwg_valClas.ActiveRow.Tag == null)
                                    uwg_valClas.ActiveRow.Tag = "NUEVO";
                                else
                                    if (uwg_valClas.ActiveRow.Tag.ToString() == "INICIALIZAR")
                                        uwg_valClas.ActiveRow.Tag = "MODIFICAR";
                            }

                        }
            }
            catch (System.Exception e)
            {
                mensaje(e.Message);
            }
        }

        /// <summary>
        /// Manejador de Eventos extraer {cod, nom}.
        /// </summary>
        public void extraer(string cod, string nom, int numBus)
        {
            if (numBus == 3)
            {
            }
        }
    }
}
