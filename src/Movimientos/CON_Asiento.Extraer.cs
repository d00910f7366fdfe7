/*
 * Fills the entry form from a stored record. Both Extraer overloads fetch header and detail rows
 * through TraerFiltrado, copy the header fields into the form controls, add one grid row per
 * detail line and then append an empty row for typing. The grid handlers set up the visible
 * columns and the debit, credit and difference totals, prefill new rows, and let the Delete key
 * remove detail lines. KeyDown and BeforeRowsDelete share the CancelarEliminar flag: KeyDown
 * decides whether a deletion goes through and BeforeRowsDelete applies that decision, so KeyDown
 * has to run first. Lines deleted in modify mode are copied into DetallesEliminado, which the
 * DataSet overload rebuilds with the grid's schema.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win;
using MdlContabilidad.Clases;
using Utilidad_Vo;
using Utilidad_Base;
using ModeloDeDatos;
using System.Data.SqlClient;
using Utilidad;
using UserControls;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_Asiento : frm_Base
    {
        /// <summary>
        /// Metodo de extraccion de la informacion por doble click
        /// </summary>
        /// <param name="ds">Dataset con los datos de la cabezera y detalle del asiento</param>
        public void Extraer(DataSet ds)
        {
            // Any exception in the load, such as a date, boolean or number in the returned data
            // that cannot be converted, ends the load and is shown through mensaje. Controls
            // filled before the failure keep their values.
            try
            {
                // Nothing is loaded when the set is null, has no tables, or its first table has no
                // rows; the form is left as it was.
                if (ds is null)
                    return;
                else
                {
                    if (ds.Tables.Count <= 0)
                        return;
                    else
                    {
                        if (ds.Tables[0].Rows.Count <= 0)
                            return;
                    }
                }
                DetallesEliminado = new DataTable();
                // The entry code is taken from the first column of the first row of the incoming
                // set. The incoming data is used only for this code, and ds is then replaced by a
                // fresh query made with it.
                txt_cod.Text = ds.Tables[0].Rows[0][0].ToString();
                LimpiarControles();
                // The parameters are the company and method from _acceso, the entry code and the
                // "ESPECIFICO" mode. The returned set is read with header rows in table 0 and
                // detail rows in table 1.
                object[] parametros = new object[] { _acceso.Empresa, _acceso.Metodo, ds.Tables[0].Rows[0][0].ToString(), "ESPECIFICO" };
                ds = TraerFiltrado("CON_ASI_T", parametros);
                // Each header row overwrites the same controls, so if several rows came back the
                // last one's values are the ones left.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    txt_Des.Text = row["ASI_DES"].ToString();
                    txt_codAux.Text = row["ASI_CODAUX"].ToString();
                    dtp_fecha.Value = Convert.ToDateTime(row["ASI_FECHA"].ToString());
                    cbo_codTAsi.Value = row["ASI_CODTASI"].ToString();
                    txt_hecPor.Text = row["ASI_HECPOR"].ToString();
                    // ASI_NULO and ASI_APLICADO must be text that Convert.ToBoolean accepts, such
                    // as "True" or "False"; anything else throws and ends in the catch.
                    check_reversado.Checked = Convert.ToBoolean(row["ASI_NULO"].ToString());
                    check_contabilizado.Checked = Convert.ToBoolean(row["ASI_APLICADO"].ToString());

                    // The posted state as loaded is also kept in the Tag, so it stays available
                    // after the user changes the checkbox.
                    check_contabilizado.Tag = Convert.ToBoolean(row["ASI_APLICADO"].ToString());
                    dtp_fecNul.Text = row["ASI_FECNUL"].ToString();
                    txt_codMeAnula.Text = row["ASI_CODMEANULA"].ToString();
                    txt_codYoAnulo.Text = row["ASI_CODYOANULO"].ToString();
                    cbo_sistema.Value = row["ASI_CODSISGEN"].ToString();
                    cbo_docGenerador.Value = row["ASI_DOCSISGEN"].ToString();
                    cbo_docGenerador.ReadOnly = true;
                    // Type codes N, A and C select rb_Normal, rb_Ajuste or rb_Liquidacion; any
                    // other code leaves the radio buttons as they were.
                    if (row["ASI_TIPO"].ToString().Equals("N"))
                        this.rb_Normal.Checked = true;
                    if (row["ASI_TIPO"].ToString().Equals("A"))
                        this.rb_Ajuste.Checked = true;
                    if (row["ASI_TIPO"].ToString().Equals("C"))
                        this.rb_Liquidacion.Checked = true;
                    this.txt_cod.Tag = "INICIALIZAR";
                }
                // With AutoCheck false a click does not toggle the box. A posted entry therefore
                // cannot be unposted from its checkbox but can be reversed, and an unposted entry
                // cannot be reversed from its checkbox.
                if (check_contabilizado.Checked)
                {
                    check_contabilizado.Text = "Contabilizado";
                    check_contabilizado.AutoCheck = false;
                    check_reversado.AutoCheck = true;
                }
                else
                {
                    check_contabilizado.Text = "Contabilizar";
                    check_reversado.AutoCheck = false;
                }
                check_reversado.Text = check_reversado.Checked ? "Reversado" : "Reversar";

                // Ingresando los datos al detalle
                foreach (DataRow row in ds.Tables[1].Rows)
                {
                    // AddNew appends a row at the end of the band, so new_row (the count minus
                    // one) points to it. The NOMBRE assignment below goes through ActiveRow and
                    // relies on that added row being the active one.
                    ugDetalleAsiento.DisplayLayout.Bands[0].AddNew();
                    int new_row = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                    // This Tag marks rows loaded from the database, while InitializeTemplateAddRow
                    // tags typed rows "NUEVO".
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Tag = "INICIALIZAR";

                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["CUENTA"].Value = row["MOV_CTA"].ToString();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["INDICE"].Value = row["MOV_INDICE"].ToString();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["SEC"].Value = row["MOV_SEC"].ToString();

                    // Rows.Find searches by the primary key of _dsIni table 1, so that table must
                    // have a key set on the account code. When no account matches, NOMBRE stays
                    // empty.
                    DataRow conAuxFind = this._dsIni.Tables[1].Rows.Find(row["MOV_CTA"].ToString());
                    if (conAuxFind != null)
                        this.ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = conAuxFind["DESCRIPCION"];

                    // A non-empty MOV_GAS means the line carries a cost code, so its COSTO cell
                    // gets a dropdown with the costs valid for that account. Otherwise the cell is
                    // locked, blanked and tagged "SINLISTA".
                    if (!row["MOV_GAS"].ToString().Equals(""))
                    {
                        // A new hidden dropdown is made for each such row and added to the form's
                        // Controls, because its list depends on that row's account. The cell shows
                        // DESCRIPCION and stores CODIGO.
                        _cellTyped = new UltraDropDown();
                        _cellTyped.Visible = false;
                        _cellTyped.DisplayMember = "DESCRIPCION";
                        _cellTyped.ValueMember = "CODIGO";
                        var fuente = _clgDb.obtenerCosXCta(row["MOV_CTA"].ToString(), this._validaCtaCos);
                        _cellTyped.DataSource = fuente;
                        this.Controls.Add(_cellTyped);
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].ValueList = _cellTyped;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Activation = Activation.AllowEdit;
                        // DropDownValidate checks values entered in the cell against the items of
                        // its dropdown list.
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Style = ColumnStyle.DropDownValidate;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Value = row["MOV_GAS"].ToString();
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Tag = "REQUIERE";
                    }
                    else
                    {
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Activation = Activation.NoEdit;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Style = ColumnStyle.Default;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Value = "";
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Tag = "SINLISTA";
                    }

                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["DOCUMENTO"].Value = row["MOV_TIPDOCGEN"].ToString();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["DEBITO"].Value = Convert.ToDouble(row["MOV_DEBITO"].ToString());
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["CREDITO"].Value = Convert.ToDouble(row["MOV_CREDITO"].ToString());
                    // The document number is trimmed so surrounding spaces in the stored value do
                    // not reach the cell.
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["N° DOCUMENTO"].Value = row["MOV_CODDOCGEN"].ToString().Trim();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["CONCEPTO"].Value = row["MOV_DES"].ToString();
                    // DATO "INICIALIZAR" marks the line as already stored. KeyDown reads DATO to
                    // tell such lines, which it queues in DetallesEliminado, from "NUEVO" ones.
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["DATO"].Value = "INICIALIZAR";

                }
                // A trailing empty row is appended for the user to type the next line, and the
                // first row is activated. Because AddNew has just run, Rows[0] exists even when
                // the entry has no detail lines.
                this.ugDetalleAsiento.DisplayLayout.Bands[0].AddNew();
                this.ugDetalleAsiento.Rows[0].Activate();

                // The grid is bound to a DataTable. INDICE and SEC are made auto-increment so that
                // rows added later continue the numbering. For example, loaded lines with INDICE 1
                // to 5 give a seed of 6, so the next added row gets INDICE 6.
                DataTable dtTemp = (DataTable)this.ugDetalleAsiento.DataSource;

                dtTemp.Columns["INDICE"].AutoIncrement = true;
                dtTemp.Columns["SEC"].AutoIncrement = true;
                // In an empty table both counters start at 1.
                if (dtTemp.Rows.Count == 0)
                {
                    dtTemp.Columns["INDICE"].AutoIncrementSeed = 1;
                    dtTemp.Columns["SEC"].AutoIncrementSeed = 1;
                }
                else
                {
                    dtTemp.Columns["INDICE"].AutoIncrementSeed = (Convert.ToInt32(dtTemp.Compute("MAX(INDICE)", "")) + 1);
                    dtTemp.Columns["SEC"].AutoIncrementSeed = (Convert.ToInt32(dtTemp.Compute("MAX(SEC)", "")) + 1);
                }
                // AcceptChanges marks every row as Unchanged, so the loaded lines no longer count
                // as added rows in the table's change tracking.
                dtTemp.AcceptChanges();
                // Clone copies only the schema. The result is an empty table with the grid's
                // columns, which lets KeyDown add deleted rows through their ItemArray.
                this.DetallesEliminado = dtTemp.Clone();

                //Consultar Si la Cabezera Esta Contabilizada o Reversada
                this.AccionesBloqueo(this.Controls, AccionEnum.Consultar);
                // These buttons are enabled after AccionesBloqueo, so they end up enabled whatever
                // that call set for them.
                this.bton_atras.Enabled = true;
                this.bton_detalle.Enabled = true;



                //VERIFICAR SI TIENE ARCHIVOS ADJUNTOS
                ModeloDeDatos.archivo_digitalEntities entidad = new ModeloDeDatos.archivo_digitalEntities(VariablesGlobales.BaseArchivoDigital + VariablesGlobales.ModoConexion);
                // Attached files are read from a separate database whose connection string is
                // built from VariablesGlobales. They are matched on the asiento column against the
                // loaded entry code.
                var archivosAsiento = entidad.Archivos_CON.Where(c => c.asiento == txt_cod.Text).ToList();
                // The attachment table is emptied first so that files of a previously loaded entry
                // do not remain.
                ucArchivos.Dt.Rows.Clear();
                foreach (var archivo in archivosAsiento)
                {
                    DataRow nuevo = ucArchivos.Dt.NewRow();
                    nuevo["id"] = archivo.id;
                    nuevo["cia"] = archivo.cia;
                    nuevo["suc"] = archivo.suc;
                    // The document code is a fixed value here and is not read from the stored
                    // attachment.
                    nuevo["doc"] = "000001";
                    nuevo["cod"] = archivo.asiento;
                    nuevo["nombre"] = archivo.nombre;
                    nuevo["extension"] = archivo.extension;
                    nuevo["archivo"] = archivo.archivo;
                    ucArchivos.Dt.Rows.Add(nuevo);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Metodo de extraccion de la información por doble click
        /// </summary>
        /// <param name="cod">Codigo de busqueda del asiento</param>
        public void Extraer(string cod)
        {
            // The code is written before the try, so it stays in the box even if the query fails.
            // Unlike the DataSet overload, this one does not clear the controls, reset
            // DetallesEliminado, fill NOMBRE, INDICE, SEC or DATO, adjust auto-increment or load
            // attachments.
            this.txt_cod.Text = cod;
            try
            {
                // The result is kept in the _ds field. Its tables are not checked first, so a
                // result without tables throws and is shown by the catch.
                object[] _Parametros = new object[] { _acceso.Empresa, _acceso.Metodo, cod, "ESPECIFICO" };
                this._ds = new System.Data.DataSet();
                this._ds = TraerFiltrado("CON_ASI_T", _Parametros);
                foreach (DataRow row in this._ds.Tables[0].Rows)
                {
                    txt_Des.Text = row["ASI_DES"].ToString();
                    txt_codAux.Text = row["ASI_CODAUX"].ToString();
                    dtp_fecha.Value = Convert.ToDateTime(row["ASI_FECHA"].ToString());
                    cbo_codTAsi.Value = row["ASI_CODTASI"].ToString();
                    txt_hecPor.Text = row["ASI_HECPOR"].ToString();
                    check_reversado.Checked = Convert.ToBoolean(row["ASI_NULO"].ToString());
                    check_contabilizado.Checked = Convert.ToBoolean(row["ASI_APLICADO"].ToString());
                    check_contabilizado.Tag = Convert.ToBoolean(row["ASI_APLICADO"].ToString());
                    dtp_fecNul.Text = row["ASI_FECNUL"].ToString();
                    txt_codMeAnula.Text = row["ASI_CODMEANULA"].ToString();
                    txt_codYoAnulo.Text = row["ASI_CODYOANULO"].ToString();
                    cbo_sistema.Value = row["ASI_CODSISGEN"].ToString();
                    cbo_docGenerador.Value = row["ASI_DOCSISGEN"].ToString();
                    cbo_docGenerador.ReadOnly = true;
                    if (row["ASI_TIPO"].ToString().Equals("N"))
                        this.rb_Normal.Checked = true;
                    if (row["ASI_TIPO"].ToString().Equals("A"))
                        this.rb_Ajuste.Checked = true;
                    if (row["ASI_TIPO"].ToString().Equals("C"))
                        this.rb_Liquidacion.Checked = true;
                    this.txt_cod.Tag = "INICIALIZAR";
                }
                if (check_contabilizado.Checked)
                {
                    check_contabilizado.Text = "Contabilizado";
                    check_contabilizado.AutoCheck = false;
                    check_reversado.AutoCheck = true;
                }
                else
                {
                    check_contabilizado.Text = "Contabilizar";
                    check_reversado.AutoCheck = false;
                }
                check_reversado.Text = check_reversado.Checked ? "Reversado" : "Reversar";

                // Ingresando los datos al detalle
                foreach (DataRow row in this._ds.Tables[1].Rows)
                {
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].AddNew();
                    int new_row = this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Tag = "INICIALIZAR";

                    // Cells[0] and Cells[2] are addressed by position. This relies on the account
                    // and document columns sitting at those indexes in the grid's column order.
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells[0].Value = row["MOV_CTA"].ToString();

                    if (!row["MOV_GAS"].ToString().Equals(""))
                    {
                        _cellTyped = new UltraDropDown();
                        _cellTyped.Visible = false;
                        // Here the dropdown shows the cost code itself rather than its
                        // description.
                        _cellTyped.DisplayMember = "CODIGO";
                        _cellTyped.ValueMember = "CODIGO";
                        var fuente = _clgDb.obtenerCosXCta(row["MOV_CTA"].ToString(), this._validaCtaCos);
                        _cellTyped.DataSource = fuente;
                        this.Controls.Add(_cellTyped);
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].ValueList = _cellTyped;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Activation = Activation.AllowEdit;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Style = ColumnStyle.DropDownValidate;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Value = row["MOV_GAS"].ToString();
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Tag = "REQUIERE";
                    }
                    else
                    {
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Activation = Activation.NoEdit;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Style = ColumnStyle.Default;
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Value = "";
                        this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["COSTO"].Tag = "SINLISTA";
                    }

                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells[2].Value = row["MOV_TIPDOCGEN"].ToString();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["DEBITO"].Value = Convert.ToDouble(row["MOV_DEBITO"].ToString());
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["CREDITO"].Value = Convert.ToDouble(row["MOV_CREDITO"].ToString());
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["N° DOCUMENTO"].Value = row["MOV_CODDOCGEN"].ToString().Trim();
                    this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[new_row].Cells["CONCEPTO"].Value = row["MOV_DES"].ToString();

                }
                this.ugDetalleAsiento.DisplayLayout.Bands[0].AddNew();
                this.ugDetalleAsiento.Rows[0].Activate();

                // BloquerControles(false) runs after AccionesBloqueo, so where both act on the
                // same control, its setting is the one left.
                this.AccionesBloqueo(this.Controls, AccionEnum.Consultar);
                this.BloquerControles(false);
                this.bton_atras.Enabled = true;
                this.bton_detalle.Enabled = true;

            }
            catch (Exception ex)
            {
                // Errors here are shown with MessageBox directly rather than through mensaje.
                MessageBox.Show(ex.Message);
            }
        }

        private void ugDetalleAsiento_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // A calc manager is attached so that the DIFERENCIA formula summary can be
                // evaluated. It is created with the form's Container.
                UltraCalcManager ultraCalc = new UltraCalcManager(this.Container);
                e.Layout.Grid.CalcManager = ultraCalc;
                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection cols = band.Columns;

                //** ENCABEZADO DE 2 LINEAS ***
                band.ColHeaderLines = 2;


                //ESCONDE TODAS LAS COLUMNAS
                foreach (var col in band.Columns)
                {
                    // Every column is hidden first, so only the eight listed below are shown,
                    // including when the data source carries extra columns.
                    col.Hidden = true;
                }

                // ** MUESTRA LAS COLUMNAS DESEADAS PARA MOSTRAR **
                cols["CUENTA"].Hidden = false;
                cols["NOMBRE"].Hidden = false;
                cols["COSTO"].Hidden = false;
                cols["DEBITO"].Hidden = false;
                cols["CREDITO"].Hidden = false;
                cols["DOCUMENTO"].Hidden = false;
                cols["N° DOCUMENTO"].Hidden = false;
                cols["CONCEPTO"].Hidden = false;

                //** convierte la columna documento en una lista
                cols["DOCUMENTO"].Style = ColumnStyle.DropDownList;
                ugDetalleAsiento.Tag = "INICIO";

                //** CREANDO SUMMARIES
                SummarySettingsCollection summaries = band.Summaries;
                SummarySettings summarie;

                // Each summary is added only when its key is absent, because layout initialization
                // can run more than once on the same band.
                if (!summaries.Exists("TOTDEBITO"))
                {
                    summarie = summaries.Add("TOTDEBITO",
                                            SummaryType.Sum,
                                            null,
                                            band.Columns["DEBITO"],
                                            SummaryPosition.UseSummaryPositionColumn,
                                            band.Columns["DEBITO"]);

                    // The format groups thousands and shows two decimals; 1234.5 appears as
                    // 1,234.50, with the current culture's separators.
                    summarie.DisplayFormat = "{0,2:#,###,##0.00}";
                    summarie.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

                }
                if (!summaries.Exists("TOTCREDITO"))
                {
                    summarie = summaries.Add("TOTCREDITO",
                                            SummaryType.Sum,
                                            null,
                                            band.Columns["CREDITO"],
                                            SummaryPosition.UseSummaryPositionColumn,
                                            band.Columns["CREDITO"]);

                    summarie.DisplayFormat = "{0,2:#,###,##0.00}";
                    summarie.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

                }
                // DIFERENCIA is the debit total minus the credit total, shown under CREDITO. For
                // example, debits of 150.00 and credits of 100.00 give 50.00, and a balanced entry
                // shows 0.00.
                if (!summaries.Exists("DIFERENCIA"))
                {
                    summarie = summaries.Add("DIFERENCIA",
                                            SummaryType.Formula,
                                            null,
                                            band.Columns["CREDITO"],
                                            SummaryPosition.UseSummaryPositionColumn,
                                            band.Columns["CREDITO"]);

                    summarie.DisplayFormat = "{0,2:#,###,##0.00}";
                    summarie.Formula = "[TOTDEBITO()] -  [TOTCREDITO()]";
                    summarie.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        private void ugDetalleAsiento_InitializeTemplateAddRow(object sender, InitializeTemplateAddRowEventArgs e)
        {
            try
            {
                // With _heredesc set and at least two rows, DOCUMENTO, CONCEPTO and N° DOCUMENTO
                // are copied from the second-to-last row to the last row of the band. With 3 rows,
                // the values of index 1 go to index 2; the template row itself is not written
                // here.
                int Rows = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count;
                if (Rows > 1 && _heredesc)
                {
                    string value = (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 2].Cells["DOCUMENTO"].Value).ToString();
                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 1].Cells["DOCUMENTO"].Value = value;

                    // Trae concepto
                    value = (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 2].Cells["CONCEPTO"].Value).ToString();
                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 1].Cells["CONCEPTO"].Value = value;

                    // Trae numero de documento
                    value = (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 2].Cells["N° DOCUMENTO"].Value).ToString();
                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[Rows - 1].Cells["N° DOCUMENTO"].Value = value;
                }
                // The template row is tagged "NUEVO", which the delete logic checks through DATO.
                // Its COSTO cell starts locked and without a list.
                e.TemplateAddRow.Tag = "NUEVO";
                e.TemplateAddRow.Cells["COSTO"].Tag = "SINLISTA";
                e.TemplateAddRow.Cells["COSTO"].Activation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void ugDetalleAsiento_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                // The grid's own confirmation is suppressed because KeyDown has already asked.
                // Whether the deletion proceeds is taken from CancelarEliminar.
                e.DisplayPromptMsg = false;
                e.Cancel = CancelarEliminar;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void ugDetalleAsiento_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The flag is reset on every key, so a deletion is cancelled unless the Delete
                // branch below clears it. A deletion not started through this handler uses the
                // last value set here.
                CancelarEliminar = true;
                if (e.KeyCode == Keys.Delete)
                {
                    // This throws when no row is active; the outer catch reports it, and the flag
                    // stays true.
                    int row = this.ugDetalleAsiento.ActiveRow.Index;
                    string act = this.ugDetalleAsiento.Rows[row].Cells["DATO"].Value.ToString().ToUpper();
                    // In add mode only lines whose DATO is "NUEVO" can be removed, after
                    // confirmation. In modify mode any line can be removed after confirmation. In
                    // any other mode the deletion stays cancelled.
                    switch (this.AccionVar)
                    {
                        case frm_Base.AccionEnum.Agregar:
                            if (act.Equals("NUEVO"))
                                if (this.validar_desicion(this, "¿Desea eliminar el registro seleccionado?"))
                                    CancelarEliminar = false;
                            break;
                        case frm_Base.AccionEnum.Modificar:
                            if (validar_desicion(this, "¿Desea eliminar el registro seleccionado de la base de datos?"))
                            {
                                CancelarEliminar = false;
                                try
                                {
                                    // The bound DataTable row is found by its INDICE value, not by
                                    // its grid position.
                                    int Indice = Convert.ToInt32(this.ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[row].Cells["INDICE"].Value.ToString());
                                    DataTable db = (DataTable)this.ugDetalleAsiento.DataSource;
                                    DataRow[] dr = db.Select("INDICE =" + Indice.ToString());
                                    // Lines not marked "NUEVO" exist in the database, so they are
                                    // marked "ELIMINAR" and a copy carrying that mark is added to
                                    // DetallesEliminado. New lines are just removed from the grid.
                                    if (dr[0]["DATO"].ToString() != "NUEVO")
                                    {
                                        dr[0]["DATO"] = "ELIMINAR";
                                        DetallesEliminado.Rows.Add(dr[0].ItemArray);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // If the lookup fails, for example when Select finds no row
                                    // and dr[0] throws, the deletion is cancelled again.
                                    CancelarEliminar = true;
                                    mensaje(ex.Message);
                                }
                            }
                            else
                                CancelarEliminar = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer handler shows the message with MessageBox directly rather than through
                // mensaje.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
