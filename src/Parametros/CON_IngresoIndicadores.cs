/*
 * Lets a user build and save a formula that defines either a variable or a financial indicator, by
 * picking accounts and variables from combos and inserting operators with buttons. Each pick is
 * added to three stores that are kept in step: the read-only formula text box, a list of display
 * tokens and a list of coded tokens ('c' plus account code, 'v' plus variable code, or a spaced
 * operator). Saving checks the inputs, packs them into a one-row table and hands it to the
 * Transaction delegate. Searching opens a separate search form whose Exportar event calls extraer,
 * which refills the controls and splits the stored formulas back into both token lists. The tipo
 * value, 'V' or 'I', decides which fields, checks and table columns apply.
 */
namespace MdlContabilidad.Parametros
{
    using Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Utilidad_Base;
    using Utilidad_Vo;

    /// <summary>
    /// Form built on frm_Base; the base toolbar actions reach it through the met...FormaBase
    /// overrides, and its own queries and saves go through the two delegates passed to the
    /// constructor.
    /// </summary>
    public class CON_IngresoIndicadores : frm_Base
    {
        /// <summary>
        /// Query delegate: takes a procedure name and a parameter array and returns a DataSet; used
        /// for the combo data and for the indicator details.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Takes a DataSet and returns a DataSet; used by guardar to save and handed to the search
        /// form as its Buscar handler.
        /// </summary>
        private readonly TransactionHandler Transaction;
        /// <summary>
        /// Supplies the Empresa and Metodo values sent as the first parameters of the combo query.
        /// </summary>
        private readonly Acceso acceso;
        private UltraGroupBox ultraGroupBox2;
        private UltraGroupBox ultraGroupBox1;
        private UltraTextEditor ute_nombre;
        private UltraCombo ucb_tipo;
        private UltraTextEditor ute_descripcion;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        private UltraButton ubtn_p_i;
        private UltraButton ubtn_del;
        private UltraButton ubtn_div;
        private UltraButton ubtn_p_d;
        private UltraButton ubtn_por;
        private UltraButton ubtn_mas;
        private UltraButton ubtn_menos;
        private UltraGroupBox ultraGroupBox3;
        private UltraButton ubtn_agregar;
        private UltraLabel ultraLabel4;
        private UltraCombo ucb_variable;
        private UltraLabel ultraLabel5;
        private UltraCombo ucb_cuenta;
        private UltraGroupBox ultraGroupBox5;
        private UltraTextEditor ute_formula;
        private UltraTextEditor ute_orden;
        private UltraLabel ulbl_orden;
        private UltraGroupBox ultraGroupBox4;
        private UltraTextEditor ute_codigo;
        private UltraNumericEditor une_rangoFB;
        private UltraNumericEditor une_rangoIB;
        private UltraNumericEditor une_rangoFR;
        private UltraNumericEditor une_rangoIR;
        private UltraNumericEditor une_rangoFM;
        private UltraNumericEditor une_rangoIM;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel6;
        private IContainer components;
        /// <summary>
        /// Combo data: the query's tables plus the appended tipo table, bound as data sources by
        /// cargar_combo.
        /// </summary>
        private DataSet dsI;
        /// <summary>
        /// Coded tokens that tabla joins into the saved formula.
        /// </summary>
        private List<string> formula;
        /// <summary>
        /// Display tokens, one for each entry in formula at the same index; ubtn_del rebuilds the
        /// visible formula text from this list.
        /// </summary>
        private List<string> formula_det;
        /// <summary>
        /// True when the last combo whose value changed was ucb_cuenta, false when it was
        /// ucb_variable; decides which combo ubtn_agregar reads.
        /// </summary>
        private bool cambio;

        /// <summary>
        /// Does not call Limpiar, so formula and formula_det stay null and the combos stay unbound
        /// until Limpiar is called.
        /// </summary>
        public CON_IngresoIndicadores()
        {
            this.InitializeComponent();
        }

        public CON_IngresoIndicadores(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado,
            TransactionHandler Transaction)
        {
            this.InitializeComponent();
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            // Runs last because crear_combos needs acceso and Traer_Filtrado, which are set on the
            // lines above.
            this.Limpiar();
        }

        /// <summary>
        /// Returns the form to its empty state: clears the inputs, starts fresh token lists, reruns
        /// the combo query through crear_combos, then applies the base class's Limpiar lock state.
        /// </summary>
        public void Limpiar()
        {
            this.limpiar_controles();
            this.formula = new List<string>();
            this.formula_det = new List<string>();
            this.crear_combos();
            this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Limpiar);
        }

        private void limpiar_controles()
        {
            this.ucb_tipo.ResetText();
            this.ucb_cuenta.ResetText();
            this.ucb_variable.ResetText();
            this.ute_formula.Clear();
            this.ute_nombre.Clear();
            this.ute_orden.Clear();
            this.ute_descripcion.Clear();
            this.une_rangoFB.ResetValue();
            this.une_rangoFM.ResetValue();
            this.une_rangoFR.ResetValue();
            this.une_rangoIB.ResetValue();
            this.une_rangoIM.ResetValue();
            this.une_rangoIR.ResetValue();
        }

        /// <summary>
        /// The NUEVO tag makes tabla send codigo 0. The formula box stays read-only after unlocking
        /// so its text changes only through the token buttons, which keep it matched to the token
        /// lists.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            this.ute_codigo.Tag = "NUEVO";
            this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Nuevo);
            this.ute_formula.ReadOnly = true;
        }

        /// <summary>
        /// Opens the search form in the same MDI parent, docked at the bottom; its Buscar event
        /// runs the Transaction delegate, and Exportar passes the chosen record to extraer.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var p = new MdlContabilidad.Busquedas.SegurosBusqueda(this);
                if (this.WindowState == FormWindowState.Maximized)
                    this.WindowState = FormWindowState.Normal;
                p.MdiParent = this.MdiParent;
                p.Dock = DockStyle.Bottom;
                p.Buscar += this.Transaction.Invoke;
                p.Exportar += this.extraer;
                p.sp_bus.InitializeLayout += this.sp_bus_InitializeLayout;

                // The search uses this procedure with the three fixed parameters below; columns 0
                // and 1 of its result are set as the query field and value columns.
                p.Procedimiento = "SOL_SEGURO_INDICADORES_VARIABLES_C";
                p.NumeroColumnaCampoConsulta = 0;
                p.NumeroColumnaValorConsulta = 1;
                object[] datos = { "0", "%", "True" };
                p.DatosBusqueda = datos;
                p.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metGuardarFormaBase()
        {
            this.guardar();
        }

        /// <summary>
        /// The MODIFICAR tag makes tabla send the code held in ute_codigo. ValueChange runs after
        /// AccionesBloqueo so the tipo rule for the ranges group and the order field is applied
        /// last.
        /// </summary>
        public override void metModificarFormaBase()
        {
            this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Modificar);
            this.ute_formula.ReadOnly = true;
            this.ute_codigo.Tag = "MODIFICAR";
            this.ValueChange();
            this.Mensaje("Formulario listo para modificar...");
        }

        public override void metLimpiarFormaBase()
        {
            this.Limpiar();
        }

        /// <summary>
        /// Keeps the indicator-only controls in step with tipo, also when extraer sets the value in
        /// code.
        /// </summary>
        private void ucb_tipo_ValueChanged(object sender, EventArgs e)
        {
            this.ValueChange();
        }

        /// <summary>
        /// Adds the operand from the combo changed last as one token to all three stores. An
        /// account adds code(name) to the display, code[name] to formula_det and 'c' plus code to
        /// formula; account 101 named CAJA gives 101(CAJA), 101[CAJA] and c101. A variable adds its
        /// name, its name in single quotes, and 'v' plus its code.
        /// </summary>
        private void ubtn_agregar_Click(object sender, EventArgs e)
        {
            // Nothing is added when both combos are empty.
            if (this.ucb_cuenta.Text != "" || this.ucb_variable.Text != "")
            {
                if (this.cambio)
                {
                    // After a delete the text is rebuilt from formula_det, so an account then
                    // shows as code[name] rather than code(name).
                    this.ute_formula.Text += this.ucb_cuenta.Value?.ToString() + "(" + this.ucb_cuenta.Text + ")";
                    this.formula_det.Add(this.ucb_cuenta.Value?.ToString() + "[" + this.ucb_cuenta.Text + "]");
                    this.formula.Add("c" + this.ucb_cuenta.Value?.ToString());
                }
                else
                {
                    this.ute_formula.Text += this.ucb_variable.Text;
                    this.formula_det.Add("'" + this.ucb_variable.Text + "'");
                    this.formula.Add("v" + this.ucb_variable.Value?.ToString());
                }
            }
        }

        /// <summary>
        /// Shared click handler of both parenthesis buttons and the four operator buttons; the
        /// button's own text is the token. The surrounding spaces are what formulas matches when a
        /// saved formula is split again.
        /// </summary>
        private void ubtn_mas_Click(object sender, EventArgs e)
        {
            var a = (UltraButton)sender;
            this.ute_formula.Text += " " + a.Text + " ";
            this.formula_det.Add(" " + a.Text + " ");
            this.formula.Add(" " + a.Text + " ");
        }

        /// <summary>
        /// Removes the last token from both lists and rebuilds the visible text from formula_det.
        /// With display tokens 'VENTAS', " + " and 101[CAJA], one click leaves the text 'VENTAS' +
        /// .
        /// </summary>
        private void ubtn_del_Click(object sender, EventArgs e)
        {
            if (this.ute_formula.Text != "")
            {
                var cadena = "";
                // With no coded tokens both lists are emptied, so the rebuilt display is empty
                // too.
                if (this.formula.Count == 0)
                {
                    this.formula.Clear();
                    this.formula_det.Clear();
                }
                else
                {
                    this.formula.RemoveAt(this.formula.Count - 1);
                    // The guard keeps a shorter formula_det from throwing when the two lists are
                    // out of step.
                    if (this.formula_det.Count > 0)
                        this.formula_det.RemoveAt(this.formula_det.Count - 1);
                }
                for (var i = 0; i < this.formula_det.Count; i++)
                    cadena += this.formula_det[i];
                this.ute_formula.Text = cadena;
            }
        }

        /// <summary>
        /// Shared ValueChanged handler of ucb_cuenta and ucb_variable; a change in either makes
        /// that combo the source for the next Agregar.
        /// </summary>
        private void ucb_cuenta_ValueChanged(object sender, EventArgs e)
        {
            var a = (UltraCombo)sender;
            this.cambio = a.Name == "ucb_cuenta";
        }

        private void ute_orden_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsControl(e.KeyChar) && (!char.IsDigit(e.KeyChar))))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Forwards Enter-key navigation to foco_control for every control wired to it.
        /// </summary>
        private void ute_nombre_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.foco_control(sender, e);
        }

        /// <summary>
        /// Leave handler of une_rangoFM, une_rangoFR and une_rangoFB: the start of the next range
        /// becomes the end of the previous one plus 0.01, so leaving FM at 10.50 sets IR to 10.51
        /// and leaving FR at 20.00 sets IB to 20.01. Leaving FB changes nothing, and a null value
        /// converts to 0, giving 0.01.
        /// </summary>
        private void une_rangoFM_Leave(object sender, EventArgs e)
        {
            var uc = sender as UltraNumericEditor;
            if (uc.Name == "une_rangoFM")
                this.une_rangoIR.Value=Convert.ToDouble(uc.Value)+0.01;
            else if (uc.Name == "une_rangoFR")
                this.une_rangoIB.Value = Convert.ToDouble(uc.Value) + 0.01;
        }


        /// <summary>
        /// Sizes the search grid's columns; the result must contain NOMBRE, FORMULA, TIPO, CODIGO
        /// and F, or the column lookup throws. F stays hidden but extraer reads it as the coded
        /// formula.
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["NOMBRE"].Width = 280;
            e.Layout.Bands[0].Columns["FORMULA"].Width = 350;
            e.Layout.Bands[0].Columns["TIPO"].Width = 80;
            e.Layout.Bands[0].Columns["CODIGO"].Width = 52;
            e.Layout.Bands[0].Columns["F"].Hidden = true;
        }

        /// <summary>
        /// Hides the order field and disables the ranges group first, then shows and enables them
        /// only when tipo is 'I', so a null or 'V' tipo leaves them off.
        /// </summary>
        public void ValueChange()
        {
           
             this.ultraGroupBox4.Enabled = false;
                this.ulbl_orden.Visible = false;
                this.ute_orden.Visible = false;
            
            if (this.ucb_tipo.Value != null)
                if (this.ucb_tipo.Value.ToString() == "I")
                {
                    this.ultraGroupBox4.Enabled = true;
                    this.ulbl_orden.Visible = true;
                    this.ute_orden.Visible = true;
                }
        }

        
        /// <summary>
        /// On Return, moves focus along a fixed chain: tipo to order, or to name when tipo is 'V';
        /// order to name; name to description; description to account; either combo to Agregar; and
        /// IM to FM to FR to FB. Other keys and controls without a case are left alone.
        /// </summary>
        private void foco_control(object sender, KeyPressEventArgs e)
        {
            var uc = sender as Control;
            if ((e.KeyChar == Convert.ToChar(Keys.Return)))
            {
                switch (uc.Name)
                {
                    case "ute_nombre":
                        {
                            this.ute_descripcion.Focus();
                            break;
                        }
                    case "ute_descripcion":
                        {
                            this.ucb_cuenta.Focus();
                            break;
                        }
                    case "une_rangoIM":
                        {
                            this.une_rangoFM.Focus();
                            break;
                        }
                    case "une_rangoFM":
                        {
                            this.une_rangoFR.Focus();
                            break;
                        }
                    case "une_rangoFR":
                        {
                            this.une_rangoFB.Focus();
                            break;
                        }
                    case "ute_orden":
                        {
                            this.ute_nombre.Focus();
                            break;
                        }
                    case "ucb_variable":
                    case "ucb_cuenta":
                        {
                            this.ubtn_agregar.Focus();
                            break;
                        }
                    case "ucb_tipo":
                        {
                            if (this.ucb_tipo.Value != null && this.ucb_tipo.Value.ToString() == "V")
                                this.ute_nombre.Focus();
                            else
                                this.ute_orden.Focus();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Gets the combo data in one query and appends a two-row tipo table built here.
        /// cargar_combo picks tables by index, so the appended table sits at index 3 only when the
        /// query returns exactly three tables. Any failure is shown through Mensaje instead of
        /// thrown.
        /// </summary>
        public void crear_combos()
        {
            try
            {
                dsI = new DataSet();
                object[] datos = { acceso.Empresa, acceso.Metodo, "CTA_DDET" };
                dsI = Traer_Filtrado("SOL_SEGURO_INDICADOR_VAR_C", datos);
                var dt = new DataTable();
                dt.Columns.Add("CODIGO", typeof(char));
                dt.Columns.Add("DESCRIPCION", typeof(string));
                var row = dt.NewRow();
                row["CODIGO"] = 'V';
                row["DESCRIPCION"] = "Variable";
                dt.Rows.Add(row);
                var row1 = dt.NewRow();
                row1["CODIGO"] = 'I';
                row1["DESCRIPCION"] = "Indicador Financiero";
                dt.Rows.Add(row1);
                dsI.Tables.Add(dt);
                this.cargar_combo(this.ucb_tipo, dsI);
                this.cargar_combo(this.ucb_cuenta, dsI);
                this.cargar_combo(this.ucb_variable, dsI);
            }
            catch (Exception ex)
            {
                this.Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Binds a combo to its table by control name: tipo to table 3, cuenta to table 2 and any
        /// other, here ucb_variable, to table 0; each bound table needs DESCRIPCION and CODIGO
        /// columns.
        /// </summary>
        public void cargar_combo(UltraCombo ucb, DataSet ds)
        {
            var display_m = "DESCRIPCION";
            var valur_m = "CODIGO";
            if (ucb.Name == "ucb_tipo")
            {
                ucb.DataSource = ds.Tables[3];
                ucb.DisplayLayout.Bands[0].Columns[display_m].Width = 155;
            }
            else if (ucb.Name == "ucb_cuenta")
            {
                ucb.DataSource = ds.Tables[2];
                ucb.DisplayLayout.Bands[0].Columns[display_m].Width = 320;
            }
            else
            {
                ucb.DataSource = ds.Tables[0];
                ucb.DisplayLayout.Bands[0].Columns[display_m].Width = 280;
            }
            this.InitializeCombo(ucb, display_m, valur_m);
        }

        /// <summary>
        /// Leaves only the display column visible, plus CODIGO for the account combo so each
        /// account shows its code next to its description; column headers are hidden.
        /// </summary>
        private void InitializeCombo(UltraCombo ucb, string displayMember, string valueMember)
        {
            var columns = ucb.DisplayLayout.Bands[0].Columns;
            if (columns.Count > 0)
            {
                foreach (UltraGridColumn c in columns)
                    c.Hidden = true;
                columns[displayMember].Hidden = false;
            }
            ucb.DisplayMember = displayMember;
            ucb.ValueMember = valueMember;
            ucb.DisplayLayout.Bands[0].ColHeadersVisible = false;
            if (ucb.Name == "ucb_cuenta")
                ucb.DisplayLayout.Bands[0].Columns[valueMember].Hidden = false;
        }

               

        /// <summary>
        /// Builds the one-row table passed to Transaction; its name is the procedure for the chosen
        /// tipo and its columns depend on tipo. Requires ucb_tipo.Value and ute_codigo.Tag to be
        /// non-null; a null in either throws, and guardar shows the message.
        /// </summary>
        private DataTable tabla()
        {
            var tabla = new DataTable();
            tabla.TableName = this.ucb_tipo.Value.ToString() == "V" ? "SOL_SEGURO_INDICADOR_VARIABLE_AME" : "SOL_SEGURO_INDICADOR_FINANCIERO_AME";
            tabla.Columns.Add("codigo",typeof(int));
             if(this.ucb_tipo.Value.ToString()=="I")
                 tabla.Columns.Add("orden", typeof(int));
            tabla.Columns.Add("nombre", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("formula_detalle", typeof(string));
            tabla.Columns.Add("formula", typeof(string));
            if (this.ucb_tipo.Value.ToString() == "I")
            {
                tabla.Columns.Add("rangoIM", typeof(double));
                tabla.Columns.Add("rangoFM", typeof(double));
                tabla.Columns.Add("rangoIR", typeof(double));
                tabla.Columns.Add("rangoFR", typeof(double));
                tabla.Columns.Add("rangoIB", typeof(double));
                tabla.Columns.Add("rangoFB", typeof(double));
            }
            tabla.Columns.Add("tipo", typeof(string));
            tabla.Columns.Add("accion", typeof(string));
            var fila = tabla.NewRow();
            fila["nombre"] = this.ute_nombre.Text;
            fila["descripcion"] = this.ute_descripcion.Text;
            fila["formula_detalle"] = this.ute_formula.Text;
            fila["tipo"] = this.ucb_tipo.Value;
            // The tag doubles as the action value, NUEVO or MODIFICAR.
            fila["accion"] = this.ute_codigo.Tag;
            if (this.ute_codigo.Tag.ToString()=="NUEVO")
                fila["codigo"] = 0;
            else
                fila["codigo"] = Convert.ToInt32(this.ute_codigo.Text);
            var a = "";
            // Coded tokens are joined without separators, since operator tokens already carry
            // their spaces: 'v3', ' + ', 'c101' becomes 'v3 + c101'.
            for (var i = 0; i < this.formula.Count; i++)
                a += this.formula[i];
            fila["formula"] = a;
            if (this.ucb_tipo.Value.ToString() == "I")
            {
                // Convert.ToInt16 throws on text that is not a whole number in Int16 range; the
                // exception reaches guardar's handler.
                fila["orden"] = Convert.ToInt16(this.ute_orden.Value);
                fila["rangoIM"]=this.une_rangoIM.Value ;
                fila["rangoFM"]=this.une_rangoFM.Value;
                fila["rangoIR"]=this.une_rangoIR.Value;
                fila["rangoFR"]=this.une_rangoFR.Value;
                fila["rangoIB"]=this.une_rangoIB.Value;
                fila["rangoFB"]=this.une_rangoFB.Value;
            }
            tabla.Rows.Add(fila);
            return tabla;
        }

        /// <summary>
        /// Fills the form from the record chosen in the search form; a null set is ignored. The
        /// coded formula in F and the display formula in FORMULA are split by formulas into formula
        /// and formula_det, so the delete button works on a loaded formula. For indicators, a
        /// second query by code supplies the order and the six range bounds.
        /// </summary>
        public void extraer(DataSet ds)
        {
            try
            {
                if (ds != null)
                {
                    // Any TIPO other than INDICADOR is treated as a variable; setting the value
                    // also fires ucb_tipo_ValueChanged.
                    if (ds.Tables[0].Rows[0]["TIPO"].ToString() == "INDICADOR")
                        this.ucb_tipo.Value = "I";
                    else
                        this.ucb_tipo.Value = "V";
                    // The code is kept in the hidden ute_codigo so tabla can send it when the
                    // record is modified.
                    this.ute_codigo.Text = ds.Tables[0].Rows[0]["CODIGO"].ToString();
                    this.ute_nombre.Text = ds.Tables[0].Rows[0]["NOMBRE"].ToString();
                    this.ute_descripcion.Text = ds.Tables[0].Rows[0]["DESCRIPCION"].ToString();
                    this.ute_formula.Text = ds.Tables[0].Rows[0]["FORMULA"].ToString();
                    this.formula = formulas(ds.Tables[0].Rows[0]["F"].ToString());
                    this.formula_det = formulas(ds.Tables[0].Rows[0]["FORMULA"].ToString());
                    if (this.ucb_tipo.Value.ToString() == "I")
                    {
                        var ds_indicador = new DataSet();
                        object[] datos = { this.ute_codigo.Text };
                        ds_indicador = Traer_Filtrado("SOL_SEGURO_INDICADORES_C", datos);
                        this.ute_orden.Text = ds_indicador.Tables[0].Rows[0]["orden"].ToString();
                        this.une_rangoIM.Value = ds_indicador.Tables[0].Rows[0]["rangoIM"];
                        this.une_rangoFM.Value = ds_indicador.Tables[0].Rows[0]["rangoFM"];
                        this.une_rangoIR.Value = ds_indicador.Tables[0].Rows[0]["rangoIR"];
                        this.une_rangoFR.Value = ds_indicador.Tables[0].Rows[0]["rangoFR"];
                        this.une_rangoIB.Value = ds_indicador.Tables[0].Rows[0]["rangoIB"];
                        this.une_rangoFB.Value = ds_indicador.Tables[0].Rows[0]["rangoFB"];
                        ds_indicador.Dispose();
                    }
                    this.ValueChange();
                    this.Mensaje("Resultado de la Busqueda");
                    this.AccionesBloqueo(base.Controls, frm_Base.AccionEnum.Consultar);
                }
            }
            catch (Exception ex)
            {
                this.Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Checks in order and stops at the first failure, focusing that control: name, formula,
        /// then for indicators the end values of the three ranges. On success the form is cleared;
        /// errors from tabla or Transaction go to Mensaje and leave the form filled.
        /// </summary>
        public void guardar()
        {
            try
            {
                if (this.ute_nombre.Text == "")
                {
                    MessageBox.Show("Ingrese un nombre ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ute_nombre.Focus();
                    return;
                }
                if (this.ute_formula.Text == "")
                {
                    MessageBox.Show("Ingrese la formula  ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.ute_formula.Focus();
                    return;
                }
                // FM only has to be non-zero, while FR and FB must also be at least their start
                // values: IR 10.51 with FR 10.00 is rejected, FR 10.51 passes.
                if (this.ucb_tipo.Value.ToString() == "I")
                {
                    if (Convert.ToDouble(this.une_rangoFM.Value) == 0)
                    {
                        MessageBox.Show("Ingrese un valor distinto de cero y mayor a "+this.une_rangoIM.Value+" en el rango final para el resultado malo ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.une_rangoFM.Focus();
                        return;
                    }
                    if (Convert.ToDouble(this.une_rangoFR.Value) == 0 || Convert.ToDouble(this.une_rangoFR.Value) < Convert.ToDouble(this.une_rangoIR.Value))
                    {
                        MessageBox.Show("Ingrese un valor distinto de cero y mayor a " + this.une_rangoIR.Value + " en el rango final para el resultado regular ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.une_rangoFR.Focus();
                        return;
                    }
                    if (Convert.ToDouble(this.une_rangoFB.Value) == 0 || Convert.ToDouble(this.une_rangoFB.Value) < Convert.ToDouble(this.une_rangoIB.Value))
                    {
                        MessageBox.Show("Ingrese un valor distinto de cero y mayor a " + this.une_rangoIB.Value + " en el rango final para el resultado bueno ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.une_rangoFB.Focus();
                        return;                                       
                    }

                }

                // The set holds only the single table built by tabla.
                var ds = new DataSet();
                ds.Tables.Add(this.tabla());
                ds = Transaction(ds);
                MessageBox.Show("Registro Guardado con exito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clearing also reruns the combo query through crear_combos.
                this.Limpiar();
            }
            catch (Exception ex)
            {
                this.Mensaje(ex.Message);
            }
        }

        /// <summary>
        /// Splits a stored formula string back into the tokens that the token lists hold, so a
        /// loaded formula can be edited with the delete button. Operators and parentheses are
        /// stored as " op " and come back as whole tokens; the text between them is one operand.
        /// Example: " ( v3 + c101 ) " gives " ( ", "v3", " + ", "c101" and " ) ".
        /// </summary>
        public List<string> formulas(string cadena)
        {
            var split = new List<string>(System.Text.RegularExpressions.Regex.Split(cadena, "( [()+*/-] )"));
            // Regex.Split keeps the captured operators and yields empty strings where an operator
            // starts or ends the text or two operators touch, so ' ( v3' splits into '', ' ( ' and
            // 'v3'; the empty ones are dropped.
            split.RemoveAll(t => t == "");
            return split;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Event wiring set here: both parenthesis buttons and the four operator
        /// buttons share ubtn_mas_Click, both operand combos share ucb_cuenta_ValueChanged, most
        /// inputs route KeyPress through ute_nombre_KeyPress, and FM, FR and FB share
        /// une_rangoFM_Leave. ute_codigo is hidden and read-only, and ute_formula is read-only.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_orden = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucb_tipo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ute_nombre = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ulbl_orden = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtn_del = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_p_i = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_div = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_p_d = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_por = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_mas = new Infragistics.Win.Misc.UltraButton();
            this.ubtn_menos = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtn_agregar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ucb_variable = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ucb_cuenta = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ute_formula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.une_rangoIM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.une_rangoFM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.une_rangoIR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.une_rangoFR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.une_rangoIB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.une_rangoFB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ute_codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_orden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_variable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_formula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 371);
            this.stb_mensages.Size = new System.Drawing.Size(650, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 344);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(650, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 344);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(650, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 344);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(650, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox5);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox4);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(650, 344);
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ute_orden);
            this.ultraGroupBox1.Controls.Add(this.ute_descripcion);
            this.ultraGroupBox1.Controls.Add(this.ucb_tipo);
            this.ultraGroupBox1.Controls.Add(this.ute_nombre);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ulbl_orden);
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(374, 114);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Datos Generales";
            // 
            // ute_orden
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.White;
            appearance3.BackColorDisabled = System.Drawing.Color.White;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_orden.Appearance = appearance3;
            this.ute_orden.BackColor = System.Drawing.Color.White;
            this.ute_orden.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_orden.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_orden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_orden.Location = new System.Drawing.Point(309, 20);
            this.ute_orden.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_orden.Name = "ute_orden";
            this.ute_orden.Size = new System.Drawing.Size(61, 19);
            this.ute_orden.TabIndex = 19;
            this.ute_orden.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_orden.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // ute_descripcion
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.White;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_descripcion.Appearance = appearance4;
            this.ute_descripcion.BackColor = System.Drawing.Color.White;
            this.ute_descripcion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_descripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_descripcion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_descripcion.Location = new System.Drawing.Point(97, 62);
            this.ute_descripcion.Multiline = true;
            this.ute_descripcion.Name = "ute_descripcion";
            this.ute_descripcion.Size = new System.Drawing.Size(273, 44);
            this.ute_descripcion.TabIndex = 2;
            this.ute_descripcion.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_descripcion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // ucb_tipo
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_tipo.Appearance = appearance5;
            this.ucb_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ucb_tipo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_tipo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_tipo.Location = new System.Drawing.Point(97, 20);
            this.ucb_tipo.MaximumSize = new System.Drawing.Size(250, 19);
            this.ucb_tipo.Name = "ucb_tipo";
            this.ucb_tipo.Size = new System.Drawing.Size(158, 19);
            this.ucb_tipo.TabIndex = 0;
            this.ucb_tipo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            this.ucb_tipo.ValueChanged += new System.EventHandler(this.ucb_tipo_ValueChanged);
            // 
            // ute_nombre
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.White;
            appearance6.BackColorDisabled = System.Drawing.Color.White;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_nombre.Appearance = appearance6;
            this.ute_nombre.BackColor = System.Drawing.Color.White;
            this.ute_nombre.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_nombre.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_nombre.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_nombre.Location = new System.Drawing.Point(97, 41);
            this.ute_nombre.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_nombre.Name = "ute_nombre";
            this.ute_nombre.Size = new System.Drawing.Size(273, 19);
            this.ute_nombre.TabIndex = 1;
            this.ute_nombre.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_nombre.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // ultraLabel3
            // 
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel3.Location = new System.Drawing.Point(6, 62);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel3.TabIndex = 118;
            this.ultraLabel3.Text = "Descripción";
            // 
            // ultraLabel2
            // 
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(6, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel2.TabIndex = 117;
            this.ultraLabel2.Text = "Nombre";
            // 
            // ultraLabel1
            // 
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(93, 19);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Tipo de Variable";
            // 
            // ulbl_orden
            // 
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.ulbl_orden.Appearance = appearance10;
            this.ulbl_orden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulbl_orden.Location = new System.Drawing.Point(270, 20);
            this.ulbl_orden.Name = "ulbl_orden";
            this.ulbl_orden.Size = new System.Drawing.Size(42, 19);
            this.ulbl_orden.TabIndex = 121;
            this.ulbl_orden.Text = "Orden";
            // 
            // ultraGroupBox2
            // 
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance11;
            this.ultraGroupBox2.Controls.Add(this.ubtn_del);
            this.ultraGroupBox2.Controls.Add(this.ubtn_p_i);
            this.ultraGroupBox2.Controls.Add(this.ubtn_div);
            this.ultraGroupBox2.Controls.Add(this.ubtn_p_d);
            this.ultraGroupBox2.Controls.Add(this.ubtn_por);
            this.ultraGroupBox2.Controls.Add(this.ubtn_mas);
            this.ultraGroupBox2.Controls.Add(this.ubtn_menos);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 116);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(374, 44);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Operadores";
            // 
            // ubtn_del
            // 
            this.ubtn_del.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_del.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_del.Location = new System.Drawing.Point(295, 15);
            this.ubtn_del.Name = "ubtn_del";
            this.ubtn_del.Size = new System.Drawing.Size(28, 23);
            this.ubtn_del.TabIndex = 8;
            this.ubtn_del.Text = "<-";
            this.ubtn_del.Click += new System.EventHandler(this.ubtn_del_Click);
            // 
            // ubtn_p_i
            // 
            this.ubtn_p_i.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_p_i.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_p_i.Location = new System.Drawing.Point(97, 15);
            this.ubtn_p_i.Name = "ubtn_p_i";
            this.ubtn_p_i.Size = new System.Drawing.Size(27, 23);
            this.ubtn_p_i.TabIndex = 2;
            this.ubtn_p_i.Text = "(";
            this.ubtn_p_i.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ubtn_div
            // 
            this.ubtn_div.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_div.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_div.Location = new System.Drawing.Point(262, 15);
            this.ubtn_div.Name = "ubtn_div";
            this.ubtn_div.Size = new System.Drawing.Size(27, 23);
            this.ubtn_div.TabIndex = 7;
            this.ubtn_div.Text = "/";
            this.ubtn_div.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ubtn_p_d
            // 
            this.ubtn_p_d.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_p_d.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_p_d.Location = new System.Drawing.Point(130, 15);
            this.ubtn_p_d.Name = "ubtn_p_d";
            this.ubtn_p_d.Size = new System.Drawing.Size(27, 23);
            this.ubtn_p_d.TabIndex = 3;
            this.ubtn_p_d.Text = ")";
            this.ubtn_p_d.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ubtn_por
            // 
            this.ubtn_por.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_por.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_por.Location = new System.Drawing.Point(229, 15);
            this.ubtn_por.Name = "ubtn_por";
            this.ubtn_por.Size = new System.Drawing.Size(27, 23);
            this.ubtn_por.TabIndex = 6;
            this.ubtn_por.Text = "*";
            this.ubtn_por.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ubtn_mas
            // 
            this.ubtn_mas.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_mas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_mas.Location = new System.Drawing.Point(163, 15);
            this.ubtn_mas.Name = "ubtn_mas";
            this.ubtn_mas.Size = new System.Drawing.Size(27, 23);
            this.ubtn_mas.TabIndex = 4;
            this.ubtn_mas.Text = "+";
            this.ubtn_mas.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ubtn_menos
            // 
            this.ubtn_menos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            this.ubtn_menos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_menos.Location = new System.Drawing.Point(196, 15);
            this.ubtn_menos.Name = "ubtn_menos";
            this.ubtn_menos.Size = new System.Drawing.Size(27, 23);
            this.ubtn_menos.TabIndex = 5;
            this.ubtn_menos.Text = "-";
            this.ubtn_menos.Click += new System.EventHandler(this.ubtn_mas_Click);
            // 
            // ultraGroupBox3
            // 
            appearance12.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.ubtn_agregar);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ucb_variable);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox3.Controls.Add(this.ucb_cuenta);
            appearance13.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance13;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 159);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(374, 90);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Operandos";
            // 
            // ubtn_agregar
            // 
            this.ubtn_agregar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtn_agregar.Location = new System.Drawing.Point(97, 62);
            this.ubtn_agregar.Name = "ubtn_agregar";
            this.ubtn_agregar.Size = new System.Drawing.Size(75, 23);
            this.ubtn_agregar.TabIndex = 5;
            this.ubtn_agregar.Text = "Agregar";
            this.ubtn_agregar.Click += new System.EventHandler(this.ubtn_agregar_Click);
            // 
            // ultraLabel4
            // 
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel4.Appearance = appearance14;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 41);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(85, 19);
            this.ultraLabel4.TabIndex = 120;
            this.ultraLabel4.Text = "Variable";
            // 
            // ucb_variable
            // 
            appearance15.BackColor = System.Drawing.Color.White;
            appearance15.BackColorDisabled = System.Drawing.Color.White;
            appearance15.BorderColor = System.Drawing.Color.Black;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_variable.Appearance = appearance15;
            this.ucb_variable.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ucb_variable.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_variable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_variable.Location = new System.Drawing.Point(97, 41);
            this.ucb_variable.MaximumSize = new System.Drawing.Size(350, 19);
            this.ucb_variable.Name = "ucb_variable";
            this.ucb_variable.Size = new System.Drawing.Size(273, 19);
            this.ucb_variable.TabIndex = 4;
            this.ucb_variable.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            this.ucb_variable.ValueChanged += new System.EventHandler(this.ucb_cuenta_ValueChanged);
            // 
            // ultraLabel5
            // 
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel5.Appearance = appearance16;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(85, 19);
            this.ultraLabel5.TabIndex = 119;
            this.ultraLabel5.Text = "Cuenta";
            // 
            // ucb_cuenta
            // 
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BackColorDisabled = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.Black;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            this.ucb_cuenta.Appearance = appearance17;
            this.ucb_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ucb_cuenta.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ucb_cuenta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucb_cuenta.Location = new System.Drawing.Point(97, 20);
            this.ucb_cuenta.MaximumSize = new System.Drawing.Size(350, 19);
            this.ucb_cuenta.Name = "ucb_cuenta";
            this.ucb_cuenta.Size = new System.Drawing.Size(273, 19);
            this.ucb_cuenta.TabIndex = 3;
            this.ucb_cuenta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            this.ucb_cuenta.ValueChanged += new System.EventHandler(this.ucb_cuenta_ValueChanged);
            // 
            // ultraGroupBox5
            // 
            appearance18.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance18;
            this.ultraGroupBox5.Controls.Add(this.ute_formula);
            appearance19.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance19;
            this.ultraGroupBox5.Location = new System.Drawing.Point(380, 3);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(265, 336);
            this.ultraGroupBox5.TabIndex = 120;
            this.ultraGroupBox5.Text = "Formula";
            // 
            // ute_formula
            // 
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BackColor2 = System.Drawing.Color.White;
            appearance20.BackColorDisabled = System.Drawing.Color.White;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_formula.Appearance = appearance20;
            this.ute_formula.BackColor = System.Drawing.Color.White;
            this.ute_formula.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_formula.Location = new System.Drawing.Point(6, 20);
            this.ute_formula.Multiline = true;
            this.ute_formula.Name = "ute_formula";
            this.ute_formula.ReadOnly = true;
            this.ute_formula.Size = new System.Drawing.Size(253, 310);
            this.ute_formula.TabIndex = 6;
            this.ute_formula.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ultraLabel6
            // 
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel6.Appearance = appearance21;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 24);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "Rango de Malos";
            // 
            // ultraLabel8
            // 
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel8.Appearance = appearance22;
            this.ultraLabel8.Location = new System.Drawing.Point(5, 66);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel8.TabIndex = 125;
            this.ultraLabel8.Text = "Rango de Bueno";
            // 
            // ultraLabel7
            // 
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            this.ultraLabel7.Appearance = appearance23;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 45);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(93, 16);
            this.ultraLabel7.TabIndex = 122;
            this.ultraLabel7.Text = "Rango de Regular";
            // 
            // une_rangoIM
            // 
            this.une_rangoIM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoIM.FormatString = "0.00";
            this.une_rangoIM.Location = new System.Drawing.Point(97, 21);
            this.une_rangoIM.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;
            this.une_rangoIM.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.une_rangoIM.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoIM.Name = "une_rangoIM";
            this.une_rangoIM.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoIM.Size = new System.Drawing.Size(93, 19);
            this.une_rangoIM.TabIndex = 7;
            this.une_rangoIM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // une_rangoFM
            // 
            this.une_rangoFM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoFM.FormatString = "0.00";
            this.une_rangoFM.Location = new System.Drawing.Point(195, 21);
            this.une_rangoFM.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.une_rangoFM.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoFM.Name = "une_rangoFM";
            this.une_rangoFM.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoFM.Size = new System.Drawing.Size(93, 19);
            this.une_rangoFM.TabIndex = 8;
            this.une_rangoFM.Leave += new System.EventHandler(this.une_rangoFM_Leave);
            this.une_rangoFM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // une_rangoIR
            // 
            this.une_rangoIR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoIR.FormatString = "0.00";
            this.une_rangoIR.Location = new System.Drawing.Point(97, 42);
            this.une_rangoIR.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.une_rangoIR.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoIR.Name = "une_rangoIR";
            this.une_rangoIR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoIR.Size = new System.Drawing.Size(93, 19);
            this.une_rangoIR.TabIndex = 9;
            this.une_rangoIR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // une_rangoFR
            // 
            this.une_rangoFR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoFR.FormatString = "0.00";
            this.une_rangoFR.Location = new System.Drawing.Point(195, 42);
            this.une_rangoFR.MaskInput = "{LOC}nnnnnnn.nn";
            this.une_rangoFR.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoFR.Name = "une_rangoFR";
            this.une_rangoFR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoFR.Size = new System.Drawing.Size(93, 19);
            this.une_rangoFR.TabIndex = 10;
            this.une_rangoFR.Leave += new System.EventHandler(this.une_rangoFM_Leave);
            this.une_rangoFR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // une_rangoIB
            // 
            this.une_rangoIB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoIB.FormatString = "0.00";
            this.une_rangoIB.Location = new System.Drawing.Point(97, 63);
            this.une_rangoIB.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.une_rangoIB.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoIB.Name = "une_rangoIB";
            this.une_rangoIB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoIB.Size = new System.Drawing.Size(93, 19);
            this.une_rangoIB.TabIndex = 11;
            this.une_rangoIB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // une_rangoFB
            // 
            this.une_rangoFB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.une_rangoFB.FormatString = "0.00";
            this.une_rangoFB.Location = new System.Drawing.Point(195, 63);
            this.une_rangoFB.MaskInput = "{LOC}-nnnnnnnnnn.nn";
            this.une_rangoFB.MaximumSize = new System.Drawing.Size(625, 19);
            this.une_rangoFB.Name = "une_rangoFB";
            this.une_rangoFB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_rangoFB.Size = new System.Drawing.Size(93, 19);
            this.une_rangoFB.TabIndex = 12;
            this.une_rangoFB.Leave += new System.EventHandler(this.une_rangoFM_Leave);
            this.une_rangoFB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ute_nombre_KeyPress);
            // 
            // ute_codigo
            // 
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackColor2 = System.Drawing.Color.White;
            appearance24.BackColorDisabled = System.Drawing.Color.White;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            this.ute_codigo.Appearance = appearance24;
            this.ute_codigo.BackColor = System.Drawing.Color.White;
            this.ute_codigo.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ute_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ute_codigo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.ute_codigo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ute_codigo.Location = new System.Drawing.Point(293, 42);
            this.ute_codigo.MaximumSize = new System.Drawing.Size(625, 19);
            this.ute_codigo.Name = "ute_codigo";
            this.ute_codigo.ReadOnly = true;
            this.ute_codigo.Size = new System.Drawing.Size(75, 19);
            this.ute_codigo.TabIndex = 119;
            this.ute_codigo.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ute_codigo.Visible = false;
            // 
            // ultraGroupBox4
            // 
            appearance25.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance25;
            this.ultraGroupBox4.Controls.Add(this.ute_codigo);
            this.ultraGroupBox4.Controls.Add(this.une_rangoFB);
            this.ultraGroupBox4.Controls.Add(this.une_rangoIB);
            this.ultraGroupBox4.Controls.Add(this.une_rangoFR);
            this.ultraGroupBox4.Controls.Add(this.une_rangoIR);
            this.ultraGroupBox4.Controls.Add(this.une_rangoFM);
            this.ultraGroupBox4.Controls.Add(this.une_rangoIM);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            appearance26.FontData.BoldAsString = "True";
            this.ultraGroupBox4.HeaderAppearance = appearance26;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 250);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(374, 89);
            this.ultraGroupBox4.TabIndex = 119;
            this.ultraGroupBox4.Text = "Rangos de Resultados para Indicadores";
            // 
            // CON_IngresoIndicadores
            // 
            this.ClientSize = new System.Drawing.Size(650, 392);
            this.MaximizeBox = false;
            this.Name = "CON_IngresoIndicadores";
            this.Text = "Información Indicadores Financieros";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_orden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_variable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucb_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_formula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoIB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_rangoFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
