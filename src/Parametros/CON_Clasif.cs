/*
 * Edits a list of classification records in a single grid, loading them through the filtered-read
 * delegate and writing changes back through the save delegate. A search fetches the rows for the
 * current Empresa and Metodo and binds the returned DataSet to the grid. Save and delete both
 * replace _ds with a fresh one-table DataSet from crear_dataset, copy grid rows into it and pass
 * it to _grabar. The DATO column carries each row's action: "ELIMINAR" for deletes, or the value
 * Datos.AccionRow derives from the row state on save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Parametros
{
    public partial class CON_Clasif : frm_Base
    {
        private readonly Acceso _acceso;
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Called with a table key and a parameter array; the returned DataSet becomes the grid's
        /// data source.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        /// <summary>
        /// Contiene el dataset para el grid
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// DataSet shared by search, save and delete; crear_dataset replaces it, and the grid keeps
        /// whatever DataSet was last bound to it.
        /// </summary>
        private TransactionHandler _transaction;


        /// <summary>
        /// Builds only the controls; no delegates or access data are set.
        /// </summary>
        public CON_Clasif()
        {
            InitializeComponent();
        }

        public CON_Clasif(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction,
            TransactionHandler grabar)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;
            // Grid-only mode with print and search buttons hidden, then the data loads right away,
            // so the form opens already filled.
            SoloGrid = true;
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            metBuscarFormaBase();
        }

        /// <summary>
        /// Column order matters because InsertarDataRow fills cells by position: CIA, SUC, COD,
        /// DES, ORD, REQ, DATO.
        /// </summary>
        public void crear_dataset()
        {
            _ds = new DataSet();
            var dt = _ds.Tables.Add("CON_TCLA_AME");
            dt.Columns.Add("CIA", typeof(object));
            dt.Columns.Add("SUC", typeof(object));
            dt.Columns.Add("COD", typeof(object));
            dt.Columns.Add("DES", typeof(object));
            dt.Columns.Add("ORD", typeof(object));
            dt.Columns.Add("REQ", typeof(object));
            dt.Columns.Add("DATO", typeof(object));
        }

        /// <summary>
        /// Values go into columns by index, so args[0] lands in the first column; unused trailing
        /// columns stay DBNull, and more args than columns make the row indexer throw.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args)
        {
            var neR = _ds.Tables[tabla].NewRow();
            for (var i = 0; i < args.Length; i++)
            {
                neR[i] = args.GetValue(i);
            }
            _ds.Tables[tabla].Rows.Add(neR);
        }

        private void uwg_gen_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                mensaje("");
                var clave = uwg_gen.ActiveCell.Column.Key;
                switch (clave)
                {
                    case "CODIGO":
                        // An untouched masked cell shows the mask with each placeholder turned
                        // into the prompt character; for example, with prompt '_' the mask
                        // "######" becomes "______", and leaving the cell with that text is
                        // refused.
                        string mask = uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].MaskInput;
                        mask = mask.Replace("#",
                            uwg_gen.DisplayLayout.Bands[0].Columns["CODIGO"].PromptChar.ToString());
                        // Cancelling keeps the cell in edit mode until a value is typed.
                        if (mask == uwg_gen.ActiveCell.Text)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE CODIGO POR FAVOR");
                        }
                        break;
                    case "DESCRIPCION":
                        if (uwg_gen.ActiveCell.Text.Length == 0)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE LA DESCRIPCION DE LA CLASIFICACION  POR FAVOR");
                        }
                        break;
                    case "ORDEN":
                        mask = uwg_gen.DisplayLayout.Bands[0].Columns["ORDEN"].MaskInput;
                        mask = mask.Replace("n",
                            uwg_gen.DisplayLayout.Bands[0].Columns["ORDEN"].PromptChar.ToString());
                        if (mask == uwg_gen.ActiveCell.Text)
                        {
                            e.Cancel = true;
                            mensaje("INGRESE EL ORDEN  POR FAVOR");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A missing active cell or column throws here and only the message is shown; the
                // edit mode exit is not cancelled.
                mensaje(ex.Message);
            }
        }

        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // Hides the grid's own confirmation; deletion confirmation is handled in
                // metEliminarFormaBase.
                e.DisplayPromptMsg = false;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metNuevoFormaBase()
        {
            try
            {
                // Code, description and order of the existing rows must pass validation before a
                // new row is added.
                if (!Datos.ValidarUltraGrid(uwg_gen, 0, new[] { 0, 1, 2 })) return;
                AccionesBloqueo(Controls, AccionEnum.Nuevo);
                if (!BotonHabilitado(AccionEnum.Modificar))
                    Datos.BloquearUltraWinGrid(uwg_gen, 0, !BotonHabilitado(AccionEnum.Modificar));
                uwg_gen.DisplayLayout.Bands[0].AddNew();
                // AddNew appends at the end, so the last row is the new one; the count check
                // guards against an empty row list.
                var rowCount = uwg_gen.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (rowCount > 0)
                {
                    // REQUERIDA starts as false instead of null.
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[rowCount - 1].Cells[3].Value = false;
                    uwg_gen.DisplayLayout.Bands[0].Layout.Rows[rowCount - 1].Tag = "NUEVO";
                }
                mensaje("Incremetando Fila");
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
                if (!Datos.ValidarUltraGrid(uwg_gen, 0, new[] { 0, 1, 2 })) return;
                Guardar();
                // Reloads from the source so the grid shows what was stored; if Guardar throws,
                // the success box is skipped and only the message shows.
                metBuscarFormaBase();
                MessageBox.Show("Datos Guardados con Exito", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                mensaje("Registros Guardados");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            Datos.BloquearUltraWinGrid(uwg_gen, 0, false);
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            mensaje("Listo para modificar");
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                // Nothing is asked or sent when no rows are selected.
                if (uwg_gen.Selected.Rows.Count <= 0) return;
                if (!validar_desicion("¿Esta seguro que desea Eliminar?")) return;
                Eliminar();
                MessageBox.Show("Registro Eliminado", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                mensaje("Registros eliminados");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        public override void metLimpiarFormaBase()
        {
            metBuscarFormaBase();
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                var param = new object[]
                {
                    _acceso.Empresa,
                    _acceso.Metodo,
                    2
                };
                _ds = new DataSet();
                // The third parameter is passed as the fixed value 2.
                _ds = _traerFiltrado("CON_TCLA_T", param);
                uwg_gen.DataSource = _ds;
                uwg_gen.DataBind();
                // Rebinding resets the band, so editing is turned back on after each load.
                uwg_gen.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.True;
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                AccionesBloqueo(Controls, AccionEnum.Buscar);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Eliminar()
        {
            try
            {
                crear_dataset();
                var filas = uwg_gen.Selected;
                foreach (var row in filas.Rows)
                {
                    // Cell values are turned to strings for code and description; a null cell
                    // throws, the catch reports it and rethrows so the caller skips its success
                    // box.
                    InsertarDataRow(0, _acceso.Empresa, _acceso.Metodo, row.Cells[0].Value.ToString(),
                        row.Cells[1].Value.ToString(),
                        row.Cells[2].Value, row.Cells[3].Value, "ELIMINAR");
                }
                // Grid rows are removed only after _grabar returns, so a failed save leaves them
                // on screen.
                _ds = _grabar(_ds);
                uwg_gen.DeleteSelectedRows();
                mensaje("Registros Eliminado");
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                throw;
            }
        }

        private void Guardar()
        {
            // Commits any cell still being edited into the bound DataSet before it is read.
            uwg_gen.Update();
            uwg_gen.UpdateData();
            // The source is read from the grid, not from _ds, because crear_dataset is about to
            // replace _ds.
            var source = (DataSet)uwg_gen.DataSource;
            crear_dataset();
            
            foreach (DataRow row in source.Tables[0].Rows)
            {
                // Values of deleted rows can't be read from a DataRow, so those rows are skipped;
                // deletions reach the store through Eliminar instead.
                if (row.RowState == DataRowState.Deleted) continue;
                // ImportRow copies the row with its row state, and the lines below then set each
                // target column by position from the source row, so the source column names need
                // not match.
                _ds.Tables[0].ImportRow(row);
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["CIA"] = _acceso.Empresa;
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["SUC"] = _acceso.Metodo;
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["COD"] = row[0];
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["DES"] = row[1];
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["ORD"] = row[2];
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["REQ"] = row[3];
                _ds.Tables[0].Rows[_ds.Tables[0].Rows.Count - 1]["DATO"] =
                    Datos.AccionRow(row.RowState);
            }
            _ds = _grabar(_ds);
        }
    }
}
