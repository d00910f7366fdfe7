/*
 * Edits a template of automatic journal-entry lines and saves it. Each line is a detail row made
 * of a localidad, a clasificacion, a sequence number, an etiqueta, and either an account, a
 * wildcard pattern or an account group, booked to debe or haber. Lines are built in the editor
 * boxes and pushed into an in-memory DataTable bound to grd_ctasD through ubtn_add and
 * ubtn_modificar. Selecting a grid row copies it back into the editors. CargarPlantilla reshapes
 * stored rows into this grid layout, and Guardar folds the layout back into a header table and a
 * detail table handed to _grabar. The base form's toolbar overrides drive the mode, which is kept
 * as a string in ute_codigo.Tag.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

using System.Linq;
using System.Collections.Generic;
using Utilidad;
using Utilidad_Vo;
using Common;
using Infragistics.Win.UltraWinDataSource;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace MdlContabilidad.Parametros
{
    public partial class ConPlantillaAsiento : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Supplies the Empresa and Metodo values sent with the combo query; Metodo is also the
        /// default localidad.
        /// </summary>
        private readonly Acceso _acceso;
        /// <summary>
        /// Receives the DataSet built by Guardar or metEliminarFormaBase, with tables named after
        /// the header and detail targets.
        /// </summary>
        private readonly TransactionHandler _grabar;
        /// <summary>
        /// Runs a named query with a parameter array and returns a DataSet; both combo loading and
        /// template loading go through it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Handed to the search form as its Buscar handler; this form never calls it directly.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Keeps a reference to the last search form opened by metBuscarFormaBase.
        /// </summary>
        private Form _formHija;

        /// <summary>
        /// Builds only the controls; _acceso and the three delegates stay unset, and only the
        /// four-argument constructor supplies them.
        /// </summary>
        public ConPlantillaAsiento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor Form
        /// </summary>
        public ConPlantillaAsiento(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction, TransactionHandler grabar)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            _grabar = grabar;
           
        }
        /// <summary>
        /// Limpia los datos en duro del form
        /// </summary>
        private void Limpiar()
        {
            // AccionesBloqueo clears the base form's controls first, and the explicit resets below
            // then put each editor into a known empty state.
            AccionesBloqueo(Controls, AccionEnum.Limpiar);
            uos_gcuenta.Enabled = false;
            uos_dh.Enabled = false;

            ucb_cuenta.ResetText();
            ucb_gcuenta.ResetText();
            CargarCombos();

            ute_codigo.Clear();
            ute_descripcion.Clear();
            ute_nombre.Clear();
            ute_clasificacion.Clear();
            ute_etiqueta.Clear();
            // Tag must be a non-null string before ValueChanged runs, because ValueChanged and the
            // add handler call Tag.ToString(); the empty string means "no edit mode".
            ute_codigo.Tag = "";
            ValueChanged();
            // Rebinds the grid to an empty table with the full column set, so ubtn_add can call
            // NewRow even before any template is loaded.
            LimpiaGrid();
            DisableGrid(grd_ctasD);

        }

        /// <summary>
        /// Reloads all three combos from one query, so every call to Limpiar queries the data
        /// source again.
        /// </summary>
        private void CargarCombos()
        {
            // The same parameter array serves all three combos; the returned DataSet carries one
            // table per combo and InitializeCombo picks the table by the combo's name.
            object[] parametros = { _acceso.Empresa, _acceso.Metodo, "CTA_DDET" };
            DataSet ds = _traerFiltrado("SOL_SEGURO_COMBO_PLANTILLA_ASIENTO", parametros);


            // For ucb_cuenta the display argument is overridden inside InitializeCombo, so the box
            // shows CODIGO rather than DESCRIPCION; the 250 width applies to the DESCRIPCION
            // column of the dropdown.
            InitializeCombo(ucb_cuenta, "DESCRIPCION", "CODIGO", ds, 250);
            InitializeCombo(ucb_localidad, "DESCRIPCION", "CODIGO", ds, 170);
            InitializeCombo(ucb_gcuenta, "ENTIDAD", "CLAVE", ds, 170);
            // Defaults the localidad to the caller's Metodo value, so a line added without
            // touching the combo takes that localidad.
            ucb_localidad.Value = _acceso.Metodo;
        }

  

        /// <summary>
        /// Cargar los datos del form
        /// </summary>
        /// <param name="ds"></param>
        public void Cargarentidad(DataSet ds)
        {
            try
            {
                // An empty result leaves the form as it was; otherwise only the first row is read,
                // as code, name and description by column position.
                if (ds.Tables[0].Rows.Count <= 0) return;
                ute_codigo.Text = Convert.ToString(ds.Tables[0].Rows[0][0]);
                ute_nombre.Text = Convert.ToString(ds.Tables[0].Rows[0][1]);
                ute_descripcion.Text = Convert.ToString(ds.Tables[0].Rows[0][2]);
                // ute_codigo must hold an integer here, since the detail query is keyed by it; a
                // non-numeric code lands in the catch and is only shown as a message.
                CargarPlantilla(Convert.ToInt32(ute_codigo.Text));
                BloquearBotones(true, true, false, false, false, true, true, false);
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }

        }

        /// <summary>
        /// Turns stored detail rows, which hold one cuenta, one cc flag and a debe_haber flag, into
        /// the grid layout. The grid splits these into debe and haber columns and keeps an account
        /// group's code separately in cta_entidad.
        /// </summary>
        private void CargarPlantilla(int codigo)
        {
            try
            {
                object[] parametros = { codigo };
                DataSet ds = _traerFiltrado("SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE_C", parametros);
                DataTable dt = ds.Tables[0];
                // The table is removed from its DataSet so it can be bound on its own as the
                // grid's DataSource.
                ds.Tables.Remove(dt);

                // Renamed to match the grid and LimpiaGrid schema; true means haber and false
                // means debe, which is how Guardar reads it back.
                dt.Columns["debe_haber"].ColumnName = "db_hb";
                // cod_local is filled from localidad row by row below, giving the grid a numeric
                // key that ubtn_add and the delete and modify handlers filter on.
                dt.Columns.Add("cod_local", typeof(long));
                dt.Columns.Add("cuenta_d", typeof(string));
                dt.Columns.Add("cc_d", typeof(bool));
                dt.Columns.Add("cuenta_h", typeof(string));
                dt.Columns.Add("cc_h", typeof(bool));
                dt.Columns.Add("nombre_cta", typeof(string));
                dt.Columns.Add("cta_entidad", typeof(string));
                string nombreCta = "";
                foreach (DataRow row in dt.Rows)
                {
                    row["cod_local"] = row["localidad"];
                    nombreCta = "";
                    
                        // Only the first six characters decide whether the value is an account
                        // group. Shorter values leave nombreCta empty and fall through to the
                        // account or wildcard branches.
                        if (row["cuenta"].ToString().Length >= 6)
                            nombreCta = row["cuenta"].ToString().Substring(0, 6);
                        // Haber branch. The debe branch below mirrors it, writing cuenta_d and
                        // cc_d instead of cuenta_h and cc_h.
                        if (Convert.ToBoolean(row["db_hb"]))
                        {
                            // Group codes keep the raw value in cta_entidad and show the group
                            // label from NombreGrupoCta. cc is cleared, which is how
                            // AfterSelectChange later recognizes a non-account row.
                            if (nombreCta == "000002" || nombreCta == "000004")
                            {
                                row["cta_entidad"] = row["cuenta"];
                                row["cuenta_h"] = NombreGrupoCta(row["cuenta"].ToString());
                                row["cc_h"] = DBNull.Value;
                            }
                            else
                            {
                                // A value with % or $ is a wildcard pattern, the "comodin" case;
                                // it has no account name, so nombre_cta stays empty and cc is
                                // cleared.
                                if (row["cuenta"].ToString().Contains("%") || row["cuenta"].ToString().Contains("$"))
                                {
                                    // Assigning the combo's Text or Value in this loop only leaves
                                    // the last row's value in ucb_cuenta; the grid row itself is
                                    // filled from the DataRow.
                                    ucb_cuenta.Text = row["cuenta"].ToString();
                                    row["cuenta_h"] = row["cuenta"].ToString().Trim();
                                    row["cc_h"] = DBNull.Value;
                                }

                                else
                                {
                                    ucb_cuenta.Value = row["cuenta"];
                                    // max() over a filter returns the single matching DESCRIPCION,
                                    // or DBNull, which converts to "" when the code is not in the
                                    // account list.
                                    string s1 = Convert.ToString(((DataTable)ucb_cuenta.DataSource).Compute("max(DESCRIPCION)", "codigo='" + row["cuenta"] + "'"));
                                    row["nombre_cta"] = s1;
                                    row["cuenta_h"] = row["cuenta"].ToString().Trim();
                                    row["cc_h"] = row["cc"];
                                }
                            }
                        }
                        else
                        {
                            if (nombreCta == "000002" || nombreCta == "000004")
                            {
                                row["cta_entidad"] = row["cuenta"];
                                row["cuenta_d"] = NombreGrupoCta(row["cuenta"].ToString());
                                row["cc_d"] = DBNull.Value;
                            }
                            else
                            {
                                if (row["cuenta"].ToString().Contains("%") || row["cuenta"].ToString().Contains("$"))
                                {
                                    ucb_cuenta.Text = row["cuenta"].ToString();
                                    row["cuenta_d"] = row["cuenta"].ToString().Trim();
                                    row["cc_d"] = DBNull.Value;
                                }

                                else
                                {
                                    ucb_cuenta.Value = row["cuenta"];
                                    string s1 = Convert.ToString(((DataTable)ucb_cuenta.DataSource).Compute("max(DESCRIPCION)", "codigo='" + row["cuenta"] + "'"));
                                    row["nombre_cta"] = s1;
                                    row["cuenta_d"] = row["cuenta"].ToString().Trim();
                                    row["cc_d"] = row["cc"];
                                }
                            }

                        }
                    
                }
                // The raw cuenta and cc columns are dropped once split, so the bound table matches
                // the columns the designer declared for the grid band.
                dt.Columns.Remove("cuenta");
                dt.Columns.Remove("cc");
                // Rebinding replaces whatever LimpiaGrid or an earlier load placed in the grid.
                grd_ctasD.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The column names and types here must match CargarPlantilla's output and the keys used by
        /// Guardar, ubtn_add and ubtn_modificar, because all of them index rows by these names.
        /// </summary>
        private void LimpiaGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("codigoP", typeof(int));
            dt.Columns.Add("cod_local", typeof(long));
            dt.Columns.Add("localidad", typeof(string));
            dt.Columns.Add("clasificacion", typeof(string));
            dt.Columns.Add("secuencial", typeof(int));
            dt.Columns.Add("etiqueta", typeof(string));
            dt.Columns.Add("cuenta_d", typeof(string));
            dt.Columns.Add("cc_d", typeof(bool));
            dt.Columns.Add("cuenta_h", typeof(string));
            dt.Columns.Add("cc_h", typeof(bool));
            dt.Columns.Add("db_hb", typeof(bool));
            dt.Columns.Add("nombre_cta", typeof(string));
            dt.Columns.Add("cta_entidad", typeof(string));

            grd_ctasD.DataSource = dt;
        }
        /// <summary>
        /// Clears both account combos and makes both read-only. Only when the form is in NUEVO or
        /// MODIFICAR mode does it reopen one of them: ucb_cuenta for option "C", otherwise
        /// ucb_gcuenta.
        /// </summary>
        private void ValueChanged()
        {
            ucb_gcuenta.ReadOnly = true;
            ucb_cuenta.ReadOnly = true;
            ucb_cuenta.Text = "";
            ucb_gcuenta.Text = "";
            // Tag.ToString() throws if Tag is null, so every caller sets Tag first; Limpiar sets
            // it to "" and the new and modify overrides set their mode strings.
            if (ute_codigo.Tag.ToString() == "NUEVO" || ute_codigo.Tag.ToString() == "MODIFICAR")
            {
                if (uos_gcuenta.Value.ToString() == "C") ucb_cuenta.ReadOnly = false; else ucb_gcuenta.ReadOnly = false;
            }
        }
        /// <summary>
        /// Binds a combo to one table of the shared DataSet and hides every dropdown column except
        /// the ones listed for that combo.
        /// </summary>
        public void InitializeCombo(UltraCombo ucb, string display, string value, DataSet ds, int width)
        {
            try
            {
                ucb.DisplayMember = display;
                ucb.ValueMember = value;

                switch (ucb.Name)
                {
                    case "ucb_cuenta":
                        // ucb_cuenta shows the code in its text box; the description stays visible
                        // only as a dropdown column.
                        ucb.DisplayMember = value;
                        ucb.DataSource = ds.Tables[2];
                        break;
                    case "ucb_localidad":
                        ucb.DataSource = ds.Tables[0];
                        break;
                    default:
                        // Any combo other than ucb_cuenta and ucb_localidad takes table 3; in this
                        // form that is ucb_gcuenta.
                        ucb.DataSource = ds.Tables[3];
                        break;
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            // This runs even after a binding error, using whatever columns the combo already has;
            // with no columns the block is skipped.
            var ultraGridColumnsCollection = ucb.DisplayLayout.Bands[0].Columns;


            if (ultraGridColumnsCollection.Count > 0)
            {
                foreach (var column in ultraGridColumnsCollection)
                {
                    column.Hidden = true;
                }
                // Indexing by name requires the display column, and TIPO for ucb_gcuenta, to exist
                // in the bound table, or the collection lookup throws.
                ultraGridColumnsCollection[display].Hidden = false;
                if (ucb.Name == "ucb_cuenta")
                {
                    ultraGridColumnsCollection[value].Hidden = false;
                    ultraGridColumnsCollection[value].Width = 90;
                }
                else if (ucb.Name == "ucb_gcuenta")
                {
                    ultraGridColumnsCollection["TIPO"].Hidden = false;
                    ultraGridColumnsCollection["TIPO"].Width = 200;
                }


                ultraGridColumnsCollection[display].Width = width;
                ultraGridColumnsCollection[display].CellActivation = Activation.NoEdit;
            }

        }

        /// <summary>
        /// Checks the editors before a line is added or changed, and sets ucb_cuenta.Tag as a side
        /// effect. The add and modify handlers read that Tag right after this call, so it must run
        /// first.
        /// </summary>
        private bool ValidarInformacion()
        {
            var b = true;
            if (uos_gcuenta.Value.ToString() == "C")
            {
                // Tag is reset on each validation in account mode, so a stale "comodin" from an
                // earlier line does not carry over.
                ucb_cuenta.Tag = "";
                if (ucb_cuenta.Text == "")
                {
                    MessageBox.Show("Debe ingresar una cuenta ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ucb_cuenta.Focus();
                    b = false;
                }
                else
                {
                    if (ucb_cuenta.Text.Contains("%") || ucb_cuenta.Text.Contains("$"))
                    {
                        b = true;
                        // Any % or $ skips the lookup against the account list; the typed text
                        // itself is what gets stored.
                        ucb_cuenta.Tag = "comodin";
                    }
                    else
                    {
                        // The lookup uses the combo's Value, not its Text, so typed text that does
                        // not select a row leaves Value unmatched and fails here.
                        var rows = ((DataTable)ucb_cuenta.DataSource).Select("codigo='" + ucb_cuenta.Value + "'");
                        if (rows.Length == 0)
                        {
                            MessageBox.Show("Debe ingresar un código de cuenta válido. ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            ucb_cuenta.Focus();
                            b = false;
                        }

                    }
                }
            }
            else
                if (ucb_gcuenta.Text == "")
            {
                MessageBox.Show("Debe escoger un grupo decuenta ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ucb_gcuenta.Focus();
                b = false;
            }

            if (ute_clasificacion.Text == "")
            {
                MessageBox.Show("Debe ingresar una clasificación ", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ute_clasificacion.Focus();
                b = false;
            }

            return b;
        }

        /// <summary>
        /// Maps the six-character prefix of an account-group code to its label; shorter input or
        /// any other prefix returns "".
        /// </summary>
        public string NombreGrupoCta(string str)
        {
            string clasificacion = "";
            if (str.Length < 6) return clasificacion;
            switch (str.Substring(0, 6))
            {
                case "000002":
                    clasificacion = "BROKER";
                    break;
                case "000004":
                    clasificacion = "REASEGURADORA";
                    break;
                default:
                    clasificacion = "";
                    break;
            }
            return clasificacion;
        }

        /// <summary>
        /// Makes the grid read-only with whole-row selection, so lines change only through the add,
        /// delete and modify buttons.
        /// </summary>
        private static void DisableGrid(UltraGrid ug)
        {
            ug.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            ug.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ug.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ug.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
        }

        #region Override Forma Base

        public override void metLimpiarFormaBase()
        {
            Limpiar();
        }

        /// <summary>
        /// Opens the shared search form docked at the bottom. Its Exportar event feeds the chosen
        /// template's header row into Cargarentidad, and layout customization goes through
        /// sp_bus_InitializeLayout.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                var f = new MdlContabilidad.Busquedas.SegurosBusqueda(this) { MdiParent = MdiParent };
                _formHija = f;
                f.Dock = DockStyle.Bottom;
                // A maximized form is restored to Normal before the docked search form is shown.
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                // The search form's query is run by the injected delegate and not by this form.
                f.Buscar += _transaction.Invoke;
                f.Exportar += Cargarentidad;
                f.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                f.Procedimiento = "SOL_SEGURO_PLANTILLA_ASI_C";
                f.NumeroColumnaCampoConsulta = 0;
                f.NumeroColumnaValorConsulta = 1;
                // The initial search arguments are passed through unchanged; their meaning is
                // defined by the query named in Procedure.
                f.DatosBusqueda = new object[3] { "0", "%", "True" };
                f.Show();
            }
            catch (Exception e)
            {
                Mensaje(e.Message);
            }
        }

        /// <summary>
        /// Widens the name column of the search results; the column key, with its double spaces,
        /// must match the header the query returns.
        /// </summary>
        private void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["NOMBRE  DE  PLANTILLA"].Width = 500;
        }

        /// <summary>
        /// Switches to MODIFICAR mode. ValueChanged has to come after the Tag is set, so the right
        /// account combo is reopened.
        /// </summary>
        public override void metModificarFormaBase()
        {
            AccionesBloqueo(Controls, AccionEnum.Modificar);
            ute_codigo.Tag = "MODIFICAR";
            uos_gcuenta.Enabled = true;
            uos_dh.Enabled = true;
            ValueChanged();
            DisableGrid(grd_ctasD);
            mensaje("Listo para modificar");

        }

        /// <summary>
        /// Limpiar runs before the mode is set, because Limpiar resets Tag to "" and would
        /// otherwise undo NUEVO.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            Limpiar();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            ute_nombre.ReadOnly = false;
            ute_descripcion.ReadOnly = false;
            uos_gcuenta.Enabled = true;
            uos_dh.Enabled = true;
            ute_codigo.Tag = "NUEVO";
            ute_codigo.ReadOnly = true;
            ValueChanged();
            DisableGrid(grd_ctasD);
            mensaje("Listo para crear");
        }

        /// <summary>
        /// Deletes by sending only a header row with accion ELIMINAR, and sends no detail table.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                if (!validar_desicion("Desea eliminar la Plantilla")) return;
                DataTable cab = new DataTable("SOL_SEGURO_PLANTILLA_ASIENTO_AME");
                cab.Columns.Add("codigo", typeof(Int32));
                cab.Columns.Add("nombre", typeof(string));
                cab.Columns.Add("descripcion", typeof(string));
                cab.Columns.Add("accion", typeof(string));

                var r = cab.NewRow();
                r["nombre"] = ute_nombre.Text;
                r["descripcion"] = ute_descripcion.Text;
                r["accion"] = "ELIMINAR";
                // ute_codigo must hold an integer, so this only works after a template has been
                // loaded through Cargarentidad.
                r["codigo"] = Convert.ToInt32(ute_codigo.Text);
                cab.Rows.Add(r);

                DataSet datos = new DataSet();
                datos.Tables.Add(cab);
                datos.AcceptChanges();
                _grabar(datos);
                metLimpiarFormaBase();
                mensaje("Plantilla  eliminada");
            }
            catch (Exception ex)
            {
                // The exception goes back to the base form's caller instead of being shown here.
                throw ex;
            }
        }

        public override void metGuardarFormaBase()
        {
            Guardar();
        }

        #endregion

        /// <summary>
        /// Guardar los datos ingresados en el form
        /// </summary>
        private void Guardar()
        {

            // The three checks run in order and only the first failure is reported; saving happens
            // only when name, description and at least one grid row are present.
            if (ute_nombre.Text == "")
            {
                MessageBox.Show("Debe ingresar un Nobre para la plantilla", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ute_nombre.Focus();
            }
            else if (ute_descripcion.Text == "")
            {
                MessageBox.Show("Debe ingresar una descripción para la plantilla", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ute_descripcion.Focus();
            }

            else if (grd_ctasD.DisplayLayout.Bands[0].Layout.Rows.Count == 0)
            {
                MessageBox.Show("Debe ingresar una cuenta para el debe y una para el haber", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ute_clasificacion.Focus();
            }
            else
            {
                try
                {
                    DataSet datos = new DataSet();
                    #region Cabecera
                    DataTable t2 = new DataTable("SOL_SEGURO_PLANTILLA_ASIENTO_AME");
                    t2.Columns.Add("codigo", typeof(Int32));
                    t2.Columns.Add("nombre", typeof(string));
                    t2.Columns.Add("descripcion", typeof(string));
                    t2.Columns.Add("accion", typeof(string));

                    DataRow dr_p = t2.NewRow();
                    dr_p["nombre"] = ute_nombre.Text;
                    dr_p["descripcion"] = ute_descripcion.Text;
                    // The Tag mode string, NUEVO or MODIFICAR, is sent as the header's action.
                    dr_p["accion"] = ute_codigo.Tag;
                    // A blank code means a new template and is sent as 0; the "0" string is
                    // converted by the Int32 column.
                    if (ute_codigo.Text != "")
                        dr_p["codigo"] = Convert.ToInt32(ute_codigo.Text);
                    else
                        dr_p["codigo"] = "0";
                    t2.Rows.Add(dr_p);
                    datos.Tables.Add(t2);
                    #endregion

                    #region Detalle


                    // Converts grid rows back into the stored shape: one cuenta and one cc per
                    // line, plus the debe_haber flag.
                    DataTable t3 = new DataTable("SOL_SEGURO_PLANTILLA_ASIENTO_DETALLE_AME");
                    t3.Columns.Add("codigoP", typeof(Int32));
                    t3.Columns.Add("localidad", typeof(Int32));
                    t3.Columns.Add("clasificacion", typeof(string));
                    t3.Columns.Add("secuencial", typeof(Int32));
                    t3.Columns.Add("etiqueta", typeof(string));
                    t3.Columns.Add("cuenta", typeof(string));
                    t3.Columns.Add("cc", typeof(bool));
                    t3.Columns.Add("debe_haber", typeof(bool));

                    // Commits any pending grid cell edit into the bound DataTable before its rows
                    // are read.
                    grd_ctasD.UpdateData();
                    DataTable dt = grd_ctasD.DataSource as DataTable;
                    foreach (DataRow row in dt.Rows)
                    {
                        var det = t3.NewRow();
                        det["codigoP"] = row["codigoP"];
                        det["localidad"] = row["cod_local"];
                        det["clasificacion"] = row["clasificacion"];
                        det["secuencial"] = row["secuencial"];
                        det["etiqueta"] = row["etiqueta"];
                        det["debe_haber"] = row["db_hb"];
                        // For group lines the saved cuenta is the group code in cta_entidad, not
                        // the label shown in cuenta_d or cuenta_h. For account and wildcard lines
                        // cta_entidad is DBNull and the visible column is saved.
                        if (Convert.ToBoolean(row["db_hb"]))
                        {
                            if (row["cta_entidad"] == DBNull.Value)
                                det["cuenta"] = row["cuenta_h"];
                            else
                                det["cuenta"] = row["cta_entidad"];


                            det["cc"] = row["cc_h"];
                        }
                        else
                        {
                            if (row["cta_entidad"] == DBNull.Value)
                                det["cuenta"] = row["cuenta_d"];
                            else
                                det["cuenta"] = row["cta_entidad"];
                            det["cc"] = row["cc_d"];
                        }
                        t3.Rows.Add(det);
                    }

                    #endregion
                    datos.Tables.Add(t3);
                    // On success the form is cleared; any exception from the delegate is shown as
                    // a message and the editors keep their contents for another attempt.
                    _grabar(datos);
                    MessageBox.Show("Plantilla guardada con éxito", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Limpiar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo guardar la plantilla " + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        private void CON_PlantillaAsiento_Load(object sender, EventArgs e)
        {
            Limpiar();
        }

        /// <summary>
        /// When the picked account row's MOV flag is false, the user is warned, but the selection
        /// itself is kept.
        /// </summary>
        private void ucb_cuenta_AfterCloseUp(object sender, EventArgs e)
        {
            try
            {
                if (ucb_cuenta.SelectedRow == null) return;
                var esMov = Convert.ToBoolean(ucb_cuenta.SelectedRow.Cells["MOV"].Value);
                if (esMov)
                {
                    var cuenta = Convert.ToString(ucb_cuenta.SelectedRow.Cells["CODIGO"].Value);
                    var esManCos = Convert.ToBoolean(ucb_cuenta.SelectedRow.Cells["MAN. COS."].Value);

                }
                else
                {
                    MessageBox.Show("La cuenta selecciona no es de Movimiento", "Atención", MessageBoxButtons.OK,
                       MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void uos_gcuenta_ValueChanged(object sender, EventArgs e)
        {
            ValueChanged();
        }

        /// <summary>
        /// Copies the selected grid line back into the editors, so it can be changed with
        /// ubtn_modificar or located for deletion.
        /// </summary>
        private void grd_ctasD_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {

            if (grd_ctasD.Selected.Rows.Count > 0)
            {
                if (AccionVar == AccionEnum.Modificar || AccionVar == AccionEnum.Nuevo)
                {
                    ubtn_modificar.Enabled = true;
                    ubtn_del.Enabled = true;
                }
                ucb_localidad.Value = grd_ctasD.Selected.Rows[0].Cells["cod_local"].Value;
                ute_clasificacion.Text = grd_ctasD.Selected.Rows[0].Cells["clasificacion"].Text;
                ute_etiqueta.Text = grd_ctasD.Selected.Rows[0].Cells["etiqueta"].Text;

                // The option set is reset before any combo is filled. Changing it raises
                // uos_gcuenta_ValueChanged, which clears both combos through ValueChanged, so
                // filling the combo first would lose the value.
                ucb_gcuenta.Value = "";
                uos_gcuenta.CheckedIndex = 0;
                // db_hb true reads the haber columns and false reads the debe columns, matching
                // how ubtn_add and CargarPlantilla write them.
                if (Convert.ToBoolean(grd_ctasD.Selected.Rows[0].Cells["db_hb"].Value))
                {
                    // A null cc marks a non-account line. A % or $ in the text marks a wildcard;
                    // anything else is treated as an account group and restored from cta_entidad.
                    if (grd_ctasD.Selected.Rows[0].Cells["cc_h"].Value == DBNull.Value)
                    {
                        var c = (grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value).ToString();
                        if (c.Contains("%") || c.Contains("$"))
                        {
                            ucb_cuenta.Text = (grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value).ToString();
                        }
                        else
                        {
                            // Switching to "Grupo de Cuenta" before assigning ucb_gcuenta.Value
                            // keeps the value from being cleared by the ValueChanged handler.
                            uos_gcuenta.CheckedIndex = 1;
                            ucb_gcuenta.Value = grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value;
                        }


                    }
                    else
                    {
                        ucb_cuenta.Value = grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value;
                    }



                    uos_dh.Value = "H";
                }
                else
                {
                    if (grd_ctasD.Selected.Rows[0].Cells["cc_d"].Value == DBNull.Value)
                    {
                        var c = (grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value).ToString();
                        if (c.Contains("%") || c.Contains("$"))
                        {
                            ucb_cuenta.Text = (grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value).ToString();
                        }
                        else
                        {
                            uos_gcuenta.CheckedIndex = 1;
                            ucb_gcuenta.Value = grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value;
                        }


                    }
                    else
                    {
                        ucb_cuenta.Value = grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value;
                    }

                    uos_dh.Value = "D";
                }

            }
        }

        /// <summary>
        /// Selecting the active row raises AfterSelectChange, so activating a row, including the
        /// one delete activates, also loads it into the editors.
        /// </summary>
        private void grd_ctasD_AfterRowActivate(object sender, EventArgs e)
        {
            //Select row on activation
            if (grd_ctasD.ActiveRow != null)
            {
                grd_ctasD.ActiveRow.Selected = true;
            }
        }

        /// <summary>
        /// Filters keystrokes in the account box so it holds either a numeric code or a wildcard
        /// pattern; any key not accepted below is discarded.
        /// </summary>
        private void ucb_cuenta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is backspace, which is always allowed.
            if (e.KeyChar == 8) return;
            // '$' is accepted only as the first character of an empty box.
            if (e.KeyChar == '$' && ucb_cuenta.Text.Length == 0) return;
            // Only one '%' is accepted; a second is rejected. For example, "12%" blocks another
            // '%' but still takes digits before it.
            if (e.KeyChar == '%' && !ucb_cuenta.Text.Contains('%')) return;

            // Digits are free while the text has no wildcard at all, so plain codes like "110101"
            // type normally.
            if (!ucb_cuenta.Text.Contains("$") && !ucb_cuenta.Text.Contains('%') && Char.IsDigit(e.KeyChar)) return;
            // With a '%' present and no '$', digits are accepted only at or before the last '%'.
            // For "12%" the last '%' is at index 2, so a caret at 2 inserts a digit and a caret at
            // 3 is rejected; with '$' present no digits are accepted.
            if (ucb_cuenta.Textbox.SelectionStart <= ucb_cuenta.Text.LastIndexOf('%') &&
                !ucb_cuenta.Text.Contains('$') && Char.IsDigit(e.KeyChar)) return;
            e.Handled = true;
        }

        /// <summary>
        /// Adds a line from the editors to the bound table after validation and a duplicate check.
        /// The sequence number is assigned per localidad and clasificacion.
        /// </summary>
        private void ubtn_add_Click(object sender, EventArgs e)
        {
            if (!ValidarInformacion()) return;
            var dt = grd_ctasD.DataSource as DataTable;
            var row = dt.NewRow();
            object existe;
            // The duplicate filter matches localidad, clasificacion and the account in either side
            // column. In the comodin case it compares the typed text, otherwise the combo's Value.
            if (uos_gcuenta.Value.ToString() == "C")
            {
                existe = ucb_cuenta.Tag.ToString() == "comodin" ? dt.Compute("count(secuencial)", "cod_local =" + ucb_localidad.Value + " AND clasificacion ='" + ute_clasificacion.Text + "' AND (cuenta_d = '" + ucb_cuenta.Text + "' OR cuenta_h ='" + ucb_cuenta.Text + "')") : dt.Compute("count(secuencial)", "cod_local =" + ucb_localidad.Value + " AND clasificacion ='" + ute_clasificacion.Text + "' AND (cuenta_d = '" + ucb_cuenta.Value + "' OR cuenta_h ='" + ucb_cuenta.Value + "')");
            }
            else
            {
                existe = dt.Compute("count(secuencial)", "cod_local =" + ucb_localidad.Value + " AND clasificacion ='" + ute_clasificacion.Text + "' AND (cuenta_d = '" + ucb_gcuenta.Value + "' OR cuenta_h ='" + ucb_gcuenta.Value + "')");
            }
            // count() over no matching rows gives 0, so either DBNull or 0 lets the add proceed.
            if (existe != DBNull.Value && Convert.ToInt32(existe) != 0)
            {
                MessageBox.Show("Ya ingresó un registro con las mismas condiciones", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // New templates use 0 as their parent code; otherwise the loaded template code is
                // parsed from ute_codigo.
                if (ute_codigo.Tag.ToString() == "NUEVO")
                    row["codigoP"] = 0;
                else
                    row["codigoP"] = Convert.ToInt32(ute_codigo.Text);
                row["cod_local"] = ucb_localidad.Value;
                row["localidad"] = ucb_localidad.Value;
                row["clasificacion"] = ute_clasificacion.Text;
                // Numbering restarts for each localidad and clasificacion pair. With rows 1 and 2
                // for that pair, MAX is 2 and the new row gets 3; with no rows for the pair, MAX
                // is DBNull and the row gets 0 + 1 = 1.
                var secuencial = dt.Compute("MAX(secuencial)", "cod_local =" + ucb_localidad.Value + " AND clasificacion ='" + ute_clasificacion.Text + "'");
                if (secuencial == DBNull.Value)
                    secuencial = 0;
                // When the table is empty, 1 is used directly; otherwise the group's maximum plus
                // one is used, which is also 1 for a group not yet present.
                if (dt.Rows.Count > 0)
                    row["secuencial"] = Convert.ToInt32(secuencial) + 1;
                else
                    row["secuencial"] = 1;
                row["etiqueta"] = ute_etiqueta.Text;
                if (uos_dh.Value.ToString() == "D")
                {
                    if (uos_gcuenta.Value.ToString() == "C")
                    {
                        // A wildcard line stores the typed text and leaves cc and the name empty.
                        // An account line reads the selected dropdown row, so the account must
                        // have been picked from the list.
                        if (ucb_cuenta.Tag.ToString() == "comodin")
                        {
                            row["cuenta_d"] = ucb_cuenta.Text;
                            row["cc_d"] = DBNull.Value;
                            row["nombre_cta"] = DBNull.Value;
                        }
                        else
                        {
                            row["cuenta_d"] = ucb_cuenta.Value;
                            row["cc_d"] = Convert.ToBoolean(ucb_cuenta.SelectedRow.Cells["MAN. COS."].Value);
                            row["nombre_cta"] = Convert.ToString(ucb_cuenta.SelectedRow.Cells["DESCRIPCION"].Value);
                        }

                    }
                    else
                    {
                        // Group lines show the label from NombreGrupoCta and keep the code in
                        // cta_entidad, the column Guardar saves for them.
                        row["cuenta_d"] = NombreGrupoCta(ucb_gcuenta.Value.ToString());
                        row["cta_entidad"] = ucb_gcuenta.Value;
                        row["nombre_cta"] = DBNull.Value;
                    }
                    row["db_hb"] = false;
                }
                else
                {

                    if (uos_gcuenta.Value.ToString() == "C")
                    {
                        if (ucb_cuenta.Tag.ToString() == "comodin")
                        {
                            row["cuenta_h"] = ucb_cuenta.Text;
                            row["cc_h"] = DBNull.Value;
                            row["nombre_cta"] = DBNull.Value;
                        }
                        else
                        {
                            row["cuenta_h"] = ucb_cuenta.Value;
                            row["cc_h"] = Convert.ToBoolean(ucb_cuenta.SelectedRow.Cells["MAN. COS."].Value);
                            row["nombre_cta"] = Convert.ToString(ucb_cuenta.SelectedRow.Cells["DESCRIPCION"].Value);
                        }

                    }
                    else
                    {
                        row["cuenta_h"] = NombreGrupoCta(ucb_gcuenta.Value.ToString());
                        row["cta_entidad"] = ucb_gcuenta.Value;
                        row["nombre_cta"] = DBNull.Value;
                    }
                    row["db_hb"] = true;
                }

                dt.Rows.Add(row);
            }
        }

        /// <summary>
        /// The group to renumber is read from the editors, which AfterSelectChange filled from the
        /// selected row, before the active row is deleted.
        /// </summary>
        private void ubn_del_Click(object sender, EventArgs e)
        {
            var localidad = Convert.ToInt32(ucb_localidad.Value);
            var clasificacion = ute_clasificacion.Text;
            var etiqueta = ute_etiqueta.Text;
            DataTable dt = grd_ctasD.DataSource as DataTable;

            if (DialogResult.Yes == MessageBox.Show("Desea borrar el registro seleccionados?", "",
                      MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
            {
                // Deletes the row behind the active grid row; AcceptChanges below then drops it
                // from the table.
                var dr = ((DataRowView)grd_ctasD.ActiveRow.ListObject).Row;
                dr.Delete();
                // Select skips the deleted row, so the rest of the group is renumbered from 1 in
                // table order. For example, deleting 2 from 1, 2, 3 leaves 1, 2.
                var rows = dt.Select("cod_local = " + localidad + " AND clasificacion = '" + clasificacion + "'");
                int cont = 0;
                foreach (var row in rows)
                {
                    cont++;
                    row["secuencial"] = cont;
                }
            }
            // Also runs when the user answers No, which commits any pending table changes either
            // way.
            dt.AcceptChanges();
            // Activating the first row re-selects it, which refills the editors from that row.
            if (grd_ctasD.Rows.Count > 0)
                grd_ctasD.ActiveRow = grd_ctasD.Rows[0];

            if (dt.Rows.Count == 0)
            {
                ubtn_modificar.Enabled = false;
                ubtn_del.Enabled = false;
            }
        }

        /// <summary>
        /// Overwrites the selected line with the editor values and renumbers the group of the
        /// line's new localidad and clasificacion.
        /// </summary>
        private void ubtn_modificar_Click(object sender, EventArgs e)
        {
            if (!ValidarInformacion()) return;
            string com = "";
            if (grd_ctasD.Selected.Rows.Count > 0)
            {
                grd_ctasD.Selected.Rows[0].Cells["localidad"].Value = ucb_localidad.Value;
                grd_ctasD.Selected.Rows[0].Cells["cod_local"].Value = ucb_localidad.Value;
                grd_ctasD.Selected.Rows[0].Cells["etiqueta"].Value = ute_etiqueta.Text;
                grd_ctasD.Selected.Rows[0].Cells["clasificacion"].Value = ute_clasificacion.Text;
                // The group label is computed up front, but it is only written in the group
                // branches.
                com = NombreGrupoCta(Convert.ToString(ucb_gcuenta.Value));
                if (uos_dh.Value.ToString() == "D")
                {
                    grd_ctasD.Selected.Rows[0].Cells["db_hb"].Value = false;
                    if (uos_gcuenta.Value.ToString() == "C")
                    {
                        if (ucb_cuenta.Tag.ToString() == "comodin")
                        {
                            grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value = ucb_cuenta.Text;
                            grd_ctasD.Selected.Rows[0].Cells["cc_d"].Value = DBNull.Value;
                            grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = DBNull.Value;
                        }
                        else
                        {
                            grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value = ucb_cuenta.Value;
                            grd_ctasD.Selected.Rows[0].Cells["cc_d"].Value = ucb_cuenta.SelectedRow.Cells["MAN. COS."].Value;
                            grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = Convert.ToString(ucb_cuenta.SelectedRow.Cells["DESCRIPCION"].Value);
                        }
                        grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value = DBNull.Value;


                    }
                    else
                    {
                        grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value = com;
                        grd_ctasD.Selected.Rows[0].Cells["cc_d"].Value = DBNull.Value;
                        grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = DBNull.Value;
                        grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value = ucb_gcuenta.Value;
                    }
                    // A line is booked to one side only, so changing it to debe clears the haber
                    // columns; the haber branch clears the debe columns.
                    grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value = DBNull.Value;
                    grd_ctasD.Selected.Rows[0].Cells["cc_h"].Value = DBNull.Value;
                }
                else
                {
                    grd_ctasD.Selected.Rows[0].Cells["db_hb"].Value = true;
                    if (uos_gcuenta.Value.ToString() == "C")
                    {
                        if (ucb_cuenta.Tag.ToString() == "comodin")
                        {
                            grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value = ucb_cuenta.Text;
                            grd_ctasD.Selected.Rows[0].Cells["cc_h"].Value = DBNull.Value;
                            grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = DBNull.Value;
                        }
                        else
                        {
                            grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value = ucb_cuenta.Value;
                            grd_ctasD.Selected.Rows[0].Cells["cc_h"].Value = Convert.ToBoolean(ucb_cuenta.SelectedRow.Cells["MAN. COS."].Value);
                            grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = Convert.ToString(ucb_cuenta.SelectedRow.Cells["DESCRIPCION"].Value);
                        }
                        grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value = DBNull.Value;
                    }
                    else
                    {
                        grd_ctasD.Selected.Rows[0].Cells["cuenta_h"].Value = com;
                        grd_ctasD.Selected.Rows[0].Cells["cc_h"].Value = DBNull.Value;
                        grd_ctasD.Selected.Rows[0].Cells["nombre_cta"].Value = DBNull.Value;
                        grd_ctasD.Selected.Rows[0].Cells["cta_entidad"].Value = ucb_gcuenta.Value;
                    }
                    grd_ctasD.Selected.Rows[0].Cells["cuenta_d"].Value = DBNull.Value;
                    grd_ctasD.Selected.Rows[0].Cells["cc_d"].Value = DBNull.Value;
                }

                // Pushes the cell assignments into the DataTable so the renumbering below sees the
                // new values.
                grd_ctasD.UpdateData();
                DataTable dt = grd_ctasD.DataSource as DataTable;
                var localidad = Convert.ToInt32(ucb_localidad.Value);
                // Only the line's new group is renumbered 1 to n in table order; the group it left
                // keeps its old sequence numbers.
                var rows = dt.Select("cod_local = " + localidad + " AND clasificacion = '" + ute_clasificacion.Text + "'");
                int cont = 0;
                foreach (var row in rows)
                {
                    cont++;
                    row["secuencial"] = cont;
                }
                dt.AcceptChanges();
            }


        }

    }
}
