/*
 * Keeps the list of asiento types (a code and a description) for the company and method held in
 * the access object. Loading calls Traer_Filtrado and binds the returned DataSet to the grid.
 * Edits are tracked by each grid row's Tag: a new row gets "NUEVO" and an edited untagged row gets
 * "MODIFICAR". Saving copies only tagged rows into a CON_TASI_AME table, hands it to Grabar and
 * then reloads, which also drops the tags. Deleting sends the selected rows to Grabar marked
 * "ELIMINAR" before they leave the grid, and the Delete key runs that same path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.EmbeddableEditors;
using Common;
using MdlContabilidad.Parametros;

namespace MdlContabilidad.Parametros
{
    /// <summary>
    /// Formulario para crear catalogo de tipos de asientos
    /// </summary>
    public partial class CON_TAsiento : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Variable
        /// </summary>
        private readonly Common.TransactionHandler Grabar;
        /// <summary>
        /// Traer_Filtrado loads the grid and Grabar receives every DataSet of changes, both for
        /// saving and for deleting.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// Empresa and Metodo from acceso fill the CIA and SUC columns of each change row and form
        /// the first two search arguments.
        /// </summary>
        private readonly Utilidad_Vo.Acceso acceso;
        /// <summary>
        /// Holds the loaded data after a search, and the outgoing change table after
        /// tipificarDataSet replaces it.
        /// </summary>
        DataSet ds;
        private TransactionHandler Transaction;
        /// <summary>
        /// Constructor para la ventana
        /// </summary>
        public CON_TAsiento()
        {
            // With this constructor the delegates and acceso stay null, so any data action fails
            // inside its own try block.
            InitializeComponent();
        }

        public CON_TAsiento(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            this.SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            // The search runs last because it needs the delegates and acceso assigned just above.
            metBuscarFormaBase();
        }
        /// <summary>
        /// Metodo de actualizacion de datos en la tabla
        /// </summary>
        private void uwg_Documentos_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                // Only an untagged row becomes "MODIFICAR", so a row added as "NUEVO" keeps that
                // tag through later edits. With no active row the lookup throws and the message is
                // shown.
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";

            }
            catch (Exception ex)
            {
                this.Mensaje(ex.Message);
            }
        }
        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is turned off because metEliminarFormaBase asks its
                // own question.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Marking the key handled keeps the grid from deleting by itself, so rows leave
                // the grid only through metEliminarFormaBase.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
                {
                    e.Handled = true;
                    metEliminarFormaBase();
                }
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }

        private void tipificarDataSet()
        {
            // The column order matters because InsertarDataRow fills columns by position: CIA,
            // SUC, CODIGO, DESCRIPCION, then Accion.
            ds = new DataSet();
            DataTable TCON_TASI_AME = ds.Tables.Add("CON_TASI_AME");
            TCON_TASI_AME.Columns.Add("CIA", typeof(string)).AllowDBNull = true;
            TCON_TASI_AME.Columns.Add("SUC", typeof(int)).AllowDBNull = true;
            TCON_TASI_AME.Columns.Add("CODIGO", typeof(string)).AllowDBNull = true;
            TCON_TASI_AME.Columns.Add("DESCRIPCION", typeof(string)).AllowDBNull = true;
            TCON_TASI_AME.Columns.Add("Accion", typeof(string)).AllowDBNull = true;
        }
        /// <summary>
        /// Args[i] goes into column i, so the caller must pass values in the table's column order,
        /// and passing more values than there are columns throws.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            DataRow Fila = ds.Tables[tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
            {
                Fila[i] = Args.GetValue(i);
            }
            ds.Tables[tabla].Rows.Add(Fila);
        }

        public override void metNuevoFormaBase()
        {
            try
            {
                // A new row is added only when this check of columns 0 and 1 passes.
                if (Utilidad.Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 1 }))
                {
                    AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
                    if (BotonHabilitado(Utilidad_Base.frm_Base.AccionEnum.Modificar) == false)
                        Utilidad.Datos.BloquearUltraWinGrid(uwg_Documentos, 0, BotonHabilitado(Utilidad_Base.frm_Base.AccionEnum.Modificar) == false);
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    // The last row is taken as the one just added. For example, with 3 rows,
                    // AddNew gives cont = 4, and Rows[3] gets empty cells and the "NUEVO" tag.
                    int cont = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (cont > 0)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont - 1].Cells[0].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont - 1].Cells[1].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont - 1].Tag = "NUEVO";
                    }
                    this.mensaje("Incremetando Fila");
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (Utilidad.Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 1 }))
                {
                    tipificarDataSet();
                    // Moving focus off the grid lets it end any open cell edit before the values
                    // are read.
                    stb_mensages.Focus();
                    int cont = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (cont > 0)
                    {
                        for (int i = 0; i < cont; i++)
                        {
                            // Untouched rows have no Tag and are skipped. For example, with 5 rows
                            // of which one is "MODIFICAR" and one is "NUEVO", 2 rows go to Grabar,
                            // each carrying its tag as the Accion.
                            if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                                InsertarDataRow(0,
                                          acceso.Empresa,
                                          acceso.Metodo,
                                          uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value.ToString(),
                                   uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString(),
                                   uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString());
                        }

                    }
                    // The reload right after the save rebinds fresh rows, which have no tags, so
                    // the same changes are not sent twice.
                    ds = (DataSet)Grabar(ds);
                    metBuscarFormaBase();
                    this.mensaje("Registros Guardados");
                }
            }
            catch (Exception ex)
            {
                this.Mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            // The grid is unlocked for editing before the base form switches its controls to the
            // Modificar state.
            Utilidad.Datos.BloquearUltraWinGrid(uwg_Documentos, 0, false);
            AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Modificar);
            this.mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {

                // Nothing happens when no row is selected or when the user declines the question.
                if (uwg_Documentos.Selected.Rows.Count > 0)
                    if (this.validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        tipificarDataSet();
                        foreach (UltraGridRow row in uwg_Documentos.Selected.Rows)
                        {
                            InsertarDataRow(0, acceso.Empresa,
                                                acceso.Metodo,
                                                row.Cells[0].Value.ToString(),
                                                row.Cells[1].Value.ToString(),
                                                "ELIMINAR");
                        }
                        // The rows are removed from the grid only after Grabar returns; if it
                        // throws, they stay on screen.
                        ds = (DataSet)Grabar(ds);
                        this.mensaje("Registros eliminados");
                        uwg_Documentos.DeleteSelectedRows();
                    }
            }
            catch (Exception ex)
            {
                this.mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Sobreescribiendo metodo para poder limpiar el formulario
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                // Clearing the form is done as a fresh reload from the data source.
                this.metBuscarFormaBase();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Metodo para buscar data
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                this.AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Buscar);
                object[] args = new object[] { acceso.Empresa, acceso.Metodo, "TODOS" };
                // The empty DataSet is replaced at once by the result of Traer_Filtrado.
                ds= new DataSet();
                ds = Traer_Filtrado("CON_TASI_T", args);
                uwg_Documentos.DataSource = ds;
                uwg_Documentos.DataBind();
                // Updates are allowed again on band 0 after each rebind, and the controls then
                // return to the idle state.
                uwg_Documentos.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Ninguno);
                this.mensaje("Resultado de la Busqueda");

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }
    }
}
