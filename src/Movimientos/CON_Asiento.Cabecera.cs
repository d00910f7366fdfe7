/*
 * Handles the header controls of the accounting-entry form (entry type, generating document, date
 * and the posted and reversed boxes) while a new entry is entered or a posted one is reversed. The
 * mode lives as a string in txt_cod.Tag: "NUEVO", "MODIFICAR" or "REVERSAR". The two ValueChanged
 * handlers act only in the new or reverse modes. The reverse handler sets that tag first, then
 * re-fires them by clearing and restoring both combos, and finally swaps the debit and credit of
 * every detail row.
 */
using System;
using System.Windows.Forms;
using Utilidad_Vo;
using static Utilidad_Base.frm_Base;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_Asiento : Utilidad_Base.frm_Base
    {
        /* Eventos */
        private void cbo_codTasi_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Looks up a consecutive only in new or reverse mode, when an auxiliary number is
                // required and an entry type is chosen.
                if ((!txt_cod.Tag.Equals("NUEVO") && !txt_cod.Tag.Equals("REVERSAR")) || !_auxiliarRequerido
                    || cbo_codTAsi.Text.Equals("")) return;
                /* busqueda del nuevo correl */
                object[] obj = { _acceso.Empresa, _acceso.Metodo, cbo_codTAsi.Value, _anoFiscal, _periodoActual, "", "ESPECIFICO_CON" };
                var dsTipoComprobante = TraerFiltrado("CON_DCTA_ACT", obj);
                // A result with no tables returns silently and leaves txt_codAux as it was.
                if (!(dsTipoComprobante.Tables.Count > 0)) return;
                // A matching row means the auxiliary number is assigned automatically, so the
                // field is locked. Otherwise the user must type one.
                if (dsTipoComprobante.Tables[0].Rows.Count > 0)
                {
                    txt_codAux.Text = "ACTIVADO";
                    txt_codAux.ReadOnly = true;
                    txt_Des.Focus();
                }
                else
                {
                    txt_codAux.Focus();
                    txt_codAux.Text = "";
                    txt_codAux.ReadOnly = false;
                    mensaje("No se ha encontrado un Consecutivo");
                }
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        private void cbo_docGenerador_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (txt_cod.Tag == null) return;
                if (!txt_cod.Tag.Equals("NUEVO") && !txt_cod.Tag.Equals("REVERSAR")) return;
                /* Si el documento es controlado automaticamente siempre deberia mantenerse consultado */  
                if (
                    Convert.ToBoolean(cbo_docGenerador.ActiveRow.Cells["SEC. AUTOMT."].Value.ToString()))
                {
                    txt_cod.Text = "ACTIVADO";
                    txt_cod.ReadOnly = true;
                    cbo_codTAsi.Focus();
                }
                else
                {
                    cbo_codTAsi.Focus();
                    txt_cod.ResetText();
                    txt_cod.ReadOnly = false;
                }
            }            
            catch (Exception exp)
            {
                mensaje(exp.Message);
            }
        }
        
        private void cbo_codTAsi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on an empty entry type jumps to the date. With a type chosen, the ValueChanged
            // handler has already moved focus.
            if (e.KeyChar != '\r') return;
            if (cbo_codTAsi.Text.Equals("")) dtp_fecha.Focus();
        }

        private void check_contabilizado_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only in modify mode, for an entry whose Tag marks it as not yet posted.
            if (!check_contabilizado.AutoCheck || !txt_cod.Tag.Equals("MODIFICAR") || Convert.ToBoolean(check_contabilizado.Tag)) return;
            
            BloquerControles(!check_contabilizado.Checked);
            // Re-enabled after BloquerControles so this box stays usable whatever that call set,
            // while reversing is kept off.
            check_contabilizado.Enabled = true;
            check_reversado.Enabled = false;
            
        }

        private void check_reversado_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                /* Doble evento en esta parte, los eventos checked changed, para anulacion positivas.*/
                if (AccionVar == AccionEnum.ANULAR || AccionVar == AccionEnum.NUEVO) return;
                // Reversal applies only to entries already posted.
                if (!Convert.ToBoolean(check_contabilizado.Tag)) return; /* Si el asiento ya esta contabilizado */
                /* Reversando el Asiento */
                txt_codYoAnulo.Text = txt_cod.Text;
                // Setting the tag before restoring the combos lets both ValueChanged handlers act
                // on the restored values.
                txt_cod.Tag = "REVERSAR";
                /* Guardando valores actuales */
                var codTAsi = Convert.ToString(cbo_codTAsi.Value);
                var docGen = Convert.ToString(cbo_docGenerador.Value);    
                /* Limpiando ComoBox */
                cbo_codTAsi.Text = "";
                cbo_docGenerador.Text = "";
                /* Reestableciendo Valores */
                cbo_codTAsi.Value = codTAsi;
                cbo_docGenerador.Value = docGen;

                // This runs after cbo_docGenerador_ValueChanged, so "AUTOMATICO" replaces the
                // "ACTIVADO" it set.
                if (Convert.ToBoolean(cbo_docGenerador.SelectedRow.Cells[2].Value))
                {
                    txt_cod.Text = "AUTOMATICO";
                    txt_cod.ReadOnly = true;
                }
                else
                {
                    txt_cod.Enabled = true;
                    txt_cod.Text = "";
                }

                // txt_codAux is still editable only when no consecutive was found, so the user can
                // type one.
                if(!txt_codAux.ReadOnly) 
                    txt_codAux.Enabled = true;
    
                var maxRow = ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows.Count;
                // With no detail rows the method returns here and AutoCheck is left unchanged.
                if (!(maxRow > 0)) return;
                for (int i = 0; i < maxRow; i++)
                {
                    // Commits any pending grid edit before the cells are read.
                    ugDetalleAsiento.UpdateData();
                    decimal saldoDebito = Convert.ToDecimal(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Cells[11].Value);
                    decimal saldoCredito = Convert.ToDecimal(ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Cells[12].Value);
                    
                    // Swaps debit (cell 11) and credit (cell 12): a row with 150 debit and 0
                    // credit becomes 0 debit and 150 credit.
                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Cells[12].Value = saldoDebito;
                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Cells[11].Value = saldoCredito;

                    ugDetalleAsiento.DisplayLayout.Bands[0].Layout.Rows[i].Tag = "REVERSAR";
                }

                // After this, clicks no longer toggle the box, so the swap cannot run a second
                // time and undo itself.
                check_reversado.AutoCheck = false;                
            }
            catch (Exception exp)
            {
                mensaje(exp.Message);
            }
        }

        private void dtp_fecha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar != '\r') return;
            // Enter moves focus to the code only when a date is present.
            if (!dtp_fecha.Text.Equals("")) txt_cod.Focus();
        }
    }
}
