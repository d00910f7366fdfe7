/*
 * Edits an ordered list of rules, each pairing an account pattern with cost-center patterns, in a
 * single grid. Rows are loaded through Traer_Filtrado, and each grid row records its pending
 * action in its Tag ("NUEVO", "MODIFICAR" or "ELIMINAR"). Saving or deleting copies the affected
 * rows into a freshly built CON_RCC_AME table, which is passed to Grabar. tipificarDataSet must
 * run before InsertarDataRow, because it creates the table at index 0 that InsertarDataRow fills.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Vo;

namespace MdlContabilidad.Parametros
{
    public partial class CON_RCtaCos : Utilidad_Base.frm_Base
    {
        #region delegados
        /// <summary>
        /// Receives the change table built from the grid for both save and delete, and its return
        /// value replaces ds.
        /// </summary>
        private readonly Common.TransactionHandler Grabar;
        private readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        private Common.TransactionHandler Transaction;
        #endregion

        #region atributos
        /// <summary>
        /// Supplies Empresa and Metodo, which are the first two values of every query and every
        /// outgoing row; only the four-argument constructor sets it.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Holds query results after a search and the outgoing change table before a save or
        /// delete.
        /// </summary>
        private DataSet ds;
        #endregion

        #region constructor
        public CON_RCtaCos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The constructor ends by loading data, so Traer_Filtrado and acceso must already be
        /// usable when the form is built.
        /// </summary>
        public CON_RCtaCos(Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar)
        {
            InitializeComponent();

            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;

            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;

            metBuscarFormaBase();
        }
        #endregion

        #region eventos

        private void uwg_Documentos_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // Only a null Tag becomes MODIFICAR, so a row already tagged NUEVO stays an
                // insert. Rows loaded by a search keep a null Tag until edited.
                if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag == null)
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[uwg_Documentos.ActiveRow.Index].Tag = "MODIFICAR";
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }

        private void uwg_Documentos_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is suppressed because metEliminarFormaBase has
                // already asked through validar_desicion before calling DeleteSelectedRows.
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
                // Key code 46 is Delete. Marking it handled routes deletion through
                // metEliminarFormaBase, so Grabar receives the ELIMINAR rows before the grid drops
                // them.
                if (e.KeyValue == Convert.ToChar(Keys.Delete))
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
        #endregion

        private void CON_RCtaCos_Load(object sender, EventArgs e)
        {
        }

        #region metodos privados

        /// <summary>
        /// Column order must match the argument order used by InsertarDataRow: company, Metodo,
        /// order, account pattern, cost pattern and action tag.
        /// </summary>
        private void tipificarDataSet()
        {
            ds = new DataSet();
            var dt = ds.Tables.Add("CON_RCC_AME");
            dt.Columns.Add("CIA", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("SUC", typeof(int)).AllowDBNull = true;
            dt.Columns.Add("ORDEN", typeof(int)).AllowDBNull = true;
            dt.Columns.Add("CTA", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("COS", typeof(string)).AllowDBNull = true;
            dt.Columns.Add("DATO", typeof(string)).AllowDBNull = true;
        }

        /// <summary>
        /// Values are stored by position, so Args must not hold more items than the table has
        /// columns. A value that its column's type cannot hold throws.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            var dr = ds.Tables[tabla].NewRow();
            for (var i = 0; i < Args.Length; i++)
            {
                dr[i] = Args.GetValue(i);
            }
            ds.Tables[tabla].Rows.Add(dr);
        }

        #endregion

        #region crud

        public override void metNuevoFormaBase()
        {
            try
            {
                // A row is added only when Datos.ValidarUltraGrid accepts band 0 with columns 0
                // and 1.
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 1 }))
                {
                    AccionesBloqueo(Controls, AccionEnum.Nuevo);
                    if (!BotonHabilitado(AccionEnum.Modificar))
                        Datos.BloquearUltraWinGrid(uwg_Documentos, 0, !BotonHabilitado(AccionEnum.Modificar));

                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    var c = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;

                    // Empty strings keep Value.ToString() in the save loop from meeting a null
                    // cell. The NUEVO tag makes the save include the row.
                    if (c > 0)
                    {
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[c - 1].Cells[1].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[c - 1].Cells[2].Value = "";
                        uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[c - 1].Tag = "NUEVO";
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
                if (Datos.ValidarUltraGrid(uwg_Documentos, 0, new int[] { 0, 1 }))
                {                  
                    tipificarDataSet();
                    // Moving focus off the grid commits a pending cell edit, because the grid's
                    // UpdateMode is OnRowChangeOrLostFocus.
                    stb_mensages.Focus();

                    var c = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    if (c > 0)
                    {
                        // Only tagged rows are sent. For example, five rows with one NUEVO and one
                        // MODIFICAR produce two data rows.
                        for (var i = 0; i < c; i++)
                            if (uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag != null)
                                InsertarDataRow(0, acceso.Empresa, acceso.Metodo, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value, uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[1].Value.ToString(), uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Cells[2].Value.ToString(), uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString());
                    }
                    ds = Grabar(ds);
                    // Reloading rebuilds the grid from the source, so every row starts again with
                    // no tag.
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
            Datos.BloquearUltraWinGrid(uwg_Documentos, 0, false);
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // With no selected rows, both the Delete key and this method do nothing.
                if (uwg_Documentos.Selected.Rows.Count > 0)
                {
                    if (validar_desicion("¿Esta seguro que desea Eliminar?"))
                    {
                        tipificarDataSet();
                        Selected s = uwg_Documentos.Selected;
                        // Every selected row is sent as ELIMINAR, whatever its current tag.
                        foreach (UltraGridRow r in s.Rows)
                            InsertarDataRow(0, acceso.Empresa, acceso.Metodo, r.Cells[0].Value, r.Cells[1].Value.ToString(), r.Cells[2].Value.ToString(), "ELIMINAR");

                        ds = Grabar(ds);
                        mensaje("Registros eliminados");
                        // The grid rows are removed only after Grabar returns. If Grabar throws,
                        // the grid keeps them.
                        uwg_Documentos.DeleteSelectedRows();
                    }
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
                metBuscarFormaBase();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                // The grid is cleared first so that reloading does not append duplicate rows.
                Datos.LimpiarUltraGrid(uwg_Documentos);
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                var vAtributos = new object[]
                {
                    acceso.Empresa,
                    acceso.Metodo,
                    "TODOS"
                };

                ds = new DataSet();
                ds = Traer_Filtrado("CON_RCC_T", vAtributos);

                // A null result is reported as no results. An empty first table simply leaves the
                // grid empty.
                if (ds == null)
                {
                    throw new Exception("La consulta no tiene resultados");
                }

                int cont;

                // Corriendo los registros obtenidos
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // The count is taken before AddNew so that it indexes the new row. For
                    // example, with three rows, cont is 3 and the new row is Rows[3].
                    cont = uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows.Count;
                    uwg_Documentos.DisplayLayout.Bands[0].AddNew();
                    // Loaded rows get no Tag, so a save skips them unless the user edits them.
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[0].Value = r["RCC_ORDEN"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[1].Value = r["RCC_CTA"].ToString();
                    uwg_Documentos.DisplayLayout.Bands[0].Layout.Rows[cont].Cells[2].Value = r["RCC_COS"].ToString();
                }

                uwg_Documentos.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                AccionesBloqueo(Controls, AccionEnum.PrimerRegistro);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
