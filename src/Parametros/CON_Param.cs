/*
 * Edits the stored accounting parameters of the company and branch taken from the access object.
 * The dynamic constructor runs Inicializar, which fills every control from the four tables
 * returned by the CON_PAR_MASI procedure. The base form's Nuevo, Modificar, Guardar, Limpiar and
 * Buscar overrides switch which controls can be edited through HabilitarControles, and the
 * account-format box's Tag serves as the mode flag. Saving runs Validar, packs the screen into a
 * one-row DataSet in Recogerdatoscab, and hands it to the save delegate. Lookup buttons open
 * search forms that report back through CargarCtaContable, which uses the shared _numBus to pick
 * the target fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Utilidad;
using System.Windows.Forms;
using Utilidad_Vo;
using Common;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Utilidad_Base;
using MdlContabilidad.Busquedas;

namespace MdlContabilidad.Parametros
{
    public class CON_Param : frm_Base
    {
        /// <summary>
        /// Supplies the two keys used throughout: Empresa and Metodo are the first two arguments of
        /// every procedure call here and the first two values of the saved row. They are also the
        /// initial company and branch codes, until the loaded company table replaces them.
        /// </summary>
        private readonly Utilidad_Vo.Acceso _acceso;
        /// <summary>
        /// Runs a named stored procedure with an argument array and returns its DataSet.
        /// Inicializar and cargar_combo read data through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Not called directly. Each lookup handler subscribes it to the search form's Buscar
        /// event, so the search form runs its queries through it.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Receives the DataSet built by Recogerdatoscab and returns a DataSet, which replaces _ds
        /// after a save.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Inicializar, cargar_combo, crear_dataset and metGuardarFormaBase each replace this, so
        /// its contents depend on whichever of them ran last.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Comes from the EXISTE_MOV column of the fourth loaded table. Any value above zero locks
        /// the period count and start month on load and stops the "cost for all accounts" box from
        /// staying checked.
        /// </summary>
        private int _existeCuenta;
        /// <summary>
        /// Each lookup handler sets this just before opening its search form: 1 utility account, 2
        /// loss account, 3 classification, 4 value, 5 balancing account. CargarCtaContable reads it
        /// when results come back, so the value current at that moment picks the target fields.
        /// </summary>
        private int _numBus;
        /// <summary>
        /// Holds the last search form opened by the loss, classification, value and balancing
        /// lookups.
        /// </summary>
        private System.Windows.Forms.Form _formHija;

        /// <summary>
        /// These controls are created and laid out by InitializeComponent across four tabs, the
        /// third of which is hidden.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _utcGen;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl2;
        private System.Windows.Forms.GroupBox _groupBox6;
        private Infragistics.Win.UltraWinGrid.UltraCombo _cboClasCtaOrden;
        private System.Windows.Forms.GroupBox _groupBox5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPermModi;
        private System.Windows.Forms.Label _label10;
        private System.Windows.Forms.CheckBox _checkConsAux;
        private System.Windows.Forms.GroupBox _groupBox4;
        private System.Windows.Forms.RadioButton _rbutPorMovimiento;
        private System.Windows.Forms.RadioButton _rbutAcumulado;
        private System.Windows.Forms.GroupBox _groupBox3;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtCodCtaPer;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtCodCtaUti;
        private System.Windows.Forms.Label _label9;
        private System.Windows.Forms.Label _label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDesCtaUti;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDesCtaPer;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl3;
        private System.Windows.Forms.MaskedTextBox _maskedTextBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _ultraMaskedEdit1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPruebaValor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtPruebaFormato;
        private System.Windows.Forms.ComboBox _txtPruebaEstilo1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtPruebaMascara;
        private System.Windows.Forms.Label _lbCarRel1;
        private System.Windows.Forms.Label _label16;
        private System.Windows.Forms.Label _label15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCarRel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCarSus;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCarSep;
        private System.Windows.Forms.CheckBox _checkCompCta;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTipCosOmi;
        private System.Windows.Forms.GroupBox _gbCtaCudreCostos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDesCtaCuad;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCodCtaCuad;
        private System.Windows.Forms.Label _label14;
        private System.Windows.Forms.GroupBox _groupBox7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDesValo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCodValo;
        private System.Windows.Forms.Label _label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDesClas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCodClas;
        private System.Windows.Forms.Label _label12;
        private System.Windows.Forms.Label _label11;
        private System.Windows.Forms.CheckBox _checkValidaCtaCos;
        private System.Windows.Forms.CheckBox _checkManCostCta;
        private System.Windows.Forms.CheckBox _checkManTipCos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl1;
        private System.Windows.Forms.CheckBox _checkContabilizarAlGrabar;
        private System.Windows.Forms.GroupBox _groupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtBloqCont;
        private System.Windows.Forms.GroupBox _groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtAnioAct;
        private System.Windows.Forms.Label _label17;
        private System.Windows.Forms.Label _label7;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.Label _label5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMesIni;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPerAct;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtNumePeri;
        private System.Windows.Forms.CheckBox _checkHeredesc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFormAsie;
        private System.Windows.Forms.Label _label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtFormCuen;
        private System.Windows.Forms.Label _label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtDessuc;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtSuccod;
        private System.Windows.Forms.Label _label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCiades;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCiacod;
        private System.Windows.Forms.Label _label2;
        private System.ComponentModel.IContainer components = null;

        //comportamiento estatico
        public CON_Param()
        {
            // Builds only the layout. No delegates are stored and Inicializar is not called, so no
            // data is loaded.
            InitializeComponent();
            VerBtonImprimir = false;
        }

        //comportamiento dinamico
        public CON_Param(Utilidad_Vo.Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, TransactionHandler grabar)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;
            VerBtonImprimir = false;
            // Must run after the delegates are stored, because it immediately queries through
            // _traerFiltrado and reads _acceso.
            Inicializar();
        }

        /// <summary>
        /// Resets inputs to blank, unchecked or zero before data is loaded. It leaves the
        /// start-month, current-period and year controls alone; Inicializar fills those from the
        /// stored row when one exists. Re-enabling the default cost-type combo undoes any disabling
        /// done by the fixed-cost check box handler.
        /// </summary>
        public void LimpiarControles()
        {
            _txtBloqCont.ResetText();
            _txtCiacod.ResetText();
            _txtCiades.ResetText();
            _txtCodClas.ResetText();
            _txtCodCtaCuad.ResetText();
            _txtCodCtaPer.ResetText();
            _txtCodCtaUti.ResetText();
            _txtCodValo.ResetText();
            _txtDesClas.ResetText();
            _txtDesCtaCuad.ResetText();
            _txtDesCtaPer.ResetText();
            _txtDesCtaUti.ResetText();
            _txtDessuc.ResetText();
            _txtDesValo.ResetText();
            _txtFormAsie.ResetText();
            _txtFormCuen.ResetText();
            _txtNumePeri.Value = 0;
            _txtSuccod.ResetText();
           
            _checkHeredesc.Checked = false;
            _txtCarRel.ResetText();
            _txtCarSep.ResetText();
            _txtCarSus.ResetText();
            _checkCompCta.Checked = false;
            _checkConsAux.Checked = false;
            _checkManCostCta.Checked = false;
            _checkManTipCos.Checked = false;
            _checkValidaCtaCos.Checked = false;
            _checkContabilizarAlGrabar.Checked = false;
            _cboClasCtaOrden.Text = "";
            _cboPermModi.Text = "";
            _cboTipCosOmi.Text = "";
            _rbutAcumulado.Checked = false;
            _rbutPorMovimiento.Checked = false;
            _cboTipCosOmi.Enabled = true;
        }

        /// <summary>
        /// Sets ReadOnly on the company, branch, lock-date and lookup code and description boxes.
        /// Inicializar passes true, and HabilitarControles later sets Enabled on these same boxes
        /// separately.
        /// </summary>
        private void ControlReadonly(bool valor)
        {
            _txtCiacod.ReadOnly = valor;
            _txtCiades.ReadOnly = valor;
            _txtSuccod.ReadOnly = valor;
            _txtDessuc.ReadOnly = valor;
            _txtBloqCont.ReadOnly = valor;
            _txtCodCtaCuad.ReadOnly = valor;
            _txtDesCtaCuad.ReadOnly = valor;
            _txtCodCtaPer.ReadOnly = valor;
            _txtDesCtaPer.ReadOnly = valor;
            _txtCodCtaUti.ReadOnly = valor;
            _txtDesCtaUti.ReadOnly = valor;
            _txtCodClas.ReadOnly = valor;
            _txtDesClas.ReadOnly = valor;
            _txtCodValo.ReadOnly = valor;
            _txtDesValo.ReadOnly = valor;
        }

        /// <summary>
        /// Reloads the whole form from the database. In the procedure result, table 0 holds
        /// order-account classifications (CODIGO, DESCRIPCION), table 1 the stored parameter row,
        /// table 2 company and branch names, and table 3 EXISTE_MOV. Each loop assigns per row, so
        /// if a table has several rows the last one wins. Any exception only shows its message and
        /// leaves the form partly filled.
        /// </summary>
        private void Inicializar()
        {
            try
            {
                LimpiarControles();
                // HabilitarControles reads this Tag as a mode flag: "" here, "INICIALIZAR" after a
                // stored row loads, and "NUEVO" from metNuevoFormaBase. It must hold a string
                // before HabilitarControles runs, because that method calls Tag.Equals on it. If
                // table 1 is empty, it stays "".
                _txtFormCuen.Tag = "";

                _txtCiacod.Text = _acceso.Empresa.ToString();
                _txtSuccod.Text = _acceso.Metodo.ToString();

                ControlReadonly(true);
                AccionesBloqueo(Controls, AccionEnum.Limpiar);
                _existeCuenta = 0;
                // The third argument, 1, is passed as is along with company and branch.
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, 1 };

                ///cargo la clasificacion para cuenta de orden
                _ds = new DataSet();
                _ds = _traerFiltrado("CON_PAR_MASI", parametros);

                _cboClasCtaOrden.DataSource = _ds.Tables[0];
                _cboClasCtaOrden.DisplayMember = "DESCRIPCION";
                _cboClasCtaOrden.ValueMember = "CODIGO";
                // Hides the first grid column of the drop-down and widens the second, but only
                // when the bound table produced columns.
                if (_cboClasCtaOrden.DisplayLayout.Bands[0].Columns.Count > 0)
                {
                    _cboClasCtaOrden.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                    _cboClasCtaOrden.DisplayLayout.Bands[0].Columns[1].Width = 300;
                }

                ///verifico si se puede o no modificar el el mes y año fiscal
                foreach (DataRow reg in _ds.Tables[3].Rows)
                    _existeCuenta = Convert.ToInt32(reg["EXISTE_MOV"].ToString());
                ///recorro una tabla con los valores del parametro de contabilidad
                foreach (DataRow fila in _ds.Tables[1].Rows)
                {
                    _txtFormAsie.Text = fila["PCON_FORCODASI"].ToString();
                    _txtFormCuen.Text = fila["PCON_FORCODCTA"].ToString();
                    _checkHeredesc.Checked = Convert.ToBoolean(fila["PCON_HEREDADES"].ToString());
                    _txtNumePeri.Text = fila["PCON_NUMPER"].ToString();
                    _cboMesIni.Value = fila["PCON_MESININAC"].ToString();

                    // With a period count other than 12, the current-period list is rebuilt as
                    // plain numbers from 1 to n; a count of 4 gives entries 1, 2, 3 and 4. With
                    // 12, the designer's month names stay. This is the same rule
                    // txt_numPeri_ValueChanged applies.
                    if (!_txtNumePeri.Text.Equals(""))
                        if (Convert.ToInt16(_txtNumePeri.Value) != 12)
                        {
                            _cboPerAct.Items.Clear();
                            for (int i = 1; i <= Convert.ToInt16(_txtNumePeri.Value); i++)
                            {
                                _cboPerAct.Items.Add(i, i.ToString());
                            }
                        }


                    // Once movements exist, the period count and start month are locked.
                    if (_existeCuenta > 0)
                    {
                        _txtNumePeri.ReadOnly = true;
                        _cboMesIni.ReadOnly = true;
                    }

                    // The read-only flags set here for current period and year are overridden by
                    // HabilitarControles(false) at the end of this method, which leaves the
                    // current period editable and the year read-only.
                    _cboPerAct.Value = fila["PCON_MESNATNAC"].ToString();
                    if (!_cboPerAct.Text.Equals(""))
                        _cboPerAct.ReadOnly = true;
                    _txtAnioAct.Text = fila["PCON_ANONATNAC"].ToString();
                    if (!_txtAnioAct.Text.Equals(""))
                        _txtAnioAct.ReadOnly = true;

                    // An empty closing date leaves the lock-date box blank. Otherwise the date is
                    // parsed and shown as a short date in the current culture.
                    if (!fila["PCON_FECCIENAC"].ToString().Equals(""))
                        _txtBloqCont.Text = Convert.ToDateTime(fila["PCON_FECCIENAC"].ToString()).ToShortDateString();

                    _txtCodCtaUti.Text = fila["PCON_CODCTACIE"].ToString();
                    _txtCodCtaPer.Text = fila["PCON_CODCTAPER"].ToString();
                    _txtDesCtaUti.Text = fila["DESCTACIE"].ToString();
                    _txtDesCtaPer.Text = fila["DESCTAPER"].ToString();
                    _cboClasCtaOrden.Value = fila["PCON_CodTClaCuo"].ToString();

                    _checkConsAux.Checked = Convert.ToBoolean(fila["PCON_CONSAUXTASIREQ"].ToString());

                    // The consecutive type is stored as "M" or "A". Any other value leaves both
                    // radio buttons unchecked, which Validar later rejects.
                    if (fila["PCON_TIPCONS"].ToString().Equals("M"))
                        _rbutPorMovimiento.Checked = true;
                    if (fila["PCON_TIPCONS"].ToString().Equals("A"))
                        _rbutAcumulado.Checked = true;

                    _cboPermModi.Text = fila["PCON_MODENCONSAUXTASI"].ToString();
                    _checkCompCta.Checked = Convert.ToBoolean(fila["PCON_COMPLECTA"].ToString());
                    _txtCarSep.Text = fila["PCON_SEPARADOR"].ToString();
                    _txtCarRel.Text = fila["PCON_RELLENO"].ToString();
                    _txtCarSus.Text = fila["PCON_SUSTITUYE"].ToString();
                    _checkManTipCos.Checked = Convert.ToBoolean(fila["PCON_TIPGASFIJ"].ToString());
                    // The handler is detached while loading, so a stored true value is not
                    // reverted at once by check_manCostCta_CheckedChanged when movements exist. It
                    // is reattached right after the assignment.
                    _checkManCostCta.CheckedChanged -= check_manCostCta_CheckedChanged;
                    _checkManCostCta.Checked = Convert.ToBoolean(fila["PCON_MANEJAGASFIJ"].ToString());
                    _checkManCostCta.CheckedChanged += check_manCostCta_CheckedChanged;
                    _checkValidaCtaCos.Checked = Convert.ToBoolean(fila["PCON_VALIDARCTACOS"].ToString());
                    _checkContabilizarAlGrabar.Checked = Convert.ToBoolean(fila["PCON_GRAYCON"].ToString());
                    _cboTipCosOmi.Value = fila["PCON_TIPGASDEF"].ToString();
                    _txtCodClas.Text = fila["PCON_CODTCLAGAS"].ToString();
                    _txtCodValo.Text = fila["PCON_CODVCLAGAS"].ToString();
                    _txtDesClas.Text = fila["TCLA_DES"].ToString();
                    _txtDesValo.Text = fila["VCLA_DES"].ToString();
                    _txtCodCtaCuad.Text = fila["PCON_CODCTACUA"].ToString();
                    _txtDesCtaCuad.Text = fila["DESCTACUA"].ToString();
                    AccionesBloqueo(Controls, AccionEnum.Buscar);
                    _txtFormCuen.Tag = "INICIALIZAR";
                }
                // The company and branch codes written from _acceso at the start are replaced by
                // the database values when this table has a row.
                foreach (DataRow reg in _ds.Tables[2].Rows)
                {
                    _txtCiacod.Text = reg["seguri_empresa"].ToString();
                    _txtCiades.Text = reg["seguri_nombrecomercial"].ToString();
                    _txtSuccod.Text = reg["seguri_codigo"].ToString();
                    _txtDessuc.Text = reg["seguri_descripcion"].ToString();
                }
                // Leaves every editable setting disabled until Nuevo or Modificar is chosen.
                HabilitarControles(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The company, branch, lock-date and lookup code boxes end up disabled and the description
        /// boxes read-only whatever value is passed, so descriptions change only through the lookup
        /// buttons. The settings controls follow value. The period fields depend on the Tag mode.
        /// In "NUEVO" they are all enabled and editable, even when _existeCuenta is above zero.
        /// Otherwise only the current period stays editable.
        /// </summary>
        public void HabilitarControles(bool value)
        {
            _txtCiacod.Enabled = false;
            _txtCiades.Enabled = false;
            _txtSuccod.Enabled = false;
            _txtDessuc.Enabled = false;
            _txtBloqCont.Enabled = false;
            _txtCodCtaCuad.Enabled = false;
            _txtDesCtaCuad.ReadOnly = true;
            _txtCodCtaPer.Enabled = false;
            _txtDesCtaPer.ReadOnly = true;
            _txtCodCtaUti.Enabled = false;
            _txtDesCtaUti.ReadOnly = true;
            _txtCodClas.Enabled = false;
            _txtDesClas.ReadOnly = true;
            _txtCodValo.Enabled = false;
            _txtDesValo.ReadOnly = true;
            _txtFormAsie.Enabled = value;
            _txtFormCuen.Enabled = value;
            _checkHeredesc.Enabled = value;
            _checkContabilizarAlGrabar.Enabled = value;
            _txtCarRel.Enabled = value;
            _txtCarSep.Enabled = value;
            _txtCarSus.Enabled = value;
            _checkCompCta.Enabled = value;
            _checkConsAux.Enabled = value;
            _checkManCostCta.Enabled = value;
            _checkManTipCos.Enabled = value;
            _checkValidaCtaCos.Enabled = value;
            _cboClasCtaOrden.Enabled = value;
            _cboPermModi.Enabled = value;
            _cboTipCosOmi.Enabled = value;
            _rbutAcumulado.Enabled = value;
            _rbutPorMovimiento.Enabled = value;

            if (_txtFormCuen.Tag.Equals("NUEVO"))
            {
                _cboPerAct.Enabled = true;
                _txtNumePeri.Enabled = true;
                _txtAnioAct.Enabled = true;
                _cboPerAct.ReadOnly = false;
                _cboMesIni.ReadOnly = false;
                _txtNumePeri.ReadOnly = false;
                _txtAnioAct.ReadOnly = false;
            }
            else
            {
                _cboPerAct.ReadOnly = false;
                _cboMesIni.ReadOnly = true;
                _txtNumePeri.ReadOnly = true;
                _txtAnioAct.ReadOnly = true;
            }
        }

        public bool ExisteMovimientos()
        {
            return true;
        }

        /// <summary>
        /// Binds any UltraCombo to table 0 of the given procedure's result, with CODIGO as value
        /// and DESCRIPCION as text. It replaces _ds and shows errors in a message box instead of
        /// rethrowing them.
        /// </summary>
        public void cargar_combo(UltraCombo cbo, string procedimiento, Object[] obj)
        {
            try
            {
                _ds = new DataSet();
                _ds = _traerFiltrado(procedimiento, obj);
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
                cbo.DataSource = _ds.Tables[0];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // FUNCIONES NUEVAS 
        /// <summary>
        /// Validar()-Realiza todas las validaciones necesarias antes de guardar un registro
        /// </summary>
        /// <returns>Regresa verdadero en caso de que todas las validaciones sean correctas</returns>
        private bool Validar()
        {
            // Checks run in screen order, and each later check requires x to still be true. Only
            // the first failing rule shows its message and receives focus. For example, with the
            // format filled in and a period count of 0, only the periods message appears.
            // Exceptions are reported through mensaje and count as a failure.
            bool x = true;
            try
            {
                ///Verifico que exista el dato en la Caja de Texto
                if (_txtFormCuen.Text.Equals(""))
                {
                    x = false;
                    MessageBox.Show("Por favor escriba el formato de presentación del código para el plan Contable", "Mensaje del Sistema");
                    _txtFormCuen.Focus();
                }

                // Convert.ToDecimal turns a null Value into 0, so an empty period count also fails
                // here.
                if (x && Convert.ToDecimal(_txtNumePeri.Value) <= 0)
                {
                    x = false;
                    MessageBox.Show("Por favor defina el número de periodos del Año Fiscal", "Mensaje del Sistema");
                    _txtNumePeri.Focus();
                }

                if (x && _cboMesIni.Text.Equals(""))
                {
                    x = false;
                    MessageBox.Show("Por favor seleccione el mes Inicial del Año Fiscal", "Mensaje del Sistema");
                    _cboMesIni.Focus();
                }

                // The year must be above 1900: 1900 fails and 1901 passes.
                if (x && Convert.ToDecimal(_txtAnioAct.Value) <= 1900)
                {
                    x = false;
                    MessageBox.Show("Por favor defina el Año Fiscal", "Mensaje del Sistema");
                    _txtAnioAct.Focus();
                }

                if (x && (_rbutAcumulado.Checked == false && _rbutPorMovimiento.Checked == false))
                {
                    x = false;
                    MessageBox.Show("Por favor seleccione el tipo  de Consecutivos", "Mensaje del Sistema");
                    _rbutAcumulado.Focus();
                }

                if (x && _cboTipCosOmi.Text.Equals(""))
                {
                    x = false;
                    MessageBox.Show("Por favor seleccione el tipo de Gasto por Omisión", "Mensaje del Sistema");
                    _cboTipCosOmi.Focus();
                }

                if (x && _cboPermModi.Text.Equals(""))
                {
                    x = false;
                    MessageBox.Show("Por favor seleccione el Items que se permite modificar en el Asiento", "Mensaje del Sistema");
                    _cboPermModi.Focus();
                }  
                if (x && _txtCarRel.Text.Equals(""))
                {
                    x = false;
                    MessageBox.Show("Por favor escriba el caracter de rrelleno para el formato de la Cuenta", "Mensaje del Sistema");
                    _txtCarRel.Focus();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                x = false;
            }
            return x;
        }

        /// <summary>
        /// Creates a new _ds. Table 0, named "CON_PAR_AME", gets 30 named typed columns in the
        /// order Recogerdatoscab writes them, then par extra object columns named "0", "1" and so
        /// on. Table 1 gets par2 object columns and no rows. With crear_dataset(27, 5), the first
        /// table has 57 columns, and the 27 extras stay DBNull because only 30 values are written.
        /// Inserting or reordering a named column shifts every positional value after it.
        /// </summary>
        public void crear_dataset(int par, int par2)
        {
            _ds = new DataSet();
            DataTable tabla = _ds.Tables.Add("CON_PAR_AME");
            tabla.Columns.Add("CIA", typeof(string));//0
            tabla.Columns.Add("SUC", typeof(int));//1
            tabla.Columns.Add("FORCODCTA", typeof(string));//2
            tabla.Columns.Add("FORCODASI", typeof(string));//3
            tabla.Columns.Add("CODCTACIE", typeof(string));//4
            tabla.Columns.Add("CODCTACUA", typeof(string));//5
            tabla.Columns.Add("MESININAC", typeof(int));//6
            tabla.Columns.Add("ANONATNAC", typeof(int));//7
            tabla.Columns.Add("MESNATNAC", typeof(int));//8
            tabla.Columns.Add("RELLENO", typeof(string));//9
            tabla.Columns.Add("SEPARADOR", typeof(string));//10
            tabla.Columns.Add("SUSTITUYE", typeof(string));//11
            tabla.Columns.Add("COMPLECTA", typeof(bool));//12
            tabla.Columns.Add("HEREDADES", typeof(bool));//13
            tabla.Columns.Add("TIPCONS", typeof(string));//14
            tabla.Columns.Add("CODTCLAGAS", typeof(string));//15
            tabla.Columns.Add("CODVCLAGAS", typeof(string));//15
            tabla.Columns.Add("TIPGASFIJ", typeof(bool));//16
            tabla.Columns.Add("TIPGASDEF", typeof(string));//17
            tabla.Columns.Add("MANEJAGASFIJ", typeof(bool));//18
            tabla.Columns.Add("VALIDARCTACOS", typeof(bool));//19
            tabla.Columns.Add("CODTCLACUO", typeof(string));//20
            tabla.Columns.Add("NUMPER", typeof(int));//21
            tabla.Columns.Add("CONSAUXTASIREQ", typeof(bool));//22
            tabla.Columns.Add("MODENCONSAUXTASI", typeof(string));//23
            tabla.Columns.Add("CODCTAPER", typeof(string));//24
            tabla.Columns.Add("GRAYCON", typeof(bool));//24
            tabla.Columns.Add("CODCTAUTILIDAD", typeof(string));//25
            tabla.Columns.Add("CODCTAPERDIDAS", typeof(string));//25
            tabla.Columns.Add("base", typeof(bool));//26
            DataTable tablaaux;
            for (int i = 0; i < par; i++)
            {
                tabla.Columns.Add(i.ToString(), typeof(object));
            }
            tablaaux = _ds.Tables.Add();
            for (int i = 0; i < par2; i++)
            {
                tablaaux.Columns.Add(i.ToString(), typeof(object));
            }
        }

        /// <summary>
        /// Fills columns by position, so argument i goes to column i. Passing more arguments than
        /// there are columns throws; passing fewer leaves the remaining columns at their defaults.
        /// The row is added to the table only after it is filled.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] args)
        {

            DataRow nuevaFilaConvenioPrecio = _ds.Tables[tabla].NewRow();
            for (int i = 0; i < args.Length; i++)
            {
                nuevaFilaConvenioPrecio[i] = args.GetValue(i);
            }
            _ds.Tables[tabla].Rows.Add(nuevaFilaConvenioPrecio);
        }

        /// <summary>
        /// Must run after Validar, because it calls ToString on _cboTipCosOmi.Value and assumes the
        /// required combos hold values. It rebuilds _ds and writes exactly one row into table 0.
        /// </summary>
        public void Recogerdatoscab()
        {
            crear_dataset(27, 5);
            string _consAux;
            _consAux = "";

            // Sets "A" for Acumulado and "M" for Por movimiento, or leaves "" if neither is
            // checked.
            if (_rbutAcumulado.Checked) { _consAux = "A"; };
            if (_rbutPorMovimiento.Checked) { _consAux = "M"; };

            int _mesIni = 0;
            int _anio = 0;
            int _mesAc = 0;
            int _numPer = 0;
            
            // A blank month, year, period or count becomes 0 instead of failing conversion. Values
            // pass through Int16, which holds them because the numeric editors cap at 9999.
            if (!_cboMesIni.Text.Equals(""))
                _mesIni = Convert.ToInt16(_cboMesIni.Value);
            if (!_txtAnioAct.Text.Equals(""))
                _anio = Convert.ToInt16(_txtAnioAct.Value);
            if (!_cboPerAct.Text.Equals(""))
                _mesAc = Convert.ToInt16(_cboPerAct.Value);
            if (!_txtNumePeri.Text.Equals(""))
                _numPer = Convert.ToInt16(_txtNumePeri.Value);

            // Writes 30 values matching the 30 named columns. The utility and loss account codes
            // are written twice: trimmed into CODCTACIE and CODCTAPER, and untrimmed into
            // CODCTAUTILIDAD and CODCTAPERDIDAS. The final 0 goes to "base". _cboPermModi
            // contributes its Text, not its Value.
            InsertarDataRow(0,
                _acceso.Empresa,//0
                _acceso.Metodo,//1
                _txtFormCuen.Text.Trim(),//2
                _txtFormAsie.Text.Trim(),//3
                _txtCodCtaUti.Text.Trim(),//4
                _txtCodCtaCuad.Text.Trim(),//5
                _mesIni,//6
                _anio,//7
                _mesAc,//8
                _txtCarRel.Text.Trim(),//9
                _txtCarSep.Text.Trim(),//10
                _txtCarSus.Text.Trim(),//11
                _checkCompCta.Checked,//12
                _checkHeredesc.Checked,//13
                _consAux,//14
                _txtCodClas.Text.Trim(),//15
                _txtCodValo.Text.Trim(),//15  
                _checkManTipCos.Checked,//16
                _cboTipCosOmi.Value.ToString(),//17
                _checkManCostCta.Checked,//18
                _checkValidaCtaCos.Checked,//19
                _cboClasCtaOrden.Value == null ? "" : Convert.ToString(_cboClasCtaOrden.Value),//20
                _numPer,//21
                _checkConsAux.Checked,//22
                _cboPermModi.Text.Trim(),//23
                _txtCodCtaPer.Text.Trim(),//24
                _checkContabilizarAlGrabar.Checked,
                _txtCodCtaUti.Text,//25
                _txtCodCtaPer.Text,//25
                0);//26
        }

        #region Busquedas
        /// <summary>
        /// Callback wired to each search form's Exportar event. Takes column 0 of the first row as
        /// the code and column 1 as the description, and writes them into the pair picked by
        /// _numBus. A null result, a result with no tables or no rows, or a _numBus outside 1 to 5
        /// changes nothing. Errors go to mensaje.
        /// </summary>
        public void CargarCtaContable(DataSet ds)
        {
            try
            {
                if (ds == null) { return; }
                if (ds.Tables.Count <= 0) return;
                if (ds.Tables[0].Rows.Count <= 0) return;
                switch (_numBus)
                {
                    case 1:
                        _txtCodCtaUti.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                        _txtDesCtaUti.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                    case 2:
                        _txtCodCtaPer.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                        _txtDesCtaPer.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                    case 3:
                        _txtCodClas.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                        _txtDesClas.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                    case 4:
                        _txtCodValo.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                        _txtDesValo.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                    case 5:
                        _txtCodCtaCuad.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                        _txtDesCtaCuad.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                        break;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same mapping as CargarCtaContable, but takes the values directly and uses the
        /// numBus argument instead of the field. Numbers outside 1 to 5 do nothing.
        /// </summary>
        public void Extraer(string cod, string nom, int numBus)
        {
            if (numBus == 1)
            {
                _txtCodCtaUti.Text = cod;
                _txtDesCtaUti.Text = nom;
            }
            if (numBus == 2)
            {
                _txtCodCtaPer.Text = cod;
                _txtDesCtaPer.Text = nom;
            }
            if (numBus == 3)
            {
                _txtCodClas.Text = cod;
                _txtDesClas.Text = nom;
            }
            if (numBus == 4)
            {
                _txtCodValo.Text = cod;
                _txtDesValo.Text = nom;
            }
            if (numBus == 5)
            {
                _txtCodCtaCuad.Text = cod;
                _txtDesCtaCuad.Text = nom;
            }
        }

        public void Extraer(string cod)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Metodos FormaBase
        /// <summary>
        /// The Tag must be set to "NUEVO" before HabilitarControles runs, because that method reads
        /// it to open the period fields.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                _txtFormCuen.Tag = "NUEVO";
                AccionesBloqueo(Controls, AccionEnum.Nuevo);
                HabilitarControles(true);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs Validar, then Recogerdatoscab rebuilds _ds, then _grabar saves it and its return
        /// value replaces _ds. When validation fails, nothing is sent.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (Validar())
                {
                  
                    Recogerdatoscab();
                   
                    _ds = _grabar(_ds);

                    AccionesBloqueo(Controls, AccionEnum.Buscar);
                    mensaje("Registros Guardados");
                }
                else
                {
                    mensaje("Registros No Guardados");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The Tag is left unchanged, so the period fields stay in their non-new state with only
        /// the current period editable.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, AccionEnum.Modificar);
                HabilitarControles(true);
                mensaje("Listo para modificar");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads everything from the database, discarding unsaved edits.
        /// </summary>
        public override void metLimpiarFormaBase()    
        {
            try
            {
                Inicializar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Performs the same full reload as metLimpiarFormaBase.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                Inicializar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Reacts only to checking. Unchecking the box inside raises the event again with Checked
        /// false, so the second call exits without looping.
        /// </summary>
        private void check_manCostCta_CheckedChanged(Object sender, EventArgs e)
        {
            if (_checkManCostCta.Checked)
            {
                if (_existeCuenta > 0)
                {
                    _checkManCostCta.Checked = false;
                    mensaje("No se puede Activar costo para todas las Cuentas, Ya existen Movimientos");
                }
            }
        }

        /// <summary>
        /// Disabling the combo keeps its value, and Recogerdatoscab still saves that value.
        /// </summary>
        private void check_manTipCos_chekStateChanged(Object sender, EventArgs e)
        {

            _cboTipCosOmi.Enabled = _checkManTipCos.Checked;

        }

        /// <summary>
        /// Rebuilds the current-period list whenever the count changes. A count of 12 gives month
        /// names with values 1 to 12, any other count gives numbered entries 1 to n, and 0 leaves
        /// the list empty. Blank text returns early without touching the list.
        /// </summary>
        private void txt_numPeri_ValueChanged(object sender, EventArgs e)
        {
            if (_txtNumePeri.Text.Equals(""))
                return;
            if (Convert.ToInt16(_txtNumePeri.Value) != 12)
            {
                _cboPerAct.Items.Clear();
                for (int i = 1; i <= Convert.ToInt16(_txtNumePeri.Value); i++)
                {
                    _cboPerAct.Items.Add(i, i.ToString());
                }
            }
            else
            {
                _cboPerAct.Items.Clear();
                _cboPerAct.Items.Add(1, "Enero");
                _cboPerAct.Items.Add(2, "Febrero");
                _cboPerAct.Items.Add(3, "Marzo");
                _cboPerAct.Items.Add(4, "Abril");
                _cboPerAct.Items.Add(5, "Mayo");
                _cboPerAct.Items.Add(6, "Junio");
                _cboPerAct.Items.Add(7, "Julio");
                _cboPerAct.Items.Add(8, "Agosto");
                _cboPerAct.Items.Add(9, "Septiembre");
                _cboPerAct.Items.Add(10, "Octubre");
                _cboPerAct.Items.Add(11, "Noviembre");
                _cboPerAct.Items.Add(12, "Diciembre");
            }
        }

        /// <summary>
        /// Test control on the hidden tab: the typed format becomes the test box's input mask.
        /// </summary>
        private void txtPruebaFormato_ValueChanged(object sender, EventArgs e)
        {
            _txtPruebaMascara.InputMask = _txtPruebaFormato.Text;
        }

        /// <summary>
        /// Copies the masked test value into the display box on the same hidden tab.
        /// </summary>
        private void txtPruebaMascara_ValueChanged(object sender, EventArgs e)
        {
            _txtPruebaValor.Value = _txtPruebaMascara.Value;
        }

        /// <summary>
        /// On every tab change, applies the account format as the input mask of the utility and
        /// loss code boxes, with '_' as the prompt. A blank format only shows a warning and leaves
        /// the current masks in place.
        /// </summary>
        private void utcGen_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                if (_txtFormCuen.Text.Trim() != "")
                {
                    _txtCodCtaPer.InputMask = _txtFormCuen.Text;
                    _txtCodCtaPer.PromptChar = '_';
                    _txtCodCtaUti.InputMask = _txtFormCuen.Text;
                    _txtCodCtaUti.PromptChar = '_';
                }
                else
                {
                    MessageBox.Show("Debe ingresar el formato de la cuentas", "ATWENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }


        }

        /// <summary>
        /// Each lookup handler does nothing when the base reports the Eliminar button enabled.
        /// Otherwise it sets _numBus and opens a search form in the same MDI parent, docked at the
        /// bottom, restoring a maximized window first. It wires Buscar to _transaction and Exportar
        /// to CargarCtaContable, and passes the procedure name, two column numbers and the
        /// parameter array as is. The utility lookup uses CON_CXA_CS with the current year text.
        /// </summary>
        private void txt_desCtaUti_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (BotonHabilitado(AccionEnum.Eliminar)) return;
                _numBus = 1;
                SegurosBusqueda frm = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                frm.MdiParent = this.MdiParent;
                frm.Dock = DockStyle.Bottom;
                frm.Buscar += _transaction.Invoke;
                frm.Exportar += CargarCtaContable;
                frm.Procedimiento = "CON_CXA_CS";
                frm.NumeroColumnaCampoConsulta = 3;
                frm.NumeroColumnaValorConsulta = 4;
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, _txtAnioAct.Text, "0", "%", "True" };
                frm.DatosBusqueda = parametros;
                frm.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Same as the utility lookup, but _numBus 2 routes the result into the loss account
        /// fields.
        /// </summary>
        private void txt_desCtaPer_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (BotonHabilitado(AccionEnum.Eliminar)) return;
                _numBus = 2;
                SegurosBusqueda frm = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                frm.MdiParent = this.MdiParent;
                frm.Dock = DockStyle.Bottom;
                frm.Buscar += _transaction.Invoke;//se Manda llamar un delegado
                frm.Exportar += CargarCtaContable;
                frm.Procedimiento = "CON_CXA_CS";
                frm.NumeroColumnaCampoConsulta = 3;
                frm.NumeroColumnaValorConsulta = 4;
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, _txtAnioAct.Text, "0", "%", "True" };
                frm.DatosBusqueda = parametros;
                _formHija = frm;
                frm.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// The classification lookup sends no year argument, so its parameter array is one shorter
        /// and it uses columns 2 and 3.
        /// </summary>
        private void txt_desClas_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (BotonHabilitado(AccionEnum.Eliminar)) return;
                _numBus = 3;
                SegurosBusqueda frm = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                frm.MdiParent = this.MdiParent;
                frm.Dock = DockStyle.Bottom;
                frm.Buscar += _transaction.Invoke;
                frm.Exportar += CargarCtaContable;
                frm.Procedimiento = "CON_TCLA_CS";
                frm.NumeroColumnaCampoConsulta = 2;
                frm.NumeroColumnaValorConsulta = 3;
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, "0", "%", "True" };
                frm.DatosBusqueda = parametros;
                _formHija = frm;
                frm.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Sends the classification code box's text where the account lookups send the year. If no
        /// classification has been chosen, that argument is an empty string.
        /// </summary>
        private void txt_desValo_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (BotonHabilitado(AccionEnum.Eliminar)) return;
                _numBus = 4;
                SegurosBusqueda frm = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                frm.MdiParent = this.MdiParent;
                frm.Dock = DockStyle.Bottom;
                frm.Buscar += _transaction.Invoke;
                frm.Exportar += CargarCtaContable;
                frm.Procedimiento = "CON_VCLA_CS";
                frm.NumeroColumnaCampoConsulta = 3;
                frm.NumeroColumnaValorConsulta = 4;
                object[] parametros = { _acceso.Empresa, _acceso.Metodo, _txtCodClas.Text, "0", "%", "True" };
                frm.DatosBusqueda = parametros;
                _formHija = frm;
                frm.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Balancing-account lookup through CON_CXACOS_CS with the year. It applies the same
        /// Eliminar guard, written as an if block.
        /// </summary>
        private void txt_desCtaCuad_EditorButtonClick(Object sender, EditorButtonEventArgs e)
        {
            try
            {
                if (!BotonHabilitado(AccionEnum.Eliminar))
                {
                    _numBus = 5;
                    SegurosBusqueda frm = new SegurosBusqueda(this);
                    if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                    frm.MdiParent = this.MdiParent;
                    frm.Dock = DockStyle.Bottom;
                    frm.Buscar += _transaction.Invoke;
                    frm.Exportar += CargarCtaContable;
                    frm.Procedimiento = "CON_CXACOS_CS";
                    frm.NumeroColumnaCampoConsulta = 3;
                    frm.NumeroColumnaValorConsulta = 4;
                    object[] parametros = { _acceso.Empresa, _acceso.Metodo, _txtAnioAct.Text, "0", "%", "True" };
                    frm.DatosBusqueda = parametros;
                    _formHija = frm;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("ctaUtilidad");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_Param));
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("ctaPerdida");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("ctaCuadre");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("valor");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("clasificacion");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            _ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _checkContabilizarAlGrabar = new System.Windows.Forms.CheckBox();
            _groupBox2 = new System.Windows.Forms.GroupBox();
            _txtBloqCont = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _groupBox1 = new System.Windows.Forms.GroupBox();
            _txtAnioAct = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _label17 = new System.Windows.Forms.Label();
            _label7 = new System.Windows.Forms.Label();
            _label6 = new System.Windows.Forms.Label();
            _label5 = new System.Windows.Forms.Label();
            _cboMesIni = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _cboPerAct = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _txtNumePeri = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            _checkHeredesc = new System.Windows.Forms.CheckBox();
            _txtFormAsie = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label4 = new System.Windows.Forms.Label();
            _txtFormCuen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label3 = new System.Windows.Forms.Label();
            _txtDessuc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtSuccod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label1 = new System.Windows.Forms.Label();
            _txtCiades = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCiacod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label2 = new System.Windows.Forms.Label();
            _ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _groupBox6 = new System.Windows.Forms.GroupBox();
            _cboClasCtaOrden = new Infragistics.Win.UltraWinGrid.UltraCombo();
            _groupBox5 = new System.Windows.Forms.GroupBox();
            _cboPermModi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _label10 = new System.Windows.Forms.Label();
            _checkConsAux = new System.Windows.Forms.CheckBox();
            _groupBox4 = new System.Windows.Forms.GroupBox();
            _rbutPorMovimiento = new System.Windows.Forms.RadioButton();
            _rbutAcumulado = new System.Windows.Forms.RadioButton();
            _groupBox3 = new System.Windows.Forms.GroupBox();
            _txtCodCtaPer = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _txtCodCtaUti = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _label9 = new System.Windows.Forms.Label();
            _label8 = new System.Windows.Forms.Label();
            _txtDesCtaUti = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtDesCtaPer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            _ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _txtPruebaValor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtPruebaFormato = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtPruebaEstilo1 = new System.Windows.Forms.ComboBox();
            _txtPruebaMascara = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            _lbCarRel1 = new System.Windows.Forms.Label();
            _label16 = new System.Windows.Forms.Label();
            _label15 = new System.Windows.Forms.Label();
            _txtCarRel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCarSus = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCarSep = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _checkCompCta = new System.Windows.Forms.CheckBox();
            _ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            _cboTipCosOmi = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            _gbCtaCudreCostos = new System.Windows.Forms.GroupBox();
            _txtDesCtaCuad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCodCtaCuad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label14 = new System.Windows.Forms.Label();
            _groupBox7 = new System.Windows.Forms.GroupBox();
            _txtDesValo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCodValo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label13 = new System.Windows.Forms.Label();
            _txtDesClas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _txtCodClas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            _label12 = new System.Windows.Forms.Label();
            _label11 = new System.Windows.Forms.Label();
            _checkValidaCtaCos = new System.Windows.Forms.CheckBox();
            _checkManCostCta = new System.Windows.Forms.CheckBox();
            _checkManTipCos = new System.Windows.Forms.CheckBox();
            _utcGen = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            _ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).BeginInit();
            _ultraTabPageControl1.SuspendLayout();
            _groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtBloqCont)).BeginInit();
            _groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtAnioAct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboMesIni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_cboPerAct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtNumePeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFormAsie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFormCuen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDessuc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSuccod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCiades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCiacod)).BeginInit();
            _ultraTabPageControl2.SuspendLayout();
            _groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboClasCtaOrden)).BeginInit();
            _groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboPermModi)).BeginInit();
            _groupBox4.SuspendLayout();
            _groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaUti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaPer)).BeginInit();
            _ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtPruebaValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPruebaFormato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarSus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarSep)).BeginInit();
            _ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboTipCosOmi)).BeginInit();
            _gbCtaCudreCostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaCuad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodCtaCuad)).BeginInit();
            _groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesValo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodValo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDesClas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodClas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_utcGen)).BeginInit();
            _utcGen.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MdiMergeable = false;
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 304);
            stb_mensages.Size = new System.Drawing.Size(598, 21);
            // 
            // toolbar dock areas
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 277);
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(598, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 277);
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(598, 0);
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 277);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(598, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.Controls.Add(_utcGen);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(598, 277);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // _ultraTabPageControl1
            // 
            _ultraTabPageControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _ultraTabPageControl1.Controls.Add(_checkContabilizarAlGrabar);
            _ultraTabPageControl1.Controls.Add(_groupBox2);
            _ultraTabPageControl1.Controls.Add(_groupBox1);
            _ultraTabPageControl1.Controls.Add(_checkHeredesc);
            _ultraTabPageControl1.Controls.Add(_txtFormAsie);
            _ultraTabPageControl1.Controls.Add(_label4);
            _ultraTabPageControl1.Controls.Add(_txtFormCuen);
            _ultraTabPageControl1.Controls.Add(_label3);
            _ultraTabPageControl1.Controls.Add(_txtDessuc);
            _ultraTabPageControl1.Controls.Add(_txtSuccod);
            _ultraTabPageControl1.Controls.Add(_label1);
            _ultraTabPageControl1.Controls.Add(_txtCiades);
            _ultraTabPageControl1.Controls.Add(_txtCiacod);
            _ultraTabPageControl1.Controls.Add(_label2);
            _ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            _ultraTabPageControl1.Name = "_ultraTabPageControl1";
            _ultraTabPageControl1.Size = new System.Drawing.Size(596, 256);
            // 
            // _checkContabilizarAlGrabar
            // 
            _checkContabilizarAlGrabar.BackColor = System.Drawing.Color.Transparent;
            _checkContabilizarAlGrabar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkContabilizarAlGrabar.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkContabilizarAlGrabar.Location = new System.Drawing.Point(333, 90);
            _checkContabilizarAlGrabar.Name = "_checkContabilizarAlGrabar";
            _checkContabilizarAlGrabar.Size = new System.Drawing.Size(252, 30);
            _checkContabilizarAlGrabar.TabIndex = 188;
            _checkContabilizarAlGrabar.Text = "Contabilizar al grabar un asiento";
            _checkContabilizarAlGrabar.UseVisualStyleBackColor = false;
            // 
            // _groupBox2
            // 
            _groupBox2.BackColor = System.Drawing.Color.Transparent;
            _groupBox2.Controls.Add(_txtBloqCont);
            _groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox2.Location = new System.Drawing.Point(354, 141);
            _groupBox2.Name = "_groupBox2";
            _groupBox2.Size = new System.Drawing.Size(198, 75);
            _groupBox2.TabIndex = 187;
            _groupBox2.TabStop = false;
            _groupBox2.Text = "Bloqueo de la Contabilidad";
            // 
            // _txtBloqCont
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.White;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtBloqCont.Appearance = appearance1;
            _txtBloqCont.BackColor = System.Drawing.Color.White;
            _txtBloqCont.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtBloqCont.Location = new System.Drawing.Point(39, 30);
            _txtBloqCont.MaxLength = 25;
            _txtBloqCont.Name = "_txtBloqCont";
            _txtBloqCont.ReadOnly = true;
            _txtBloqCont.Size = new System.Drawing.Size(99, 21);
            _txtBloqCont.TabIndex = 45;
            // 
            // _groupBox1
            // 
            _groupBox1.BackColor = System.Drawing.Color.Transparent;
            _groupBox1.Controls.Add(_txtAnioAct);
            _groupBox1.Controls.Add(_label17);
            _groupBox1.Controls.Add(_label7);
            _groupBox1.Controls.Add(_label6);
            _groupBox1.Controls.Add(_label5);
            _groupBox1.Controls.Add(_cboMesIni);
            _groupBox1.Controls.Add(_cboPerAct);
            _groupBox1.Controls.Add(_txtNumePeri);
            _groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox1.Location = new System.Drawing.Point(9, 117);
            _groupBox1.Name = "_groupBox1";
            _groupBox1.Size = new System.Drawing.Size(318, 126);
            _groupBox1.TabIndex = 186;
            _groupBox1.TabStop = false;
            _groupBox1.Text = "Periodo";
            // 
            // _txtAnioAct
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.White;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtAnioAct.Appearance = appearance2;
            _txtAnioAct.BackColor = System.Drawing.Color.White;
            _txtAnioAct.Location = new System.Drawing.Point(135, 93);
            _txtAnioAct.MaxValue = 9999;
            _txtAnioAct.MinValue = 0;
            _txtAnioAct.Name = "_txtAnioAct";
            _txtAnioAct.PromptChar = ' ';
            _txtAnioAct.Size = new System.Drawing.Size(177, 23);
            _txtAnioAct.TabIndex = 191;
            // 
            // _label17
            // 
            _label17.BackColor = System.Drawing.Color.Transparent;
            _label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label17.ForeColor = System.Drawing.SystemColors.ControlText;
            _label17.Location = new System.Drawing.Point(6, 93);
            _label17.Name = "_label17";
            _label17.Size = new System.Drawing.Size(123, 20);
            _label17.TabIndex = 190;
            _label17.Text = "Año";
            _label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label7
            // 
            _label7.BackColor = System.Drawing.Color.Transparent;
            _label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label7.ForeColor = System.Drawing.SystemColors.ControlText;
            _label7.Location = new System.Drawing.Point(6, 69);
            _label7.Name = "_label7";
            _label7.Size = new System.Drawing.Size(123, 20);
            _label7.TabIndex = 41;
            _label7.Text = "Periodo actual";
            _label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label6
            // 
            _label6.BackColor = System.Drawing.Color.Transparent;
            _label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label6.ForeColor = System.Drawing.SystemColors.ControlText;
            _label6.Location = new System.Drawing.Point(6, 45);
            _label6.Name = "_label6";
            _label6.Size = new System.Drawing.Size(123, 20);
            _label6.TabIndex = 40;
            _label6.Text = "Mes Inicial";
            _label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label5
            // 
            _label5.BackColor = System.Drawing.Color.Transparent;
            _label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label5.ForeColor = System.Drawing.SystemColors.ControlText;
            _label5.Location = new System.Drawing.Point(6, 21);
            _label5.Name = "_label5";
            _label5.Size = new System.Drawing.Size(123, 20);
            _label5.TabIndex = 39;
            _label5.Text = "Números periodos";
            _label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _cboMesIni
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboMesIni.Appearance = appearance3;
            _cboMesIni.BackColor = System.Drawing.Color.White;
            _cboMesIni.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboMesIni.Font = new System.Drawing.Font("Lucida Console", 9F);
            valueListItem1.DataValue = ((short)(1));
            valueListItem1.DisplayText = "Enero";
            valueListItem2.DataValue = ((short)(2));
            valueListItem2.DisplayText = "Febrero";
            valueListItem3.DataValue = ((short)(3));
            valueListItem3.DisplayText = "Marzo";
            valueListItem4.DataValue = ((short)(4));
            valueListItem4.DisplayText = "Abril";
            valueListItem5.DataValue = ((short)(5));
            valueListItem5.DisplayText = "Mayo";
            valueListItem6.DataValue = ((short)(6));
            valueListItem6.DisplayText = "Junio";
            valueListItem7.DataValue = ((short)(7));
            valueListItem7.DisplayText = "Julio";
            valueListItem8.DataValue = ((short)(8));
            valueListItem8.DisplayText = "Agosto";
            valueListItem9.DataValue = ((short)(9));
            valueListItem9.DisplayText = "Septiembre";
            valueListItem10.DataValue = ((short)(10));
            valueListItem10.DisplayText = "Octubre";
            valueListItem11.DataValue = ((short)(11));
            valueListItem11.DisplayText = "Noviembre";
            valueListItem12.DataValue = ((short)(12));
            valueListItem12.DisplayText = "Diciembre";
            _cboMesIni.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12});
            _cboMesIni.Location = new System.Drawing.Point(135, 45);
            _cboMesIni.Name = "_cboMesIni";
            _cboMesIni.Size = new System.Drawing.Size(177, 21);
            _cboMesIni.TabIndex = 188;
            // 
            // _cboPerAct
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboPerAct.Appearance = appearance4;
            _cboPerAct.BackColor = System.Drawing.Color.White;
            _cboPerAct.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboPerAct.Font = new System.Drawing.Font("Lucida Console", 9F);
            valueListItem13.DataValue = ((short)(1));
            valueListItem13.DisplayText = "Enero";
            valueListItem14.DataValue = ((short)(2));
            valueListItem14.DisplayText = "Febrero";
            valueListItem15.DataValue = ((short)(3));
            valueListItem15.DisplayText = "Marzo";
            valueListItem16.DataValue = ((short)(4));
            valueListItem16.DisplayText = "Abril";
            valueListItem17.DataValue = ((short)(5));
            valueListItem17.DisplayText = "Mayo";
            valueListItem18.DataValue = ((short)(6));
            valueListItem18.DisplayText = "Junio";
            valueListItem19.DataValue = ((short)(7));
            valueListItem19.DisplayText = "Julio";
            valueListItem20.DataValue = ((short)(8));
            valueListItem20.DisplayText = "Agosto";
            valueListItem21.DataValue = ((short)(9));
            valueListItem21.DisplayText = "Septiembre";
            valueListItem22.DataValue = ((short)(10));
            valueListItem22.DisplayText = "Octubre";
            valueListItem23.DataValue = ((short)(11));
            valueListItem23.DisplayText = "Noviembre";
            valueListItem24.DataValue = ((short)(12));
            valueListItem24.DisplayText = "Diciembre";
            _cboPerAct.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19,
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23,
            valueListItem24});
            _cboPerAct.Location = new System.Drawing.Point(135, 69);
            _cboPerAct.Name = "_cboPerAct";
            _cboPerAct.Size = new System.Drawing.Size(177, 21);
            _cboPerAct.TabIndex = 189;
            // 
            // _txtNumePeri
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtNumePeri.Appearance = appearance5;
            _txtNumePeri.BackColor = System.Drawing.Color.White;
            _txtNumePeri.Location = new System.Drawing.Point(135, 21);
            _txtNumePeri.MaxValue = 9999;
            _txtNumePeri.MinValue = 0;
            _txtNumePeri.Name = "_txtNumePeri";
            _txtNumePeri.PromptChar = ' ';
            _txtNumePeri.Size = new System.Drawing.Size(177, 23);
            _txtNumePeri.TabIndex = 188;
            _txtNumePeri.ValueChanged += new System.EventHandler(txt_numPeri_ValueChanged);
            // 
            // _checkHeredesc
            // 
            _checkHeredesc.BackColor = System.Drawing.Color.Transparent;
            _checkHeredesc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkHeredesc.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkHeredesc.Location = new System.Drawing.Point(333, 69);
            _checkHeredesc.Name = "_checkHeredesc";
            _checkHeredesc.Size = new System.Drawing.Size(159, 21);
            _checkHeredesc.TabIndex = 185;
            _checkHeredesc.Text = "Hereda Descripción";
            _checkHeredesc.UseVisualStyleBackColor = false;
            // 
            // _txtFormAsie
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtFormAsie.Appearance = appearance6;
            _txtFormAsie.BackColor = System.Drawing.Color.White;
            _txtFormAsie.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtFormAsie.Location = new System.Drawing.Point(168, 93);
            _txtFormAsie.MaxLength = 10;
            _txtFormAsie.Name = "_txtFormAsie";
            _txtFormAsie.Size = new System.Drawing.Size(156, 21);
            _txtFormAsie.TabIndex = 44;
            // 
            // _label4
            // 
            _label4.BackColor = System.Drawing.Color.Transparent;
            _label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label4.ForeColor = System.Drawing.SystemColors.ControlText;
            _label4.Location = new System.Drawing.Point(9, 93);
            _label4.Name = "_label4";
            _label4.Size = new System.Drawing.Size(156, 20);
            _label4.TabIndex = 43;
            _label4.Text = "Formato de Asiento";
            _label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtFormCuen
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtFormCuen.Appearance = appearance7;
            _txtFormCuen.BackColor = System.Drawing.Color.White;
            _txtFormCuen.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtFormCuen.Location = new System.Drawing.Point(168, 69);
            _txtFormCuen.MaxLength = 25;
            _txtFormCuen.Name = "_txtFormCuen";
            _txtFormCuen.Size = new System.Drawing.Size(156, 21);
            _txtFormCuen.TabIndex = 42;
            // 
            // _label3
            // 
            _label3.BackColor = System.Drawing.Color.Transparent;
            _label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label3.ForeColor = System.Drawing.SystemColors.ControlText;
            _label3.Location = new System.Drawing.Point(9, 69);
            _label3.Name = "_label3";
            _label3.Size = new System.Drawing.Size(147, 20);
            _label3.TabIndex = 41;
            _label3.Text = "Formato de Cuenta";
            _label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtDessuc
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDessuc.Appearance = appearance8;
            _txtDessuc.BackColor = System.Drawing.Color.White;
            _txtDessuc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _txtDessuc.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txtDessuc.Location = new System.Drawing.Point(168, 39);
            _txtDessuc.MaxLength = 10;
            _txtDessuc.Name = "_txtDessuc";
            _txtDessuc.ReadOnly = true;
            _txtDessuc.Size = new System.Drawing.Size(408, 21);
            _txtDessuc.TabIndex = 40;
            // 
            // _txtSuccod
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtSuccod.Appearance = appearance9;
            _txtSuccod.BackColor = System.Drawing.Color.White;
            _txtSuccod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _txtSuccod.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txtSuccod.Location = new System.Drawing.Point(99, 39);
            _txtSuccod.MaxLength = 10;
            _txtSuccod.Name = "_txtSuccod";
            _txtSuccod.ReadOnly = true;
            _txtSuccod.Size = new System.Drawing.Size(66, 21);
            _txtSuccod.TabIndex = 39;
            // 
            // _label1
            // 
            _label1.BackColor = System.Drawing.Color.Transparent;
            _label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label1.ForeColor = System.Drawing.SystemColors.ControlText;
            _label1.Location = new System.Drawing.Point(9, 39);
            _label1.Name = "_label1";
            _label1.Size = new System.Drawing.Size(84, 20);
            _label1.TabIndex = 38;
            _label1.Text = "Sucursal";
            _label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtCiades
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.White;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCiades.Appearance = appearance10;
            _txtCiades.BackColor = System.Drawing.Color.White;
            _txtCiades.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _txtCiades.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txtCiades.Location = new System.Drawing.Point(168, 12);
            _txtCiades.MaxLength = 10;
            _txtCiades.Name = "_txtCiades";
            _txtCiades.ReadOnly = true;
            _txtCiades.Size = new System.Drawing.Size(408, 21);
            _txtCiades.TabIndex = 37;
            // 
            // _txtCiacod
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.White;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCiacod.Appearance = appearance11;
            _txtCiacod.BackColor = System.Drawing.Color.White;
            _txtCiacod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            _txtCiacod.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _txtCiacod.Location = new System.Drawing.Point(99, 12);
            _txtCiacod.MaxLength = 10;
            _txtCiacod.Name = "_txtCiacod";
            _txtCiacod.ReadOnly = true;
            _txtCiacod.Size = new System.Drawing.Size(66, 21);
            _txtCiacod.TabIndex = 35;
            // 
            // _label2
            // 
            _label2.BackColor = System.Drawing.Color.Transparent;
            _label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label2.ForeColor = System.Drawing.SystemColors.ControlText;
            _label2.Location = new System.Drawing.Point(9, 12);
            _label2.Name = "_label2";
            _label2.Size = new System.Drawing.Size(84, 20);
            _label2.TabIndex = 33;
            _label2.Text = "Compañía";
            _label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ultraTabPageControl2
            // 
            _ultraTabPageControl2.Controls.Add(_groupBox6);
            _ultraTabPageControl2.Controls.Add(_groupBox5);
            _ultraTabPageControl2.Controls.Add(_groupBox4);
            _ultraTabPageControl2.Controls.Add(_groupBox3);
            _ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            _ultraTabPageControl2.Name = "_ultraTabPageControl2";
            _ultraTabPageControl2.Size = new System.Drawing.Size(596, 256);
            // 
            // _groupBox6
            // 
            _groupBox6.BackColor = System.Drawing.Color.Transparent;
            _groupBox6.Controls.Add(_cboClasCtaOrden);
            _groupBox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox6.Location = new System.Drawing.Point(10, 112);
            _groupBox6.Name = "_groupBox6";
            _groupBox6.Size = new System.Drawing.Size(536, 48);
            _groupBox6.TabIndex = 191;
            _groupBox6.TabStop = false;
            _groupBox6.Text = "Clasificación para cuentas de orden";
            // 
            // _cboClasCtaOrden
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboClasCtaOrden.Appearance = appearance12;
            _cboClasCtaOrden.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance13.BackColor = System.Drawing.Color.White;
            _cboClasCtaOrden.DisplayLayout.Appearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            _cboClasCtaOrden.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.FontData.BoldAsString = "True";
            appearance15.FontData.Name = "Arial";
            appearance15.FontData.SizeInPoints = 10F;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            _cboClasCtaOrden.DisplayLayout.Override.HeaderAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboClasCtaOrden.DisplayLayout.Override.RowSelectorAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboClasCtaOrden.DisplayLayout.Override.SelectedRowAppearance = appearance17;
            _cboClasCtaOrden.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            _cboClasCtaOrden.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            _cboClasCtaOrden.DropDownWidth = 400;
            _cboClasCtaOrden.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _cboClasCtaOrden.Location = new System.Drawing.Point(16, 16);
            _cboClasCtaOrden.Name = "_cboClasCtaOrden";
            _cboClasCtaOrden.Size = new System.Drawing.Size(509, 22);
            _cboClasCtaOrden.TabIndex = 243;
            // 
            // _groupBox5
            // 
            _groupBox5.BackColor = System.Drawing.Color.Transparent;
            _groupBox5.Controls.Add(_cboPermModi);
            _groupBox5.Controls.Add(_label10);
            _groupBox5.Controls.Add(_checkConsAux);
            _groupBox5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox5.Location = new System.Drawing.Point(208, 168);
            _groupBox5.Name = "_groupBox5";
            _groupBox5.Size = new System.Drawing.Size(338, 104);
            _groupBox5.TabIndex = 190;
            _groupBox5.TabStop = false;
            _groupBox5.Text = "Consecutivo auxiliar por tipo de Asiento";
            // 
            // _cboPermModi
            // 
            appearance18.BackColor = System.Drawing.Color.White;
            appearance18.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboPermModi.Appearance = appearance18;
            _cboPermModi.BackColor = System.Drawing.Color.White;
            _cboPermModi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboPermModi.Font = new System.Drawing.Font("Lucida Console", 9F);
            valueListItem25.DataValue = "F";
            valueListItem25.DisplayText = "Fecha del Asiento";
            valueListItem26.DataValue = "T";
            valueListItem26.DisplayText = "Todos los valores";
            valueListItem27.DataValue = "I";
            valueListItem27.DisplayText = "Tipo de asiento";
            valueListItem28.DataValue = "N";
            valueListItem28.DisplayText = "Ninguno";
            _cboPermModi.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem25,
            valueListItem26,
            valueListItem27,
            valueListItem28});
            _cboPermModi.Location = new System.Drawing.Point(9, 72);
            _cboPermModi.Name = "_cboPermModi";
            _cboPermModi.Size = new System.Drawing.Size(237, 21);
            _cboPermModi.TabIndex = 245;
            // 
            // _label10
            // 
            _label10.BackColor = System.Drawing.Color.Transparent;
            _label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label10.ForeColor = System.Drawing.SystemColors.ControlText;
            _label10.Location = new System.Drawing.Point(8, 48);
            _label10.Name = "_label10";
            _label10.Size = new System.Drawing.Size(248, 20);
            _label10.TabIndex = 187;
            _label10.Text = "Permite modificar en el asiento";
            _label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkConsAux
            // 
            _checkConsAux.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkConsAux.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkConsAux.Location = new System.Drawing.Point(8, 16);
            _checkConsAux.Name = "_checkConsAux";
            _checkConsAux.Size = new System.Drawing.Size(248, 24);
            _checkConsAux.TabIndex = 186;
            _checkConsAux.Text = "Consecutivo auxiliar requerido";
            // 
            // _groupBox4
            // 
            _groupBox4.BackColor = System.Drawing.Color.Transparent;
            _groupBox4.Controls.Add(_rbutPorMovimiento);
            _groupBox4.Controls.Add(_rbutAcumulado);
            _groupBox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox4.Location = new System.Drawing.Point(8, 168);
            _groupBox4.Name = "_groupBox4";
            _groupBox4.Size = new System.Drawing.Size(192, 104);
            _groupBox4.TabIndex = 189;
            _groupBox4.TabStop = false;
            _groupBox4.Text = "Tipo de consecutivo";
            // 
            // _rbutPorMovimiento
            // 
            _rbutPorMovimiento.Location = new System.Drawing.Point(24, 66);
            _rbutPorMovimiento.Name = "_rbutPorMovimiento";
            _rbutPorMovimiento.Size = new System.Drawing.Size(144, 18);
            _rbutPorMovimiento.TabIndex = 1;
            _rbutPorMovimiento.Text = "Por movimiento";
            // 
            // _rbutAcumulado
            // 
            _rbutAcumulado.Location = new System.Drawing.Point(24, 30);
            _rbutAcumulado.Name = "_rbutAcumulado";
            _rbutAcumulado.Size = new System.Drawing.Size(144, 18);
            _rbutAcumulado.TabIndex = 0;
            _rbutAcumulado.Text = "Acumulado";
            // 
            // _groupBox3
            // 
            _groupBox3.BackColor = System.Drawing.Color.Transparent;
            _groupBox3.Controls.Add(_txtCodCtaPer);
            _groupBox3.Controls.Add(_txtCodCtaUti);
            _groupBox3.Controls.Add(_label9);
            _groupBox3.Controls.Add(_label8);
            _groupBox3.Controls.Add(_txtDesCtaUti);
            _groupBox3.Controls.Add(_txtDesCtaPer);
            _groupBox3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox3.Location = new System.Drawing.Point(8, 8);
            _groupBox3.Name = "_groupBox3";
            _groupBox3.Size = new System.Drawing.Size(538, 99);
            _groupBox3.TabIndex = 188;
            _groupBox3.TabStop = false;
            _groupBox3.Text = "Cuenta de patrimonio para la liquidación de resultados";
            // 
            // _txtCodCtaPer
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.White;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.FontData.Name = "Tahoma";
            appearance19.FontData.SizeInPoints = 9F;
            _txtCodCtaPer.Appearance = appearance19;
            _txtCodCtaPer.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            _txtCodCtaPer.Location = new System.Drawing.Point(102, 54);
            _txtCodCtaPer.Name = "_txtCodCtaPer";
            _txtCodCtaPer.Size = new System.Drawing.Size(135, 22);
            _txtCodCtaPer.TabIndex = 270;
            // 
            // _txtCodCtaUti
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.FontData.Name = "Tahoma";
            appearance20.FontData.SizeInPoints = 9F;
            _txtCodCtaUti.Appearance = appearance20;
            _txtCodCtaUti.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            _txtCodCtaUti.Location = new System.Drawing.Point(102, 23);
            _txtCodCtaUti.Name = "_txtCodCtaUti";
            _txtCodCtaUti.Size = new System.Drawing.Size(135, 22);
            _txtCodCtaUti.TabIndex = 269;
            // 
            // _label9
            // 
            _label9.BackColor = System.Drawing.Color.Transparent;
            _label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label9.ForeColor = System.Drawing.SystemColors.ControlText;
            _label9.Location = new System.Drawing.Point(16, 56);
            _label9.Name = "_label9";
            _label9.Size = new System.Drawing.Size(80, 20);
            _label9.TabIndex = 43;
            _label9.Text = "Pérdida";
            _label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label8
            // 
            _label8.BackColor = System.Drawing.Color.Transparent;
            _label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label8.ForeColor = System.Drawing.SystemColors.ControlText;
            _label8.Location = new System.Drawing.Point(16, 25);
            _label8.Name = "_label8";
            _label8.Size = new System.Drawing.Size(80, 20);
            _label8.TabIndex = 42;
            _label8.Text = "Utilidad";
            _label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtDesCtaUti
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            appearance21.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDesCtaUti.Appearance = appearance21;
            _txtDesCtaUti.BackColor = System.Drawing.Color.White;
            appearance22.Image = resources.GetObject("appearance42.Image");
            editorButton1.Appearance = appearance22;
            editorButton1.Key = "ctaUtilidad";
            _txtDesCtaUti.ButtonsRight.Add(editorButton1);
            _txtDesCtaUti.Location = new System.Drawing.Point(234, 22);
            _txtDesCtaUti.MaxLength = 250;
            _txtDesCtaUti.Name = "_txtDesCtaUti";
            _txtDesCtaUti.ReadOnly = true;
            _txtDesCtaUti.Size = new System.Drawing.Size(293, 23);
            _txtDesCtaUti.TabIndex = 185;
            _txtDesCtaUti.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txt_desCtaUti_EditorButtonClick);
            // 
            // _txtDesCtaPer
            // 
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDesCtaPer.Appearance = appearance23;
            _txtDesCtaPer.BackColor = System.Drawing.Color.White;
            appearance24.Image = resources.GetObject("appearance43.Image");
            editorButton2.Appearance = appearance24;
            editorButton2.Key = "ctaPerdida";
            _txtDesCtaPer.ButtonsRight.Add(editorButton2);
            _txtDesCtaPer.Location = new System.Drawing.Point(234, 53);
            _txtDesCtaPer.MaxLength = 250;
            _txtDesCtaPer.Name = "_txtDesCtaPer";
            _txtDesCtaPer.ReadOnly = true;
            _txtDesCtaPer.Size = new System.Drawing.Size(293, 23);
            _txtDesCtaPer.TabIndex = 188;
            _txtDesCtaPer.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txt_desCtaPer_EditorButtonClick);
            // 
            // _ultraTabPageControl3
            // 
            _ultraTabPageControl3.Controls.Add(_maskedTextBox1);
            _ultraTabPageControl3.Controls.Add(_ultraMaskedEdit1);
            _ultraTabPageControl3.Controls.Add(_txtPruebaValor);
            _ultraTabPageControl3.Controls.Add(_txtPruebaFormato);
            _ultraTabPageControl3.Controls.Add(_txtPruebaEstilo1);
            _ultraTabPageControl3.Controls.Add(_txtPruebaMascara);
            _ultraTabPageControl3.Controls.Add(_lbCarRel1);
            _ultraTabPageControl3.Controls.Add(_label16);
            _ultraTabPageControl3.Controls.Add(_label15);
            _ultraTabPageControl3.Controls.Add(_txtCarRel);
            _ultraTabPageControl3.Controls.Add(_txtCarSus);
            _ultraTabPageControl3.Controls.Add(_txtCarSep);
            _ultraTabPageControl3.Controls.Add(_checkCompCta);
            _ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            _ultraTabPageControl3.Name = "_ultraTabPageControl3";
            _ultraTabPageControl3.Size = new System.Drawing.Size(596, 256);
            // 
            // _maskedTextBox1
            // 
            _maskedTextBox1.Location = new System.Drawing.Point(80, 255);
            _maskedTextBox1.Name = "_maskedTextBox1";
            _maskedTextBox1.Size = new System.Drawing.Size(100, 21);
            _maskedTextBox1.TabIndex = 274;
            // 
            // _ultraMaskedEdit1
            // 
            _ultraMaskedEdit1.Location = new System.Drawing.Point(80, 165);
            _ultraMaskedEdit1.Name = "_ultraMaskedEdit1";
            _ultraMaskedEdit1.Size = new System.Drawing.Size(100, 21);
            _ultraMaskedEdit1.TabIndex = 273;
            _ultraMaskedEdit1.Text = "ultraMaskedEdit1";
            // 
            // _txtPruebaValor
            // 
            _txtPruebaValor.Location = new System.Drawing.Point(278, 112);
            _txtPruebaValor.Name = "_txtPruebaValor";
            _txtPruebaValor.Size = new System.Drawing.Size(188, 22);
            _txtPruebaValor.TabIndex = 272;
            _txtPruebaValor.Text = "ultraTextEditor2";
            // 
            // _txtPruebaFormato
            // 
            _txtPruebaFormato.Location = new System.Drawing.Point(26, 85);
            _txtPruebaFormato.Name = "_txtPruebaFormato";
            _txtPruebaFormato.Size = new System.Drawing.Size(100, 22);
            _txtPruebaFormato.TabIndex = 271;
            _txtPruebaFormato.Text = "##.###.#";
            _txtPruebaFormato.ValueChanged += new System.EventHandler(txtPruebaFormato_ValueChanged);
            // 
            // _txtPruebaEstilo1
            // 
            _txtPruebaEstilo1.FormattingEnabled = true;
            _txtPruebaEstilo1.Items.AddRange(new object[] {
            "Raw",
            "IncludeLiterals",
            "IncludePromptChars",
            "IncludeBoth",
            "IncludeLiteralsWithPadding"});
            _txtPruebaEstilo1.Location = new System.Drawing.Point(142, 87);
            _txtPruebaEstilo1.Name = "_txtPruebaEstilo1";
            _txtPruebaEstilo1.Size = new System.Drawing.Size(109, 21);
            _txtPruebaEstilo1.TabIndex = 270;
            // 
            // _txtPruebaMascara
            // 
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BackColor2 = System.Drawing.Color.White;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtPruebaMascara.Appearance = appearance25;
            _txtPruebaMascara.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            _txtPruebaMascara.Location = new System.Drawing.Point(279, 86);
            _txtPruebaMascara.Name = "_txtPruebaMascara";
            _txtPruebaMascara.NullText = "";
            _txtPruebaMascara.Padding = 0;
            _txtPruebaMascara.Size = new System.Drawing.Size(187, 19);
            _txtPruebaMascara.TabIndex = 269;
            _txtPruebaMascara.ValueChanged += new System.EventHandler(txtPruebaMascara_ValueChanged);
            // 
            // _lbCarRel1
            // 
            _lbCarRel1.BackColor = System.Drawing.Color.Transparent;
            _lbCarRel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _lbCarRel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _lbCarRel1.ForeColor = System.Drawing.SystemColors.ControlText;
            _lbCarRel1.Location = new System.Drawing.Point(327, 45);
            _lbCarRel1.Name = "_lbCarRel1";
            _lbCarRel1.Size = new System.Drawing.Size(174, 20);
            _lbCarRel1.TabIndex = 201;
            _lbCarRel1.Text = "Caracter de relleno";
            _lbCarRel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label16
            // 
            _label16.BackColor = System.Drawing.Color.Transparent;
            _label16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label16.ForeColor = System.Drawing.SystemColors.ControlText;
            _label16.Location = new System.Drawing.Point(228, 216);
            _label16.Name = "_label16";
            _label16.Size = new System.Drawing.Size(186, 20);
            _label16.TabIndex = 200;
            _label16.Text = "Caracter de sustitución";
            _label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _label16.Visible = false;
            // 
            // _label15
            // 
            _label15.BackColor = System.Drawing.Color.Transparent;
            _label15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label15.ForeColor = System.Drawing.SystemColors.ControlText;
            _label15.Location = new System.Drawing.Point(228, 189);
            _label15.Name = "_label15";
            _label15.Size = new System.Drawing.Size(174, 20);
            _label15.TabIndex = 199;
            _label15.Text = "Caracter de separación";
            _label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _label15.Visible = false;
            // 
            // _txtCarRel
            // 
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCarRel.Appearance = appearance26;
            _txtCarRel.BackColor = System.Drawing.Color.White;
            _txtCarRel.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtCarRel.Location = new System.Drawing.Point(291, 45);
            _txtCarRel.MaxLength = 1;
            _txtCarRel.Name = "_txtCarRel";
            _txtCarRel.Size = new System.Drawing.Size(30, 21);
            _txtCarRel.TabIndex = 198;
            _txtCarRel.Text = "_";
            // 
            // _txtCarSus
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            appearance27.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCarSus.Appearance = appearance27;
            _txtCarSus.BackColor = System.Drawing.Color.White;
            _txtCarSus.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtCarSus.Location = new System.Drawing.Point(195, 216);
            _txtCarSus.MaxLength = 1;
            _txtCarSus.Name = "_txtCarSus";
            _txtCarSus.Size = new System.Drawing.Size(30, 21);
            _txtCarSus.TabIndex = 197;
            _txtCarSus.Visible = false;
            // 
            // _txtCarSep
            // 
            appearance28.BackColor = System.Drawing.Color.White;
            appearance28.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCarSep.Appearance = appearance28;
            _txtCarSep.BackColor = System.Drawing.Color.White;
            _txtCarSep.Font = new System.Drawing.Font("Lucida Console", 9F);
            _txtCarSep.Location = new System.Drawing.Point(195, 189);
            _txtCarSep.MaxLength = 1;
            _txtCarSep.Name = "_txtCarSep";
            _txtCarSep.Size = new System.Drawing.Size(30, 21);
            _txtCarSep.TabIndex = 196;
            _txtCarSep.Visible = false;
            // 
            // _checkCompCta
            // 
            _checkCompCta.BackColor = System.Drawing.Color.Transparent;
            _checkCompCta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkCompCta.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkCompCta.Location = new System.Drawing.Point(114, 45);
            _checkCompCta.Name = "_checkCompCta";
            _checkCompCta.Size = new System.Drawing.Size(159, 21);
            _checkCompCta.TabIndex = 192;
            _checkCompCta.Text = "Completar cuenta";
            _checkCompCta.UseVisualStyleBackColor = false;
            // 
            // _ultraTabPageControl4
            // 
            _ultraTabPageControl4.Controls.Add(_cboTipCosOmi);
            _ultraTabPageControl4.Controls.Add(_gbCtaCudreCostos);
            _ultraTabPageControl4.Controls.Add(_groupBox7);
            _ultraTabPageControl4.Controls.Add(_label11);
            _ultraTabPageControl4.Controls.Add(_checkValidaCtaCos);
            _ultraTabPageControl4.Controls.Add(_checkManCostCta);
            _ultraTabPageControl4.Controls.Add(_checkManTipCos);
            _ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            _ultraTabPageControl4.Name = "_ultraTabPageControl4";
            _ultraTabPageControl4.Size = new System.Drawing.Size(596, 256);
            // 
            // _cboTipCosOmi
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _cboTipCosOmi.Appearance = appearance29;
            _cboTipCosOmi.BackColor = System.Drawing.Color.White;
            _cboTipCosOmi.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            _cboTipCosOmi.Font = new System.Drawing.Font("Lucida Console", 9F);
            valueListItem29.DataValue = "C";
            valueListItem29.DisplayText = "ACREEDOR";
            valueListItem30.DataValue = "D";
            valueListItem30.DisplayText = "DEUDOR";
            _cboTipCosOmi.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem29,
            valueListItem30});
            _cboTipCosOmi.Location = new System.Drawing.Point(378, 42);
            _cboTipCosOmi.Name = "_cboTipCosOmi";
            _cboTipCosOmi.Size = new System.Drawing.Size(198, 21);
            _cboTipCosOmi.TabIndex = 253;
            // 
            // _gbCtaCudreCostos
            // 
            _gbCtaCudreCostos.BackColor = System.Drawing.Color.Transparent;
            _gbCtaCudreCostos.Controls.Add(_txtDesCtaCuad);
            _gbCtaCudreCostos.Controls.Add(_txtCodCtaCuad);
            _gbCtaCudreCostos.Controls.Add(_label14);
            _gbCtaCudreCostos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _gbCtaCudreCostos.ForeColor = System.Drawing.SystemColors.ControlText;
            _gbCtaCudreCostos.Location = new System.Drawing.Point(8, 195);
            _gbCtaCudreCostos.Name = "_gbCtaCudreCostos";
            _gbCtaCudreCostos.Size = new System.Drawing.Size(568, 50);
            _gbCtaCudreCostos.TabIndex = 252;
            _gbCtaCudreCostos.TabStop = false;
            _gbCtaCudreCostos.Text = "Cuenta para cuadre de centros de costos";
            // 
            // _txtDesCtaCuad
            // 
            appearance30.BackColor = System.Drawing.Color.White;
            appearance30.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDesCtaCuad.Appearance = appearance30;
            _txtDesCtaCuad.BackColor = System.Drawing.Color.White;
            editorButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            editorButton3.Key = "ctaCuadre";
            _txtDesCtaCuad.ButtonsRight.Add(editorButton3);
            _txtDesCtaCuad.Location = new System.Drawing.Point(240, 21);
            _txtDesCtaCuad.MaxLength = 250;
            _txtDesCtaCuad.Name = "_txtDesCtaCuad";
            _txtDesCtaCuad.ReadOnly = true;
            _txtDesCtaCuad.Size = new System.Drawing.Size(322, 23);
            _txtDesCtaCuad.TabIndex = 200;
            _txtDesCtaCuad.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txt_desCtaCuad_EditorButtonClick);
            // 
            // _txtCodCtaCuad
            // 
            appearance31.BackColor = System.Drawing.Color.White;
            appearance31.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCodCtaCuad.Appearance = appearance31;
            _txtCodCtaCuad.BackColor = System.Drawing.Color.White;
            _txtCodCtaCuad.Location = new System.Drawing.Point(126, 21);
            _txtCodCtaCuad.MaxLength = 15;
            _txtCodCtaCuad.Name = "_txtCodCtaCuad";
            _txtCodCtaCuad.Size = new System.Drawing.Size(112, 23);
            _txtCodCtaCuad.TabIndex = 199;
            // 
            // _label14
            // 
            _label14.BackColor = System.Drawing.Color.Transparent;
            _label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label14.ForeColor = System.Drawing.SystemColors.ControlText;
            _label14.Location = new System.Drawing.Point(15, 21);
            _label14.Name = "_label14";
            _label14.Size = new System.Drawing.Size(104, 20);
            _label14.TabIndex = 198;
            _label14.Text = "Código";
            _label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _groupBox7
            // 
            _groupBox7.BackColor = System.Drawing.Color.Transparent;
            _groupBox7.Controls.Add(_txtDesValo);
            _groupBox7.Controls.Add(_txtCodValo);
            _groupBox7.Controls.Add(_label13);
            _groupBox7.Controls.Add(_txtDesClas);
            _groupBox7.Controls.Add(_txtCodClas);
            _groupBox7.Controls.Add(_label12);
            _groupBox7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            _groupBox7.Location = new System.Drawing.Point(9, 105);
            _groupBox7.Name = "_groupBox7";
            _groupBox7.Size = new System.Drawing.Size(568, 77);
            _groupBox7.TabIndex = 251;
            _groupBox7.TabStop = false;
            _groupBox7.Text = "Clasificación para costos";
            // 
            // _txtDesValo
            // 
            appearance32.BackColor = System.Drawing.Color.White;
            appearance32.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDesValo.Appearance = appearance32;
            _txtDesValo.BackColor = System.Drawing.Color.White;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            editorButton4.Key = "valor";
            _txtDesValo.ButtonsRight.Add(editorButton4);
            _txtDesValo.Location = new System.Drawing.Point(240, 45);
            _txtDesValo.MaxLength = 250;
            _txtDesValo.Name = "_txtDesValo";
            _txtDesValo.ReadOnly = true;
            _txtDesValo.Size = new System.Drawing.Size(322, 23);
            _txtDesValo.TabIndex = 196;
            _txtDesValo.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txt_desValo_EditorButtonClick);
            // 
            // _txtCodValo
            // 
            appearance33.BackColor = System.Drawing.Color.White;
            appearance33.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCodValo.Appearance = appearance33;
            _txtCodValo.BackColor = System.Drawing.Color.White;
            _txtCodValo.Location = new System.Drawing.Point(126, 45);
            _txtCodValo.MaxLength = 15;
            _txtCodValo.Name = "_txtCodValo";
            _txtCodValo.Size = new System.Drawing.Size(112, 23);
            _txtCodValo.TabIndex = 195;
            // 
            // _label13
            // 
            _label13.BackColor = System.Drawing.Color.Transparent;
            _label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label13.ForeColor = System.Drawing.SystemColors.ControlText;
            _label13.Location = new System.Drawing.Point(16, 45);
            _label13.Name = "_label13";
            _label13.Size = new System.Drawing.Size(104, 20);
            _label13.TabIndex = 194;
            _label13.Text = "Valor";
            _label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtDesClas
            // 
            appearance34.BackColor = System.Drawing.Color.White;
            appearance34.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtDesClas.Appearance = appearance34;
            _txtDesClas.BackColor = System.Drawing.Color.White;
            editorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
            editorButton5.Key = "clasificacion";
            _txtDesClas.ButtonsRight.Add(editorButton5);
            _txtDesClas.Location = new System.Drawing.Point(240, 21);
            _txtDesClas.MaxLength = 250;
            _txtDesClas.Name = "_txtDesClas";
            _txtDesClas.ReadOnly = true;
            _txtDesClas.Size = new System.Drawing.Size(322, 23);
            _txtDesClas.TabIndex = 192;
            _txtDesClas.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txt_desClas_EditorButtonClick);
            // 
            // _txtCodClas
            // 
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BackColor2 = System.Drawing.SystemColors.HighlightText;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            _txtCodClas.Appearance = appearance35;
            _txtCodClas.BackColor = System.Drawing.Color.White;
            _txtCodClas.Location = new System.Drawing.Point(126, 21);
            _txtCodClas.MaxLength = 15;
            _txtCodClas.Name = "_txtCodClas";
            _txtCodClas.Size = new System.Drawing.Size(112, 23);
            _txtCodClas.TabIndex = 191;
            // 
            // _label12
            // 
            _label12.BackColor = System.Drawing.Color.Transparent;
            _label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label12.ForeColor = System.Drawing.SystemColors.ControlText;
            _label12.Location = new System.Drawing.Point(16, 21);
            _label12.Name = "_label12";
            _label12.Size = new System.Drawing.Size(104, 20);
            _label12.TabIndex = 190;
            _label12.Text = "Clasificación";
            _label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label11
            // 
            _label11.BackColor = System.Drawing.Color.Transparent;
            _label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            _label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _label11.ForeColor = System.Drawing.SystemColors.ControlText;
            _label11.Location = new System.Drawing.Point(376, 21);
            _label11.Name = "_label11";
            _label11.Size = new System.Drawing.Size(200, 20);
            _label11.TabIndex = 249;
            _label11.Text = "Tipo de costo por omisión";
            _label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkValidaCtaCos
            // 
            _checkValidaCtaCos.BackColor = System.Drawing.Color.Transparent;
            _checkValidaCtaCos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkValidaCtaCos.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkValidaCtaCos.Location = new System.Drawing.Point(8, 69);
            _checkValidaCtaCos.Name = "_checkValidaCtaCos";
            _checkValidaCtaCos.Size = new System.Drawing.Size(360, 24);
            _checkValidaCtaCos.TabIndex = 248;
            _checkValidaCtaCos.Text = "Validar relación cuentas y Centro de costos";
            _checkValidaCtaCos.UseVisualStyleBackColor = false;
            // 
            // _checkManCostCta
            // 
            _checkManCostCta.BackColor = System.Drawing.Color.Transparent;
            _checkManCostCta.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkManCostCta.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkManCostCta.Location = new System.Drawing.Point(8, 45);
            _checkManCostCta.Name = "_checkManCostCta";
            _checkManCostCta.Size = new System.Drawing.Size(360, 24);
            _checkManCostCta.TabIndex = 247;
            _checkManCostCta.Text = "Maneja costo para todas las cuentas contables";
            _checkManCostCta.UseVisualStyleBackColor = false;
            _checkManCostCta.CheckedChanged += new System.EventHandler(check_manCostCta_CheckedChanged);
            // 
            // _checkManTipCos
            // 
            _checkManTipCos.BackColor = System.Drawing.Color.Transparent;
            _checkManTipCos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _checkManTipCos.ForeColor = System.Drawing.SystemColors.ControlText;
            _checkManTipCos.Location = new System.Drawing.Point(8, 21);
            _checkManTipCos.Name = "_checkManTipCos";
            _checkManTipCos.Size = new System.Drawing.Size(225, 24);
            _checkManTipCos.TabIndex = 246;
            _checkManTipCos.Text = "Maneja tipo de costo  fijo";
            _checkManTipCos.UseVisualStyleBackColor = false;
            _checkManTipCos.CheckedChanged += new System.EventHandler(check_manTipCos_chekStateChanged);
            // 
            // _utcGen
            // 
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.FontData.Name = "Tahoma";
            appearance36.FontData.SizeInPoints = 9F;
            _utcGen.Appearance = appearance36;
            _utcGen.BackColorInternal = System.Drawing.Color.Transparent;
            _utcGen.Controls.Add(_ultraTabSharedControlsPage2);
            _utcGen.Controls.Add(_ultraTabPageControl2);
            _utcGen.Controls.Add(_ultraTabPageControl3);
            _utcGen.Controls.Add(_ultraTabPageControl4);
            _utcGen.Controls.Add(_ultraTabPageControl1);
            _utcGen.Dock = System.Windows.Forms.DockStyle.Fill;
            _utcGen.Location = new System.Drawing.Point(0, 0);
            _utcGen.Name = "_utcGen";
            _utcGen.SharedControlsPage = _ultraTabSharedControlsPage2;
            _utcGen.Size = new System.Drawing.Size(598, 277);
            _utcGen.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage2003;
            _utcGen.TabIndex = 159;
            ultraTab1.TabPage = _ultraTabPageControl1;
            ultraTab1.Text = "General(1)";
            ultraTab2.TabPage = _ultraTabPageControl2;
            ultraTab2.Text = "General(2)";
            ultraTab3.TabPage = _ultraTabPageControl3;
            ultraTab3.Text = "Completar cuentas";
            ultraTab3.Visible = false;
            ultraTab4.TabPage = _ultraTabPageControl4;
            ultraTab4.Text = "Costos";
            _utcGen.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            _utcGen.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            _utcGen.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(utcGen_SelectedTabChanged);
            // 
            // _ultraTabSharedControlsPage2
            // 
            _ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            _ultraTabSharedControlsPage2.Name = "_ultraTabSharedControlsPage2";
            _ultraTabSharedControlsPage2.Size = new System.Drawing.Size(596, 256);
            // 
            // CON_Param
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(598, 325);
            Name = "CON_Param";
            Text = "CON_Param";
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).EndInit();
            _ultraTabPageControl1.ResumeLayout(false);
            _ultraTabPageControl1.PerformLayout();
            _groupBox2.ResumeLayout(false);
            _groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtBloqCont)).EndInit();
            _groupBox1.ResumeLayout(false);
            _groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtAnioAct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboMesIni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_cboPerAct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtNumePeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFormAsie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtFormCuen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDessuc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtSuccod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCiades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCiacod)).EndInit();
            _ultraTabPageControl2.ResumeLayout(false);
            _groupBox6.ResumeLayout(false);
            _groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboClasCtaOrden)).EndInit();
            _groupBox5.ResumeLayout(false);
            _groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboPermModi)).EndInit();
            _groupBox4.ResumeLayout(false);
            _groupBox3.ResumeLayout(false);
            _groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaUti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaPer)).EndInit();
            _ultraTabPageControl3.ResumeLayout(false);
            _ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtPruebaValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtPruebaFormato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarSus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCarSep)).EndInit();
            _ultraTabPageControl4.ResumeLayout(false);
            _ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_cboTipCosOmi)).EndInit();
            _gbCtaCudreCostos.ResumeLayout(false);
            _gbCtaCudreCostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesCtaCuad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodCtaCuad)).EndInit();
            _groupBox7.ResumeLayout(false);
            _groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(_txtDesValo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodValo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtDesClas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_txtCodClas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_utcGen)).EndInit();
            _utcGen.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
