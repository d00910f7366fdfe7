/*
 * A Windows Forms screen for defining accounting entry models. Each model has a header (code,
 * description, sistema, document type, entry type and date variable) and grid lines; each line
 * names an account or variable, debit and credit variables, a MAESTRO level, a document type and a
 * concept. inicializar reads the accounting parameters and loads the header combos and the account
 * catalog through the Traer_Filtrado delegate. Choosing a sistema loads its documents, and
 * choosing a document loads the variables behind the date combo and the grid's debit, credit and
 * concept editors. The mode held in txt_modCod.Tag and each grid row's Tag travel with the data:
 * recogerdatos copies them into the shared ds, which Grabar receives and replaces. Search results
 * return through extraer, which refills the header and grid.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Busquedas;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using MdlContabilidad.Clases;
using Utilidad_Base;
using Common;
using Utilidad_Vo;
using Utilidad;

#endregion

namespace MdlContabilidad.Movimientos
{
    public class CON_Modelos : frm_Base
    {
        #region declaracion de variables

        /// <summary>
        /// Supplies Empresa and Metodo, which are passed as the first two parameters of every query
        /// and of every header and detail row this form builds.
        /// </summary>
        private readonly Acceso acceso;
        /// <summary>
        /// Save delegate: takes the working DataSet built by crear_dataset and
        /// recogerCab/recogerDet and returns a DataSet that replaces ds.
        /// </summary>
        private readonly TransactionHandler Grabar;
        /// <summary>
        /// Not called directly here; metBuscarFormaBase hands its Invoke to the search window's
        /// Buscar event.
        /// </summary>
        private readonly TransactionHandler Transaction;
        /// <summary>
        /// Query delegate taking a procedure name and a parameter array and returning a DataSet;
        /// inicializar, cargar_combo, extraer and the combo events all read through it.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        /// <summary>
        /// Working DataSet shared by cargarParametros, crear_dataset, the recoger methods and
        /// Grabar; each of them replaces it, so it only holds the latest query or save batch.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// While true, ugGeneral_BeforeRowsDelete lets row deletions through without prompts or
        /// database calls. inicializar and extraer set it before clearing the grid; only a
        /// completed extraer sets it back to false.
        /// </summary>
        private bool InicializarGrig;
        /// <summary>
        /// Variables of the currently chosen sistema and document, reloaded by
        /// cbo_documento_ValueChanged; the grid's CUENTA dropdown uses them for non-account rows.
        /// </summary>
        private VariableLocal catalogoVar;
        /// <summary>
        /// Account catalog copied from table 2 of the initial query; it backs the CUENTA dropdown
        /// when a row's TIPO reads "Cta. Contable".
        /// </summary>
        private CatalogosLocal catalogoCta;
        /// <summary>
        /// Zero means cargarParametros found no parameter row or failed; in that case inicializar
        /// stops before loading the combos and metNuevoFormaBase refuses to start.
        /// </summary>
        private int anoFiscal;
        /// <summary>
        /// Account code input mask from the parameters, applied to the hidden mask editor that
        /// formats column 1 of the account dropdown.
        /// </summary>
        private String FORCODCTA;
        /// <summary>
        /// Read from the parameter row by cargarParametros along with RELLENO.
        /// </summary>
        private bool COMPLECTA;
        private String RELLENO;
        #endregion

        #region Constructor

        /// <summary>
        /// Designer-only constructor: it builds the controls but does not run inicializar, so
        /// acceso and the delegates stay null.
        /// </summary>
        public CON_Modelos()
        {
            InitializeComponent();
        }

        public CON_Modelos(Acceso acceso, Traer_FiltradoHandler Traer_Filtrado, TransactionHandler Transaction, TransactionHandler Grabar)
        {
            InitializeComponent();
            // anoFiscal is cleared before inicializar so that only cargarParametros can make it
            // non-zero.
            anoFiscal = 0;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.Grabar = Grabar;
            // inicializar runs after the delegates are stored because it queries through
            // Traer_Filtrado straight away.
            inicializar();
        }

        #endregion

        #region Metodos Locales

        private void inicializar()
        {
            // Set before limpiarControles so the grid rows it deletes bypass the confirmation and
            // database logic in ugGeneral_BeforeRowsDelete.
            InicializarGrig = true;
            limpiarControles();
            // Header fields and grid rows start read-only; metNuevoFormaBase or
            // metModificarFormaBase unlock them.
            bloquearControles(false);
            // The document combo stays read-only until cbo_sistema_ValueChanged has loaded the
            // documents of a chosen sistema.
            cbo_documento.ReadOnly = true;
            catalogoVar = new VariableLocal();
            catalogoCta = new CatalogosLocal();
            DataSet ds = new DataSet();
            AccionesBloqueo(Controls, AccionEnum.INICIALIZAR);

            // Must run before the anoFiscal check below, because anoFiscal is only set here.
            cargarParametros();
            if (anoFiscal == 0)
            {
                mensaje("Sistema Contable no Inicializado");
                return;
            }
            Object[] par = { acceso.Empresa, acceso.Metodo, anoFiscal, "TODO" };
            // One call returns four tables, used in order: 0 sistemas, 1 entry types, 2 account
            // catalog, 3 values for the grid's TIP.DOC. editor.
            ds = Traer_Filtrado("CON_MOD_MASI", par);

            cargar_combo(cbo_sistema, ds.Tables[0]);
            // The column checks guard against an empty binding, where the band has no columns to
            // hide or size.
            if (cbo_sistema.DisplayLayout.Bands[0].Columns.Count > 0)
            {
                cbo_sistema.DisplayLayout.Bands[0].Columns[0].Hidden = true;
                cbo_sistema.DisplayLayout.Bands[0].Columns[1].Width = 300;
            }

            cargar_combo(cbo_tAsiento, ds.Tables[1]);
            if (cbo_tAsiento.DisplayLayout.Bands[0].Columns.Count > 0)
                cbo_tAsiento.DisplayLayout.Bands[0].Columns[0].Hidden = true;

            // Copy detaches the catalog from the query DataSet so later queries do not affect the
            // dropdowns bound to it.
            catalogoCta.Cta = ds.Tables[2].Copy();

            cargar_combo(cbo_VarDoc, ds.Tables[3]);
            if (cbo_VarDoc.DisplayLayout.Bands[0].Columns.Count > 0)
                cbo_VarDoc.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            // Applied last so account dropdowns built later in the grid events format codes with
            // the parameter mask.
            mask.InputMask = FORCODCTA;
        }

        ///<summary>
        ///Limpiar todos los controles del encabezado y detalle del modelo
        ///</summary>
        public void limpiarControles()
        {
            // Clearing the Tag also clears the mode (Nuevo, Modificar, ELIMINAR) that recogerCab
            // sends as the last header value.
            txt_modCod.Tag = "";
            txt_modCod.ResetText();
            txt_modDes.ResetText();
            cbo_documento.Text = "";
            cbo_sistema.ResetText();
            cbo_tAsiento.ResetText();
            cbo_fecha.Text = "";
            // The count is taken once, and the first row is deleted that many times, because each
            // deletion shifts the remaining rows to index 0. For example, 3 rows means three
            // deletions of Rows[0].
            int num = ugGeneral.DisplayLayout.Bands[0].Layout.Rows.Count;

            //limpio el grid
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                    ugGeneral.Rows[0].Delete();
            }
        }

        ///<summary>
        ///blquea todos los controles
        ///</summary>
        ///<param name="Valor">si esta en Verdader o falso</param>
        public Boolean bloquearControles(bool Valor)
        {
            // Only Enabled changes here; cbo_documento's ReadOnly flag is handled separately by
            // inicializar and cbo_sistema_ValueChanged.
            txt_modCod.Enabled = Valor;
            txt_modDes.Enabled = Valor;
            cbo_documento.Enabled = Valor;
            cbo_sistema.Enabled = Valor;
            cbo_tAsiento.Enabled = Valor;
            cbo_fecha.Enabled = Valor;
            int Registros = ugGeneral.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
            // Rows are switched between AllowEdit and NoEdit one by one, while the grid itself
            // stays enabled in both modes. Registros is count minus one, so an empty grid skips
            // the loop.
            for (int i = 0; i <= Registros; i++)
            {
                if (Valor)
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.AllowEdit;
                if (!Valor)
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Activation = Activation.NoEdit;
            }
            ugGeneral.Enabled = true;
            // Returns its argument unchanged.
            return Valor;
        }

        ///<summary>
        ///metodo generico para carga los combos
        ///</summary>
        ///<param name="cbo">control del combo que se va a usar</param>
        ///<param name="procedimiento">procedimiento que me trai la consulta </param>
        ///<param name="obj">objeto[] que manda los parametros del procedimiento</param>
        public void cargar_combo(UltraCombo cbo, string procedimiento, object[] obj)
        {
            // Both overloads bind DESCRIPCION as the shown text and CODIGO as the value, so the
            // procedure or table must supply both columns. Errors are shown in a message box
            // instead of being raised to the caller.
            try
            {
                DataSet ds = new DataSet();
                ds = Traer_Filtrado(procedimiento, obj);
                // Only the first table of the result is bound.
                cbo.DataSource = ds.Tables[0];
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Overload for a table already fetched, as used by inicializar with the tables of one
        /// combined query.
        /// </summary>
        public void cargar_combo(UltraCombo cbo, DataTable tabla)
        {
            try
            {
                cbo.DataSource = tabla;
                cbo.DisplayMember = "DESCRIPCION";
                cbo.ValueMember = "CODIGO";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if(components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);

        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private readonly System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Acum");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Cuenta");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ACU");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CUENTA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DEBITO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CREDITO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MAESTRO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TIP.DOC.");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CONCEPTO");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn40 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn41 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn42 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn43 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn44 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn47 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn48 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTROS");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn49 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn50 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn51 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn52 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn53 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn54 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn55 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn56 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn57 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn58 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn59 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn60 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn61 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn62 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn63 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn64 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn65 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn66 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn67 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn68 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn69 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn70 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn71 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn72 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ACU");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn73 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CUENTA");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn74 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DEBITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn75 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CREDITO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn76 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MAESTRO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn77 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TIP.DOC.");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn78 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CONCEPTO");
            this.cbo_tipCta = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo_VarNumericas = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_maestro = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cbo_VarDoc = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_VarDescripcion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbo_fecha = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo_tAsiento = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_documento = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbo_sistema = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_modDes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_modCod = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ugGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource12 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource11 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource8 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource6 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource5 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.cbo_Cuentas = new Infragistics.Win.UltraWinGrid.UltraDropDown();
            this.mask = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraDataSource4 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource7 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource9 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraDataSource10 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tipCta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarNumericas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_maestro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarDescripcion)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tAsiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modCod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cuentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource10)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 340);
            this.stb_mensages.Size = new System.Drawing.Size(745, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 313);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(745, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 313);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(745, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 313);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(745, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugGeneral);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(745, 313);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // cbo_tipCta
            // 
            this.cbo_tipCta.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = false;
            valueListItem1.DisplayText = "Cta. Contable";
            valueListItem2.DataValue = true;
            valueListItem2.DisplayText = "Variable";
            this.cbo_tipCta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.cbo_tipCta.Location = new System.Drawing.Point(520, 345);
            this.cbo_tipCta.Name = "cbo_tipCta";
            this.cbo_tipCta.Size = new System.Drawing.Size(40, 22);
            this.cbo_tipCta.TabIndex = 293;
            this.cbo_tipCta.Visible = false;
            // 
            // cbo_VarNumericas
            // 
            editorButton1.Tag = "Clear";
            this.cbo_VarNumericas.ButtonsRight.Add(editorButton1);
            this.cbo_VarNumericas.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_VarNumericas.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_VarNumericas.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_VarNumericas.DropDownWidth = 250;
            this.cbo_VarNumericas.Location = new System.Drawing.Point(448, 345);
            this.cbo_VarNumericas.Name = "cbo_VarNumericas";
            this.cbo_VarNumericas.Size = new System.Drawing.Size(64, 23);
            this.cbo_VarNumericas.TabIndex = 295;
            this.cbo_VarNumericas.Visible = false;
            this.cbo_VarNumericas.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cbo_VarNumericas_EditorBtnClik);
            // 
            // cbo_maestro
            // 
            this.cbo_maestro.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem3.DataValue = "MA";
            valueListItem3.DisplayText = "MAESTRO";
            valueListItem4.DataValue = "D1";
            valueListItem4.DisplayText = "DETALLE 1";
            valueListItem5.DataValue = "D2";
            valueListItem5.DisplayText = "DETALLE 2";
            valueListItem6.DataValue = "D3";
            valueListItem6.DisplayText = "DETALLE 3";
            valueListItem7.DataValue = "D4";
            valueListItem7.DisplayText = "DETALLE 4";
            this.cbo_maestro.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.cbo_maestro.Location = new System.Drawing.Point(568, 345);
            this.cbo_maestro.Name = "cbo_maestro";
            this.cbo_maestro.Size = new System.Drawing.Size(48, 22);
            this.cbo_maestro.TabIndex = 296;
            this.cbo_maestro.Visible = false;
            // 
            // cbo_VarDoc
            // 
            editorButton2.Tag = "Clear";
            this.cbo_VarDoc.ButtonsRight.Add(editorButton2);
            this.cbo_VarDoc.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_VarDoc.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_VarDoc.DropDownWidth = 250;
            this.cbo_VarDoc.Location = new System.Drawing.Point(240, 345);
            this.cbo_VarDoc.Name = "cbo_VarDoc";
            this.cbo_VarDoc.Size = new System.Drawing.Size(64, 23);
            this.cbo_VarDoc.TabIndex = 298;
            this.cbo_VarDoc.Visible = false;
            // 
            // cbo_VarDescripcion
            // 
            editorButton3.Tag = "Clear";
            this.cbo_VarDescripcion.ButtonsRight.Add(editorButton3);
            this.cbo_VarDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbo_VarDescripcion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_VarDescripcion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_VarDescripcion.DropDownWidth = 250;
            this.cbo_VarDescripcion.Location = new System.Drawing.Point(320, 345);
            this.cbo_VarDescripcion.Name = "cbo_VarDescripcion";
            this.cbo_VarDescripcion.Size = new System.Drawing.Size(64, 23);
            this.cbo_VarDescripcion.TabIndex = 297;
            this.cbo_VarDescripcion.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.cbo_fecha);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbo_tAsiento);
            this.groupBox1.Controls.Add(this.cbo_documento);
            this.groupBox1.Controls.Add(this.cbo_sistema);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_modDes);
            this.groupBox1.Controls.Add(this.txt_modCod);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 98);
            this.groupBox1.TabIndex = 156;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Datos del modelo";
            // 
            // cbo_fecha
            // 
            this.cbo_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance1.BackColor = System.Drawing.Color.White;
            this.cbo_fecha.DisplayLayout.Appearance = appearance1;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.cbo_fecha.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_fecha.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_fecha.DisplayLayout.Override.RowSelectorAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_fecha.DisplayLayout.Override.SelectedRowAppearance = appearance5;
            this.cbo_fecha.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_fecha.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_fecha.DropDownWidth = 250;
            this.cbo_fecha.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_fecha.Location = new System.Drawing.Point(616, 70);
            this.cbo_fecha.Name = "cbo_fecha";
            this.cbo_fecha.Size = new System.Drawing.Size(104, 22);
            this.cbo_fecha.TabIndex = 197;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(568, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 21);
            this.label5.TabIndex = 196;
            this.label5.Text = "Fecha";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_tAsiento
            // 
            this.cbo_tAsiento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance6.BackColor = System.Drawing.Color.White;
            this.cbo_tAsiento.DisplayLayout.Appearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.cbo_tAsiento.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 10F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_tAsiento.DisplayLayout.Override.HeaderAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_tAsiento.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_tAsiento.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.cbo_tAsiento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_tAsiento.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_tAsiento.DropDownWidth = 150;
            this.cbo_tAsiento.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_tAsiento.Location = new System.Drawing.Point(368, 70);
            this.cbo_tAsiento.Name = "cbo_tAsiento";
            this.cbo_tAsiento.Size = new System.Drawing.Size(184, 22);
            this.cbo_tAsiento.TabIndex = 195;
            // 
            // cbo_documento
            // 
            this.cbo_documento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance11.BackColor = System.Drawing.Color.White;
            this.cbo_documento.DisplayLayout.Appearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.cbo_documento.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.Name = "Arial";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_documento.DisplayLayout.Override.HeaderAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_documento.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_documento.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.cbo_documento.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_documento.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_documento.DropDownWidth = 150;
            this.cbo_documento.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_documento.Location = new System.Drawing.Point(90, 70);
            this.cbo_documento.Name = "cbo_documento";
            this.cbo_documento.Size = new System.Drawing.Size(180, 22);
            this.cbo_documento.TabIndex = 194;
            this.cbo_documento.ValueChanged += new System.EventHandler(this.cbo_documento_ValueChanged);
            // 
            // cbo_sistema
            // 
            this.cbo_sistema.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance16.BackColor = System.Drawing.Color.White;
            this.cbo_sistema.DisplayLayout.Appearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.cbo_sistema.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.FontData.BoldAsString = "True";
            appearance18.FontData.Name = "Arial";
            appearance18.FontData.SizeInPoints = 10F;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_sistema.DisplayLayout.Override.HeaderAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_sistema.DisplayLayout.Override.RowSelectorAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cbo_sistema.DisplayLayout.Override.SelectedRowAppearance = appearance20;
            this.cbo_sistema.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.cbo_sistema.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_sistema.DropDownWidth = 400;
            this.cbo_sistema.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_sistema.Location = new System.Drawing.Point(90, 45);
            this.cbo_sistema.Name = "cbo_sistema";
            this.cbo_sistema.Size = new System.Drawing.Size(630, 22);
            this.cbo_sistema.TabIndex = 193;
            this.cbo_sistema.ValueChanged += new System.EventHandler(this.cbo_sistema_ValueChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(280, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 21);
            this.label4.TabIndex = 192;
            this.label4.Text = "Tip. Asi.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(8, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 21);
            this.label3.TabIndex = 191;
            this.label3.Text = "Tip. Doc.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 190;
            this.label2.Text = "Sistema";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(246, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 21);
            this.label1.TabIndex = 189;
            this.label1.Text = "Descripción";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_modDes
            // 
            appearance21.BackColor = System.Drawing.Color.White;
            this.txt_modDes.Appearance = appearance21;
            this.txt_modDes.BackColor = System.Drawing.Color.White;
            this.txt_modDes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_modDes.Location = new System.Drawing.Point(336, 18);
            this.txt_modDes.MaxLength = 100;
            this.txt_modDes.Name = "txt_modDes";
            this.txt_modDes.Size = new System.Drawing.Size(384, 22);
            this.txt_modDes.TabIndex = 188;
            // 
            // txt_modCod
            // 
            appearance22.BackColor = System.Drawing.Color.White;
            this.txt_modCod.Appearance = appearance22;
            this.txt_modCod.BackColor = System.Drawing.Color.White;
            this.txt_modCod.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_modCod.Location = new System.Drawing.Point(90, 18);
            this.txt_modCod.MaxLength = 15;
            this.txt_modCod.Name = "txt_modCod";
            this.txt_modCod.Size = new System.Drawing.Size(150, 22);
            this.txt_modCod.TabIndex = 187;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(8, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 21);
            this.label8.TabIndex = 186;
            this.label8.Text = "Código";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(byte);
            ultraDataColumn1.DefaultValue = ((byte)(0));
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ugGeneral
            // 
            this.ugGeneral.DataSource = this.ultraDataSource12;
            appearance23.BackColor = System.Drawing.Color.White;
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugGeneral.DisplayLayout.Appearance = appearance23;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn1.EditorControl = this.cbo_tipCta;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn1.Width = 58;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 50;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn3.Width = 103;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn4.EditorControl = this.cbo_VarNumericas;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.MaxLength = 80;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn4.Width = 120;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn5.EditorControl = this.cbo_VarNumericas;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.MaxLength = 80;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGridColumn5.Width = 121;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn6.EditorControl = this.cbo_maestro;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn6.Width = 99;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn7.EditorControl = this.cbo_VarDoc;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn7.Width = 78;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            ultraGridColumn8.EditorControl = this.cbo_VarDescripcion;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            ultraGridColumn8.Width = 78;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            appearance24.BackColor = System.Drawing.Color.SteelBlue;
            ultraGridBand1.Header.Appearance = appearance24;
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.ugGeneral.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugGeneral.DisplayLayout.InterBandSpacing = 10;
            appearance25.BackColor = System.Drawing.Color.Transparent;
            this.ugGeneral.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance26.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextHAlignAsString = "Left";
            appearance26.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugGeneral.DisplayLayout.Override.HeaderAppearance = appearance26;
            appearance27.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugGeneral.DisplayLayout.Override.RowAppearance = appearance27;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance28.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugGeneral.DisplayLayout.Override.RowSelectorAppearance = appearance28;
            this.ugGeneral.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ugGeneral.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.ugGeneral.DisplayLayout.Override.SelectedRowAppearance = appearance29;
            this.ugGeneral.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugGeneral.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ugGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGeneral.Location = new System.Drawing.Point(0, 98);
            this.ugGeneral.Name = "ugGeneral";
            this.ugGeneral.Size = new System.Drawing.Size(745, 215);
            this.ugGeneral.TabIndex = 270;
            this.ugGeneral.AfterCellActivate += new System.EventHandler(this.ugGeneral_AfterCellActivate);
            this.ugGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugGeneral_InitializeLayout);
            this.ugGeneral.InitializeTemplateAddRow += new Infragistics.Win.UltraWinGrid.InitializeTemplateAddRowEventHandler(this.ugGeneral_InitializeTemplateAddRow);
            this.ugGeneral.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugGeneral_CellChange);
            this.ugGeneral.AfterCellListCloseUp += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugGeneral_AfterCellListCloseUp);
            this.ugGeneral.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.ugGeneral_BeforeRowsDelete);
            this.ugGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugGeneral_KeyDown);
            // 
            // ultraDataSource12
            // 
            ultraDataColumn4.DataType = typeof(bool);
            this.ultraDataSource12.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // ultraDataSource11
            // 
            this.ultraDataSource11.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn12.DataType = typeof(bool);
            this.ultraDataSource11.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18});
            // 
            // ultraDataSource8
            // 
            this.ultraDataSource8.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource8.Band.Columns.AddRange(new object[] {
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26});
            // 
            // ultraDataSource6
            // 
            ultraDataColumn28.DataType = typeof(bool);
            this.ultraDataSource6.Band.Columns.AddRange(new object[] {
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32});
            // 
            // ultraDataSource5
            // 
            ultraDataColumn33.DataType = typeof(bool);
            this.ultraDataSource5.Band.Columns.AddRange(new object[] {
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38});
            // 
            // ultraDataSource3
            // 
            ultraDataColumn39.DataType = typeof(bool);
            this.ultraDataSource3.Band.Columns.AddRange(new object[] {
            ultraDataColumn39,
            ultraDataColumn40,
            ultraDataColumn41,
            ultraDataColumn42,
            ultraDataColumn43});
            // 
            // ultraDataSource2
            // 
            ultraDataColumn44.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn44,
            ultraDataColumn45,
            ultraDataColumn46,
            ultraDataColumn47,
            ultraDataColumn48});
            // 
            // cbo_Cuentas
            // 
            this.cbo_Cuentas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbo_Cuentas.DropDownWidth = 300;
            this.cbo_Cuentas.Location = new System.Drawing.Point(624, 345);
            this.cbo_Cuentas.Name = "cbo_Cuentas";
            this.cbo_Cuentas.Size = new System.Drawing.Size(112, 25);
            this.cbo_Cuentas.TabIndex = 291;
            this.cbo_Cuentas.Visible = false;
            // 
            // mask
            // 
            this.mask.Location = new System.Drawing.Point(392, 345);
            this.mask.Name = "mask";
            this.mask.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mask.Size = new System.Drawing.Size(48, 21);
            this.mask.TabIndex = 292;
            this.mask.Visible = false;
            // 
            // ultraDataSource4
            // 
            ultraDataColumn50.DataType = typeof(bool);
            this.ultraDataSource4.Band.Columns.AddRange(new object[] {
            ultraDataColumn49,
            ultraDataColumn50,
            ultraDataColumn51,
            ultraDataColumn52,
            ultraDataColumn53,
            ultraDataColumn54});
            // 
            // ultraDataSource7
            // 
            ultraDataColumn56.DataType = typeof(bool);
            this.ultraDataSource7.Band.Columns.AddRange(new object[] {
            ultraDataColumn55,
            ultraDataColumn56,
            ultraDataColumn57,
            ultraDataColumn58,
            ultraDataColumn59,
            ultraDataColumn60,
            ultraDataColumn61,
            ultraDataColumn62});
            // 
            // ultraDataSource9
            // 
            ultraDataColumn64.DataType = typeof(bool);
            this.ultraDataSource9.Band.Columns.AddRange(new object[] {
            ultraDataColumn63,
            ultraDataColumn64,
            ultraDataColumn65,
            ultraDataColumn66,
            ultraDataColumn67,
            ultraDataColumn68,
            ultraDataColumn69,
            ultraDataColumn70});
            // 
            // ultraDataSource10
            // 
            this.ultraDataSource10.Band.AllowAdd = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn72.DataType = typeof(bool);
            ultraDataColumn77.DefaultValue = "";
            ultraDataColumn78.DefaultValue = "";
            this.ultraDataSource10.Band.Columns.AddRange(new object[] {
            ultraDataColumn71,
            ultraDataColumn72,
            ultraDataColumn73,
            ultraDataColumn74,
            ultraDataColumn75,
            ultraDataColumn76,
            ultraDataColumn77,
            ultraDataColumn78});
            // 
            // CON_Modelos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(745, 363);
            this.Controls.Add(this.cbo_VarDoc);
            this.Controls.Add(this.cbo_VarDescripcion);
            this.Controls.Add(this.cbo_maestro);
            this.Controls.Add(this.cbo_VarNumericas);
            this.Controls.Add(this.cbo_tipCta);
            this.Controls.Add(this.mask);
            this.Controls.Add(this.cbo_Cuentas);
            this.Name = "CON_Modelos";
            this.Text = "Definición de Asientos Modelos";
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.cbo_Cuentas, 0);
            this.Controls.SetChildIndex(this.mask, 0);
            this.Controls.SetChildIndex(this.cbo_tipCta, 0);
            this.Controls.SetChildIndex(this.cbo_VarNumericas, 0);
            this.Controls.SetChildIndex(this.cbo_maestro, 0);
            this.Controls.SetChildIndex(this.cbo_VarDescripcion, 0);
            this.Controls.SetChildIndex(this.cbo_VarDoc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tipCta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarNumericas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_maestro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_VarDescripcion)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_tAsiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_sistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_modCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Cuentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion

        #region datastet

        /// <summary>
        /// Crea las dataTable de trabajo
        /// </summary>
        ///<param name="par">numero de columnas del encabezado</param>
        ///<param name="par2">numero de columnas del detalle</param>
        public void crear_dataset(Int32 par, Int32 par2)
        {
            // Replaces ds entirely, so earlier query or save results are dropped before a new save
            // batch is built.
            int contador;
            ds = new DataSet();

            //Encabezado
            DataTable encabezado = ds.Tables.Add("CON_MOD_AME");
            // Columns are named by position ("0", "1", …) with type Object, so rows are filled
            // purely by order. For example, crear_dataset(10, 15) gives header columns "0" to "9"
            // and detail columns "0" to "14".
            for (contador = 0; contador < par; contador++)
                encabezado.Columns.Add(contador.ToString(), typeof(Object));

            //Detalle
            DataTable det = ds.Tables.Add("CON_DMO_AME");
            for (contador = 0; contador < par2; contador++)
                det.Columns.Add(contador.ToString(), typeof(Object));
        }



        /// <summary>
        /// Agrega los datos de la pantalla a la dataTable del encabezado
        /// </summary>
        public void recogerCab()
        {
            // Ten values in header column order: empresa, metodo, model code, description, an
            // empty string, sistema, document, entry type, date variable, then the mode from
            // txt_modCod.Tag. The count must match the 10 header columns created by crear_dataset.
            Utilidad.Datos.InsertarDataRow(ds, 0, acceso.Empresa,
                                            acceso.Metodo,
                                            txt_modCod.Text,
                                            txt_modDes.Text,
                                            "",
                                            cbo_sistema.Value,
                                            cbo_documento.Value,
                                            cbo_tAsiento.Value,
                                            cbo_fecha.Value,
                                            txt_modCod.Tag);
        }
        /// <summary>
        /// Agrega los datos de la pantalla a la dataTable del detalle
        /// </summary>
        public void recogerDet(Int32 i, String Tag)
        {
            Utilidad.Datos.InsertarDataRow(ds, 1, acceso.Empresa,
                                           acceso.Metodo,
                                           txt_modCod.Text,
                                           i + 1,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CUENTA"].Value,
                                           "",
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["DEBITO"].Value,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CREDITO"].Value,                                          
                                           "",
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["MAESTRO"].Value,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["ACU"].Value,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["TIPO"].Value,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["TIP.DOC."].Value,
                                           ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Cells["CONCEPTO"].Value,                                           
                                           Tag);
        }

        /// <summary>
        /// recoge los datos de la pantalla en el dataset
        /// </summary>       
        public void recogerdatos()
        {
            // The sizes 10 and 15 match the argument counts of recogerCab and recogerDet.
            crear_dataset(10, 15);
            recogerCab();
            int num = ugGeneral.DisplayLayout.Bands[0].Layout.Rows.Count;

            if (num > 0)
            {
                String Tag;
                for (int i = 0; i < num; i++)
                {
                    // Every grid row must carry a Tag (NUEVO, INICIALIZAR or MODIFICAR), because
                    // ToString is called on it and the value goes into the detail row's last
                    // column.
                    Tag = ugGeneral.DisplayLayout.Bands[0].Layout.Rows[i].Tag.ToString();
                    recogerDet(i, Tag);
                }
            }
        }
        #endregion

        #region botonesBase
        /// <summary>
        /// boton nuevo del BaseForm
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                // Same guard as in inicializar: with no fiscal year loaded, the form stays locked.
                if (anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                // "Nuevo" becomes the mode value in the last header column at save time.
                txt_modCod.Tag = "Nuevo";
                AccionesBloqueo(Controls, AccionEnum.PRESIONADO);
                 bloquearControles(true);
                mensaje("Listo para el nuevo modelo");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton guardar del BaseForm
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // validar shows its own message for the first missing field; the message below is
                // shown as well.
                if (validar())
                {
                    recogerdatos();
                    // Grabar's result replaces ds, and inicializar then resets the form and
                    // reloads every catalog.
                    ds = Grabar(ds);
                    mensaje("Registros Guardados");
                    inicializar();
                }
                else
                {
                    mensaje("Datos Incompletos, no  se registró el Modelo");

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton modificar del BaseForm
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                // "Modificar" also lets ugGeneral_BeforeRowsDelete send deletions of stored rows
                // to the database.
                txt_modCod.Tag = "Modificar";
                AccionesBloqueo(Controls, AccionEnum.EDITAR);
                bloquearControles(true);
                mensaje("Listo para modificar");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton eliminar  del BaseForm
        /// </summary>
        public override void metEliminarFormaBase()
        {
            try
            {
                // Only the header is sent: it is tagged "ELIMINAR", and the detail table built by
                // crear_dataset(10, 12) gets no rows.
                if (validar_desicion("¿Esta seguro que desea eliminar el documento y variables?")) // pregunta a clase el si desea eliminar.
                {
                    try
                    {
                        txt_modCod.Tag = "ELIMINAR";
                        crear_dataset(10, 12);
                        recogerCab();
                        ds = Grabar(ds);
                        // Reached only if Grabar did not throw; on failure the inner catch shows
                        // the message and the form keeps its data.
                        inicializar();
                        mensaje("Datos Eliminados");
                    }
                    catch (Exception ex)
                    {
                        mensaje(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton Limpiar del BaseForm
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar();                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton buscar del BaseForm
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                
                SegurosBusqueda buscar = new SegurosBusqueda(this);
                // A maximized form is restored to Normal before the search window is docked at the
                // bottom of the MDI parent.
                if (WindowState == FormWindowState.Maximized)
                    WindowState = FormWindowState.Normal;
                buscar.MdiParent = MdiParent;
                buscar.Dock = DockStyle.Bottom;
                buscar.Buscar += Transaction.Invoke;
                // The search window's result comes back through extraer(DataSet), which loads the
                // first code returned.
                buscar.Exportar += extraer;
                buscar.Procedimiento = "CON_MOD_CS";
                buscar.NumeroColumnaCampoConsulta = 2;
                buscar.NumeroColumnaValorConsulta = 3;
                Object[] obj = { acceso.Empresa, acceso.Metodo, "0", "%", "True" };
                buscar.DatosBusqueda = obj;
                buscar.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// boton imprimro del BaseForm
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
        /// boton indice del BaseForm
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

        #endregion

        #region Grid Evento
        private void ugGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {            
            // Replaces the designer's DropDownList style for MAESTRO with DropDownValidate, using
            // the MA and D1 to D4 list in cbo_maestro.
            e.Layout.Bands[0].Columns["MAESTRO"].EditorControl = cbo_maestro;
            e.Layout.Bands[0].Columns["MAESTRO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ugGeneral.Tag = "INICIO";
        }

        /// <summary>
        /// Eliminar los datos Aplicados en el detalle de la grid
        /// </summary>
        private void ugGeneral_BeforeRowsDelete(object sender, BeforeRowsDeletedEventArgs e)
        {
            Boolean cancelar = false;
            try
            {
                // While the grid is being cleared or reloaded, no branch runs, cancelar stays
                // false, and deletions go through silently.
                if (!InicializarGrig)
                {
                    // Only the first selected row's Tag and index decide the outcome for the whole
                    // selection.
                    int i = e.Rows[0].Index;
                    String val = ugGeneral.Rows[i].Tag.ToString().ToUpper();

                    // Rows not yet stored only need the user's confirmation; nothing is sent to
                    // the database.
                    if (val.Equals("NUEVO"))
                    {
                        cancelar = !validar_desicion("¿Desea eliminar el registro seleccionado?");
                    }
                    else
                    {
                        // Stored rows are removed from the database only in "Modificar" mode, with
                        // the header and the deleted rows Tagged "ELIMINAR". In any other mode the
                        // delete is cancelled so the grid stays in step with the stored model.
                        if (txt_modCod.Tag.ToString().Equals("Modificar"))
                        {
                            if (validar_desicion("¿Desea eliminar el registro seleccionado de la base de datos?"))
                            {
                                try
                                {
                                    crear_dataset(10, 15);
                                    recogerCab();
                                    // Every selected row is sent with the tag "ELIMINAR", together
                                    // with the header, which carries the "Modificar" mode.
                                    foreach (UltraGridRow fila in e.Rows) recogerDet(fila.Index, "ELIMINAR");
                                    ds = Grabar(ds);
                                    mensaje("Detalle Eliminados");
                                }
                                catch (Exception ex)
                                {
                                    mensaje(ex.Message);
                                }
                                // Once confirmed, the grid deletion goes ahead; a Grabar failure
                                // is only reported through mensaje.
                                cancelar = false;
                            }
                            else
                            {
                                cancelar = true;
                            }
                        }
                        else
                        {
                            cancelar = true;
                        }

                    }
                }
                e.Cancel = cancelar;
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
                e.Cancel = true;
            }
            // Turns off the grid's own delete prompt in every case, since the handler asks its own
            // questions.
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// inicializa  los datos del  grid
        /// </summary>
        private void ugGeneral_InitializeTemplateAddRow(object sender, InitializeTemplateAddRowEventArgs e)
        {
            // The NUEVO tag marks a row as not yet stored. ugGeneral_CellChange keeps this tag,
            // and BeforeRowsDelete only asks for confirmation on such rows.
            e.TemplateAddRow.Tag = "NUEVO";
            // ACU starts as false so recogerDet always has a value for it.
            e.TemplateAddRow.Cells["ACU"].Value = false;
        }
        

        private void ugGeneral_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                // A stored row becomes MODIFICAR on its first edit. For a NUEVO row the row tag
                // stays the same and the grid's own Tag becomes "MANIPULADO". A row with no Tag
                // throws here and ends in the message box below.
                if (!ugGeneral.ActiveRow.Tag.Equals("NUEVO"))
                    ugGeneral.ActiveRow.Tag = "MODIFICAR";
                else
                    ugGeneral.Tag = "MANIPULADO";

                // The TIPO cell decides which catalog feeds the same row's CUENTA dropdown. The
                // same building logic appears in AfterCellListCloseUp and extraer, so all three
                // copies must stay alike.
                if (ugGeneral.ActiveCell.Column.Header.Caption.Equals("TIPO"))
                {
                    UltraDropDown su = new UltraDropDown();
                    // The dropdown is bound only when TIPO has text and a document is chosen;
                    // otherwise an unbound dropdown is still attached to CUENTA.
                    if (!ugGeneral.ActiveCell.Text.Equals("") && (!cbo_documento.Text.Equals("")))
                    {
                        Controls.Add(su);
                        su.Visible = false;                        

                        // Matches the display text of the cbo_tipCta item whose value is false.
                        // Any other text, such as "Variable", selects the variables catalog.
                        if (ugGeneral.ActiveCell.Text.Equals("Cta. Contable"))
                        {
                            su.DataSource = catalogoCta.Cta;
                            // Column 1 of the account catalog is shown through the mask editor, so
                            // codes appear in the FORCODCTA format.
                            su.DisplayLayout.Bands[0].Columns[1].UseEditorMaskSettings = true;
                            su.DisplayLayout.Bands[0].Columns[1].EditorControl = mask;
                        }
                        else
                        {
                            su.DataSource = catalogoVar.Variables;
                        }
                        
                    }
                    su.DisplayMember = "CODIGO";
                    su.ValueMember = "CODIGO";
                    // The list is set on this row's CUENTA cell only, so each row can offer
                    // accounts or variables independently.
                    ugGeneral.ActiveRow.Cells["CUENTA"].ValueList = su;

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Al cerrar la lista de una celda valida sistema y documento y carga las cuentas o variables
        /// </summary>
        private void ugGeneral_AfterCellListCloseUp(object sender, CellEventArgs e)
        {
            try
            {
                // Sistema and document must be chosen before any grid list is used; the exception
                // text becomes the warning shown in the catch.
                if (cbo_sistema.Text == "")
                    throw new Exception("SELECCIONE EL SISTEMA");
                if (cbo_documento.Text == "")
                    throw new Exception("SELECCIONE EL TIPO DEL DOCUMENTO");

                if (ugGeneral.ActiveCell.Column.Header.Caption.Equals("TIPO"))
                {
                    UltraDropDown lista = new UltraDropDown();
                    if (!ugGeneral.ActiveCell.Text.Equals("") && (!cbo_documento.Text.Equals("")))
                    {
                        Controls.Add(lista);
                        lista.Visible = false;

                        if (ugGeneral.ActiveCell.Text.Equals("Cta. Contable"))
                        {
                            lista.DataSource = catalogoCta.Cta;
                            lista.DisplayLayout.Bands[0].Columns[1].UseEditorMaskSettings = true;
                            lista.DisplayLayout.Bands[0].Columns[1].EditorControl = mask;
                        }
                        else
                        {
                            lista.DataSource = catalogoVar.Variables;
                        }
                    }
                    lista.DisplayMember = "CODIGO";
                    lista.ValueMember = "CODIGO";
                    ugGeneral.ActiveRow.Cells["CUENTA"].ValueList = lista;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void ugGeneral_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void ugGeneral_AfterCellActivate(object sender, EventArgs e)
        {
            // CellActivation is set on the whole column, so the lock made for the active row
            // applies to every row until another DEBITO or CREDITO cell is activated. Both columns
            // are unlocked first, and at most one is locked again below.
            if (ugGeneral.ActiveCell.Column.Key == "DEBITO" || ugGeneral.ActiveCell.Column.Key == "CREDITO")
            {
                ugGeneral.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Activation.AllowEdit;
                ugGeneral.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Activation.AllowEdit;

                try
                {
                    int row = ugGeneral.ActiveCell.Row.Index;
                    int col = ugGeneral.ActiveCell.Column.Index;
                    String debito = "", credito = "";

                    if (ugGeneral.ActiveCell.Column.Key == "DEBITO")
                    {
                        // A DBNull in the opposite cell is turned into an empty string, so the
                        // comparisons below treat empty and null the same way.
                        if (ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CREDITO"].Value is DBNull)
                        {
                            credito = "";
                            ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CREDITO"].Value = "";
                        }
                        else
                        {
                            credito = ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CREDITO"].Value.ToString();
                        }
                        if (ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DEBITO"].Value is DBNull)
                            debito = "";
                        else
                            debito = ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DEBITO"].Value.ToString();
                    }
                    if (ugGeneral.ActiveCell.Column.Key == "CREDITO")
                    {
                        if (ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DEBITO"].Value is DBNull)
                        {
                            debito = "";
                            ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DEBITO"].Value = "";
                        }
                        else
                        {
                            debito = ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["DEBITO"].Value.ToString();
                        }
                        if (ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CREDITO"].Value is DBNull)
                            credito = "";
                        else
                            credito = ugGeneral.DisplayLayout.Bands[0].Layout.Rows[row].Cells["CREDITO"].Value.ToString();

                    }
                    // Only one side of a line may hold a variable. For example, if DEBITO has a
                    // value and CREDITO is empty, CREDITO becomes NoEdit. If both are filled or
                    // both are empty, both stay editable.
                    if (!debito.Equals("") && credito.Equals(""))
                        ugGeneral.DisplayLayout.Bands[0].Columns["CREDITO"].CellActivation = Activation.NoEdit;
                    if (debito.Equals("") && !credito.Equals(""))
                        ugGeneral.DisplayLayout.Bands[0].Columns["DEBITO"].CellActivation = Activation.NoEdit;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion 
        
        #region Busqueda

        public void extraer(DataSet ds)
        {
            try
            {
                // A null, table-less or empty result is ignored, leaving the form as it was.
                if (ds != null)
                    if (ds.Tables.Count > 0)
                        if (ds.Tables[0].Rows.Count > 0)
                            extraer(Convert.ToString(ds.Tables[0].Rows[0][0]));
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }
        /// <summary>
        /// Extrae la pantalla de busqueda
        /// </summary>
        public void extraer(String cod)
        {
            // Set so that clearing the grid does not trigger the deletion prompts or database
            // calls in ugGeneral_BeforeRowsDelete.
            InicializarGrig = true;
            limpiarControles();
            txt_modCod.Text = cod;
            try
            {
                Object[] obj = { acceso.Empresa, acceso.Metodo, cod, "ESPECIFICO" };
                DataSet dst = new DataSet();
                dst = Traer_Filtrado("CON_MOD_T", obj);

                int num;

                // If several header rows come back, the last one's values stay in the controls.
                foreach (DataRow row in dst.Tables[0].Rows)
                {
                    txt_modDes.Text = row["MOD_DES"].ToString();
                    // Setting the sistema and document values fires their ValueChanged handlers,
                    // which load the document list and the variables before the detail rows below
                    // are built.
                    cbo_sistema.Value = row["MOD_SIS"].ToString();
                    cbo_documento.Value = row["MOD_DOC"].ToString();
                    cbo_tAsiento.Value = row["MOD_TASI"].ToString();
                    cbo_fecha.Value = row["MOD_FECASI"].ToString();
                }

                foreach (DataRow row in dst.Tables[1].Rows)
                {

                    ugGeneral.DisplayLayout.Bands[0].AddNew();
                    num = ugGeneral.DisplayLayout.Bands[0].Layout.Rows.Count - 1;
                    // Stored lines are tagged INICIALIZAR; the first edit turns them into
                    // MODIFICAR, and a deletion of them is sent to the database only in Modificar
                    // mode.
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Tag = "INICIALIZAR";
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CUENTA"].Value = row["DMO_CTA"].ToString();
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["DEBITO"].Value = row["DMO_VARDEB"].ToString();
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CREDITO"].Value = row["DMO_VARCRE"].ToString();
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["MAESTRO"].Value = row["DMO_MAESTRO"].ToString();
                    // DMO_ACUMULA must read as a boolean string ("True" or "False"); any other
                    // text throws and ends in the message box below.
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["ACU"].Value = Convert.ToBoolean(row["DMO_ACUMULA"].ToString());
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["TIPO"].Value = row["DMO_VARCTA"].ToString();
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["TIP.DOC."].Value = row["DMO_TIPDOC"].ToString();
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CONCEPTO"].Value = row["DMO_CONCEPTO"].ToString(); 


                    UltraDropDown su = new UltraDropDown();
                    // The CUENTA list of the row just added follows its own TIPO.
                    if (!ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["TIPO"].Text.Equals("") && (!cbo_documento.Text.Equals("")))
                    {
                        Controls.Add(su);
                        su.Visible = false;

                        if (ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["TIPO"].Text.Equals("Cta. Contable"))
                        {
                            su.DataSource = catalogoCta.Cta;
                            su.DisplayLayout.Bands[0].Columns[1].UseEditorMaskSettings = true;
                            su.DisplayLayout.Bands[0].Columns[1].EditorControl = mask;
                        }
                        else
                        {
                            su.DataSource = catalogoVar.Variables;
                        }
                    }
                    su.DisplayMember = "CODIGO";
                    su.ValueMember = "CODIGO";
                    ugGeneral.DisplayLayout.Bands[0].Layout.Rows[num].Cells["CUENTA"].ValueList = su;
                  
                }
            // Only after loading is complete do deletions go through the confirmation and database
            // logic again.
            InicializarGrig = false;
            // A trailing empty row tagged NUEVO is added. If the model has no detail lines, this
            // is the row that Rows[0] activates next.
            ugGeneral.DisplayLayout.Bands[0].AddNew().Tag = "NUEVO";
            ugGeneral.Rows[0].Activate();            
            AccionesBloqueo(Controls, AccionEnum.ACTUALIZAR);
            // The loaded model is shown read-only until metModificarFormaBase unlocks it.
            bloquearControles(false); // deja de habilitar controles 
            mensaje("Resultado de la Busqueda");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Evento para filtrar los documentos que pertenecen al sistema
        /// </summary>          
        private void cbo_sistema_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when the sistema is cleared, so the previous document list stays
                // bound.
                if (!cbo_sistema.Text.Trim().Equals(""))
                {
                    // The selected sistema's value is sent as the filter, so cbo_documento lists
                    // only that sistema's documents.
                    Object[] par = { acceso.Empresa, acceso.Metodo, cbo_sistema.Value, "%", "SISTEMA" };
                    cargar_combo(cbo_documento, "CON_DOCGEN_T", par);
                    if (cbo_documento.DisplayLayout.Bands[0].Columns.Count > 0)
                        cbo_documento.DisplayLayout.Bands[0].Columns[0].Hidden = true;

                    // Unlocks the document combo that inicializar made read-only; a document can
                    // only be chosen after a sistema.
                    cbo_documento.ReadOnly = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Evento para cargar las variables de tipo fecha, numericas y descripcion
        /// </summary>   
        private void cbo_documento_ValueChanged(object sender, EventArgs e)
        {
            // Needs both combos filled, since the variable query is filtered by sistema and
            // document together.
            if (!cbo_documento.Text.Trim().Equals("") && !cbo_sistema.Text.Trim().Equals(""))
            {
                try
                {
                    Object[] par = { acceso.Empresa, acceso.Metodo, cbo_sistema.Value,  cbo_documento.Value, "%", "CODIGO" };                    

                    catalogoVar.Variables = Traer_Filtrado("CON_VAR_T", par).Tables[0];

                    // grupoVariable splits the loaded variables by the group code passed: one
                    // group feeds the header date combo, one feeds the shared DEBITO/CREDITO
                    // editor, and one feeds the CONCEPTO editor.
                    cbo_fecha.DataSource = catalogoVar.grupoVariable("'F'");
                    cbo_fecha.DisplayMember = "DESCRIPCION";
                    cbo_fecha.ValueMember = "CODIGO";

                    cbo_VarNumericas.DataSource = catalogoVar.grupoVariable("'N'");
                    cbo_VarNumericas.DisplayMember = "DESCRIPCION";
                    cbo_VarNumericas.ValueMember = "CODIGO";

                    cbo_VarDescripcion.DataSource = catalogoVar.grupoVariable("'DD'");
                    cbo_VarDescripcion.DisplayMember = "DESCRIPCION";
                    cbo_VarDescripcion.ValueMember = "CODIGO";

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        /// <summary>
        /// carga los parametros para los criterios generales
        /// </summary>
        private void cargarParametros()
        {
            try
            {
                Object[] par = { acceso.Empresa, acceso.Metodo };
                // Uses the shared ds field; inicializar's later query does not depend on what is
                // left here.
                ds = new DataSet();
                ds = Traer_Filtrado("CON_PAR_T", par);
                // If several parameter rows come back, the last one wins. With no rows, or on an
                // error, anoFiscal keeps its value of 0 and the form stays uninitialized.
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Convert.ToInt16 limits the year value to the Int16 range; a non-numeric
                    // value throws and is shown by the catch.
                    anoFiscal = Convert.ToInt16(r["PCON_ANONATNAC"].ToString());
                    FORCODCTA = r["PCON_FORCODCTA"].ToString();
                    COMPLECTA = Convert.ToBoolean(r["PCON_COMPLECTA"].ToString());
                    RELLENO = r["PCON_RELLENO"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Valida que los datos del encabezado y detalle esten correctos
        /// </summary>
        public Boolean validar()
        {
            // Checks run in order and stop reporting at the first empty field, so the user sees
            // one message at a time. It returns true only when all six header fields have text;
            // grid lines are not checked.
            Boolean error = true;
            if (txt_modCod.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Ingrese el Código del modelo", "Mensaje del Sistema");
            }
            if (error && txt_modDes.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Escriba la descripción del modelo", "Mensaje del Sistema");
            }
            if (error && cbo_sistema.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Seleccione el Sistema-Modulo a quien se le genera el Modelo", "Mensaje del Sistema");
            }
            if (error && cbo_documento.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Seleccione el Documento", "Mensaje del Sistema");
            }
            if (error && cbo_tAsiento.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Seleccione el tipo de Asiento", "Mensaje del Sistema");
            }
            if (error && cbo_fecha.Text.Equals(""))
            {
                error = false;
                MessageBox.Show("Seleccione la variable de Fecha", "Mensaje del Sistema");
            }
            return error;
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_modDes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_modCod;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_sistema;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_documento;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_tAsiento;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_fecha;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        internal Infragistics.Win.UltraWinGrid.UltraDropDown cbo_Cuentas;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGeneral;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mask; 
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_VarNumericas;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo_maestro;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbo_tipCta;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource4;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource5;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource6;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource7;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_VarDescripcion;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbo_VarDoc;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource8;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource9;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource10;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource11;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource12;     
        #endregion        

        private void cbo_VarNumericas_EditorBtnClik(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            try
            {
                // DEBITO and CREDITO share this editor, so its Clear button uses the active
                // column's index to pick the cell to empty: index 3 is DEBITO and 4 is CREDITO,
                // following the order the columns were added.
                if (ugGeneral.ActiveCell.Column.Index == 3)
                    ugGeneral.ActiveRow.Cells["DEBITO"].Value = null;
                if (ugGeneral.ActiveCell.Column.Index == 4)
                    ugGeneral.ActiveRow.Cells["CREDITO"].Value = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                mensaje(ex.Message);
            }
        }
    }
}
