/*
 * Edits one accounting entry: a header with code, date, entry type, auxiliary code and generating
 * document, and a grid of detail lines holding account, name, debit, credit, cost center and
 * document. All data access goes through the three delegates handed to the constructors:
 * TraerFiltrado runs named procedures with parameter arrays, and Leer is passed to the account
 * search form. Accounts picked in that search form, and accounts read from a spreadsheet import,
 * both end in CargarFila. CargarFila keeps a local account catalog in the second table of _dsIni
 * and writes the account into the active grid line. ValidarGc checks the header and every line,
 * and requires debit and credit totals to match to two decimals; TraerConsec fetches the next
 * entry code and ImprimirAsiento loads and previews the printed entry.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Busquedas;
using Common;
using MdlContabilidad.BusquedaInteligente;
using MdlContabilidad.Clases;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

using UserControls.Reportes.Invokes.Contabilidad;

namespace MdlContabilidad.Movimientos
{
    /// <summary>
    /// Control de Asientos Contables
    /// </summary>
    public partial class CON_Asiento : frm_Base
    {
        #region declaracion de variables
        private readonly CatalogosLocal _clgDb = new CatalogosLocal();
        /// <summary>
        /// Read from the CantidadRegistrosBusquedadInteligente app setting; if the key is missing,
        /// Convert.ToInt32 receives a null string and yields 0.
        /// </summary>
        public int CantidadRegistros = Convert.ToInt32(ConfigurationSettings.AppSettings["CantidadRegistrosBusquedadInteligente"]);
        private DataTable DetallesEliminado;
        /// <summary>
        /// Set by TraerConsec to the constant prefix and the sequence number of the returned code,
        /// kept apart after the concatenated code is built.
        /// </summary>
        string _secCar = "", _secNum = "";

        private readonly Acceso _acceso;
        private bool CancelarEliminar;
        private int _anoFiscal;
        private int _periodoActual;
        private DateTime _fechaServidor;
        /// <summary>
        /// ValidarGc calls Equals on this value, so it must be non-null before validation runs.
        /// </summary>
        private string _periodoBloqueado;
        /// <summary>
        /// TraerConsec maps "A" to ACU_CON and "M" to MOV_CON; any other value sends an empty name
        /// to the procedure.
        /// </summary>
        private string _tipoConsecutivo;
        /// <summary>
        /// When true, ValidarGc rejects an entry whose auxiliary code is empty.
        /// </summary>
        private bool _auxiliarRequerido;
        private bool _heredesc;
        private string _forCodAsi;
        private UltraDropDown _cellTyped;
        private DataSet _ds;
        /// <summary>
        /// Its second table is the local account catalog: CargarFila finds and adds rows there by
        /// CODIGO, and TransaccionLocal returns a copy of it.
        /// </summary>
        private DataSet _dsIni;
        private string _forcodcta;
        private bool _validaCtaCos;
        private readonly int _sistema = 13;
        /// <summary>
        /// Read only by ValidarGc, where it takes part in deciding whether a new entry reaches the
        /// contabilizar question.
        /// </summary>
        private bool _grabarYconrabilizarPa;
        /// <summary>
        /// Formats the CUENTA column of the print data in ImprimirAsiento.
        /// </summary>
        private readonly FormatoCuentas _maskI = new FormatoCuentas();

        #endregion

        #region controles
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox check_reversado;
        private System.Windows.Forms.CheckBox check_contabilizado;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_codTAsi;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codAux;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_hecPor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codMeAnula;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_codYoAnulo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab_solicitud;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton bton_detalle;
        private Infragistics.Win.Misc.UltraButton bton_atras;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolTip tTComentarios;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_cod;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mask;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDecimal;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_documento1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit dtp_fecNul;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource18;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDetalleAsiento;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource21;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_Des;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rb_Liquidacion;
        private System.Windows.Forms.RadioButton rb_Ajuste;
        private System.Windows.Forms.RadioButton rb_Normal;
        private System.Windows.Forms.Label label15;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_docGenerador;
        private System.Windows.Forms.Label label14;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_sistema;
        private System.Windows.Forms.Label label13;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraCombo colDropDown;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtp_fecha;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.DataAccess.Excel.ExcelDataSource excelDataSource1;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpAsiento;
        private DevExpress.XtraTab.XtraTabPage tpAdjuntos;
        private UserControls.ucArchivosDigitales ucArchivos;
        private System.ComponentModel.IContainer components;
        #endregion

        /// <summary>
        /// Only builds the controls: no handlers are attached to TraerFiltrado, Leer or
        /// Transaccion, and no setup runs, so methods that invoke those events need handlers
        /// attached first.
        /// </summary>
        public CON_Asiento()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Constructor para el caso de que sea integrado con el Modulo Contable
        /// </summary>
        public CON_Asiento(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler transaccion)
        {
            InitializeComponent();

            _anoFiscal = 0;

            _acceso = acceso;
            // The handlers are attached before FormatoAsientio, AccionesBloqueo and Inicializar,
            // so those calls run with the data delegates already in place.
            TraerFiltrado += traerFiltrado;
            Transaccion += transaccion;
            Leer += leer;
            FormatoAsientio();
            AccionesBloqueo(Controls, AccionEnum.NUEVO);
            Inicializar();
            // A new-entry form starts in NUEVO mode, with the controls locked or unlocked for that
            // action and the entry type preset to NOR.
            UltimaAccion = AccionEnum.NUEVO;
            cbo_codTAsi.Value = "NOR";
            tabControl.SelectedTabPage = tpAdjuntos;
            tabControl.SelectedTabPage = tpAsiento;
        }

        /// <summary>
        /// Constructor para el caso de que sea integrado con el Modulo Contable
        /// </summary>
        public CON_Asiento(DataSet asi, Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler leer, TransactionHandler transaccion)
        {
            InitializeComponent();

            // Same setup as the new-entry constructor, except that Inicializar runs before
            // FormatoAsientio and the existing entry passed in is loaded through Extraer instead
            // of starting in NUEVO mode.
            _anoFiscal = 0;
            _acceso = acceso;
            TraerFiltrado += traerFiltrado;
            Transaccion += transaccion;
            Leer += leer;
            Inicializar();
            FormatoAsientio();
            Extraer(asi);

        }
        public event Traer_FiltradoHandler TraerFiltrado;
        public event TransactionHandler Leer;
        public event TransactionHandler Transaccion;
        ///<summary>
        ///Valida la información del asiento: revisa campos requeridos, que existan movimientos, que cada detalle tenga cuenta
        ///y valor, que las cuentas que lo requieran tengan centro de costo y que la sumatoria del detalle cuadre.
        ///</summary>
        public bool ValidarGc()
        {
            bool Validado = true;
            // Moving focus out of the grid and back, with UpdateData between, commits any cell
            // still being edited, so the row checks below see its value.
            ugDetalleAsiento.Focus();
            txt_Des.Focus();
            ugDetalleAsiento.UpdateData();
            ugDetalleAsiento.Focus();
            try
            {
                // A reversal with the reversed box unchecked throws an empty message; the catch
                // shows nothing for an empty message, so the method just returns false.
                if (txt_cod.Tag.Equals("REVERSAR") && !check_reversado.Checked)
                    throw new Exception("");

                // The consecutive type is required only while the code's Tag is NUEVO or REVERSAR;
                // modifying an entry does not need it.
                if (cbo_docGenerador.Text.Equals(""))
                    if (txt_cod.Tag.Equals("NUEVO") || txt_cod.Tag.Equals("REVERSAR"))
                        throw new Exception("Por favor seleccione el tipo  de Consecutivos");

                if (txt_cod.Text.Equals(""))
                    throw new Exception("Por favor Ingrese el código del Asiento");

                if (dtp_fecha.Value.ToString().Equals(""))
                    throw new Exception("Por favor Ingrese la fecha del Asiento");

                if (cbo_codTAsi.Text.Equals(""))
                    throw new Exception("Por favor seleccione el tipo del Asiento");

                if (_auxiliarRequerido && txt_codAux.Text.Equals(""))
                {
                    txt_codAux.Focus();
                    throw new Exception("El Código Auxiliar es Requerido");
                }
                // Every check throws on its first failure, so the user sees only one message per
                // validation.
                if (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count == 0)
                    throw new Exception("No ha agregado movimientos en el Asiento");
                foreach (UltraGridRow row in ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows)
                {
                    if (row.Cells["CUENTA"].Value.ToString() == "")
                        throw new Exception("Existe un detalle sin cuenta contable");

                    // Empty debit or credit cells are written back into the grid as 0.0, so the
                    // zero test below and the column totals see numbers.
                    if (row.Cells["DEBITO"].Value == DBNull.Value)
                        row.Cells["DEBITO"].Value = 0.0;

                    if (row.Cells["CREDITO"].Value == DBNull.Value)
                        row.Cells["CREDITO"].Value = 0.0;

                    // A line needs at least one nonzero side: debit 0 with credit 0 is rejected,
                    // while debit 50 with credit 0 passes.
                    if (Convert.ToDouble(row.Cells["CREDITO"].Value ?? 0) == 0 && Convert.ToDouble(row.Cells["DEBITO"].Value ?? 0) == 0)
                    {
                        string vCuenta = row.Cells["CUENTA"].Text;
                        throw new Exception("La cuenta " + vCuenta + " No tiene valor");
                    }
                    // The COSTO cell's Tag marks accounts that need a cost center; every row must
                    // carry a non-null Tag on that cell for ToString to succeed.
                    if (row.Cells["COSTO"].Tag.ToString() == "REQUIERE")
                    {
                        if (row.Cells["COSTO"].Text.Trim() == "")
                        {
                            string vCuenta = row.Cells["CUENTA"].Text;
                            throw new Exception("La cuenta " + vCuenta + " requiere de un centro de Costo");
                        }
                    }
                }

                // Totals come from the grid summaries named TOTDEBITO and TOTCREDITO rather than
                // from summing rows here.
                double vDebitos = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTDEBITO"].Value);
                double vCreditos = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTCREDITO"].Value);

                // Rounding to two decimals lets small float differences pass: total debits of
                // 100.004 and total credits of 99.996 both round to 100.00.
                if (Math.Round(vDebitos, 2) != Math.Round(vCreditos, 2))
                    throw new Exception("La sumatoria del detalle contable no cuadra");

                // This comparison is unrounded, so totals that only match after rounding pass
                // validation without reaching the question below.
                if (Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTDEBITO"].Value) == Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Summaries.Band.Layout.Grid.Rows.SummaryValues["TOTCREDITO"].Value))
                {
                    if (!_periodoBloqueado.Equals(""))
                    {
                    }

                    // Taken together, the two conditions let only a MODIFICAR entry with the
                    // contabilizado box checked reach the question; the answer replaces the box,
                    // so answering no unchecks it while the method still returns true.
                    if (txt_cod.Tag.Equals("MODIFICAR") || (txt_cod.Tag.Equals("NUEVO") && _grabarYconrabilizarPa))
                        if (check_contabilizado.Checked)
                            if (txt_cod.Tag.Equals("MODIFICAR") || (txt_cod.Tag.Equals("NUEVO") && !_grabarYconrabilizarPa && check_contabilizado.Checked))
                                check_contabilizado.Checked = validar_desicion("¿Esta seguro(a) que desea Contabilizar el Asiento?");
                }
            }
            catch (Exception e)
            {
                // An empty message means a silent failure, as in the reversal check above.
                if (e.Message != "")
                    MessageBox.Show(e.Message, "VALIDACION", MessageBoxButtons.OK, MessageBoxIcon.Error);

                Validado = false;
            }

            return Validado;
        }
        /// <summary>
        /// Trae el consecutivo de la M.C,H. o A.C 
        /// </summary>
        public string TraerConsec()
        {
            // Stays empty when the procedure returns no rows; becomes AUTOMATICO if the call
            // throws.
            string Consecutivo = "";
            string nombre = "";
            if (_tipoConsecutivo.Equals("A"))
                nombre = "ACU_CON";
            if (_tipoConsecutivo.Equals("M"))
                nombre = "MOV_CON";

            // Parameters in order: company, method, selected system, generating document, two
            // empty strings, and the consecutive name chosen above.
            object[] Parametros ={_acceso.Empresa,
                                _acceso.Metodo,
                                cbo_sistema.Value,
                                cbo_docGenerador.Value,"",
                                "",
                                nombre
                            };

            try
            {
                DataSet vDataSet = TraerFiltrado("CON_COD_ACT", Parametros);
                if (vDataSet.Tables.Count > 0)
                    if (vDataSet.Tables[0].Rows.Count > 0)
                    {
                        // Each row overwrites the previous one, so only the last returned row sets
                        // the code; for example, CONSTANTE "AS" and SECUENCIA "15" give "AS15".
                        foreach (DataRow Genereador in vDataSet.Tables[0].Rows)
                        {
                            _secCar = Genereador["CONSTANTE"].ToString();
                            _secNum = Genereador["SECUENCIA"].ToString();
                            Consecutivo = _secCar + _secNum;
                        }
                    }
            }
            catch (Exception e)
            {
                mensaje(e.Message);
                MessageBox.Show("El sistema no genero el Codigo del Asiento, Intentelo Nuevamente", "Atencion");
                Consecutivo = "AUTOMATICO";
            }

            return Consecutivo;
        }

        public void ImprimirAsiento()
        {
            try
            {
                // The entry is looked up by company, method, fiscal year and the code currently in
                // the code box.
                object[] vPar = { _acceso.Empresa,
                              _acceso.Metodo,
                              _anoFiscal,
                              txt_cod.Text };

                // The procedure must return the detail rows first and an image table second; the
                // header labels read row 0, so an empty result throws and ends in the message box.
                DataSet vds = TraerFiltrado("CON_ASI_I", vPar);
                _maskI.setear(vds.Tables[0], "CUENTA");
                vds.Tables[0].TableName = "CON_ASI_I";
                vds.Tables[1].TableName = "IMAGEN";
                var rAsiento = new UserControls.Reportes.Rpt.Contabilidad.rptAsiento();
                rAsiento.DataSource = vds;
                rAsiento.lblFecha.Text = DateTime.Parse(vds.Tables[0].Rows[0]["FECHA"].ToString()).ToString("dd/MM/yyyy HH:mm:ss");
                rAsiento.lblDescripcion.Text = vds.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                // NULO true gives Anulado; otherwise APLICADO chooses between Contabilizado and
                // Sin Contabilizar. Both columns must hold text that Boolean.Parse accepts, or the
                // preview is not shown.
                rAsiento.lblEstado.Text = Boolean.Parse(vds.Tables[0].Rows[0]["NULO"].ToString())
                    ? "Anulado"
                    : Boolean.Parse(vds.Tables[0].Rows[0]["APLICADO"].ToString()) ? "Contabilizado" : "Sin Contabilizar";
                rAsiento.CreateDocument();
                // The preview opens with the parameters panel hidden.
                var printTool = new ReportPrintTool(rAsiento);
                printTool.AutoShowParametersPanel = false;
                printTool.ShowPreview();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// 
        /// ---------------CODIGO DEL CONTROL DROPDOWN--------------------
        /// 
        /// </summary>
        private void colDropDown_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // Opens the account search form docked at the bottom, under the same MDI parent,
                // after taking this form out of the maximized state.
                SegurosBusqueda frm = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                frm.MdiParent = MdiParent;
                frm.Dock = DockStyle.Bottom;
                // Searches run through the Leer handler, and the chosen account comes back through
                // Exportar into CargarFila.
                frm.Buscar += new SegurosBusqueda.BuscarHandler(Leer.Invoke);
                frm.Exportar += CargarFila;
                frm.Procedimiento = "CON_CXA_CS";
                // The search form queries by column 3 and uses column 4 as the value of the
                // result.
                frm.NumeroColumnaCampoConsulta = 3;
                frm.NumeroColumnaValorConsulta = 4;
                // Company, method, current calendar year, "0", the wildcard "%" and "True"; the
                // spreadsheet import sends the same shape with the account code in place of "%".
                object[] vDatos = { _acceso.Empresa, _acceso.Metodo, DateTime.Now.Year, "0", "%","True" };
                frm.DatosBusqueda = vDatos;
                frm.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public DataSet TransaccionLocal(DataSet dsLocal)
        {
            // The argument is not used; the result is a new DataSet holding a copy of the local
            // account catalog.
            DataSet vRespuesta = new DataSet();

            vRespuesta.Merge(_dsIni.Tables[1]);

            return vRespuesta;
        }
        public void CargarFila(DataSet dsLocal)
        {
            try
            {
                // Only the first row of the result is used; an empty result does nothing.
                if (dsLocal.Tables.Count > 0)
                    if (dsLocal.Tables[0].Rows.Count > 0)
                    {
                        // Column 2 is the movement flag: only accounts flagged SI can go on a
                        // detail line.
                        if (dsLocal.Tables[0].Rows[0][2].ToString().ToUpper() == "SI")
                        {
                            // The catalog is searched by primary key, so each account code is
                            // added at most once however often it is picked.
                            DataRow vRow = _dsIni.Tables[1].Rows.Find(dsLocal.Tables[0].Rows[0]["CODIGO"]);
                            if (vRow == null)
                            {
                                DataRow vFilaNueva = _dsIni.Tables[1].NewRow();
                                vFilaNueva["CODIGO"] = dsLocal.Tables[0].Rows[0]["CODIGO"].ToString();
                                vFilaNueva["DESCRIPCION"] = dsLocal.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                                // MOV and MAN. COS. are true when the source flags say "SI".
                                vFilaNueva["MOV"] = dsLocal.Tables[0].Rows[0]["MOVIMIENTO"].ToString() == "SI";
                                vFilaNueva["MAN. COS."] = dsLocal.Tables[0].Rows[0]["COSTO"].ToString() == "SI";
                                _dsIni.Tables[1].Rows.Add(vFilaNueva);
                            }
                            
                            // With no active cell a new line is added first, tagged NUEVO like a
                            // typed line, which is how the spreadsheet import gets one line per row.
                            if(ugDetalleAsiento.ActiveCell==null)
                                ugDetalleAsiento.DisplayLayout.Bands[0].AddNew().Tag = "NUEVO";
                            // A line loaded from an existing entry is tagged INICIALIZAR; it
                            // becomes MODIFICAR only when the picked account differs from the one
                            // already there.
                            if (ugDetalleAsiento.ActiveRow.Tag.ToString().ToUpper() == "INICIALIZAR")
                            {
                                string vCta = ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString();
                                if (vCta != dsLocal.Tables[0].Rows[0][0].ToString())
                                    ugDetalleAsiento.ActiveRow.Tag = "MODIFICAR";
                            }
                            ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = dsLocal.Tables[0].Rows[0][0].ToString();
                            ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = dsLocal.Tables[0].Rows[0][1].ToString();
                            // Commits the row to its data source before the simulated Enter key
                            // below runs.
                            ugDetalleAsiento.ActiveRow.Update();
                            // Sends an Enter key through the grid's own KeyPress handler, so the
                            // picked account goes through the same handling as one typed and
                            // confirmed.
                            ugDetalleAsiento_KeyPress(ugDetalleAsiento, new KeyPressEventArgs(Convert.ToChar(13)));
                        }
                        else
                        {
                            // A non-movement account clears account, name and cost on the active
                            // line before reporting; with no active line only the message is
                            // shown, and no line is added.
                            if (ugDetalleAsiento.ActiveRow == null)
                                throw new Exception("La cuenta contable debe ser de movimiento");
                            ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = "";
                            ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = "";
                            ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                            throw new Exception("La cuenta contable debe ser de movimiento");
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cbo_documento1_EditorBtnClik(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // Clears the document on the active line; with no active line the exception ends
                // in the message box.
                cbo_documento1.Text = "";
                ugDetalleAsiento.ActiveRow.Cells["DOCUMENTO"].Value = "";
                // Lines tagged NUEVO keep that tag, and any other line becomes MODIFICAR; the grid
                // Tag MANIPULADO records that the detail was changed.
                if (!ugDetalleAsiento.ActiveRow.Tag.Equals("NUEVO"))
                    ugDetalleAsiento.ActiveRow.Tag = "MODIFICAR";
                ugDetalleAsiento.Tag = "MANIPULADO";
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        private void colDropDown_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Commits the typed text to the combo before its selected row is checked.
                colDropDown.Update();
                if (colDropDown.SelectedRow == null)
                    colDropDown.SelectedRow = null;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        private void btnImportar_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileArchivo;
            // Only .xlsx files can be chosen, and cancelling the dialog ends the import without
            // changes.
            fileArchivo = new OpenFileDialog
            {
                Filter = "Archivos Excel (*.xlsx)|*.xlsx;",
                Title = "Seleccionar Plantilla de Carga"
            };

            if (fileArchivo.ShowDialog() != DialogResult.OK) return;
            var vRutaArchivo = fileArchivo.FileName;
            excelDataSource1.FileName = vRutaArchivo;
            // Reads the worksheet DETALLE DEL ASIENTO with its first row as headers, skipping
            // empty rows; the columns used are CUENTA CONTABLE, DEBITOS and CREDITOS.
            excelDataSource1.SourceOptions = new DevExpress.DataAccess.Excel.ExcelSourceOptions()
            {
                SkipEmptyRows = true,
                UseFirstRowAsHeader = true,
                ImportSettings = new DevExpress.DataAccess.Excel.ExcelWorksheetSettings("DETALLE DEL ASIENTO")
            };
            excelDataSource1.Fill();
            var vDataTable = CargaDeExcel.ConvertExcelToDataTable(excelDataSource1);

            foreach (DataRow row in vDataTable.Rows)
            {
                // Each spreadsheet account is looked up on its own with the same procedure and
                // parameters as the search form, using the account code as the search value.
                object[] pMatriz = {
                _acceso.Empresa,
                _acceso.Metodo,
                DateTime.Now.Year,
                "0",
                row["CUENTA CONTABLE"],
                "True"
            };

                DataSet vDatos = TraerFiltrado("CON_CXA_CS", pMatriz);
                // The first unknown account stops the import: the message is shown,
                // metNuevoFormaBase is called, and no later spreadsheet rows are read.
                if (vDatos.Tables[0].Rows.Count == 0)
                {
                    string vMensaje = string.Format("La cuenta {0} no existe. Por favor cree la cuenta y vuelva a cargar el archivo", row["CUENTA CONTABLE"]);
                    MessageBox.Show(vMensaje, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    metNuevoFormaBase();
                    return;
                }

                // Clearing the active cell and row makes CargarFila add a fresh grid line for every
                // spreadsheet row, instead of overwriting the current one; an account that is not
                // a movement account gets no line, and its amounts are skipped.
                ugDetalleAsiento.ActiveCell = null;
                ugDetalleAsiento.ActiveRow = null;
                CargarFila(vDatos);
                if (ugDetalleAsiento.ActiveRow == null)
                    continue;
                decimal vDebitos;
                // A blank or unparsable amount leaves the value at 0, so that side is not written;
                // parsing uses the current culture.
                decimal.TryParse(row["DEBITOS"].ToString(), out vDebitos);
                decimal vCreditos;
                decimal.TryParse(row["CREDITOS"].ToString(), out vCreditos);
                // The credit block runs second, so a row with both sides positive ends as credit
                // only: debit 50 and credit 30 give debit 0 and credit 30. A row with both zero
                // leaves the amount cells untouched, and ValidarGc later rejects that line.
                if (vDebitos > 0)
                {
                    ugDetalleAsiento.ActiveRow.Cells["DEBITO"].Value = vDebitos;
                    ugDetalleAsiento.ActiveRow.Cells["CREDITO"].Value = 0;
                }
                if (vCreditos > 0)
                {
                    ugDetalleAsiento.ActiveRow.Cells["DEBITO"].Value = 0;
                    ugDetalleAsiento.ActiveRow.Cells["CREDITO"].Value = vCreditos;
                }
            }

        }
    }
}
