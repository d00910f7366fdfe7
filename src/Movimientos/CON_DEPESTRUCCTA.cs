/*
 * Lets the user recompute each account's parent account from its code and save the result. The
 * four-argument constructor stores the access data and the two data handlers, then inicializar
 * reads the accounting parameters through cargarParametros. If a fiscal year was found, it loads
 * the account list into the grid with an extra DEPURADO column. The search button walks every grid
 * row and asks buscarMadre for the longest shorter code present in the list. It keeps the old
 * parent in DEPURADO and writes the new one into CXA_CODCTAMADRE. The save button drops DEPURADO
 * and passes the whole dataset to the save handler.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Common;
using Utilidad_Vo;
using System.Drawing;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_DEPESTRUCCTA : Form
    {
        private readonly TransactionHandler Grabar;
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private TransactionHandler Transaction;
        private readonly Acceso acceso;
        private DataSet ds;
        /// <summary>
        /// Account list bound to the grid; buscarMadre looks codes up in it, the search button
        /// edits its rows through the grid, and the save button hands it to Grabar.
        /// </summary>
        private DataSet dsListCodCta;
        bool manejaCosto;
        /// <summary>
        /// Zero means no fiscal year was read, and inicializar then stops before loading any
        /// accounts.
        /// </summary>
        int anoFiscal;
        bool manTipCos;
        bool validaCtaCos;
        string codClas;
        string codValo;
        string desClas;
        string desValo;
        /// <summary>
        /// Builds only the controls; no handlers or data are set, so the grid stays empty.
        /// </summary>
        public CON_DEPESTRUCCTA()
        {
            InitializeComponent();

        }

        public CON_DEPESTRUCCTA(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            anoFiscal = 0;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            inicializar();
        }

        void inicializar()
        {
            try
            {
                Object[] param = new Object[] { this.acceso.Empresa, this.acceso.Metodo };
                // Must run first: it sets anoFiscal, which the account query below takes as a
                // parameter.
                cargarParametros();
                if (anoFiscal == 0)
                {
                    MessageBox.Show("Sistema Contable no Inicializado");
                    return;
                }
                Object[] param1 = new Object[] { this.acceso.Empresa, this.acceso.Metodo, anoFiscal, "%", "TODO" };
                this.dsListCodCta = Traer_Filtrado("CON_CXAMIG_T", param1);
                // Extra display column, not part of the source table; the search fills it with
                // each row's previous parent.
                dsListCodCta.Tables[0].Columns.Add("DEPURADO");
                this.uwgCuentas.DataSource = dsListCodCta;
                // Hides every column, then shows only the code, parent, description and DEPURADO
                // columns.
                for (int i = 0; i < this.uwgCuentas.DisplayLayout.Bands[0].Columns.Count; i++)
                    uwgCuentas.DisplayLayout.Bands[0].Columns[i].Hidden = true;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODIGO"].Hidden = false;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODCTAMADRE"].Hidden = false;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_DES"].Hidden = false;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["DEPURADO"].Hidden = false;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODIGO"].UseEditorMaskSettings = true;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODCTAMADRE"].UseEditorMaskSettings = true;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["DEPURADO"].UseEditorMaskSettings = true;
                // With UseEditorMaskSettings, these columns show their values through the masked
                // editors, so the parameter mask and prompt character apply in the grid.
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODIGO"].EditorControl = this.txt_ctaCodMaskI;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["CXA_CODCTAMADRE"].EditorControl = this.txt_ctaCodMadI;
                this.uwgCuentas.DisplayLayout.Bands[0].Columns["DEPURADO"].EditorControl = this.txt_ctaCodMadI;

            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }

        }

        void cargarParametros()
        {
            try
            {
                Object[] param = new Object[] { acceso.Empresa, acceso.Metodo };
                ds = new DataSet();
                ds = Traer_Filtrado("CON_PAR_T", param);
                // Each row overwrites the same fields, so with several parameter rows the last one
                // wins; with none, anoFiscal stays 0.
                foreach (DataRow fila in ds.Tables[0].Rows)
                {
                    txt_ctaCodMaskI.InputMask = "9.9.99.99.99.9.99.99";
                    txt_ctaCodMaskI.PromptChar = Convert.ToChar(fila["PCON_RELLENO"].ToString());
                    txt_ctaCodMadI.InputMask = "9.9.99.99.99.9.99.99";
                    txt_ctaCodMadI.PromptChar = Convert.ToChar(fila["PCON_RELLENO"].ToString());
                    manTipCos = Convert.ToBoolean(fila["PCON_TIPGASFIJ"].ToString());
                    validaCtaCos = Convert.ToBoolean(fila["PCON_VALIDARCTACOS"].ToString());
                    codClas = fila["PCON_CODTCLAGAS"].ToString();
                    codValo = fila["PCON_CODVCLAGAS"].ToString();
                    desClas = fila["TCLA_DES"].ToString();
                    desValo = fila["VCLA_DES"].ToString();
                    anoFiscal = Convert.ToInt16(fila["PCON_ANONATNAC"].ToString());
                    manejaCosto = Convert.ToBoolean(fila["PCON_MANEJAGASFIJ"].ToString());


                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Tries prefixes from longest to shortest, dropping one character each time, and returns
        /// the first non-empty one present as CXA_CODIGO; e.g. for "1101" it tries "110", "11", "1"
        /// and returns "11" if that exists. Returns "" when no prefix matches or the code is empty.
        /// codCtaFormato is not read.
        /// </summary>
        public string buscarMadre(string CodCta,string codCtaFormato)
        {
            string busqueda = "";
            string ctaMadre = "";
            string ctaAux3 = "";
            DataTable dt;

            dt = dsListCodCta.Tables[0];
            for (int i = CodCta.Length - 1; i >= 0; i--)
            {
                ctaMadre = CodCta.Substring(0, i);
                ctaAux3 = ctaMadre.Trim();
                // A prefix ending in or starting with whitespace fails here; e.g. for "11 01" the
                // prefix "11 " trims to "11" and throws.
                if (!ctaAux3.Equals(ctaMadre))
                    throw new Exception("El código de la Cuenta no tiene una estructura válida");
                if (dsListCodCta.Tables.Count > 0)
                {
                    // Doubling single quotes keeps the code a literal inside the DataTable filter
                    // expression.
                    DataRow[] dr = dt.Select("CXA_CODIGO = '" + ctaMadre.Replace("'", "''") + "'");
                   
                    if (dr.Length > 0 && !ctaMadre.Equals(""))
                    {
                        busqueda = ctaMadre;
                        break;
                    }
                }

                
            }

            return busqueda;
        
        }

        private void txtFormato_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (this.txtFormato.Text != "")
                {
                    this.txt_ctaCodMadI.InputMask = this.txtFormato.Text;
                    this.txt_ctaCodMaskI.InputMask = this.txtFormato.Text;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtDepurar_Click(object sender, EventArgs e) 
        {
            string ctaCodigo = "";
            string ctaCodigoFormato = "";
            string madreActual ="";

            try
            {
                string buscar="";
                // Processes rows in grid order; an exception stops the loop, leaving earlier rows
                // already updated.
                for (int i = 0; i < uwgCuentas.DisplayLayout.Bands[0].Layout.Rows.Count; i++)
                {
                    ctaCodigo = uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CXA_CODIGO"].Value.ToString() ?? "";
                    ctaCodigoFormato = uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CXA_CODIGO"].Text ?? "";
                    buscar = buscarMadre(ctaCodigo,ctaCodigoFormato);
                    if (ctaCodigo == buscar)
                        if (buscar.Length == 1)
                            buscar = "";
                    madreActual = uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CXA_CODCTAMADRE"].Value.ToString();
                    // The old parent is saved before the overwrite below, so DEPURADO always shows
                    // what the row had before this search.
                    uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["DEPURADO"].Value = madreActual;
                    uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CXA_CODCTAMADRE"].Value = buscar ?? "";
                    // Rows whose parent changed get an Aqua DEPURADO cell; unchanged rows keep
                    // their appearance.
                    if (buscar != madreActual)
                        uwgCuentas.DisplayLayout.Bands[0].Layout.Rows[i].Cells["DEPURADO"].Appearance.BackColor = Color.Aqua;

                }
            }
            catch (Exception ex)
            {
                // The formatted code is from the row that failed, or the last row reached.
                MessageBox.Show(ex.Message+ ","+ctaCodigoFormato);
            }
        }

        private void btonGrabar_Click(object sender, EventArgs e)
        {
            try
            {
                // The table is renamed and altered in place; it is the same dataset bound to the
                // grid.
                dsListCodCta.Tables[0].TableName = "CON_CXA_AME";
                dsListCodCta.Tables[0].Columns.Remove("DEPURADO");
                // After AcceptChanges every row is Unchanged, with the edited parent codes as its
                // current values, before the dataset goes to Grabar.
                dsListCodCta.AcceptChanges();
                Grabar(dsListCodCta);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
