/*
 * Lets the user load policies with anticipated premiums for a date range, tick some of them in a
 * grid, and then either preview or process the ticked ones as an accounting-entries report. Every
 * database call goes through the injected _traerFiltrado delegate, with an action word that
 * changes: "consulta", "visualizar" or "procesar". The DataTable bound to gcAnticipadas is the
 * shared state, and its "marcar" column carries the selection between the checkbox handlers,
 * Consultar and the two report paths. btnConsultar_Click must load that table before anything can
 * be previewed or processed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using UserControls.Reportes.Rpt.Contabilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Automatizaciones
{
    public partial class FrmProcesoPrimasAnt : frm_Base
    {
        /// <summary>
        /// Supplies the user and branch name that GenerarReporte writes into the report parameters.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Called with a procedure name, the two dates as strings, a comma-joined policy list (null
        /// for the plain query) and the action word; the first table of its result holds the rows.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;

        #region Constructor

        /// <summary>
        /// Leaves _acceso and _traerFiltrado null, so the query and report paths need the other
        /// constructor.
        /// </summary>
        public FrmProcesoPrimasAnt()
        {
            InitializeComponent();
        }

        public FrmProcesoPrimasAnt(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            this._acceso = acceso;
            this._traerFiltrado = traerFiltrado;
            VerBtonModificar = false;
        }
        #endregion

        #region Metodos
        public override void metNuevoFormaBase()
        {
            metLimpiarFormaBase();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            // The handler is detached so that resetting the box does not walk the grid's table and
            // overwrite every row's "marcar" value.
            ckbTodos.CheckedChanged -= ckbTodos_CheckedChanged;
            ckbTodos.Checked = false;
            ckbTodos.CheckedChanged += ckbTodos_CheckedChanged;
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                MostrarSplash(this);
                // Commits a checkbox that is still being edited into the DataTable, so the count
                // below and Consultar both see the latest tick.
                gvAnticipadas.PostEditor();
                gvAnticipadas.UpdateCurrentRow();
                DataTable dt = (DataTable)gcAnticipadas.DataSource;
                // Every row's "marcar" must read as "True" or "False"; any other text makes
                // bool.Parse throw, which lands in the catch below.
                int cont = dt.Rows.Cast<DataRow>().Count(row => bool.Parse(row["marcar"].ToString()));
                if (cont == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No existen pólizas marcadas para procesar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Differs from btnVisualizar_Click only in sending "procesar" and, on a non-empty
                // result, reporting success and then clearing the form after the preview.
                DataSet dsResult = Consultar(dt, "procesar");
                if (dsResult.Tables[0].Rows.Count == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                MessageBox.Show("Se generaron los asientos de forma correcta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                GenerarReporte(dsResult);
                OcultarSplash();
                metLimpiarFormaBase();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metBuscarFormaBase()
        {
        }

        public override void metImprimirFormaBase()
        {
        }
        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, true);
            AccionesBloqueo(Controls, AccionEnum.Limpiar);
        }
        #endregion

        /// <summary>
        /// Carga del formulario
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmProcesoPrimasAnt_Load(object sender, EventArgs e)
        {
            AccionesBloqueo(Controls, AccionEnum.Limpiar);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                MostrarSplash(this);
                string desde, hasta;
                // The delegate takes dates as ISO-style strings, not DateTime values.
                desde = dtpDesde.DateTime.ToString("yyyy-MM-dd");
                hasta = dtpHasta.DateTime.ToString("yyyy-MM-dd");
                // Passing null for the policy list means no rows are marked yet, because this is
                // the first load of the grid.
                DataSet ds = _traerFiltrado("SOL_SEGURO_POLIZAS_ANTICIPADAS_CARTERA", desde, hasta, null, "consulta");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Assigning the table raises gcAnticipadas_DataSourceChanged, which locks every
                // column except the checkbox.
                gcAnticipadas.DataSource = ds.Tables[0];
                gcAnticipadas.RefreshDataSource();
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Cuando cambia la fuente de datos del grid, se realiza el bloqueo de las columnas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcAnticipadas_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvAnticipadas.Columns)
            {
                // "marcar" stays editable so it remains the only column the user can change,
                // including "asiento", which the designer leaves editable.
                if (col.FieldName == "marcar")
                {
                    continue;
                }
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
            }
        }

        private DataSet Consultar(DataTable dt, string proceso)
        {
            // Joins the codes of the marked rows, so marked P1 and P3 give "P1,P3,", and the
            // Substring below trims this to "P1,P3". Callers check that at least one row is
            // marked, because an empty string would make that Substring fail.
            string polizas = dt.Rows.Cast<DataRow>().Where(row => bool.Parse(row["marcar"].ToString())).Aggregate("", (current, row) => current + (row["codigo_poliza"] + ","));
            string desde = dtpDesde.DateTime.ToString("yyyy-MM-dd");
            string hasta = dtpHasta.DateTime.ToString("yyyy-MM-dd");
            polizas = polizas.Substring(0, polizas.Length - 1);
            DataSet dsResult = _traerFiltrado("SOL_SEGURO_POLIZAS_ANTICIPADAS_CARTERA", desde, hasta, polizas, proceso);
            return dsResult;
        }

        private void GenerarReporte(DataSet ds)
        {
            // The result must have at least two tables, with entries first and company data
            // second, and both need an "empresa" column; naming them lets the relation and the
            // report refer to them.
            ds.Tables[1].TableName = "dtEmpresa";
            ds.Tables[0].TableName = "dtAsientos";
            DataColumn keyColumn = ds.Tables["dtEmpresa"].Columns["empresa"];
            DataColumn foreignKeyColumn = ds.Tables["dtAsientos"].Columns["empresa"];
            // With the default constructor the relation also adds constraints: each "empresa" in
            // dtEmpresa must be unique, and each entry's "empresa" must exist there.
            DataRelation relation = new DataRelation("dtEmpresa_dtAsientos", keyColumn, foreignKeyColumn);
            ds.Relations.Add(relation);
            var f = new rptGenAsientoPrevia(ds) {DataSource = ds};
            f.Parameters["parUsuario"].Value = _acceso.Usuario;
            // Each date is parsed back from its text form so that it can be reformatted as
            // day/month/year for display.
            f.Parameters["parDesde"].Value = DateTime.Parse(dtpDesde.Value.ToString()).ToString("dd/MM/yyyy");
            f.Parameters["parHasta"].Value = DateTime.Parse(dtpHasta.Value.ToString()).ToString("dd/MM/yyyy");
            f.Parameters["parSucursal"].Value = _acceso.Nombresuc.ToString();
            f.CreateDocument();
            // Turning off the parameters panel makes the preview open directly with the values set
            // above.
            ReportPrintTool tool = new ReportPrintTool(f) {AutoShowParametersPanel = false};
            tool.ShowPreview();
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            try
            {
                MostrarSplash(this);
                DataTable dt = (DataTable)gcAnticipadas.DataSource;
                int cont = dt.Rows.Cast<DataRow>().Count(row => bool.Parse(row["marcar"].ToString()));
                if (cont == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No existen pólizas marcadas para procesar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // "visualizar" only previews; the form is not cleared afterwards, so the user can
                // still process the same selection.
                DataSet dsResult = Consultar(dt, "visualizar");
                if (dsResult.Tables[0].Rows.Count == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                GenerarReporte(dsResult);
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ckbTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Before the first query the grid has no table, so ticking the box does nothing.
            if (gcAnticipadas.DataSource == null) return;
            DataTable dt = (DataTable)gcAnticipadas.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                // Writing into the bound table updates the grid, so every row follows the box.
                row["marcar"] = ckbTodos.Checked;
            }
        }
    }
}
