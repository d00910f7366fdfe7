/*
 * Edits a grid where each row pairs a system with a document, two sequence values and an active
 * flag. inicializar clears the grid, reads parameters and reloads every row through the
 * filtered-fetch delegate, tagging each row "INICIALIZAR". Cell edits retag such rows to
 * "MODIFICAR", and new rows carry "NUEVO". Save and delete copy grid rows into a ten-column table
 * built by crear_dataset, put the row tag or "ELIMINAR" in the last column, pass the table to the
 * save delegate and reload. The SISTEMA and DOCUMENTO cell buttons open a search form whose
 * Exportar event calls extraer, and numBus records which of the two searches is open.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad;
using Utilidad_Vo;
using Common;
using MdlContabilidad.Busquedas;
namespace MdlContabilidad.Parametros
{
    public partial class CON_Consec : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Receives the outgoing table on save and delete; whatever it returns replaces _dsData.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Runs a named query with an argument array and returns a DataSet; inicializar and
        /// cargarParametros read its first table.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Not called here; it is attached to each search form's Buscar event.
        /// </summary>
        private readonly TransactionHandler _transaction;
        private readonly Acceso _acceso;
        /// <summary>
        /// Shared by load, save and delete: it holds the fetched rows after a load and is replaced
        /// by the outgoing table before a save or delete.
        /// </summary>
        private DataSet _dsData;
        
        /// <summary>
        /// Set from the last row returned by the parameter query; it stays unchanged when that
        /// query returns no rows.
        /// </summary>
        private int anoFiscal;
        /// <summary>
        /// Set to 1 before the system search and 2 before the document search, so extraer knows
        /// which cells to fill; any other value makes extraer do nothing.
        /// </summary>
        private int numBus;
        /// <summary>
        ///     Constructor por defecto que requiere el sistema
        /// </summary>
        public CON_Consec()
        {
            // _acceso and the delegates stay unset here, so no data is loaded.
            InitializeComponent();
        }
        /// <summary>
        ///     Constructor que se debe llamar al momento de instanciar
        /// </summary>
        public CON_Consec(Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            SoloGrid = true;
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = Traer_Filtrado;
            _transaction = Transaction;
            _grabar = Grabar;
            // Must come after the delegates are assigned, because inicializar calls _traerFiltrado
            // and reads _acceso.
            inicializar();
        }

        #region Sobrecarga Botones

        public override void metNuevoFormaBase()
        {
            try
            {
                // Columns 1 (SISTEMA) and 3 (DOCUMENTO) of band 0 are checked before a row is
                // added; a false result stops here and no row is added.
                if (!Datos.ValidarUltraGrid(uwg_Documentos, 0, 1))
                return;
                if (!Datos.ValidarUltraGrid(uwg_Documentos, 0, 3))
                return;

                // When the modify action is not enabled, the grid is locked through
                // BloquearUltraWinGrid with true.
                if (!BotonHabilitado(AccionEnum.MODIFICAR))
                    Datos.BloquearUltraWinGrid(uwg_Documentos, 0, !BotonHabilitado(AccionEnum.MODIFICAR));

                uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                // The count is read after AddNew, and index con - 1 is treated as the added row.
                var con = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (con > 0)
                {
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[con - 1].Tag = "NUEVO";
                    // Cells 5 and 7 (CONS. X MOVIMIENTO and CONS. ACUMULADO) start as an
                    // eleven-character string of zeros.
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[con - 1].Cells[5].Value = "00000000000";
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[con - 1].Cells[7].Value = "00000000000";
                }

                AccionesBloqueo(Controls, AccionEnum.NUEVO);
                mensaje("Incremetando Fila");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Datos.ValidarUltraGrid(uwg_Documentos, 0, 1))
                    return;
                if (!Datos.ValidarUltraGrid(uwg_Documentos, 0, 3))
                    return;

                // Ten columns match the ten values written per row below: company, method, seven
                // cell values and the row tag.
                crear_dataset(10, 0);
                var rows = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                // Commits the cell being edited so the values read below include the last change.
                uwg_Documentos.UpdateData();
                if (rows > 0)
                {
                    for (int i = 0; i < rows; i++)
                    {
                        UltraGridRow ultraGridRow = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i];
                        // Only code cells 0, 2 and 4 to 8 are sent, not the descriptions in 1 and
                        // 3. Every grid row is sent, and the tag (INICIALIZAR, MODIFICAR,
                        // Modificar or NUEVO) is what tells them apart; for example, three rows
                        // give three DataRows of ten values each.
                        Datos.InsertarDataRow(_dsData, 0, new object[] { _acceso.Empresa, _acceso.Metodo, ultraGridRow.Cells[0].Value, ultraGridRow.Cells[2].Value, ultraGridRow.Cells[4].Value,
                            ultraGridRow.Cells[5].Value, ultraGridRow.Cells[6].Value, ultraGridRow.Cells[7].Value, ultraGridRow.Cells[8].Value, ultraGridRow.Tag });
                    }
                }
                _dsData = _grabar(_dsData);
                MessageBox.Show("Registros Guardados", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                mensaje("Registros Guardados");
                // Reloading discards the tags, so saved rows come back as "INICIALIZAR".
                inicializar();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metModificarFormaBase()
        {
            try
            {
                // Changes only the lock state; establecerParametros has an empty body.
                AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
                establecerParametros();
                mensaje("Listo para modificar");
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Returns silently when no row is selected.
                if (!(uwg_Documentos.Selected.Rows.Count > 0))
                    return;
                if (!validar_desicion("¿Esta seguro que desea Eliminar?")) return;

                crear_dataset(10, 0);
                Selected row = uwg_Documentos.Selected;
               
                // Same ten-value layout as in save, but the last value is always "ELIMINAR"
                // whatever the row's tag.
                foreach (UltraGridRow r in row.Rows)
                    Datos.InsertarDataRow(_dsData, 0, new object[] { _acceso.Empresa, _acceso.Metodo,
                        r.Cells[0].Value, r.Cells[2].Value,  r.Cells[4].Value,
                        r.Cells[5].Value, r.Cells[6].Value, r.Cells[7].Value, r.Cells[8].Value,
                        "ELIMINAR" });

                _dsData = _grabar(_dsData);

                mensaje("Registros eliminados");
                // Runs only if _grabar returned without throwing; on an exception the grid rows
                // stay in place.
                uwg_Documentos.DeleteSelectedRows();
                inicializar();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clearing and searching both just reload all rows from the data source.
                inicializar();    
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                inicializar();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Replaces _dsData with a new table named CON_COD_AME holding par object-typed columns
        /// named "0" to par-1; with par = 10 these are "0" to "9".
        /// </summary>
        public void crear_dataset(int par, int par2)
        {
            _dsData = new DataSet();
            DataTable dt = _dsData.Tables.Add("CON_COD_AME");

            for (int i = 0; i < par; i++)
                dt.Columns.Add(i.ToString(), typeof(object));
        }

        public void extraer(DataSet ds)
        {
            try
            {
                // Nothing is written when no table or no row comes back; only the first returned
                // row is used.
                if (ds == null) return;
                if (!(ds.Tables.Count > 0)) return;
                if (!(ds.Tables[0].Rows.Count > 0)) return;

                UltraGridRow activo = uwg_Documentos.ActiveRow;
                switch (numBus)
                {
                        case 1:
                            // When the chosen system code differs from the one in cell 0, document
                            // code and description are cleared because they were picked for the
                            // previous system.
                            if (!activo.Cells[0].Text.Equals(Convert.ToString(ds.Tables[0].Rows[0][0])))
                            {
                                activo.Cells[2].Value = "";
                                activo.Cells[3].Value = "";
                            }
                            activo.Cells[0].Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                            activo.Cells[1].Value = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                        case 2:
                            var cod = activo.Cells[0].Text;
                            activo.Cells["CODDOC"].Value = Convert.ToString(ds.Tables[0].Rows[0][1]);
                            activo.Cells["DOCUMENTO"].Value = Convert.ToString(ds.Tables[0].Rows[0][3]);
                            // Both values join a letter, the row's system code and column 2 of the
                            // result; with system "05" and column 2 "FAC" they become "M05FAC" and
                            // "A05FAC".
                            activo.Cells["IFIJOXM"].Value = "M" + cod + Convert.ToString(ds.Tables[0].Rows[0][2]);
                            activo.Cells["IFIJOXA"].Value = "A" + cod + Convert.ToString(ds.Tables[0].Rows[0][2]);
                        break;
                }
                
            }
            catch (Exception e)
            {
                // Errors go to the status message, not a dialog.
                mensaje(e.Message);
            }
        }

        #endregion

        #region Eventos

        private void uwg_Documentos_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                switch (e.Cell.Column.Key)
                {

                    case "SISTEMA":
                        // The system can only be picked on rows added with Nuevo; loaded rows keep
                        // their system.
                        if (uwg_Documentos.ActiveRow.Tag.ToString().Equals("NUEVO"))
                        {
                            numBus = 1;
                            SegurosBusqueda f = new SegurosBusqueda(this);

                            // The search form is docked as an MDI child at the bottom, so a
                            // maximized parent is restored first.
                            if (WindowState == FormWindowState.Maximized)
                                WindowState = FormWindowState.Normal;

                            f.MdiParent = MdiParent;
                            f.Dock = DockStyle.Bottom;

                            f.Buscar += _transaction.Invoke;
                            f.Exportar += extraer;
                            f.Procedimiento = "CON_MODULO_CS";
                            f.NumeroColumnaCampoConsulta = 2;
                            f.NumeroColumnaValorConsulta = 3;
                            // The search arguments are company, method and three fixed values.
                            object[] arr = { _acceso.Empresa, _acceso.Metodo, "0", "%", "True" };
                            f.DatosBusqueda = arr;
                            f.Show();

                        }
                        break;

                    case "DOCUMENTO":
                        // Document search opens only while the delete action is not enabled.
                        if (!BotonHabilitado(AccionEnum.ELIMINAR))
                        {
                            numBus = 2;
                            SegurosBusqueda f = new SegurosBusqueda(this);

                            if (WindowState == FormWindowState.Maximized)
                                WindowState = FormWindowState.Normal;

                            f.MdiParent = MdiParent;
                            f.Dock = DockStyle.Bottom;

                            f.Buscar += _transaction.Invoke;
                            f.Exportar += extraer;
                            f.Procedimiento = "CON_DOCGEN_CS";
                            f.NumeroColumnaCampoConsulta = 3;
                            f.NumeroColumnaValorConsulta = 4;
                            // Passes the row's system code as the third argument, so the document
                            // search depends on the system chosen first.
                            object[] arr = { _acceso.Empresa, _acceso.Metodo, uwg_Documentos.ActiveRow.Cells[0].Text, "0", "%", "True" };
                            f.DatosBusqueda = arr;
                            f.Show();

                        }

                        break;
                    case "ACTIVADO":
                        // Rows already tagged "NUEVO" keep that tag; any other row is tagged
                        // "Modificar" with this exact casing.
                        if (!"NUEVO".Equals(uwg_Documentos.ActiveRow.Tag))
                            uwg_Documentos.ActiveRow.Tag = "Modificar";
                    break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Turns off the grid's own confirmation because metEliminarFormaBase has already
                // asked.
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
                // Sends the Delete key to metEliminarFormaBase and marks it handled, so the grid
                // does not act on the key itself.
                if (e.KeyValue==Convert.ToChar(Keys.Delete))
                {
                    e.Handled = true;
                    metEliminarFormaBase();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // The row is looked up by the active row's index in band 0.
                UltraGridRow activo = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index];
                if (activo.Tag == null)
                    return;
                // Only loaded rows change tag; "NUEVO" rows keep theirs so they are still sent as
                // new.
                if (activo.Tag.ToString() == "INICIALIZAR")
                    activo.Tag = "MODIFICAR";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region .
        public void inicializar()
        {
            // Clears the grid first so reloaded rows are not appended to old ones.
            Datos.LimpiarUltraGrid(uwg_Documentos);
            cargarParametros();
            establecerParametros();
            AccionesBloqueo(Controls, AccionEnum.NENHUM);

            try
            {
                object[] dtsmtr = { _acceso.Empresa, _acceso.Metodo, 0, "TODO" };
                _dsData = new DataSet();
                _dsData = _traerFiltrado("CON_COD_T", dtsmtr);
                foreach (DataRow r in _dsData.Tables[0].Rows)
                {
                    // Count taken before AddNew, so index con is the row just added.
                    int con = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    UltraGridRow ultraGridRow = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[con];
                    ultraGridRow.Cells[0].Value = r["COD_SEGURI"].ToString();
                    ultraGridRow.Cells[1].Value = r["SEGURI_DESCRIPCION"].ToString();
                    ultraGridRow.Cells[2].Value = r["COD_DOC"].ToString();
                    ultraGridRow.Cells[3].Value = r["DOC_DESCCORTA"].ToString();
                    ultraGridRow.Cells[4].Value = r["COD_CARMOV"].ToString();
                    ultraGridRow.Cells[5].Value = r["COD_ASICON"].ToString();
                    ultraGridRow.Cells[6].Value = r["COD_CARACU"].ToString();
                    ultraGridRow.Cells[7].Value = r["COD_ASIACU"].ToString();
                    // The text must parse as a boolean such as "True" or "False"; other text
                    // throws, loading stops there, rows added so far stay and the error shows in
                    // the status bar.
                    ultraGridRow.Cells[8].Value = Convert.ToBoolean(r["COD_ACTIVO"].ToString());
                    // Everything except cells 5, 7 and 8 is disabled, so only the two sequence
                    // values and the active flag can be edited on loaded rows.
                    ultraGridRow.Cells[0].Activation = Activation.Disabled;
                    ultraGridRow.Cells[1].Activation = Activation.Disabled;
                    ultraGridRow.Cells[2].Activation = Activation.Disabled;
                    ultraGridRow.Cells[3].Activation = Activation.Disabled;
                    ultraGridRow.Cells[4].Activation = Activation.Disabled;
                    ultraGridRow.Cells[6].Activation = Activation.Disabled;
                    ultraGridRow.Tag = "INICIALIZAR";


                }
                mensaje("Resultado de la Busqueda");

            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            // Outside the try, so the lock state is set even when loading fails.
            AccionesBloqueo(Controls, AccionEnum.BUSCAR);
        }

        public void establecerParametros()
        {

        }

        private void cargarParametros()
        {
            try
            {
                object[] dtsmtr = { _acceso.Empresa, _acceso.Metodo };
                _dsData = new DataSet();
                _dsData = _traerFiltrado("CON_PAR_T", dtsmtr);

                foreach (DataRow r in _dsData.Tables[0].Rows)
                    anoFiscal = Convert.ToInt16(r["PCON_ANONATNAC"].ToString());    
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
                
        }
        #endregion
    }
}
