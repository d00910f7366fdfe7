/*
 * Maintains one chart-of-accounts entry in a Windows form. It reads accounting parameters and the
 * fiscal year's account list through the injected query delegate. The user can create, load,
 * modify or delete an account together with its classification rows, and can view monthly and
 * per-cost balances. Search forms opened on the MDI parent call back into Extraer, and the shared
 * _numBus field tells Extraer which search is returning. On save, the base toolbar's
 * metGuardarFormaBase runs Validar, then Recogerdatos and Recogerdatos2 to fill _ds, and then
 * passes _ds to the save delegate. The code box's Tag, NUEVO or MODIFICAR, switches several
 * handlers between create and edit rules.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using MdlContabilidad.Busquedas;
using Utilidad;

#endregion

namespace MdlContabilidad.Movimientos
{
    public sealed class CON_Cuentas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Receives the filled _ds on save or delete and returns a DataSet that replaces _ds.
        /// </summary>
        private readonly Common.TransactionHandler _grabar;
        /// <summary>
        /// Runs a named query with positional parameters and returns a DataSet; every read in this
        /// form goes through it.
        /// </summary>
        private readonly Common.Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Handed to each search form as its Buscar handler; this form never calls it directly.
        /// </summary>
        private readonly Common.TransactionHandler _transaction;
        /// <summary>
        /// Supplies Empresa and SucursalMatriz, the first two parameters of every query and of
        /// every row sent to _grabar.
        /// </summary>
        private readonly Utilidad_Vo.Acceso _acceso;

        /// <summary>
        /// _ds is shared scratch space: query results, the save payload and the classification
        /// results all overwrite it, so its content depends on the last call. _dsListCodCta holds
        /// the year's accounts loaded by Inicializar, and BuscarMadre, GeneraNivelCta and IsPadre
        /// search it, so they need Inicializar to have run with a non-zero year.
        /// </summary>
        private DataSet _ds, _dsListCodCta;

        /// <summary>
        /// Flags copied from the CON_PAR_T row by CargarParametros; _manejaCosto decides whether
        /// the costs box is forced on for account types other than D and C.
        /// </summary>
        private bool _manejaCosto;
        /// <summary>
        /// Stays 0 when no parameter row was read, and then both Inicializar and metNuevoFormaBase
        /// stop with "Sistema Contable no Inicializado".
        /// </summary>
        private int _anoFiscal;
        private bool _manTipCos, _validaCtaCos;
        /// <summary>
        /// Default cost classification and value codes with their descriptions;
        /// check_costos_CheckedChanged writes _codValo and _desValo into every grid row whose code
        /// cell equals _codClas.
        /// </summary>
        private string _codClas, _codValo, _desClas, _desValo;
        /// <summary>
        /// Taken from CXA_NUMNIVEL when an account is loaded, reset to 0 on clear, and sent
        /// unchanged in the saved or deleted row.
        /// </summary>
        private int _numNivelCuenta;
        /// <summary>
        /// Set by the code box's Validated handler when the typed code is already in the list;
        /// Validar then refuses to save without showing a second message.
        /// </summary>
        private bool _existeCta;

        /// <summary>
        /// Marks which search form is open: 1 mother account, 2 account to load, 3 classification
        /// value, 4 cost account. Extraer(DataSet) branches on it, so it must be set before the
        /// search is shown.
        /// </summary>
        private int _numBus;

        /// <summary>
        /// Builds only the controls; without the delegates and access data, any member that queries
        /// or saves would fail.
        /// </summary>
        public CON_Cuentas()
        {
            InitializeComponent();
        }

        public CON_Cuentas(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler traerFiltrado,
            Common.TransactionHandler transaction, Common.TransactionHandler grabar)
        {
            InitializeComponent();
            _anoFiscal = 0;
            _acceso = acceso;
            _traerFiltrado = traerFiltrado; // Metodo de consulta
            _transaction = transaction; // Metodo de busqueda
            _grabar = grabar;
            // Clearing and locking the controls comes before Inicializar, so the masks and the
            // account list are loaded into an already emptied form.
            metLimpiarFormaBase();
            Inicializar();
        }

        #region METODOS

        /// <summary>
        /// Fills the classification editor used by the grid's CLASIFICACION column from CON_TCLA_T,
        /// binding DESCRIPCION as display text and CODIGO as value.
        /// </summary>
        private void CargarParametrosClasificacion()
        {
            var dsClasif = _traerFiltrado("CON_TCLA_T", new object[] {_acceso.Empresa, _acceso.SucursalMatriz, 2});

            Datos.CargarCombo(cmbClasificacion, dsClasif.Tables[0], "", "DESCRIPCION",
                    "CODIGO");

            // All drop-down columns are hidden first and then only DESCRIPCION is shown again, so
            // any extra columns returned by the query stay out of view.
            foreach (var col in cmbClasificacion.DisplayLayout.Bands[0].Columns)
            {
                col.Hidden = true;
            }
            cmbClasificacion.DisplayLayout.Bands[0].Columns["DESCRIPCION"].Hidden =false;
            cmbClasificacion.Width = 200;
        }

        /// <summary>
        /// Loads the parameters and the classification list, then loads the year's account list
        /// into _dsListCodCta. metNuevoFormaBase calls it again, so the duplicate and mother
        /// lookups see accounts saved since the form opened.
        /// </summary>
        private void Inicializar()
        {
            try
            {
                CargarParametros();
                CargarParametrosClasificacion();
                // CargarParametros leaves _anoFiscal at 0 when its query returned no rows or
                // threw, and in that case the account list is not loaded.
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                var obj = new object[] {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, "%", "TODO"};
                
                // The rows must carry CODIGO and MADRE columns, because BuscarMadre,
                // GeneraNivelCta and IsPadre filter on them.
                _dsListCodCta = _traerFiltrado("CON_CXA_T", obj); // Carga las cuentas madres
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Empties the account fields and the three grids without changing lock state or the code
        /// box's Tag.
        /// </summary>
        public void LimpiarControles() // Limpia los controles de la Pantalla
        {
            // An empty Tag means no mother level is known, so cbo_ctaNiv_ValueChanged_1 never
            // matches it against a chosen level.
            _cboCtaNiv.Tag = "";
            _txtCtaCodMaskI.Value = null;
            _txtCtaDes.ResetText();
            _txtCtaDesMad.ResetText();
            _checkBloqueado.Checked = false;
            _checkCostos.Checked = false;
            _txtCtaDes.Tag = "";
            _txtCosCod.ResetText();
            _txtCosDes.ResetText();
            _cboCtaTip.Text = "";
            _cboCtaNiv.Text = "";
            Datos.LimpiarUltraGrid(_uwgValClas);
            Datos.LimpiarUltraGrid(_uwgSaldos);
            Datos.LimpiarUltraGrid(_uwgSaldosCos);
        }

        /// <summary>
        /// Every parameter row overwrites the same fields, so with several rows the last one wins.
        /// The code box and the mother-code box get the same mask and prompt character, which
        /// ValidarFormatoCta relies on: it checks the code box's value against the mother box's
        /// mask. A conversion failure, such as a fill value that is not exactly one character or a
        /// flag that is not a boolean text, stops the loop at that field and is shown in a message
        /// box.
        /// </summary>
        private void CargarParametros()
        {
            try
            {
                var obj = new object[] {_acceso.Empresa, _acceso.SucursalMatriz};
                _ds = new DataSet();
                _ds = _traerFiltrado("CON_PAR_T", obj);
                foreach (DataRow fila in _ds.Tables[0].Rows)
                {
                    _txtCtaCodMaskI.InputMask = fila["PCON_FORCODCTA"].ToString();
                    _txtCtaCodMaskI.PromptChar = Convert.ToChar(fila["PCON_RELLENO"].ToString());
                    _txtCtaCodMadI.InputMask = fila["PCON_FORCODCTA"].ToString();
                    _txtCtaCodMadI.PromptChar = Convert.ToChar(fila["PCON_RELLENO"].ToString());
                    _manTipCos = Convert.ToBoolean(fila["PCON_TIPGASFIJ"].ToString());
                    _validaCtaCos = Convert.ToBoolean(fila["PCON_VALIDARCTACOS"].ToString());
                    _codClas = fila["PCON_CODTCLAGAS"].ToString();
                    _codValo = fila["PCON_CODVCLAGAS"].ToString();
                    _desClas = fila["TCLA_DES"].ToString();
                    _desValo = fila["VCLA_DES"].ToString();
                    // The fiscal year is read as a 16-bit integer; a value outside that range
                    // throws and leaves _anoFiscal at its earlier value.
                    _anoFiscal = Convert.ToInt16(fila["PCON_ANONATNAC"].ToString());
                    _manejaCosto = Convert.ToBoolean(fila["PCON_MANEJAGASFIJ"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called before a new account is entered; it empties _uwgValClas so no classification rows
        /// from a loaded account remain, and it replaces _ds.
        /// </summary>
        public void cargar_clasificaciones()
        {
            try
            {
                Datos.LimpiarUltraGrid(_uwgValClas);
                var obj = new object[] {_acceso.Empresa, _acceso.SucursalMatriz, 2};
                _ds = new DataSet();
                _ds = _traerFiltrado("CON_TCLA_T", obj);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds a combo to the first table of the query result, expecting DESCRIPCION and CODIGO
        /// columns; _ds is replaced as a side effect.
        /// </summary>
        public void cargar_combo(UltraCombo cbo, string procedimiento, object[] obj)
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

        /// <summary>
        /// Checks run in a fixed order, and each later check runs only while retorno is still true,
        /// so at most one message box appears per call. It returns false before any write happens.
        /// </summary>
        public bool Validar()
        {
            var retorno = true;
            // Moving focus off the code box lets that box's Validated handler run first, so
            // _existeCta reflects the code currently typed.
            _txtCtaDes.Focus();
            if (_existeCta)
                retorno = false;
            if (retorno)
            {
                // In Raw data mode an empty mask yields an empty string, which is treated as a
                // missing code.
                if (!_txtCtaCodMaskI.Value.ToString().Equals(""))
                {
                    // ValidarFormato rejects any code containing whitespace; for example "11 2"
                    // fails because its prefix "11 " has a trailing space.
                    if (!ValidarFormato(_txtCtaCodMaskI.Value.ToString()))
                    {
                        retorno = false;
                        MessageBox.Show("El código de la Cuenta no tiene una estructura válida", "Atención");
                    }
                }
                else
                {
                    retorno = false;
                    MessageBox.Show("Escriba el Código de la Cuenta", "Atención");
                }
            }

            if (_txtCtaDes.Text.Equals("") & retorno)
            {
                retorno = false;
                MessageBox.Show("Escriba el Nombre de la Cuenta", "Atención");
            }
            if (_cboCtaNiv.Text.Equals("") & retorno)
            {
                retorno = false;
                MessageBox.Show("Seleccione el nivel de la Cuenta", "Atención");
            }
            if (_cboCtaTip.Text.Equals("") & retorno)
            {
                retorno = false;
                MessageBox.Show("Seleccione el tipo de la Cuenta", "Atención");
            }
            if (retorno)
            {
                // With costs managed globally and a type other than D or C, the costs box is
                // forced on, and a default cost classification must exist in the parameters.
                if (_manejaCosto)
                {
                    if ((!_cboCtaTip.Value.ToString().Equals("D")) && (!_cboCtaTip.Value.ToString().Equals("C")))
                    {
                        // Setting the box raises check_costos_CheckedChanged, which for a new
                        // M-level account writes the default classification into the grid.
                        _checkCostos.Checked = true;
                        if (_codClas.Equals("") && _codValo.Equals(""))
                        {
                            retorno = false;
                            MessageBox.Show(
                                "Debe asignar una Clasificación para Costos en Parametros Generales",
                                "Atención");
                        }
                    }
                }
            }
            // VALIDACION DE CLASIFICACIONES
            if (!retorno) return false;
            // Reads cells by position, which in the designer band are code (0), required flag (2)
            // and value description (4). A row with a code, the required flag set and no value
            // description blocks the save; rows without a code are ignored.
            if (!_uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Cast<UltraGridRow>()
                    .Where(t => t.Cells[0].Value.ToString() != "")
                    .Where(t => Equals(t.Cells[2].Value, true))
                    .Any(t => t.Cells[4].Text.Equals(""))) return true;
            MessageBox.Show("Existen Clasificaciones Requeridas", "Atención");
            return false;
        }

        #endregion

        #region METODOS EVENTOS

        /// <summary>
        /// Opens the account search to choose a mother account; the chosen row comes back through
        /// Extraer with _numBus 1, which fills the mother fields and derives level and type.
        /// </summary>
        private void bton_ctaMad_Click(object sender, EventArgs e)
        {
            try
            {
                _numBus = 1;
                var sg = new SegurosBusqueda(this);
                
                // A maximized form is restored to normal size before the search form is docked at
                // the bottom of the same MDI parent.
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                sg.MdiParent = MdiParent;
                sg.Dock = DockStyle.Bottom;
                //Metodo de Busqueda
                sg.Buscar += _transaction.Invoke;
                //Metodo de Busqueda en la posición devuelta
                sg.Exportar += Extraer;
                // Procedimiento almacenado
                sg.Procedimiento = "CON_CXA_CS";
                sg.NumeroColumnaCampoConsulta = 3;
                sg.NumeroColumnaValorConsulta = 4;
                // Same parameter list as the account search in metBuscarFormaBase; only _numBus
                // differs, and that decides how the result is used.
                var obj = new object[]
                    {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, "0", "%", "True"};
                sg.DatosBusqueda = obj;
                sg.Show();
            }
            catch (Exception exc)
            {
                mensaje(exc.Message);
            }
        }

        /// <summary>
        /// Hides the base form's print button, since metImprimirFormaBase does nothing here.
        /// </summary>
        private void CON_Cuentas_Load(object sender, EventArgs e)
        {
            VerBtonImprimir = false;
        }

        /// <summary>
        /// Enforces which new accounts may carry costs and keeps the default cost classification
        /// rows of the grid in step with the box. Setting Checked to false inside this handler
        /// raises it once more; that nested call sets the same value, so no further event follows.
        /// </summary>
        private void check_costos_CheckedChanged(object sender, EventArgs e)
        {
            mensaje("");
            try
            {
                // Loaded or edited accounts are left alone; only an account being created is
                // adjusted.
                if (!_txtCtaCodMaskI.Tag.Equals("NUEVO"))
                {
                    return;
                }
                if (_cboCtaNiv.Text.Equals(""))
                {
                    mensaje("Falta seleccionar el nivel de la Cuenta");
                    _checkCostos.Checked = false;
                    return;
                }
                if (_cboCtaTip.Text.Equals(""))
                {
                    mensaje("Falta seleccionar el tipo de la Cuenta");
                    _checkCostos.Checked = false;
                    return;
                }
                // Types D and C can't carry costs (else branch below); every other type goes
                // through the level and parameter checks.
                if ((!_cboCtaTip.Value.ToString().Equals("D")) && (!_cboCtaTip.Value.ToString().Equals("C")))
                {
                    // Only MAYOR (M) accounts get the default classification; for S and D levels
                    // the grid and the box stay as the user left them.
                    if (!_cboCtaNiv.Value.ToString().Equals("M"))
                        return;
                    // The default is applied only when both the classification code and the value
                    // code are configured.
                    if (!_codClas.Equals("") && !_codValo.Equals(""))
                    {
                        if (_checkCostos.Checked)
                        {
                            // Asigna la clasificacion por defecto
                            foreach (var row in _uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Cast<UltraGridRow>().Where(t => t.Cells[0].Value.Equals(_codClas)))
                            {
                                // Cell 3 receives the value code and cell 4 its description, the
                                // same pair Recogerdatos2 later reads.
                                row.Cells[3].Value = _codValo;
                                row.Cells[4].Value = _desValo;
                            }

                        }
                        else
                        {
                            // Borra la clasificacion por defecto
                            foreach (var row in _uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Cast<UltraGridRow>().Where(t => t.Cells[0].Value.Equals(_codClas)))
                            {
                                row.Cells[3].Value = "";
                                row.Cells[4].Value = "";
                            }
                        }
                    }
                    else
                    {
                        // Without a configured default, the box is unchecked only when costs
                        // aren't managed globally; otherwise it stays checked and only a warning
                        // is shown.
                        if (!_manejaCosto)
                        {
                            mensaje("No se permite, Asigne una Clasificación para Costos en Parametros");
                            _checkCostos.Checked = false;
                        }
                        else{
                            mensaje("Activación de Costo por Defecto Negada, Asigne una Clasificación para Costos en Parametros");
                        }
                    }
                }
                else
                {
                    // Borra la clasificacion por defecto
                    foreach (var row in _uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Cast<UltraGridRow>().Where(t => t.Cells[0].Value.Equals(_codClas)))
                    {
                        // Any default classification value already written is removed before the
                        // box is forced off.
                        row.Cells[3].Value = "";
                        row.Cells[4].Value = "";
                    }
                    mensaje("El tipo de Cuenta no puede manejar Costos ");
                    _checkCostos.Checked = false;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Choosing type D or C turns costs off. Any other type makes the box follow _manejaCosto:
        /// when costs are managed, the box is checked and AutoCheck is off, so clicks don't toggle
        /// it.
        /// </summary>
        private void cbo_ctaTip_ValueChanged(object sender, EventArgs e)
        {
            if (_cboCtaTip.Text.Equals("")) return;

            if ((_cboCtaTip.Value.ToString().Equals("D")) || (_cboCtaTip.Value.ToString().Equals("C")))
            {
                _checkCostos.Checked = false;
                mensaje("");
            }
            else
            {
                _checkCostos.AutoCheck = !_manejaCosto;
                _checkCostos.Checked = _manejaCosto;
            }
        }

        /// <summary>
        /// Compares the chosen level with the mother's level held in Tag, which Extraer(cod, 1)
        /// sets. For example, with a mother at level D, choosing D shows the second warning;
        /// choosing S under an M mother shows nothing.
        /// </summary>
        private void cbo_ctaNiv_ValueChanged_1(object sender, EventArgs e)
        {
            if (_cboCtaNiv.Text.Equals("")) return;

            if (_cboCtaNiv.Tag == null) return;
            // The warnings only refocus the combo; the chosen value is kept, and saving doesn't
            // check it again.
            if (_cboCtaNiv.Value.Equals(_cboCtaNiv.Tag) && (_cboCtaNiv.Tag.Equals("M")))
            {
                MessageBox.Show("La cuenta no puede ser de mayor pues tiene madre", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _cboCtaNiv.Focus();
            }
            if (_cboCtaNiv.Value.Equals(_cboCtaNiv.Tag) && (_cboCtaNiv.Tag.Equals("D")))
            {
                MessageBox.Show("La cuenta no puede tener cuenta  madre de detalle", "Mensaje del Sistema",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _cboCtaNiv.Focus();
            }
        }

        /// <summary>
        /// Enter moves on to the type combo only when a level is chosen, continuing the code,
        /// description, level chain.
        /// </summary>
        private void cbo_ctaNiv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            if (!_cboCtaNiv.Text.Equals(""))
                _cboCtaTip.Focus();
        }

        /// <summary>
        /// Enter moves from the description to the level combo only when a description has been
        /// typed.
        /// </summary>
        private void txt_ctaDes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            if (!_txtCtaDes.Text.Equals(""))
                _cboCtaNiv.Focus();
        }

        /// <summary>
        /// Only the VALOR column's button opens a search, and it returns early while
        /// BotonHabilitado(AccionEnum.CONSULTAR) is true.
        /// </summary>
        private void uwg_valClas_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key.ToUpper() != "VCLA_DES") return;
            if (BotonHabilitado(AccionEnum.CONSULTAR)) return;

            // Codigo
            _numBus = 3;
            var sg = new SegurosBusqueda(this);
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            sg.MdiParent = MdiParent;
            sg.Dock = DockStyle.Bottom;
            //Metodo de Busqueda
            sg.Buscar += _transaction.Invoke;
            //Metodo de Busqueda en la posición devuelta
            sg.Exportar += Extraer;
            //Procedimiento almacenado
            sg.Procedimiento = "CON_VCLA_CS";
            sg.NumeroColumnaCampoConsulta = 3;
            sg.NumeroColumnaValorConsulta = 4;
            // The active row's cell 0 is its classification code, so the search lists values of
            // that classification only.
            var obj = new object[]
                          {
                              _acceso.Empresa, _acceso.SucursalMatriz, _uwgValClas.ActiveRow.Cells[0].Text, "0", "%",
                              "True"
                          };
            sg.DatosBusqueda = obj;
            sg.Show();
        }

        /// <summary>
        /// Shared by both balance grids; it turns off the grid's own confirmation prompt before
        /// rows are deleted.
        /// </summary>
        private void uwg_gen_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
            }
            catch (Exception exc)
            {
                mensaje(exc.Message);
            }
        }

        /// <summary>
        /// Builds a temporary masked editor with the mother box's mask in IncludeBoth mode, so the
        /// value keeps literals and unfilled positions. ValidarFormatoCtaFrag then checks segment
        /// by segment.
        /// </summary>
        private bool ValidarFormatoCta(string cta)
        {
            var mascara = _txtCtaCodMadI.InputMask;
            var edt = new UltraMaskedEdit
            {
                DataMode = MaskMode.IncludeBoth,
                InputMask = mascara,
                Value = cta
            };

            var ctaA = edt.Value.ToString();
            var retorno = ValidarFormatoCtaFrag(ctaA);

            return retorno;
        }

        /// <summary>
        /// Accepts a code when its filled segments form an unbroken prefix, treating '_' as an
        /// unfilled position. "11.22.___" passes because the last segment is wholly blank.
        /// "11.2_.___" fails because a segment is half filled. "11.__.22" fails because a filled
        /// segment follows a blank one. The method recurses on the text after each '.'.
        /// </summary>
        private static bool ValidarFormatoCtaFrag(string cta)
        {
            var retorno = true;
            var x = (cta.IndexOf(".") > -1) ? cta.Substring(0, cta.IndexOf(".")) : cta;
            var frag = x;
            // A segment with any '_' is accepted only if that segment and every later one are
            // wholly blank, which is checked by stripping all '_' and '.' from the rest of the
            // code.
            if (x.IndexOf("_") >= 0)
            {
                retorno = false;
                frag = cta;
                frag = frag.Replace("_", "");
                frag = frag.Replace(".", "");
                if (frag.Length == 0)
                    retorno = true;
            }
            if (retorno && (cta.IndexOf(".") > -1) && (frag.Length > 0))
                retorno = ValidarFormatoCtaFrag(cta.Remove(0, cta.IndexOf(".") + 1));
            return retorno;
        }

        /// <summary>
        /// After the format check, this handler decides, for new accounts only, whether the code
        /// already exists, has a mother, or starts a new top-level account. Errors are shown in a
        /// message box and leave the fields as they are.
        /// </summary>
        private void txt_ctaCodMaskI_Validated(object sender, EventArgs e)
        {
            try
            {
                if (!ValidarFormatoCta(_txtCtaCodMaskI.Value.ToString()))
                {
                    _txtCtaCodMaskI.Focus();
                    throw new Exception("Formato de cuenta invalido");
                }
                if (!_txtCtaCodMaskI.Tag.Equals("NUEVO")) return;
                _existeCta = false;
                // BuscarMadre returns the longest prefix of the code found in the account list,
                // the code itself included.
                var resultado = BuscarMadre(_txtCtaCodMaskI.Value.ToString(), _txtCtaCodMaskI.Value.ToString());
                // An exact match means the account exists; the mother fields are cleared and focus
                // returns to the code. An empty code also yields an empty match and is ignored.
                if (resultado.Equals(_txtCtaCodMaskI.Value.ToString()))
                {
                    if (_txtCtaCodMaskI.Value.ToString().Equals("")) return;
                    _existeCta = true;
                    MessageBox.Show("La cuenta ya existe");
                    _txtCtaDesMad.Text = "";
                    _txtCtaCodMadI.ResetText();
                    _txtCtaCodMaskI.Focus();
                }
                else
                {
                    // When no prefix matches, the account has no mother, so it becomes MAYOR with
                    // a free type choice and an empty mother level.
                    if (resultado.Equals(""))
                    {
                        _cboCtaTip.Enabled = true;
                        _cboCtaNiv.Tag = "";
                        _cboCtaNiv.Text = "MAYOR";
                    }
                    else
                    {
                        // The longest matching prefix is treated as the mother and loaded through
                        // the mother branch of Extraer.
                        Extraer(resultado, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txt_ctaCodMaskI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            if (!_txtCtaCodMaskI.Value.ToString().Equals(""))
                _txtCtaDes.Focus();
        }

        /// <summary>
        /// Keeps Value equal to Text, so code that sets Text, as Extraer(cod, 2) does, is seen by
        /// the readers of Value.
        /// </summary>
        private void txt_ctaCodMaskI_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _txtCtaCodMaskI.Value = _txtCtaCodMaskI.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds an empty classification row only when no row is missing its classification code, so
        /// at most one unfinished row exists at a time.
        /// </summary>
        private void btnAgregarCla_Click(object sender, EventArgs e)
        {
            if ( _uwgValClas.Rows.Any(row => string.IsNullOrEmpty(row.Cells["ACLA_TCLA"].Value.ToString())) )
            {
                MessageBox.Show("Existe una linea pendiente de edicion, por favor terminar de editar", "Administrador",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            // The new row is the last one; its classification and required cells are opened for
            // editing, and the MODIFIED tag makes Recogerdatos2 include it.
            _uwgValClas.DisplayLayout.Bands[0].AddNew();
            int pos = _uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
            _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[pos].Cells["TCLA_DES"].Activation =
                Activation.AllowEdit;
            _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[pos].Cells["TCLA_REQ"].Activation =
                Activation.AllowEdit;
            _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[pos].Tag = "MODIFIED";


        }

        /// <summary>
        /// Rejects a classification already in the grid's bound DataTable. Otherwise it stores the
        /// code in the active row and reloads the value combo with that classification's values.
        /// The grid must be bound to a DataTable, as cargar_clasificaciones(string) does.
        /// </summary>
        private void cmbClasificacion_ValueChanged(object sender, EventArgs e)
        {
            var row = _uwgValClas.ActiveRow;
            var value = Convert.ToString(cmbClasificacion.Value);
            DataTable dtbl = (DataTable) _uwgValClas.DataSource;
            if (dtbl.Select("ACLA_TCLA = '" + value + "'").Length > 0 )
            {
                MessageBox.Show("Clasificacion ya fue seleccionada", "Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // The handler is detached while the value is reset to null, so the reset doesn't
                // run this duplicate check again.
                cmbClasificacion.ValueChanged -= cmbClasificacion_ValueChanged;
                cmbClasificacion.Value = null;
                cmbClasificacion.ValueChanged += cmbClasificacion_ValueChanged;
                row.Cells["TCLA_DES"].Value = "";
                
            }
            else
            {
                row.Cells["ACLA_TCLA"].Value = value;
                var ds = _traerFiltrado("CON_VCLA_T", new object[] {_acceso.Empresa, _acceso.SucursalMatriz, value, "",
                    "TODOS"});
                Datos.CargarCombo(cmbValor, ds.Tables[0], "", "DESCRIPCION",
                    "CODIGO");
            }

        }

        /// <summary>
        /// Wired to the grid's BeforeRowsDeleted event; it leaves the grid's default deletion
        /// behaviour in place.
        /// </summary>
        private void _uwgValClas_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
        }
    
        /* metodos de requeridos */
        public void crear_dataset(int par, int par2)
        {
            // Creates a fresh _ds with two tables whose columns are named "0", "1" and so on, all
            // of type object. Rows are filled by position, so the counts must match the value
            // arrays given to Datos.InsertarDataRow.
            _ds = new DataSet();
            var dtbl_r = _ds.Tables.Add("CON_CXA_AME");
            for (var i = 0; i < par; i++)
                dtbl_r.Columns.Add(i.ToString(), typeof (object));
            var dtbl_cls = _ds.Tables.Add("CON_ACLA_AME");
            for (var i = 0; i < par2; i++)
                dtbl_cls.Columns.Add(i.ToString(), typeof (object));
        }

        public void Recogerdatos()
        {
            // Twelve account columns and seven classification columns, matching the arrays built
            // here and in Recogerdatos2.
            crear_dataset(12, 7);
            var codCtaMadrei = _txtCtaCodMadI.Value.ToString();
            // A mother code made only of zeros, such as "0000", is sent as empty, meaning no
            // mother. A non-numeric mother code throws from Convert.ToInt64.
            if (!codCtaMadrei.Equals(""))
                if (Convert.ToInt64(codCtaMadrei) == 0)
                    codCtaMadrei = "";
            // Column order: company, branch, year, code, upper-cased description, mother, type,
            // level, level number, blocked, costs, and the code box's Tag as the action.
            Datos.InsertarDataRow(_ds, 0,
                                  new[]
                                      {
                                          _acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, _txtCtaCodMaskI.Value,
                                          _txtCtaDes.Text.ToUpper(), codCtaMadrei, _cboCtaTip.Value, _cboCtaNiv.Value,
                                          _numNivelCuenta, _checkBloqueado.Checked, _checkCostos.Checked,
                                          _txtCtaCodMaskI.Tag
                                      });
        }

        /// <summary>
        /// Counts the '.' characters before the first '_', giving the number of separators among
        /// the filled segments; for example "11.22.__" gives 2.
        /// </summary>
        public int NumNivel(string cuenta)
        {
            var niv1 = cuenta.TakeWhile(c => c != '_').Where(c => c >= '0' && c <= '9' || c == '.')
                .Where(c => c != '_')
                .Count(c => c == '.');
                        
            return niv1;
        }

        /// <summary>
        /// Appends one classification row per tagged grid row that has a value description. It
        /// needs the tables that Recogerdatos has just created.
        /// </summary>
        public void Recogerdatos2()
        {
            stb_mensages.Focus();
            var contador = _uwgValClas.DisplayLayout.Bands[0].Layout.Rows.Count;
            if (contador <= 0) return;
            var i = 0;
            while (i < contador)
            {
                // Rows with no Tag are skipped. Tags come from cargar_clasificaciones
                // (INICIALIZAR), btnAgregarCla_Click (MODIFIED) and the value search (NUEVO or
                // MODIFICAR), and the tag is sent as the row's last column.
                if (_uwgValClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag == null)
                {
                }
                else if (_uwgValClas.DisplayLayout.Bands[0].Layout.Rows[i].Cells[4].Value.ToString().Trim() != "")
                    Datos.InsertarDataRow(_ds, 1,
                                          new[]
                                              {
                                                  _acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal,
                                                  _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[i].Cells[0].Value,
                                                  _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[i].Cells[3].Value.
                                                      ToString(), _txtCtaCodMaskI.Value,
                                                  _uwgValClas.DisplayLayout.Bands[0].Layout.Rows[i].Tag
                                              });
                i = i + 1;
            }
        }

        /// <summary>
        /// Prepares the form for a new account. After a load or modification it first asks for
        /// confirmation, and a "no" leaves everything untouched.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                var resulMsje = true;
                if ((UltimaAccion == AccionEnum.MODIFICAR) || (UltimaAccion == AccionEnum.CARGAR))
                {
                    resulMsje = validar_desicion(this, "Desea Limpiar el Formulario");
                    if (resulMsje)
                        LimpiarControlesEditables(Controls, true);
                }

                if (!resulMsje) return;
                if (_anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                // The classification grid is emptied and the add button's panel shown before the
                // code box is tagged NUEVO, which enables the create rules in the handlers.
                cargar_clasificaciones();
                panel1.Visible = true;
                _txtCtaCodMaskI.Tag = "NUEVO";
                _btonCtaMad.Visible = true;
                AccionesBloqueo(Controls, AccionEnum.NUEVO);
                _txtCtaCodMaskI.ReadOnly = false;
                _txtCtaCodMadI.ReadOnly = true;
                _txtCtaDesMad.ReadOnly = true;
                // With costs managed globally, the box starts checked and disabled; otherwise it
                // starts unchecked and editable.
                _checkCostos.Enabled = !_manejaCosto;
                _checkCostos.Checked = _manejaCosto;
                // Reloads parameters and the account list, so duplicate and mother lookups include
                // accounts saved since the form opened.
                Inicializar();
                _txtCtaCodMaskI.Focus();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Validation, collection, save and clear run in this order; a failed Validar returns
        /// before _ds is touched.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                if (!Validar()) return;
                // Recogerdatos must come first because it rebuilds _ds with the two tables that
                // Recogerdatos2 appends to.
                Recogerdatos();
                Recogerdatos2();
                // The returned DataSet replaces _ds, and the form is then cleared.
                _ds = _grabar(_ds);
                metLimpiarFormaBase();
                mensaje("Registro Guardado");
                panel1.Visible = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Puts a loaded account into edit mode: description editable, code and type fixed, mother
        /// fields read-only.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                _txtCtaCodMaskI.Tag = "MODIFICAR";
                AccionesBloqueo(Controls, AccionEnum.MODIFICAR);
                _txtCtaDes.Enabled = true;
                // Only M and S level accounts may change their costs flag.
                if (_cboCtaNiv.Value.ToString().Equals("M") || _cboCtaNiv.Value.ToString().Equals("S"))
                    _checkCostos.Enabled = true;
                else
                    _checkCostos.Enabled = false;
                panel1.Visible = true;
                mensaje("Listo para modificar");
                // The level can change only while no account in the list names this one as its
                // MADRE.
                _cboCtaNiv.Enabled = !IsPadre(_txtCtaCodMaskI.Value.ToString());
                _cboCtaTip.Enabled = false;
                _txtCtaCodMadI.ReadOnly = true;
                _txtCtaDesMad.ReadOnly = true;
                _txtCtaCodMaskI.ReadOnly = true;
                _txtCtaDes.Focus();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// After confirmation, sends a single account row whose action column is ELIMINAR.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (!validar_desicion("¿Esta Seguro que desea eliminar esta Cuenta?")) return;
                // The classification table is created with no columns, so only the account row is
                // sent.
                crear_dataset(12, 0);
                Datos.InsertarDataRow(_ds, 0,
                                      new object[]
                                          {
                                              _acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal,
                                              _txtCtaCodMaskI.Value,
                                              _txtCtaDes.Text, _txtCtaCodMadI.Text, _cboCtaTip.Value,
                                              _cboCtaNiv.Value, _numNivelCuenta, _checkBloqueado.Checked,
                                              _checkCostos.Checked, "ELIMINAR"
                                          });
                _ds = _grabar(_ds);
                metLimpiarFormaBase();
                mensaje("Cuenta Eliminada");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Hides the mother search and resets _numNivelCuenta and _existeCta along with the
        /// editable controls, so a previous duplicate check doesn't block the next entry.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                _btonCtaMad.Visible = false;
                mensaje("");
                _numNivelCuenta = 0;
                _existeCta = false;
                LimpiarControlesEditables(Controls, true);
                AccionesBloqueo(Controls, AccionEnum.LIMPIAR);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the account search; the result comes back through Extraer with _numBus 2 and loads
        /// the account, its balances and its classifications.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                _numBus = 2;
                var sg = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                sg.MdiParent = MdiParent;
                sg.Dock = DockStyle.Bottom;
                //Metodo de Busqueda
                sg.Buscar += _transaction.Invoke;
                //Metodo de Busqueda en la posición devuelta
                sg.Exportar += Extraer;
                // Procedimiento almacenado
                sg.Procedimiento = "CON_CXA_CS";
                sg.NumeroColumnaCampoConsulta = 3;
                sg.NumeroColumnaValorConsulta = 4;
                var obj = new object[]
                    {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, "0", "%", "True"};
                sg.DatosBusqueda = obj;
                sg.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Performs no work for this form.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Performs no work for this form.
        /// </summary>
        public override void metIndiceFormaBase()
        {
            try
            {
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Searches the cost accounts linked to the loaded account. The chosen row comes back with
        /// _numBus 4 and fills the per-cost balance grid.
        /// </summary>
        private void bton_cos_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a loaded account with a code can be searched; a new account returns at
                // once.
                if (_txtCtaCodMaskI.Tag.ToString() == "NUEVO" || _txtCtaCodMaskI.Value.ToString() == "") return;
                _numBus = 4;
                var sg = new SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
                sg.MdiParent = MdiParent;
                sg.Dock = DockStyle.Bottom;
                //Metodo de Busqueda
                sg.Buscar += _transaction.Invoke;
                //Metodo de Busqueda en la posición devuelta
                sg.Exportar += Extraer;
                // Procedimiento almacenado
                sg.Procedimiento = "CON_CXACOSVR_CS";
                sg.NumeroColumnaCampoConsulta = 4;
                sg.NumeroColumnaValorConsulta = 5;
                var obj = new object[]
                    {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, _txtCtaCodMaskI.Value, "0", "%", "True"};
                sg.DatosBusqueda = obj;
                sg.Show();
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Walks prefixes of codCta from the full length down to empty and returns the first
        /// non-empty prefix present in the account list, or "" when none is. For example, with "11"
        /// and "1101" listed, "1101001" returns "1101". Any prefix with leading or trailing
        /// whitespace throws.
        /// </summary>
        public string BuscarMadre(string codCta, string codCtaFormato)
        {
            var retorno = "";
            var dtbl = _dsListCodCta.Tables[0];
            for (var i = codCta.Length; i >= 0; i--)
            {
                var item = codCta.Substring(0, i);
                var a = item.Trim();
                if (!a.Equals(item))
                    throw new Exception("El código de la Cuenta no tiene una estructura válida");
                if (!(_dsListCodCta.Tables.Count > 0))
                    continue;
                
                // The prefix is used in LIKE without wildcards, so it matches codes equal to the
                // prefix.
                var row = dtbl.Select("CODIGO like '" + item + "'");
                if ((row.Length != 0) && (!item.Equals(""))) { retorno = item; break; }
                
            }
            return retorno;
        }

        /// <summary>
        /// Returns false when any prefix of the code differs from its trimmed form, which happens
        /// exactly when the code contains a whitespace character.
        /// </summary>
        public bool ValidarFormato(string codCta)
        {
            var retorno = true;
            for (var i = codCta.Length - 1; i >= 0; i--)
            {
                var item = codCta.Substring(0, i + 1);
                var a = item.Trim();
                if (!a.Equals(item))
                    retorno = false;
            }
            return retorno;
        }

        /// <summary>
        /// Gives 1 for an empty, zero or negative code, or when no account list is loaded.
        /// Otherwise it follows MADRE links upward: an account with no mother or not found gives 2,
        /// and each mother step adds 1. For example, "1101" with mother "11", where "11" has none,
        /// gives 3.
        /// </summary>
        private int GeneraNivelCta(string cta)
        {
            if (cta.Equals("")) return 1;
            // A non-numeric code throws here.
            if (Convert.ToInt64(cta) <= 0) return 1;
            if (!(_dsListCodCta.Tables.Count > 0)) return 1;
            {
                var madre = "";
                var dtbl = _dsListCodCta.Tables[0];
                var row = dtbl.Select("CODIGO='" + cta + "'");
                foreach (var item in row)
                {
                    madre = item["MADRE"].ToString().Trim();
                    break;
                }
                if (!madre.Equals(""))
                    return 1 + GeneraNivelCta(madre);
                return 2;
            }
        }

        /// <summary>
        /// True when at least one listed account names cta as its MADRE; empty, zero or negative
        /// codes are never parents.
        /// </summary>
        private bool IsPadre(string cta)
        {
            if (cta.Equals("")) return false;
            if (Convert.ToInt64(cta) <= 0) return false;
            if (!(_dsListCodCta.Tables.Count > 0)) return false;
            {
                var dtbl = _dsListCodCta.Tables[0];
                var row = dtbl.Select("MADRE='" + cta + "'");
                return row.Any();
            }
        }

        //Metodo de busqueda dentro del mantenimiento
        public void Extraer(DataSet ds)
        {
            try
            {
                // Empty or missing results are ignored, so closing a search without a choice
                // changes nothing. Only the first row's first two columns are used.
                if (ds == null) return;
                if (!(ds.Tables.Count > 0)) return;
                if (!(ds.Tables[0].Rows.Count > 0)) return;
                // Hides the panel with the add-classification button after any returned result.
                panel1.Visible = false;
                if (_numBus == 1)
                    //Codigo Madre
                    Extraer(Convert.ToString(ds.Tables[0].Rows[0][0]), 1);
                if (_numBus == 2)
                    //Codigo de Cuenta
                    Extraer(Convert.ToString(ds.Tables[0].Rows[0][0]), 2);

                // The value search fills the active classification row and marks it: a row without
                // a tag becomes NUEVO, and a loaded INICIALIZAR row becomes MODIFICAR, so
                // Recogerdatos2 sends it.
                if (_numBus == 3)
                {
                    // Clasificaciones
                    _uwgValClas.ActiveRow.Cells["ACLA_VCLA"].Value = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    _uwgValClas.ActiveRow.Cells["VCLA_DES"].Value = Convert.ToString(ds.Tables[0].Rows[0][1]);
                    if (_uwgValClas.ActiveRow.Tag == null)
                        _uwgValClas.ActiveRow.Tag = "NUEVO";
                    else if (_uwgValClas.ActiveRow.Tag.ToString() == "INICIALIZAR")
                        _uwgValClas.ActiveRow.Tag = "MODIFICAR";
                }

                if (_numBus == 4)
                {
                    //Codigo Costo
                    _txtCosCod.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                    _txtCosDes.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                    #region Buscar Saldos
                    try
                    {
                        var movimiento = new object[]
                            {
                                _acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, _txtCtaCodMaskI.Value, _txtCosCod.Text, "SALDOS"
                            };
                        // Queries the balances for this account and cost code; if no table comes
                        // back, the method returns before binding.
                        ds = _traerFiltrado("CON_GXC_T", movimiento);
                        if (!(ds.Tables.Count > 0)) return;
                        _uwgSaldosCos.DataSource = ds.Tables[0];
                        // The column settings assume at least four columns whenever any exist:
                        // columns 0 to 3 are made read-only, and the masks go on columns 1 to 3,
                        // with column 3 allowing a sign.
                        if (_uwgSaldosCos.DisplayLayout.Bands[0].Columns.Count > 0)
                        {
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.NoEdit;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[1].CellActivation = Activation.NoEdit;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[2].CellActivation = Activation.NoEdit;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[3].CellActivation = Activation.NoEdit;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[1].MaskInput = "{LOC}nn,nnn,nnn.nn";
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[2].MaskInput = "{LOC}nn,nnn,nnn.nn";
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[3].MaskInput = "{LOC}-nn,nnn,nnn.nn";
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[1].UseEditorMaskSettings = false;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[2].UseEditorMaskSettings = false;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[3].UseEditorMaskSettings = false;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = MaskMode.IncludeLiterals;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[2].MaskDisplayMode = MaskMode.IncludeLiterals;
                            _uwgSaldosCos.DisplayLayout.Bands[0].Columns[3].MaskDisplayMode = MaskMode.IncludeLiterals;
                        }
                        _uwgSaldosCos.DataBind();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Writes a mother code and description straight into the mother fields without any lookup.
        /// </summary>
        public void Extraer(string cod, string nom)
        {
            _txtCtaCodMadI.Text = cod;
            _txtCtaDesMad.Text = nom;
        }

        /// <summary>
        /// Loads one account with the ESPECIFICO query. With numBus 2 it becomes the edited
        /// account, with balances and classifications. With numBus 1 it becomes the mother, and its
        /// type and level set the new account's fields. Other values only run the query.
        /// </summary>
        public void Extraer(string cod, int numBus)
        {
            try
            {
                // The mother fields are cleared first, so an empty lookup doesn't leave a previous
                // mother on screen.
                if (numBus == 1)
                {
                    _txtCtaCodMadI.ResetText();
                    _txtCtaDesMad.ResetText();
                }
                    
                var obj = new object[] {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, cod, "ESPECIFICO"};
                _ds = new DataSet();
                _ds = _traerFiltrado("CON_CXA_T", obj);
                if (_ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("La consulta no generó resultados");
                    return;
                }
                foreach (DataRow fila in _ds.Tables[0].Rows)
                {
                    // Setting Text raises TextChanged, which copies it into Value, so later reads
                    // of Value see the loaded code.
                    if (numBus == 2)
                    {
                        _txtCtaCodMaskI.Tag = "MODIFICAR";
                        _numNivelCuenta = Convert.ToInt16(fila["CXA_NUMNIVEL"].ToString());
                        _txtCtaCodMaskI.Text = fila["CXA_CODIGO"].ToString();
                        _txtCtaDes.Text = fila["CXA_DES"].ToString();
                        _txtCtaCodMadI.Text = fila["CXA_CODCTAMADRE"].ToString();
                        _cboCtaTip.Value = fila["CXA_TIPO"];
                        _cboCtaNiv.Value = fila["CXA_NIVEL"];
                        _checkBloqueado.Checked = Convert.ToBoolean(fila["CXA_LIBRE"].ToString());
                        _checkCostos.Checked = Convert.ToBoolean(fila["CXA_MANEJAGAS"].ToString());
                        _txtCtaDesMad.Text = fila["DES_MADRE"].ToString();
                    }
                    // A child inherits the mother's type with the type combo locked, and its costs
                    // flag with the box disabled.
                    if (numBus == 1)
                    {
                        _txtCtaCodMadI.Text = fila["CXA_CODIGO"].ToString();
                        _txtCtaDesMad.Text = fila["CXA_DES"].ToString();
                        _cboCtaTip.Value = fila["CXA_TIPO"];
                        _cboCtaTip.Enabled = false;
                        // The mother's level goes into Tag, and the child's level is one step
                        // below it: M gives S, S gives D, D gives D. The D to D case raises the
                        // warning in cbo_ctaNiv_ValueChanged_1, since child and mother levels are
                        // then equal.
                        _cboCtaNiv.Tag = fila["CXA_NIVEL"]; // Guarda el nivel de la cuenta madre
                        if (_cboCtaNiv.Tag.Equals("M"))
                            _cboCtaNiv.Value = "S";
                        if (_cboCtaNiv.Tag.Equals("S"))
                            _cboCtaNiv.Value = "D";
                        if (_cboCtaNiv.Tag.Equals("D"))
                            _cboCtaNiv.Value = "D";
                        _checkCostos.Checked = Convert.ToBoolean(fila["CXA_MANEJAGAS"].ToString());
                        _checkCostos.Enabled = false;
                        _checkBloqueado.Checked = Convert.ToBoolean(fila["CXA_LIBRE"].ToString());
                        _checkCostos.Checked = Convert.ToBoolean(fila["CXA_MANEJAGAS"].ToString());
                    }
                }
                // The query's second table holds the monthly balances, bound only when an account
                // is loaded.
                if (numBus == 2)
                {
                    // Expects the ESPECIFICO result to contain a second table; without one, the
                    // access throws and is shown in the catch's message box.
                    _uwgSaldos.DataSource = _ds.Tables[1];
                    if (_uwgSaldos.DisplayLayout.Bands[0].Columns.Count > 0)
                    {
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[0].CellActivation = Activation.NoEdit;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[1].CellActivation = Activation.NoEdit;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[2].CellActivation = Activation.NoEdit;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[3].CellActivation = Activation.NoEdit;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[1].MaskInput = "{LOC}nn,nnn,nnn.nn";
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[2].MaskInput = "{LOC}nn,nnn,nnn.nn";
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[3].MaskInput = "{LOC}-nn,nnn,nnn.nn";
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[1].UseEditorMaskSettings = false;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[2].UseEditorMaskSettings = false;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[3].UseEditorMaskSettings = false;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[1].MaskDisplayMode = MaskMode.IncludeLiterals;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[2].MaskDisplayMode = MaskMode.IncludeLiterals;
                        _uwgSaldos.DisplayLayout.Bands[0].Columns[3].MaskDisplayMode = MaskMode.IncludeLiterals;
                    }
                    _uwgSaldos.DataBind();
                    // Cargar Clasificaciones Requeridas
                    cargar_clasificaciones(_txtCtaCodMaskI.Value.ToString());
                    AccionesBloqueo(Controls, AccionEnum.CARGAR);
                    _btonCos.Enabled = true;
                    _checkCostos.Enabled = false;
                    _checkBloqueado.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds the loaded account's classification rows from CON_ACLA_T to the grid. Their
        /// description cells become read-only, and each row is tagged INICIALIZAR.
        /// </summary>
        private void cargar_clasificaciones(string cod)
        {
            try
            {
                Datos.LimpiarUltraGrid(_uwgValClas);
                var obj = new object[] {_acceso.Empresa, _acceso.SucursalMatriz, _anoFiscal, _txtCtaCodMaskI.Value, "TODOS"};
                _ds = new DataSet();

                _ds = _traerFiltrado("CON_ACLA_T", obj);

                if (_ds == null) throw new Exception("No se pudo consultar las clasificaciones");

                _uwgValClas.DataSource = _ds.Tables[0];

                foreach (var row in _uwgValClas.Rows)
                {
                    row.Cells["TCLA_DES"].Activation = Activation.NoEdit;
                    row.Cells["VCLA_DES"].Activation = Activation.NoEdit;
                    // INICIALIZAR marks rows loaded from the database; the value search changes it
                    // to MODIFICAR, and Recogerdatos2 sends any tagged row that has a value.
                    row.Tag = "INICIALIZAR";
                }
            }


            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion

        #region DISEÑO

        private Infragistics.Win.UltraWinTabControl.UltraTabControl _ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl1;
        private System.Windows.Forms.GroupBox _groupBox2;
        /// <summary>
        /// Mother code box: read-only in new and edit modes, filled only by Extraer, and its mask
        /// also drives ValidarFormatoCta.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtCtaCodMadI;
        /// <summary>
        /// Account code box in Raw data mode, so Value holds only the typed characters; its Tag
        /// carries NUEVO, MODIFICAR or ELIMINAR into the saved row.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit _txtCtaCodMaskI;
        /// <summary>
        /// Level combo with D, S and M values; its Tag holds the mother's level for the comparison
        /// in cbo_ctaNiv_ValueChanged_1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCtaNiv;
        private System.Windows.Forms.Label _label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCtaDes;
        private System.Windows.Forms.Label _label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCtaDesMad;
        private System.Windows.Forms.Label _label6;
        private System.Windows.Forms.Label _label7;
        private Infragistics.Win.Misc.UltraButton _btonCtaMad;
        private System.Windows.Forms.Label _label5;
        /// <summary>
        /// Type combo with values A, P, T, I, G, D and C; D and C can't carry costs.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCtaTip;
        private System.Windows.Forms.GroupBox _groupBox1;
        private System.Windows.Forms.CheckBox _checkBloqueado;
        private System.Windows.Forms.CheckBox _checkCostos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl2;
        /// <summary>
        /// Classification grid whose designer column order (code, description, required, value
        /// code, value description) matches the cell positions used by Validar and Recogerdatos2.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgValClas;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgSaldos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraGrid _uwgSaldosCos;
        private System.Windows.Forms.GroupBox _gbCtaCudreCostos;
        private Infragistics.Win.Misc.UltraButton _btonCos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCosDes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtCosCod;
        private System.Windows.Forms.Label _label14;
        /// <summary>
        /// Holds the add-classification button; shown for new and edited accounts, hidden after a
        /// save or a search result.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAgregarCla;
        /// <summary>
        /// Hidden combos used as cell editors for the grid's CLASIFICACION and VALOR columns.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbValor;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbClasificacion;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs (Cuentas, Clasificaciones, Saldos Mensuales, Saldos por Costos),
        /// the level and type value lists, and the three grid bands. It wires the event handlers
        /// and sets cmbClasificacion and cmbValor as editors for the classification grid's
        /// description columns.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CON_Cuentas));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACLA_TCLA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCLA_DES");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TCLA_REQ");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACLA_VCLA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VCLA_DES");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBE");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HABER");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SALDO");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DOC", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MES");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBE");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HABER");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SALDO");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.cmbClasificacion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmbValor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this._ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._groupBox2 = new System.Windows.Forms.GroupBox();
            this._txtCtaCodMadI = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this._txtCtaCodMaskI = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this._cboCtaNiv = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._label3 = new System.Windows.Forms.Label();
            this._txtCtaDes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._label1 = new System.Windows.Forms.Label();
            this._txtCtaDesMad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._label6 = new System.Windows.Forms.Label();
            this._label7 = new System.Windows.Forms.Label();
            this._btonCtaMad = new Infragistics.Win.Misc.UltraButton();
            this._label5 = new System.Windows.Forms.Label();
            this._cboCtaTip = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._groupBox1 = new System.Windows.Forms.GroupBox();
            this._checkBloqueado = new System.Windows.Forms.CheckBox();
            this._checkCostos = new System.Windows.Forms.CheckBox();
            this._ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._uwgValClas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAgregarCla = new System.Windows.Forms.Button();
            this._ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._uwgSaldos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._uwgSaldosCos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._gbCtaCudreCostos = new System.Windows.Forms.GroupBox();
            this._btonCos = new Infragistics.Win.Misc.UltraButton();
            this._txtCosDes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtCosCod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._label14 = new System.Windows.Forms.Label();
            this._ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValor)).BeginInit();
            this._ultraTabPageControl1.SuspendLayout();
            this._groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboCtaNiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCtaDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCtaDesMad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCtaTip)).BeginInit();
            this._groupBox1.SuspendLayout();
            this._ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._uwgValClas)).BeginInit();
            this.panel1.SuspendLayout();
            this._ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._uwgSaldos)).BeginInit();
            this._ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._uwgSaldosCos)).BeginInit();
            this._gbCtaCudreCostos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtCosDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCosCod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraTabControl1)).BeginInit();
            this._ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 309);
            this.stb_mensages.Size = new System.Drawing.Size(652, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 282);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(652, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 282);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(652, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 282);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(652, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this._ultraTabControl1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(652, 282);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this._ultraTabControl1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // cmbClasificacion
            // 
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbClasificacion.Appearance = appearance1;
            this.cmbClasificacion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbClasificacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbClasificacion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbClasificacion.Location = new System.Drawing.Point(21, 91);
            this.cmbClasificacion.MaximumSize = new System.Drawing.Size(500, 19);
            this.cmbClasificacion.Name = "cmbClasificacion";
            this.cmbClasificacion.Size = new System.Drawing.Size(272, 23);
            this.cmbClasificacion.TabIndex = 201;
            this.cmbClasificacion.Visible = false;
            this.cmbClasificacion.ValueChanged += new System.EventHandler(this.cmbClasificacion_ValueChanged);
            // 
            // cmbValor
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.cmbValor.Appearance = appearance2;
            this.cmbValor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.cmbValor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbValor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbValor.Location = new System.Drawing.Point(403, 91);
            this.cmbValor.MaximumSize = new System.Drawing.Size(500, 19);
            this.cmbValor.Name = "cmbValor";
            this.cmbValor.Size = new System.Drawing.Size(236, 23);
            this.cmbValor.TabIndex = 202;
            this.cmbValor.Visible = false;
            // 
            // _ultraTabPageControl1
            // 
            this._ultraTabPageControl1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._ultraTabPageControl1.Controls.Add(this._groupBox2);
            this._ultraTabPageControl1.Controls.Add(this._groupBox1);
            this._ultraTabPageControl1.Location = new System.Drawing.Point(1, 20);
            this._ultraTabPageControl1.Name = "_ultraTabPageControl1";
            this._ultraTabPageControl1.Size = new System.Drawing.Size(650, 261);
            // 
            // _groupBox2
            // 
            this._groupBox2.BackColor = System.Drawing.Color.Transparent;
            this._groupBox2.Controls.Add(this._txtCtaCodMadI);
            this._groupBox2.Controls.Add(this._txtCtaCodMaskI);
            this._groupBox2.Controls.Add(this._cboCtaNiv);
            this._groupBox2.Controls.Add(this._label3);
            this._groupBox2.Controls.Add(this._txtCtaDes);
            this._groupBox2.Controls.Add(this._label1);
            this._groupBox2.Controls.Add(this._txtCtaDesMad);
            this._groupBox2.Controls.Add(this._label6);
            this._groupBox2.Controls.Add(this._label7);
            this._groupBox2.Controls.Add(this._btonCtaMad);
            this._groupBox2.Controls.Add(this._label5);
            this._groupBox2.Controls.Add(this._cboCtaTip);
            this._groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._groupBox2.Location = new System.Drawing.Point(3, 31);
            this._groupBox2.Name = "_groupBox2";
            this._groupBox2.Size = new System.Drawing.Size(630, 161);
            this._groupBox2.TabIndex = 268;
            this._groupBox2.TabStop = false;
            this._groupBox2.Text = "Datos Generales";
            // 
            // _txtCtaCodMadI
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCtaCodMadI.Appearance = appearance3;
            this._txtCtaCodMadI.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this._txtCtaCodMadI.Location = new System.Drawing.Point(112, 84);
            this._txtCtaCodMadI.Name = "_txtCtaCodMadI";
            this._txtCtaCodMadI.NonAutoSizeHeight = 21;
            this._txtCtaCodMadI.Size = new System.Drawing.Size(168, 21);
            this._txtCtaCodMadI.TabIndex = 269;
            // 
            // _txtCtaCodMaskI
            // 
            this._txtCtaCodMaskI.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Standard;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCtaCodMaskI.Appearance = appearance4;
            this._txtCtaCodMaskI.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this._txtCtaCodMaskI.Location = new System.Drawing.Point(112, 22);
            this._txtCtaCodMaskI.Name = "_txtCtaCodMaskI";
            this._txtCtaCodMaskI.NonAutoSizeHeight = 21;
            this._txtCtaCodMaskI.Size = new System.Drawing.Size(168, 21);
            this._txtCtaCodMaskI.TabIndex = 0;
            this._txtCtaCodMaskI.Text = "________________________________________________________________";
            this._txtCtaCodMaskI.TextChanged += new System.EventHandler(this.txt_ctaCodMaskI_TextChanged);
            this._txtCtaCodMaskI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ctaCodMaskI_KeyPress);
            this._txtCtaCodMaskI.Validated += new System.EventHandler(this.txt_ctaCodMaskI_Validated);
            // 
            // _cboCtaNiv
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._cboCtaNiv.Appearance = appearance5;
            this._cboCtaNiv.BackColor = System.Drawing.Color.White;
            this._cboCtaNiv.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "D";
            valueListItem1.DisplayText = "DETALLE";
            valueListItem2.DataValue = "S";
            valueListItem2.DisplayText = "SUB CUENTA";
            valueListItem3.DataValue = "M";
            valueListItem3.DisplayText = "MAYOR";
            this._cboCtaNiv.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this._cboCtaNiv.Location = new System.Drawing.Point(112, 120);
            this._cboCtaNiv.Name = "_cboCtaNiv";
            this._cboCtaNiv.Size = new System.Drawing.Size(168, 22);
            this._cboCtaNiv.TabIndex = 2;
            this._cboCtaNiv.ValueChanged += new System.EventHandler(this.cbo_ctaNiv_ValueChanged_1);
            this._cboCtaNiv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbo_ctaNiv_KeyPress);
            // 
            // _label3
            // 
            this._label3.BackColor = System.Drawing.Color.Transparent;
            this._label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label3.Location = new System.Drawing.Point(8, 24);
            this._label3.Name = "_label3";
            this._label3.Size = new System.Drawing.Size(64, 20);
            this._label3.TabIndex = 156;
            this._label3.Text = "Código";
            this._label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtCtaDes
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCtaDes.Appearance = appearance6;
            this._txtCtaDes.BackColor = System.Drawing.Color.White;
            this._txtCtaDes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this._txtCtaDes.Font = new System.Drawing.Font("Lucida Console", 9F);
            this._txtCtaDes.Location = new System.Drawing.Point(112, 56);
            this._txtCtaDes.MaxLength = 200;
            this._txtCtaDes.Name = "_txtCtaDes";
            this._txtCtaDes.Size = new System.Drawing.Size(496, 21);
            this._txtCtaDes.TabIndex = 1;
            this._txtCtaDes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ctaDes_KeyPress);
            // 
            // _label1
            // 
            this._label1.BackColor = System.Drawing.Color.Transparent;
            this._label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label1.Location = new System.Drawing.Point(8, 56);
            this._label1.Name = "_label1";
            this._label1.Size = new System.Drawing.Size(96, 20);
            this._label1.TabIndex = 159;
            this._label1.Text = "Descripción";
            this._label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtCtaDesMad
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCtaDesMad.Appearance = appearance7;
            this._txtCtaDesMad.BackColor = System.Drawing.Color.White;
            this._txtCtaDesMad.Font = new System.Drawing.Font("Lucida Console", 9F);
            this._txtCtaDesMad.Location = new System.Drawing.Point(286, 84);
            this._txtCtaDesMad.MaxLength = 200;
            this._txtCtaDesMad.Name = "_txtCtaDesMad";
            this._txtCtaDesMad.ReadOnly = true;
            this._txtCtaDesMad.Size = new System.Drawing.Size(322, 21);
            this._txtCtaDesMad.TabIndex = 166;
            // 
            // _label6
            // 
            this._label6.BackColor = System.Drawing.Color.Transparent;
            this._label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label6.Location = new System.Drawing.Point(8, 88);
            this._label6.Name = "_label6";
            this._label6.Size = new System.Drawing.Size(96, 20);
            this._label6.TabIndex = 164;
            this._label6.Text = "Cuenta Madre";
            this._label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _label7
            // 
            this._label7.BackColor = System.Drawing.Color.Transparent;
            this._label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label7.Location = new System.Drawing.Point(288, 120);
            this._label7.Name = "_label7";
            this._label7.Size = new System.Drawing.Size(64, 20);
            this._label7.TabIndex = 188;
            this._label7.Text = "Tipo";
            this._label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _btonCtaMad
            // 
            appearance8.Image = resources.GetObject("appearance7.Image");
            this._btonCtaMad.Appearance = appearance8;
            this._btonCtaMad.Location = new System.Drawing.Point(282, 20);
            this._btonCtaMad.Name = "_btonCtaMad";
            this._btonCtaMad.Size = new System.Drawing.Size(26, 26);
            this._btonCtaMad.TabIndex = 184;
            this._btonCtaMad.Click += new System.EventHandler(this.bton_ctaMad_Click);
            // 
            // _label5
            // 
            this._label5.BackColor = System.Drawing.Color.Transparent;
            this._label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label5.Location = new System.Drawing.Point(8, 120);
            this._label5.Name = "_label5";
            this._label5.Size = new System.Drawing.Size(96, 20);
            this._label5.TabIndex = 186;
            this._label5.Text = "Nivel Cuenta";
            this._label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _cboCtaTip
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackColor2 = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._cboCtaTip.Appearance = appearance9;
            this._cboCtaTip.BackColor = System.Drawing.Color.White;
            this._cboCtaTip.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem4.DataValue = "A";
            valueListItem4.DisplayText = "ACTIVO";
            valueListItem5.DataValue = "P";
            valueListItem5.DisplayText = "PASIVO";
            valueListItem6.DataValue = "T";
            valueListItem6.DisplayText = "PATRIMONIO";
            valueListItem7.DataValue = "I";
            valueListItem7.DisplayText = "INGRESOS";
            valueListItem8.DataValue = "G";
            valueListItem8.DisplayText = "GASTOS";
            valueListItem9.DataValue = "D";
            valueListItem9.DisplayText = "ORDEN DEUDORA";
            valueListItem10.DataValue = "C";
            valueListItem10.DisplayText = "ORDEN ACREEDORA";
            this._cboCtaTip.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10});
            this._cboCtaTip.Location = new System.Drawing.Point(360, 120);
            this._cboCtaTip.Name = "_cboCtaTip";
            this._cboCtaTip.Size = new System.Drawing.Size(248, 22);
            this._cboCtaTip.TabIndex = 4;
            this._cboCtaTip.ValueChanged += new System.EventHandler(this.cbo_ctaTip_ValueChanged);
            // 
            // _groupBox1
            // 
            this._groupBox1.BackColor = System.Drawing.Color.Transparent;
            this._groupBox1.Controls.Add(this._checkBloqueado);
            this._groupBox1.Controls.Add(this._checkCostos);
            this._groupBox1.Location = new System.Drawing.Point(3, 196);
            this._groupBox1.Name = "_groupBox1";
            this._groupBox1.Size = new System.Drawing.Size(630, 48);
            this._groupBox1.TabIndex = 267;
            this._groupBox1.TabStop = false;
            // 
            // _checkBloqueado
            // 
            this._checkBloqueado.BackColor = System.Drawing.Color.Transparent;
            this._checkBloqueado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._checkBloqueado.ForeColor = System.Drawing.SystemColors.ControlText;
            this._checkBloqueado.Location = new System.Drawing.Point(16, 16);
            this._checkBloqueado.Name = "_checkBloqueado";
            this._checkBloqueado.Size = new System.Drawing.Size(104, 24);
            this._checkBloqueado.TabIndex = 262;
            this._checkBloqueado.Text = "Bloqueado";
            this._checkBloqueado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkBloqueado.UseVisualStyleBackColor = false;
            // 
            // _checkCostos
            // 
            this._checkCostos.BackColor = System.Drawing.Color.Transparent;
            this._checkCostos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._checkCostos.ForeColor = System.Drawing.SystemColors.ControlText;
            this._checkCostos.Location = new System.Drawing.Point(144, 16);
            this._checkCostos.Name = "_checkCostos";
            this._checkCostos.Size = new System.Drawing.Size(87, 24);
            this._checkCostos.TabIndex = 263;
            this._checkCostos.Text = "Costos";
            this._checkCostos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._checkCostos.UseVisualStyleBackColor = false;
            this._checkCostos.CheckedChanged += new System.EventHandler(this.check_costos_CheckedChanged);
            // 
            // _ultraTabPageControl2
            // 
            this._ultraTabPageControl2.Controls.Add(this.cmbValor);
            this._ultraTabPageControl2.Controls.Add(this.cmbClasificacion);
            this._ultraTabPageControl2.Controls.Add(this._uwgValClas);
            this._ultraTabPageControl2.Controls.Add(this.panel1);
            this._ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabPageControl2.Name = "_ultraTabPageControl2";
            this._ultraTabPageControl2.Size = new System.Drawing.Size(650, 261);
            // 
            // _uwgValClas
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this._uwgValClas.DisplayLayout.Appearance = appearance10;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.Header.Caption = "CODIGO";
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.MaxLength = 6;
            ultraGridColumn1.Width = 58;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance11.Image = resources.GetObject("appearance12.Image");
            ultraGridColumn2.CellButtonAppearance = appearance11;
            ultraGridColumn2.EditorComponent = this.cmbClasificacion;
            ultraGridColumn2.Header.Caption = "CLASIFICACION";
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.MaxLength = 200;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn2.Width = 289;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.Caption = "REQUERIDO";
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.MaxLength = 6;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn5.EditorComponent = this.cmbValor;
            ultraGridColumn5.Header.Caption = "VALOR";
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxLength = 200;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn5.Width = 248;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this._uwgValClas.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this._uwgValClas.DisplayLayout.InterBandSpacing = 10;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this._uwgValClas.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Left";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this._uwgValClas.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgValClas.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._uwgValClas.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this._uwgValClas.DisplayLayout.Override.RowSelectorWidth = 12;
            this._uwgValClas.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this._uwgValClas.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this._uwgValClas.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgValClas.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this._uwgValClas.Dock = System.Windows.Forms.DockStyle.Fill;
            this._uwgValClas.Location = new System.Drawing.Point(0, 33);
            this._uwgValClas.Name = "_uwgValClas";
            this._uwgValClas.Size = new System.Drawing.Size(650, 228);
            this._uwgValClas.TabIndex = 197;
            this._uwgValClas.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this._uwgValClas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwg_valClas_ClickCellButton);
            this._uwgValClas.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this._uwgValClas_BeforeRowsDeleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAgregarCla);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 33);
            this.panel1.TabIndex = 198;
            this.panel1.Visible = false;
            // 
            // btnAgregarCla
            // 
            this.btnAgregarCla.Image = global::MdlContabilidad.Properties.Resources.sign_2_add;
            this.btnAgregarCla.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAgregarCla.Location = new System.Drawing.Point(7, 5);
            this.btnAgregarCla.Name = "btnAgregarCla";
            this.btnAgregarCla.Size = new System.Drawing.Size(81, 23);
            this.btnAgregarCla.TabIndex = 0;
            this.btnAgregarCla.Text = "AGREGAR";
            this.btnAgregarCla.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAgregarCla.UseVisualStyleBackColor = true;
            this.btnAgregarCla.Click += new System.EventHandler(this.btnAgregarCla_Click);
            // 
            // _ultraTabPageControl3
            // 
            this._ultraTabPageControl3.Controls.Add(this._uwgSaldos);
            this._ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabPageControl3.Name = "_ultraTabPageControl3";
            this._ultraTabPageControl3.Size = new System.Drawing.Size(650, 261);
            // 
            // _uwgSaldos
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this._uwgSaldos.DisplayLayout.Appearance = appearance17;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 69;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance18;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.MaskInput = "{double:-9.4}";
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn7.UseEditorMaskSettings = true;
            ultraGridColumn7.Width = 116;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance19.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance19;
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.MaskInput = "{double:-9.4}";
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Double;
            ultraGridColumn8.UseEditorMaskSettings = true;
            ultraGridColumn8.Width = 113;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance20;
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.MaskInput = "{double:-9.4}";
            ultraGridColumn9.UseEditorMaskSettings = true;
            ultraGridColumn9.Width = 136;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this._uwgSaldos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this._uwgSaldos.DisplayLayout.InterBandSpacing = 10;
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this._uwgSaldos.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            appearance22.TextHAlignAsString = "Left";
            appearance22.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this._uwgSaldos.DisplayLayout.Override.HeaderAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgSaldos.DisplayLayout.Override.RowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._uwgSaldos.DisplayLayout.Override.RowSelectorAppearance = appearance24;
            this._uwgSaldos.DisplayLayout.Override.RowSelectorWidth = 12;
            this._uwgSaldos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance25.ForeColor = System.Drawing.Color.Black;
            this._uwgSaldos.DisplayLayout.Override.SelectedRowAppearance = appearance25;
            this._uwgSaldos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgSaldos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this._uwgSaldos.Location = new System.Drawing.Point(3, 3);
            this._uwgSaldos.Name = "_uwgSaldos";
            this._uwgSaldos.Size = new System.Drawing.Size(641, 316);
            this._uwgSaldos.TabIndex = 196;
            this._uwgSaldos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this._uwgSaldos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            // 
            // _ultraTabPageControl4
            // 
            this._ultraTabPageControl4.Controls.Add(this._uwgSaldosCos);
            this._ultraTabPageControl4.Controls.Add(this._gbCtaCudreCostos);
            this._ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabPageControl4.Name = "_ultraTabPageControl4";
            this._ultraTabPageControl4.Size = new System.Drawing.Size(650, 261);
            // 
            // _uwgSaldosCos
            // 
            this._uwgSaldosCos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this._uwgSaldosCos.DisplayLayout.Appearance = appearance26;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Width = 69;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance27.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance27;
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.MaskInput = "{double:-9.4}";
            ultraGridColumn11.Width = 116;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance28.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance28;
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.MaskInput = "{double:-9.4}";
            ultraGridColumn12.Width = 113;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            appearance29.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance29;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.MaskInput = "{double:-9.4}";
            ultraGridColumn13.Width = 136;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this._uwgSaldosCos.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this._uwgSaldosCos.DisplayLayout.InterBandSpacing = 10;
            appearance30.BackColor = System.Drawing.Color.Transparent;
            this._uwgSaldosCos.DisplayLayout.Override.CardAreaAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            appearance31.TextHAlignAsString = "Left";
            appearance31.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this._uwgSaldosCos.DisplayLayout.Override.HeaderAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgSaldosCos.DisplayLayout.Override.RowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance33.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._uwgSaldosCos.DisplayLayout.Override.RowSelectorAppearance = appearance33;
            this._uwgSaldosCos.DisplayLayout.Override.RowSelectorWidth = 12;
            this._uwgSaldosCos.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance34.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.ForeColor = System.Drawing.Color.Black;
            this._uwgSaldosCos.DisplayLayout.Override.SelectedRowAppearance = appearance34;
            this._uwgSaldosCos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this._uwgSaldosCos.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this._uwgSaldosCos.Location = new System.Drawing.Point(3, 49);
            this._uwgSaldosCos.Name = "_uwgSaldosCos";
            this._uwgSaldosCos.Size = new System.Drawing.Size(633, 224);
            this._uwgSaldosCos.TabIndex = 254;
            this._uwgSaldosCos.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this._uwgSaldosCos.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.uwg_gen_BeforeRowsDelete);
            // 
            // _gbCtaCudreCostos
            // 
            this._gbCtaCudreCostos.Controls.Add(this._btonCos);
            this._gbCtaCudreCostos.Controls.Add(this._txtCosDes);
            this._gbCtaCudreCostos.Controls.Add(this._txtCosCod);
            this._gbCtaCudreCostos.Controls.Add(this._label14);
            this._gbCtaCudreCostos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._gbCtaCudreCostos.ForeColor = System.Drawing.SystemColors.ControlText;
            this._gbCtaCudreCostos.Location = new System.Drawing.Point(5, 0);
            this._gbCtaCudreCostos.Name = "_gbCtaCudreCostos";
            this._gbCtaCudreCostos.Size = new System.Drawing.Size(638, 48);
            this._gbCtaCudreCostos.TabIndex = 253;
            this._gbCtaCudreCostos.TabStop = false;
            this._gbCtaCudreCostos.Text = "Cuenta para cuadre de centros de costos";
            // 
            // _btonCos
            // 
            appearance35.BackColor = System.Drawing.SystemColors.Highlight;
            appearance35.BackColor2 = System.Drawing.Color.AliceBlue;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance35.BorderColor3DBase = System.Drawing.Color.DeepSkyBlue;
            appearance35.Image = resources.GetObject("appearance36.Image");
            this._btonCos.Appearance = appearance35;
            this._btonCos.Location = new System.Drawing.Point(605, 20);
            this._btonCos.Name = "_btonCos";
            this._btonCos.Size = new System.Drawing.Size(26, 23);
            this._btonCos.TabIndex = 201;
            this._btonCos.Click += new System.EventHandler(this.bton_cos_Click);
            // 
            // _txtCosDes
            // 
            appearance36.BackColor = System.Drawing.Color.White;
            appearance36.BackColor2 = System.Drawing.Color.White;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCosDes.Appearance = appearance36;
            this._txtCosDes.BackColor = System.Drawing.Color.White;
            this._txtCosDes.Location = new System.Drawing.Point(184, 21);
            this._txtCosDes.MaxLength = 250;
            this._txtCosDes.Name = "_txtCosDes";
            this._txtCosDes.ReadOnly = true;
            this._txtCosDes.Size = new System.Drawing.Size(415, 22);
            this._txtCosDes.TabIndex = 200;
            // 
            // _txtCosCod
            // 
            appearance37.BackColor = System.Drawing.Color.White;
            appearance37.BackColor2 = System.Drawing.Color.White;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this._txtCosCod.Appearance = appearance37;
            this._txtCosCod.BackColor = System.Drawing.Color.White;
            this._txtCosCod.Location = new System.Drawing.Point(72, 21);
            this._txtCosCod.MaxLength = 15;
            this._txtCosCod.Name = "_txtCosCod";
            this._txtCosCod.Size = new System.Drawing.Size(112, 22);
            this._txtCosCod.TabIndex = 199;
            // 
            // _label14
            // 
            this._label14.BackColor = System.Drawing.Color.Transparent;
            this._label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this._label14.Location = new System.Drawing.Point(15, 21);
            this._label14.Name = "_label14";
            this._label14.Size = new System.Drawing.Size(57, 20);
            this._label14.TabIndex = 198;
            this._label14.Text = "Código";
            this._label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _ultraTabControl1
            // 
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.FontData.Name = "Tahoma";
            appearance38.FontData.SizeInPoints = 9F;
            this._ultraTabControl1.Appearance = appearance38;
            this._ultraTabControl1.BackColorInternal = System.Drawing.Color.Transparent;
            this._ultraTabControl1.Controls.Add(this._ultraTabSharedControlsPage2);
            this._ultraTabControl1.Controls.Add(this._ultraTabPageControl1);
            this._ultraTabControl1.Controls.Add(this._ultraTabPageControl2);
            this._ultraTabControl1.Controls.Add(this._ultraTabPageControl3);
            this._ultraTabControl1.Controls.Add(this._ultraTabPageControl4);
            this._ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this._ultraTabControl1.Name = "_ultraTabControl1";
            this._ultraTabControl1.SharedControlsPage = this._ultraTabSharedControlsPage2;
            this._ultraTabControl1.Size = new System.Drawing.Size(652, 282);
            this._ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage2003;
            this._ultraTabControl1.TabIndex = 268;
            ultraTab1.TabPage = this._ultraTabPageControl1;
            ultraTab1.Text = "Cuentas";
            ultraTab2.TabPage = this._ultraTabPageControl2;
            ultraTab2.Text = "Clasificaciones";
            ultraTab3.TabPage = this._ultraTabPageControl3;
            ultraTab3.Text = "Saldos Mensuales";
            ultraTab4.TabPage = this._ultraTabPageControl4;
            ultraTab4.Text = "Saldos por Costos";
            this._ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // _ultraTabSharedControlsPage2
            // 
            this._ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabSharedControlsPage2.Name = "_ultraTabSharedControlsPage2";
            this._ultraTabSharedControlsPage2.Size = new System.Drawing.Size(650, 261);
            // 
            // CON_Cuentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(652, 330);
            this.Name = "CON_Cuentas";
            this.Text = "CON_Cuentas";
            this.Load += new System.EventHandler(this.CON_Cuentas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClasificacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbValor)).EndInit();
            this._ultraTabPageControl1.ResumeLayout(false);
            this._groupBox2.ResumeLayout(false);
            this._groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboCtaNiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCtaDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCtaDesMad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCtaTip)).EndInit();
            this._groupBox1.ResumeLayout(false);
            this._ultraTabPageControl2.ResumeLayout(false);
            this._ultraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._uwgValClas)).EndInit();
            this.panel1.ResumeLayout(false);
            this._ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._uwgSaldos)).EndInit();
            this._ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._uwgSaldosCos)).EndInit();
            this._gbCtaCudreCostos.ResumeLayout(false);
            this._gbCtaCudreCostos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._txtCosDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtCosCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ultraTabControl1)).EndInit();
            this._ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
