/*
 * Handles keyboard, mouse and cell events of the journal-entry detail grid ugDetalleAsiento and of
 * the header text boxes. An account code typed in CUENTA is looked up in the catalog table
 * _dsIni.Tables[1]; its description fills NOMBRE, and its MOV and MAN. COS. flags decide whether
 * the row is refused, whether COSTO gets a validated drop-down from _clgDb.obtenerCosXCta, and
 * which cell is activated next. Codes missing from that table are fetched with the CON_CXA_CS
 * procedure, and rows from the search form or the account combo reach CargarFila, which writes
 * CUENTA and NOMBRE and then replays an Enter key through ugDetalleAsiento_KeyPress so the same
 * checks run. Edits are recorded as Tag strings: rows become MODIFICAR unless NUEVO, the grid
 * becomes MANIPULADO, and COSTO cells carry REQUIERE or SINLISTA.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using MdlContabilidad.Clases;
using MdlContabilidad.Busquedas;
using Utilidad;
using Utilidad.clasesExportarData;
using Utilidad.DataSetModeloTableAdapters;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_Asiento : Utilidad_Base.frm_Base
    {
        #region Inicializar
        /*INICIALIZAR*/
        private void ugDetalleAsiento_CellChange(object sender, CellEventArgs e)
        {
            // An exception anywhere below, for instance when no row is active, ends in the message
            // box of the catch.
            try
            {
                // Any cell edit marks the row as MODIFICAR unless it is a NUEVO row, so a new row
                // keeps its insert status; after this line the row Tag is NUEVO or MODIFICAR.
                if (!ugDetalleAsiento.ActiveRow.Tag.Equals("NUEVO"))
                    ugDetalleAsiento.ActiveRow.Tag = "MODIFICAR";
                // The grid-level MANIPULADO tag records that the detail has changed at all,
                // independent of which row changed.
                ugDetalleAsiento.Tag = "MANIPULADO";
                // The account lookup only runs while AccionVar is Consultar or Listar; in other
                // modes the handler stops after updating the tags.
                if (this.AccionVar == AccionEnum.Consultar || AccionVar == AccionEnum.Listar)
                {
                    if (ugDetalleAsiento.ActiveCell == null)
                        return;
                    // Only changes in the CUENTA column trigger the lookup; edits in other columns
                    // return here.
                    if (ugDetalleAsiento.ActiveCell.Column.Key != "CUENTA") return;
                    // Commits the pending edit of the active row to its data source before the
                    // catalog is searched.
                    ugDetalleAsiento.ActiveRow.Update();
                    // Rows.Find searches by the table's primary key, so the catalog table needs
                    // one set, otherwise Find throws; the key is the cell value as text, e.g. a
                    // cell holding 110101 is searched as "110101".
                    var drCat = _dsIni.Tables[1].Rows.Find(e.Cell.Value.ToString());
                    // NOMBRE is filled for every catalog hit, but the cost and amount handling
                    // only follows when MOV is true; an account with MOV false keeps its
                    // description and nothing else changes.
                    if (drCat != null)
                    {
                        //*** asignamos la descripcion  a la grilla y vemos si la cuenta si acepta movimiento
                        ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = drCat["DESCRIPCION"];
                        // validamos si la cuenta es de movimiento
                        if (Convert.ToBoolean(drCat["MOV"]))
                        {
                            // ahora validamos si la cuanta es de centro de costo
                            if (Convert.ToBoolean(drCat["MAN. COS."]))
                            {
                                // With an empty CUENTA text the cost list is not built and COSTO
                                // is left as it was.
                                if (ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Text.Trim().Equals(""))
                                    return;
                                // Because the row Tag was set to NUEVO or MODIFICAR at the top of
                                // this handler, cc receives the account code here.
                                string cc = "";
                                if (ugDetalleAsiento.ActiveRow.Tag.Equals("INICIALIZAR") ||
                                    ugDetalleAsiento.ActiveRow.Tag.Equals("MODIFICAR") ||
                                    ugDetalleAsiento.ActiveRow.Tag.Equals("NUEVO"))
                                    cc = ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString();
                                // A new hidden UltraDropDown replaces the one held in _cellTyped
                                // on each lookup; it shows DESCRIPCION and stores CODIGO in the
                                // cell.
                                _cellTyped = new UltraDropDown {Visible = false};
                                _cellTyped.DisplayMember = "DESCRIPCION";
                                _cellTyped.ValueMember = "CODIGO";
                                // The returned row count decides between a required cost drop-down
                                // and a disabled COSTO cell.
                                var dt = _clgDb.obtenerCosXCta(cc, _validaCtaCos);
                                if (dt.Rows.Count > 0)
                                {
                                    _cellTyped.DataSource = dt;
                                    Controls.Add(_cellTyped);
                                    _cellTyped.CausesValidation = true;
                                    // The list is attached per cell, not per column, so each row
                                    // carries the cost options of its own account;
                                    // DropDownValidate limits the value to entries of that list.
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].ValueList = _cellTyped;
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.AllowEdit;
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.DropDownValidate;
                                    // COSTO is set to a single space and focused, and the REQUIERE
                                    // tag marks that a cost choice is still expected for this row.
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = " ";
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activated = true;
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "REQUIERE";
                                }
                                else
                                {
                                    // With no cost options COSTO is locked, blanked and tagged
                                    // SINLISTA, and focus moves to an amount cell picked by the
                                    // first character of the account code: 1 or 4 activate Debito,
                                    // anything else Credito; e.g. 410205 goes to Debito, 210101 to
                                    // Credito.
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.Disabled;
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.Edit;
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                                    ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "SINLISTA";
                                    String tipo_cuenta =
                                        ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString().Substring(0, 1);
                                    if (tipo_cuenta == "1" || tipo_cuenta == "4")
                                        ugDetalleAsiento.ActiveRow.Cells["Debito"].Activated = true;
                                    else
                                        ugDetalleAsiento.ActiveRow.Cells["Credito"].Activated = true;
                                }
                            }
                                // cuando la cuenta no es de centro de costo
                            else
                            {
                                // Same handling as the empty cost list above for an account whose
                                // MAN. COS. flag is false: COSTO is disabled and tagged SINLISTA
                                // before focus moves to the debit or credit cell.
                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.Disabled;
                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.Edit;
                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "SINLISTA";
                                String tipo_cuenta =
                                    ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString().Substring(0, 1);
                                if (tipo_cuenta == "1" || tipo_cuenta == "4")
                                    ugDetalleAsiento.ActiveRow.Cells["Debito"].Activated = true;
                                else
                                    ugDetalleAsiento.ActiveRow.Cells["Credito"].Activated = true;
                            }
                        }
                    }
                    else
                    {
                        // An unknown code leaves CUENTA as typed and writes a not-found text into
                        // NOMBRE in place of a description.
                        ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = "NO EXITE LA CUENTA DIGITADA";
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
        }
        private void ugDetalleAsiento_DoubleClik(object sender, EventArgs e)
        {
            try
            {

                // cuando la grilla no esta activada termina la funcion
                if (ugDetalleAsiento.ActiveRow.Selected) return;

                // A double click on a DEBITO or CREDITO cell discards the edit pending in that
                // cell, restoring the value it held before editing began; both branches do the
                // same thing.
                if (ugDetalleAsiento.ActiveCell.Column.Key.Equals("DEBITO"))
                {
                    ugDetalleAsiento.ActiveCell.CancelUpdate();
                    return;
                }

                if (ugDetalleAsiento.ActiveCell.Column.Key.Equals("CREDITO"))
                    ugDetalleAsiento.ActiveCell.CancelUpdate();
            }
            catch (Exception ex)
            {

                mensaje(ex.Message);
            }

        }
        /// <summary>
        /// The document combo's editor button clears both the combo text and the DOCUMENTO cell of
        /// the active row, then records the change with the same row and grid tags as a cell edit.
        /// </summary>
        private void cbo_documento_EditorBtnClik(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                cbo_documento1.Text = "";
                ugDetalleAsiento.ActiveRow.Cells["DOCUMENTO"].Value = "";
                if (!ugDetalleAsiento.ActiveRow.Tag.Equals("NUEVO"))
                    ugDetalleAsiento.ActiveRow.Tag = "MODIFICAR";
                ugDetalleAsiento.Tag = "MANIPULADO";
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Runs whenever a cell gains focus; entering DEBITO or CREDITO first re-enables both
        /// columns and then disables the opposite column when only one side holds an amount.
        /// </summary>
        private void ugDetalleAsiento_AfterCellActivate(object sender, EventArgs e)
        {
            switch (Convert.ToString(ugDetalleAsiento.ActiveCell.Column.Key))
            {
                case "DEBITO":
                case "CREDITO":
                    // CellActivation is set on the whole column, so the lock chosen for the active
                    // row also applies to every other row until the next DEBITO or CREDITO
                    // activation resets it.
                    ugDetalleAsiento.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Activation.AllowEdit;
                    ugDetalleAsiento.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Activation.AllowEdit;
                    try
                    {

                        // r is the active cell's row index, used to reach the same row through
                        // Bands[0].Layout.Rows.
                        int r = ugDetalleAsiento.ActiveCell.Row.Index;

                        double debito = 0;
                        double credito = 0;
                        switch (Convert.ToString(ugDetalleAsiento.ActiveCell.Column.Key))
                        {
                            case "DEBITO":
                                // A DBNull on the opposite side is written back as 0.0, while a
                                // DBNull in the entered column is only read as 0 and left in the
                                // cell.
                                if (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["CREDITO"].Value is DBNull)
                                {
                                    credito = 0;
                                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["CREDITO"].Value = 0.0;
                                }
                                else
                                    credito = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["CREDITO"].Value.ToString());

                                if (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["DEBITO"].Value is DBNull)
                                    debito = 0;
                                else
                                    debito = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["DEBITO"].Value.ToString());
                                break;
                            // Mirrors the DEBITO case with the sides swapped: an empty DEBITO is
                            // written as 0.0 and an empty CREDITO only read as 0.
                            case "CREDITO":
                                if (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["DEBITO"].Value is DBNull)
                                {
                                    debito = 0;
                                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["DEBITO"].Value = 0.0;
                                }
                                else
                                    debito = Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["DEBITO"].Value.ToString());

                                credito = (ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["CREDITO"].Value is DBNull) ? 0 : Convert.ToDouble(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[r].Cells["CREDITO"].Value.ToString());
                                break;
                        }

                        // Worked example: debit 150 and credit 0 disable CREDITO and return; debit
                        // 0 and credit 80 disable DEBITO; both zero, both above zero, or a
                        // negative amount leave both columns editable.
                        if (debito > 0 && credito == 0)
                        {
                            ugDetalleAsiento.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Activation.Disabled;
                            return;
                        }
                        if (debito == 0 && credito > 0)
                            ugDetalleAsiento.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Activation.Disabled;
                    }
                    catch (Exception ex)
                    {

                        // Conversion errors, such as a cell text that is not a number, are shown
                        // here and the columns stay editable.
                        MessageBox.Show(ex.Message);
                    }
                    break;
                case "CUENTA":
                    ugDetalleAsiento.ActiveCell.Activate();
                    break;

            }
        }
        private void ugDEtalleAsiento_BeforeCEllDeactivate(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// metodo principal de la grilla
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugDetalleAsiento_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            { //evaluamos si la tecla del enter
                // Only the Enter key, character 13, is handled; it validates the current cell and
                // moves focus along the row: CUENTA, then COSTO or DOCUMENTO, DEBITO, CREDITO, N°
                // DOCUMENTO and CONCEPTO, while DESCRIPCIÓN returns to CUENTA.
                if (e.KeyChar == (char)13)
                {
                    if (ugDetalleAsiento.ActiveCell == null) return;
                    switch (Convert.ToString(ugDetalleAsiento.ActiveCell.Column.Key))
                    {
                        case "CUENTA":
                            // The row is committed before the catalog search; CargarFila also
                            // reaches this point right after writing CUENTA itself.
                            ugDetalleAsiento.ActiveRow.Update();
                            // Unlike the cell-change handler, this lookup reads the active cell's
                            // value and runs in every AccionVar mode.
                            DataRow drC = _dsIni.Tables[1].Rows.Find(ugDetalleAsiento.ActiveCell.Value.ToString());
                            if (drC != null)
                            {
                                //*** agregamos la descripcion y luego vemos si admite movimiento la cuenta                     
                                if (Convert.ToBoolean(drC["MOV"]))
                                {
                                    // Here NOMBRE is written only for movement accounts, and the
                                    // cost-centre branch below follows the same steps as in
                                    // ugDetalleAsiento_CellChange.
                                    ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = drC["DESCRIPCION"];
                                    if (Convert.ToBoolean(drC["MAN. COS."]))
                                    {
                                        if (!ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Text.Trim().Equals(""))
                                        {

                                            string cc = "";
                                            // cc is the account code only for rows tagged
                                            // INICIALIZAR, MODIFICAR or NUEVO; a row with another
                                            // tag queries cost options with an empty code.
                                            if (ugDetalleAsiento.ActiveRow.Tag.Equals("INICIALIZAR") ||
                                                ugDetalleAsiento.ActiveRow.Tag.Equals("MODIFICAR") ||
                                                ugDetalleAsiento.ActiveRow.Tag.Equals("NUEVO"))
                                                cc = ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString();
                                            _cellTyped = new UltraDropDown();
                                            _cellTyped.Visible = false;
                                            _cellTyped.DisplayMember = "DESCRIPCION";
                                            _cellTyped.ValueMember = "CODIGO";
                                            var dt = _clgDb.obtenerCosXCta(cc, _validaCtaCos);

                                            // A non-empty list makes COSTO a required validated
                                            // drop-down; an empty one disables COSTO and jumps to
                                            // Debito or Credito by the first character of the
                                            // account code.
                                            if (dt.Rows.Count > 0)
                                            {
                                                _cellTyped.DataSource = dt;
                                                Controls.Add(_cellTyped);
                                                _cellTyped.CausesValidation = true;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].ValueList = _cellTyped;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.AllowEdit;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.DropDownValidate;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = " ";
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activated = true;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "REQUIERE";
                                            }
                                            else
                                            {
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.Disabled;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.Edit;
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                                                ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "SINLISTA";
                                                String tipo_cuenta =
                                                    ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString().Substring(0, 1);
                                                if (tipo_cuenta == "1" || tipo_cuenta == "4")
                                                    ugDetalleAsiento.ActiveRow.Cells["Debito"].Activated = true;
                                                else
                                                    ugDetalleAsiento.ActiveRow.Cells["Credito"].Activated = true;
                                            }
                                        }
                                        //cuando la cuenta no es de centro de costo
                                    }
                                    else
                                    {
                                        // Accounts without the MAN. COS. flag skip the cost query
                                        // entirely.
                                        ugDetalleAsiento.ActiveRow.Cells["COSTO"].Activation = Activation.Disabled;
                                        ugDetalleAsiento.ActiveRow.Cells["COSTO"].Style = ColumnStyle.Edit;
                                        ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                                        ugDetalleAsiento.ActiveRow.Cells["COSTO"].Tag = "SINLISTA";
                                        String tipo_cuenta =
                                            ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString().Substring(0, 1);
                                        if (tipo_cuenta == "1" || tipo_cuenta == "4")
                                            ugDetalleAsiento.ActiveRow.Cells["Debito"].Activated = true;
                                        else
                                            ugDetalleAsiento.ActiveRow.Cells["Credito"].Activated = true;
                                    }
                                }
                                else
                                {
                                    // A catalog account whose MOV flag is false is refused: CUENTA
                                    // and NOMBRE are cleared, the user is told, and focus stays on
                                    // the account cell for another code.
                                    ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = "";
                                    ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = "";
                                    MessageBox.Show("La cuenta escogida no es de Movimiento");
                                    ugDetalleAsiento.ActiveCell.Activated = true;
                                    return;
                                }
                            }
                            else
                            {
                                // A code absent from the catalog table is searched with CON_CXA_CS
                                // using company, method, current year, a fixed "0", the typed code
                                // and "True"; only exactly one returned row is accepted, so zero
                                // or several matches both count as not found.
                                bool okC = false;
                                object[] o = { _acceso.Empresa, _acceso.Metodo, DateTime.Now.Year, "0", ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value.ToString(), "True" };
                                DataSet dsr = TraerFiltrado("CON_CXA_CS", o);
                                if (dsr != null)
                                    if (dsr.Tables.Count > 0)
                                        if (dsr.Tables[0].Rows.Count == 1)
                                            okC = true;
                                if (okC)
                                {
                                    // The single row found is passed to the CargarFila overload
                                    // that takes a DataSet.
                                    CargarFila(dsr);
                                }
                                else
                                {
                                    MessageBox.Show("La cuenta escogida no existe en el plan de contable");
                                    ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = "";
                                    ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = "";
                                    ugDetalleAsiento.ActiveCell.Activated = true;
                                }
                                return;
                            }
                            // Only reached for a posting account. The cost-centre and amount
                            // activations above run first, so the row ends on DOCUMENTO unless
                            // COSTO was activated for a required cost-centre choice.
                            if (ugDetalleAsiento.ActiveCell == null || !ugDetalleAsiento.ActiveCell.Column.Key.Equals("COSTO"))
                                ugDetalleAsiento.ActiveRow.Cells["DOCUMENTO"].Activated = true;


                            break;

                        case "COSTO":
                            ugDetalleAsiento.ActiveRow.Cells["DOCUMENTO"].Activated = true;
                            break;

                        case "DOCUMENTO":
                            ugDetalleAsiento.ActiveRow.Cells["DEBITO"].Activated = true;
                            break;

                        case "DEBITO":
                            ugDetalleAsiento.ActiveRow.Cells["CREDITO"].Activated = true;
                            break;

                        case "CREDITO":
                            // The key is concatenated from N, °, a space and DOCUMENTO, and the
                            // case label below is built the same way, so both name the column N°
                            // DOCUMENTO.
                            ugDetalleAsiento.ActiveRow.Cells["N" + "°" + " " + "DOCUMENTO"].Activated = true;
                            break;

                        case "N" + "°" + " " + "DOCUMENTO":
                            ugDetalleAsiento.ActiveRow.Cells["CONCEPTO"].Activated = true;
                            break;

                        case "DESCRIPCIÓN":
                            ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Activated = true;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {

                // Exceptions are told apart by message text: the grid's invalid-editor-value
                // message is shown as an account-not-found warning, any other message is shown as
                // is and also passed to mensaje.
                if (ex.Message == "Value in the editor is not valid.")
                {
                    MessageBox.Show("La cuenta no existe en el Plan Contable", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mensaje("La cuenta no existe en el plan de Cuntas");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                    mensaje(ex.Message);
                }

            }
        }


        #region Manejo de la grilla
        /// <summary>
        /// metodo para buscar las cuenta con la busqueda general
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugDetalleAsiento_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                // The search form opens only while AccionVar is Consultar or Listar, the same
                // modes in which the cell-change lookup runs.
                if (this.AccionVar == AccionEnum.Consultar || AccionVar == AccionEnum.Listar)
                {
                    // The search window is opened on the MDI parent, docked at the bottom, after
                    // this form leaves the maximized state; its Exportar event is wired to
                    // CargarFila so the chosen account lands in the active grid row.
                    var fr = new SegurosBusqueda(this);
                    if (WindowState == FormWindowState.Maximized)
                        WindowState = FormWindowState.Normal;
                    fr.MdiParent = MdiParent;
                    fr.Dock = DockStyle.Bottom;
                    fr.Buscar += Leer.Invoke;
                    fr.Exportar += CargarFila;
                    fr.Procedimiento = "CON_CXA_CS";
                    fr.NumeroColumnaCampoConsulta = 3;
                    fr.NumeroColumnaValorConsulta = 4;
                    // These arguments match the exact lookup in the Enter handler, with "%" in the
                    // slot that there holds the typed account code.
                    fr.DatosBusqueda = new object[] {  _acceso.Empresa, _acceso.Metodo, DateTime.Now.Year, "0", "%", "True" };
                    fr.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        private void colCtaDropDown_ValueChanged(object sender, EventArgs e)
        {
            // The combo's selected item supplies its DataRowView row; no selection passes null,
            // which CargarFila ignores.
            UltraCombo ddc = sender as UltraCombo;

            // Nothing is loaded while no grid row is active.
            if (ugDetalleAsiento.ActiveRow == null)
                return;

            if (ddc != null && ddc.SelectedRow != null)
                CargarFila((ddc.SelectedRow.ListObject as DataRowView).Row);
            else
                CargarFila((DataRow)null);
        }
        /// <summary>
        /// Cargar datos a rejilla
        /// </summary>
        /// <param name="drLocal">Registro con los datos a d</param>
        public void CargarFila(DataRow drLocal)
        {
            try
            {
                if (drLocal == null) return;
                // The MOV check only applies when the source table has a MOV column; rows from
                // tables without it are accepted. A row with MOV false clears CUENTA, NOMBRE and
                // COSTO of the active row instead of loading.
                if (drLocal.Table.Columns.Contains("MOV"))
                    if (!Convert.ToBoolean(drLocal["MOV"]))
                    {
                        if (ugDetalleAsiento.ActiveRow == null) return;
                        ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = "";
                        ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = "";
                        ugDetalleAsiento.ActiveRow.Cells["COSTO"].Value = "";
                        return;
                    }

                // Without an active cell a new row is appended and made active, using Rows.Count
                // taken before AddNew as its index; e.g. with 3 rows the new one is Rows[3].
                if (ugDetalleAsiento.ActiveCell == null)
                {
                    int indice = ugDetalleAsiento.Rows.Count;
                    ugDetalleAsiento.DisplayLayout.Bands[0].AddNew();
                    ugDetalleAsiento.ActiveRow = ugDetalleAsiento.Rows[indice];
                }
                // CODIGO and DESCRIPCION are copied as strings before the Enter replay; the replay
                // acts on whichever column holds the active cell, so the account checks run only
                // when that is CUENTA, and with no active cell it returns at once.
                ugDetalleAsiento.ActiveRow.Cells["CUENTA"].Value = drLocal["CODIGO"].ToString();
                ugDetalleAsiento.ActiveRow.Cells["NOMBRE"].Value = drLocal["DESCRIPCION"].ToString();
                ugDetalleAsiento_KeyPress(ugDetalleAsiento,new KeyPressEventArgs((char) 13));

            }
            catch (Exception e)
            {
                // Errors while filling are shown in a message box, and the row keeps whatever was
                // written before the failure.
                MessageBox.Show(e.Message);
            }
        }
        #endregion


        #endregion

        private void txt_cod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the code box moves focus to txt_codAux only when a code was typed;
            // txt_codAux then leads to txt_Des, and txt_Des to the grid.
            if (e.KeyChar == (char) 13)
                if (!txt_cod.Text.Equals("")) txt_codAux.Focus();
        }

        private void txt_codAux_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) 13)
                txt_Des.Focus();
        }
        private void txt_Des_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) 13)
                ugDetalleAsiento.Focus();
        }
    }
}
