/*
 * Loads the setup data for the accounting-entry form and prepares its controls: Inicializar
 * fetches one DataSet through TraerFiltrado("CON_ASI_MASI") and reads its tables by position (9
 * parameters, 0 entry types, 1 keyed codes, 3 period dates, 4 generating documents, 6 and 7 for
 * _clgDb, 2 systems, 8 documents). The parameter rows fill shared fields such as _anoFiscal,
 * _forcodcta and _maskI that other parts of the form read, and the cargarParametros overloads
 * refill those fields from other sources. FormatoAsientio builds the empty detail table bound to
 * ugDetalleAsiento, which LimpiarControles later clones to clear the grid. BloquerControles
 * toggles editing.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Clases;
using UserControls.Clases.Utilidades;
using UserControls.Reportes.Invokes.Contabilidad;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;
using Common.Clases.ExLibros;
using DataRow = System.Data.DataRow;
using DataSet = System.Data.DataSet;
using DataTable = System.Data.DataTable;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_Asiento : frm_Base
    {
        #region Carga de datos
        /// <summary>
        /// Any exception from the query or the conversions below is caught at the end and shown as
        /// a message box, leaving the controls filled up to the failing step.
        /// </summary>
        private void Inicializar()
        {
            cbo_docGenerador.ReadOnly = false;
            tab_solicitud.SelectedTab = tab_solicitud.Tabs[0];
            var parametros = new object[] { _acceso.Empresa, _acceso.Metodo, _anoFiscal, _periodoActual, "TODO" };
            try
            {
                _dsIni = TraerFiltrado("CON_ASI_MASI", parametros);
                // Each parameter row overwrites the same fields, so with several rows the last one
                // wins. With no rows the fields keep their earlier values.
                foreach (DataRow drPar in _dsIni.Tables[9].Rows)
                {
                    _anoFiscal = Convert.ToInt16(drPar["PCON_ANONATNAC"].ToString());
                    _periodoActual = Convert.ToInt32(drPar["PCON_MESNATNAC"].ToString());
                    Convert.ToInt32(drPar["PCON_NUMPER"].ToString());
                    _periodoBloqueado = drPar["PCON_FECCIENAC"].ToString();
                    drPar["PCON_MODENCONSAUXTASI"].ToString();
                    _forcodcta = drPar["PCON_FORCODCTA"].ToString();
                    _forCodAsi = drPar["PCON_FORCODASI"].ToString();
                    _tipoConsecutivo = drPar["PCON_TIPCONS"].ToString();
                    // Convert.ToBoolean on a string accepts only "True" or "False" in any case.
                    // Any other text throws FormatException, which ends the whole initialization
                    // in the catch.
                    _auxiliarRequerido = Convert.ToBoolean(drPar["PCON_CONSAUXTASIREQ"].ToString());
                    _validaCtaCos = Convert.ToBoolean(drPar["PCON_VALIDARCTACOS"].ToString());
                    _heredesc = Convert.ToBoolean(drPar["PCON_HEREDADES"].ToString());

                    _maskI.MaskString = drPar["PCON_FORCODCTA"].ToString();
                    _maskI.PromptInclude = Convert.ToBoolean(drPar["PCON_COMPLECTA"].ToString());
                    // Convert.ToChar on a string needs exactly one character, so an empty or
                    // longer filler value throws.
                    _maskI.PromptChar = Convert.ToChar(drPar["PCON_RELLENO"].ToString());
                    _grabarYconrabilizarPa = Convert.ToBoolean(drPar["PCON_GRAYCON"].ToString());
                    // The grid's account column uses the same account format and filler character
                    // as _maskI, so typed accounts match the configured layout.
                    ugDetalleAsiento.DisplayLayout.Bands[0].Columns["CUENTA"].MaskInput = _forcodcta;
                    ugDetalleAsiento.DisplayLayout.Bands[0].Columns["CUENTA"].PromptChar = Convert.ToChar(drPar["PCON_RELLENO"].ToString());
                }
                tTComentarios.SetToolTip(txt_cod, "Formato del asiento " + _forCodAsi);

                // The check runs after the parameter loop, so a zero year, whether loaded or left
                // from before, stops before any combo is bound.
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }

                cbo_codTAsi.DataSource = _dsIni.Tables[0];
                cbo_codTAsi.DisplayMember = "Descripcion";
                cbo_codTAsi.ValueMember = "Codigo";
                if (cbo_codTAsi.DisplayLayout.Bands[0].Columns.Count > 0)
                    cbo_codTAsi.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                // CODIGO becomes non-null and the primary key of table 1, so a null or repeated
                // code in the returned data, or added later, raises an exception.
                _dsIni.Tables[1].Columns["CODIGO"].AllowDBNull = false;
                _dsIni.Tables[1].Constraints.Add("CODIGO_UNICO", _dsIni.Tables[1].Columns["CODIGO"], true);
                ugDetalleAsiento.DisplayLayout.Bands[0].Columns["CUENTA"].MaskInput = _forcodcta;

                // m stays true only when table 3 has no rows, which triggers the warning below.
                // When there are rows, the last row's server date sets _fechaServidor and the date
                // picker.
                bool m = true;
                foreach (DataRow drMes in _dsIni.Tables[3].Rows)
                {
                    Convert.ToDateTime(drMes["RMES_FECINI"].ToString());
                    Convert.ToDateTime(drMes["RMES_FECFIN"].ToString());
                    _fechaServidor = Convert.ToDateTime(drMes["FECHA_SERVIDOR"].ToString());
                    dtp_fecha.Value = _fechaServidor;
                    m = false;
                }

                if (m)
                    MessageBox.Show("El Administrador no ha definido los rango de fechas del Periodo Contable",
                        "Mensaje del Sistema");

                // With generating documents available, the first is preselected and the entry code
                // is marked AUTOMATICO and locked. Otherwise the user types the code.
                if (_dsIni.Tables[4].Rows.Count > 0)
                {
                    cbo_docGenerador.DataSource = _dsIni.Tables[4];
                    cbo_docGenerador.DisplayMember = "DESCRIPCION";
                    cbo_docGenerador.ValueMember = "CODIGO";

                    cbo_docGenerador.Value = "000001";
                    txt_cod.Text = "AUTOMATICO";
                    txt_cod.ReadOnly = true;

                    // Hides the first column of the dropdown so only the remaining columns show.
                    cbo_docGenerador.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                }
                else
                {
                    txt_cod.ReadOnly = false;
                    txt_cod.ResetText();
                }

                _clgDb.RelCtaCos = _dsIni.Tables[6];
                _clgDb.Cos = _dsIni.Tables[7];

                cbo_sistema.DataSource = _dsIni.Tables[2];
                cbo_sistema.DisplayMember = "Descripcion";
                cbo_sistema.ValueMember = "Codigo";
                cbo_sistema.Value = _sistema;

                cbo_documento1.DataSource = _dsIni.Tables[8];
                cbo_documento1.DisplayMember = "DESCRIPCION";
                cbo_documento1.ValueMember = "CODIGO";
                // The guard checks only that at least one column exists before hiding the first
                // two.
                if (cbo_documento1.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    cbo_documento1.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    cbo_documento1.DisplayLayout.Bands[0].Columns[1].Hidden = true;
                }
                // The upper-cased action is stored in the code box's Tag as a mode marker;
                // LimpiarControles puts "INICIO" there instead.
                txt_cod.Tag = Accion.ToUpper();
                // Control.Update repaints any invalidated areas at once, after all the bindings
                // above.
                Update();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the header fields, resets both check boxes to their editable
        /// "Reversar"/"Contabilizar" state and turns off account/cost validation.
        /// </summary>
        public void LimpiarControles()
        {
            _validaCtaCos = false;
            txt_cod.Tag = "INICIO";
            txt_Des.ResetText();
            txt_codAux.ResetText();
            cbo_codTAsi.ResetText();
            txt_hecPor.ResetText();
            check_contabilizado.Tag = false;
            check_reversado.Checked = false;
            check_reversado.Text = "Reversar";
            check_reversado.AutoCheck = true;
            check_contabilizado.Checked = false;
            check_contabilizado.AutoCheck = true;
            check_contabilizado.Text = "Contabilizar";
            dtp_fecNul.ResetText();
            txt_codMeAnula.ResetText();
            txt_codYoAnulo.ResetText();
            rb_Normal.Checked = true;
            // The grid's DataSource must already be a DataTable, for example the one
            // FormatoAsientio binds. Clone copies only the schema, so the grid is rebound to an
            // empty table with the same columns, defaults and auto-increment settings.
            DataTable temporal = (DataTable)ugDetalleAsiento.DataSource;
            ugDetalleAsiento.DataSource = temporal.Clone();
        }

        /// <summary>
        /// true enables the entry controls and makes existing grid rows editable; false disables
        /// them and sets every row to NoEdit.
        /// </summary>
        public void BloquerControles(bool value)
        {
            txt_cod.Enabled = value;
            txt_Des.Enabled = value;
            txt_codAux.Enabled = value;
            dtp_fecha.Enabled = value;
            cbo_codTAsi.Enabled = value;
            txt_hecPor.Enabled = value;
            check_reversado.Enabled = value;
            check_contabilizado.Enabled = value;
            txt_codMeAnula.Enabled = value;
            txt_codYoAnulo.Enabled = value;
            ugDetalleAsiento.Enabled = value;
            cbo_docGenerador.Enabled = value;
            cbo_sistema.Enabled = value;
            dtp_fecNul.Enabled = value;
            for (int i = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count - 1; i >= 0; i--)
            {
                if (value) ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.AllowEdit;
                if (!value) ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.NoEdit;
            }
            // The grid itself is always left enabled, so when value is false the rows are locked
            // through NoEdit, not by disabling the grid.
            ugDetalleAsiento.Enabled = true;
            check_reversado.Enabled = value;
            check_contabilizado.Enabled = value;
        }

        /// <summary>
        /// Defines the detail-line schema. Company and branch default from _acceso, ANIOFIS
        /// defaults to the current calendar year from the local clock, and the entry code defaults
        /// to "AUTOMATICO".
        /// </summary>
        public void FormatoAsientio()
        {
            var movAsiento = new DataTable("CON_MOV_AME");
            movAsiento.Columns.Add("CIA", typeof(string)).DefaultValue = _acceso.Empresa;
            movAsiento.Columns.Add("SUC", typeof(int)).DefaultValue = _acceso.Metodo;
            movAsiento.Columns.Add("ANIOFIS", typeof(int)).DefaultValue = DateTime.Now.Year;
            movAsiento.Columns.Add("ASI", typeof(string)).DefaultValue = "AUTOMATICO";
            movAsiento.Columns.Add("INDICE", typeof(int));
            movAsiento.Columns.Add("CUENTA", typeof(string));
            movAsiento.Columns.Add("NOMBRE", typeof(string));
            movAsiento.Columns.Add("SEC", typeof(int));
            movAsiento.Columns.Add("COSTO", typeof(string));
            movAsiento.Columns.Add("CONCEPTO", typeof(string));
            movAsiento.Columns.Add("FECHA", typeof(DateTime));
            // Debit and credit start at 0.00, so a new line counts as zero until the user types an
            // amount.
            movAsiento.Columns.Add("DEBITO", typeof(double)).DefaultValue = 0.00;
            movAsiento.Columns.Add("CREDITO", typeof(double)).DefaultValue = 0.00;
            movAsiento.Columns.Add("DOCUMENTO", typeof(string));
            movAsiento.Columns.Add("N° DOCUMENTO", typeof(string));
            // New lines are marked "NUEVO" by default in DATO.
            movAsiento.Columns.Add("DATO", typeof(string)).DefaultValue = "NUEVO";
            // INDICE and SEC both count from 1: the first added line gets 1 and 1, the second 2
            // and 2.
            movAsiento.Columns["INDICE"].AutoIncrement = true;
            movAsiento.Columns["INDICE"].AutoIncrementSeed = 1;
            movAsiento.Columns["SEC"].AutoIncrement = true;
            movAsiento.Columns["SEC"].AutoIncrementSeed = 1;

            ugDetalleAsiento.DataSource = movAsiento;
            ugDetalleAsiento.DataBind();
            // The table has no rows yet, so AcceptChanges leaves it with no pending changes before
            // the user adds lines.
            movAsiento.AcceptChanges();
        }

        /// <summary>
        /// Reloads the same parameter fields and mask as Inicializar, but from table 0 of
        /// "CON_PAR_T" and without touching the grid's account column. The result replaces the
        /// shared _ds.
        /// </summary>
        private void cargarParametros()
        {
            try
            {
                var parametros = new object[] { _acceso.Empresa, _acceso.Metodo };
                _ds = TraerFiltrado("CON_PAR_T", parametros);
                foreach (DataRow drPar in _ds.Tables[0].Rows)
                {
                    _anoFiscal = Convert.ToInt16(drPar["PCON_ANONATNAC"].ToString());
                    _periodoActual = Convert.ToInt32(drPar["PCON_MESNATNAC"].ToString());
                    Convert.ToInt32(drPar["PCON_NUMPER"].ToString());
                    _periodoBloqueado = drPar["PCON_FECCIENAC"].ToString();
                    drPar["PCON_MODENCONSAUXTASI"].ToString();
                    _forcodcta = drPar["PCON_FORCODCTA"].ToString();
                    _forCodAsi = drPar["PCON_FORCODASI"].ToString();
                    _tipoConsecutivo = drPar["PCON_TIPCONS"].ToString();
                    _auxiliarRequerido = Convert.ToBoolean(drPar["PCON_CONSAUXTASIREQ"].ToString());
                    _validaCtaCos = Convert.ToBoolean(drPar["PCON_VALIDARCTACOS"].ToString());
                    _heredesc = Convert.ToBoolean(drPar["PCON_HEREDADES"].ToString());
                    _maskI.MaskString = drPar["PCON_FORCODCTA"].ToString();
                    _maskI.PromptInclude = Convert.ToBoolean(drPar["PCON_COMPLECTA"].ToString());
                    _maskI.PromptChar = Convert.ToChar(drPar["PCON_RELLENO"].ToString());
                    _grabarYconrabilizarPa = Convert.ToBoolean(drPar["PCON_GRAYCON"].ToString());
                }
                tTComentarios.SetToolTip(txt_cod, "Formato del asiento " + _forCodAsi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes only the entry-code format, consecutive type, auxiliary requirement, fiscal
        /// year, current period and closing date from a table the caller already holds. Account
        /// format, mask and validation flags keep their values.
        /// </summary>
        private void cargarParametros(DataTable parametros)
        {
            try
            {
                foreach (DataRow drPar in parametros.Rows)
                {
                    _forCodAsi = drPar["PCON_FORCODASI"].ToString();
                    _tipoConsecutivo = drPar["PCON_TIPCONS"].ToString();
                    _auxiliarRequerido = Convert.ToBoolean(drPar["PCON_CONSAUXTASIREQ"].ToString());
                    _anoFiscal = Convert.ToInt16(drPar["PCON_ANONATNAC"].ToString());
                    drPar["PCON_MODENCONSAUXTASI"].ToString();
                    _periodoActual = Convert.ToInt32(drPar["PCON_MESNATNAC"].ToString());
                    _periodoBloqueado = drPar["PCON_FECCIENAC"].ToString();
                }
                tTComentarios.SetToolTip(txt_cod, "Formato del asiento " + _forCodAsi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the shared _ds with the query result and binds its first table, showing
        /// DESCRIPCION and storing CODIGO.
        /// </summary>
        public void cargar_combo(UltraCombo cbo, string procedimiento, object[] obj)
        {
            try
            {
                _ds = new DataSet();
                _ds = TraerFiltrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                cbo.DataSource = _ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Like cargar_combo, but appends one row with null code and description so the dropdown
        /// offers an empty choice.
        /// </summary>
        public void cargar_UltraDropDown(UltraDropDown cbo, string procedimiento, object[] obj)
        {
            try
            {
                _ds = new DataSet();
                _ds = TraerFiltrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                var dr = (_ds.Tables[0]).NewRow();
                // DataTable column lookup falls back to a case-insensitive match, so "Codigo" and
                // "Descripcion" resolve to CODIGO and DESCRIPCION if only those exist.
                dr["Codigo"] = DBNull.Value;
                dr["Descripcion"] = DBNull.Value;
                _ds.Tables[0].Rows.Add(dr);
                cbo.DataSource = _ds.Tables[0];
                // Accepting changes marks the added empty row as Unchanged, so it does not show up
                // as a pending insert in the shared _ds.
                _ds.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Carga de datos

        #region Auxiliar

        /// <summary>
        /// Disposes the designer's component container when called from Dispose() and not from a
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose
    }
}
