/*
 * Maintains a catalogue of cost accounts for one company, method and fiscal year, where each
 * account has a code, a description, an optional parent account, a creditor or debtor type and a
 * detail flag. All data comes and goes through the delegates handed to the constructor; the form
 * itself only builds parameter arrays and single-row datasets. The constructor loads the
 * parameters and the full catalogue into dsListCos, which later drives the level calculation, the
 * parent check and the duplicate-code checks. The mode of the form is kept as a string in
 * txt_cosCod.Tag and is sent as the last field on save. Search results come back through extraer,
 * steered by numBus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using MdlContabilidad.Busquedas;

namespace MdlContabilidad.Movimientos
{
    public partial class CON_Costos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Receives the single-row CON_COS_AME dataset built for a new or modified account and
        /// returns a dataset that replaces ds.
        /// </summary>
        readonly Common.TransactionHandler Grabar;
        readonly Common.gu_mo_eli_proc gu_mo_eli_proc;
        readonly Common.Traer_FiltradoHandler Traer_Filtrado;
        readonly Common.TransactionHandler Transaction;
        /// <summary>
        /// Supplies Empresa and Metodo, which lead every parameter array the form sends.
        /// </summary>
        readonly Utilidad_Vo.Acceso acceso;
        /// <summary>
        /// Scratch dataset shared by cargarParametros, crear_dataset and extraer; each of them
        /// replaces it, so nothing in it survives from one call to the next.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Stays 0 until cargarParametros reads a parameter row; while it is 0, Nuevo refuses to
        /// start and inicializar does not load the catalogue.
        /// </summary>
        int anoFiscal;
        /// <summary>
        /// Account catalogue with CODIGO, MADRE and DESCRIPCION columns, searched in memory with
        /// DataTable.Select.
        /// </summary>
        DataSet dsListCos;
        /// <summary>
        /// Records which search opened the search window, 1 for picking a parent account and 2 for
        /// loading a record, so that extraer(DataSet) knows how to use the selected row.
        /// </summary>
        int numBus;
        /// <summary>
        /// Only InitializeComponent runs here, so the delegates and acceso stay null and the data
        /// methods cannot be used.
        /// </summary>
        public CON_Costos()
        {
            InitializeComponent();
        }
        public CON_Costos(Utilidad_Vo.Acceso acceso, Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction, Common.TransactionHandler Grabar, Common.gu_mo_eli_proc gu_mo_eli_proc)
        {
            InitializeComponent();
            anoFiscal=0;
            this.acceso=acceso;
            this.Traer_Filtrado=Traer_Filtrado;
            this.Transaction=Transaction;
            this.Grabar=Grabar;
            this.gu_mo_eli_proc=gu_mo_eli_proc;
            // The parameters and the catalogue must be loaded before the form is reset, because
            // the reset state depends on neither, but every later action depends on both.
            inicializar();
            metLimpiarFormaBase();
        }
        private void inicializar()
        {
            try
            {
                object[] parametros;
                parametros = new object[] { acceso.Empresa, acceso.Metodo};
                // Resetting to an empty dataset first means that, if loading fails or the fiscal
                // year is missing, the Tables.Count checks elsewhere find no catalogue rather than
                // a stale one.
                dsListCos=new DataSet();
                cargarParametros();
                if(anoFiscal==0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                parametros=new object[] { acceso.Empresa, acceso.Metodo, anoFiscal,"%","TODO" };
                dsListCos=Traer_Filtrado("CON_COS_T",parametros);
            }
            catch(Exception e)
            {mensaje(e.Message);}
        }
        private void cargarParametros()
        {
            try
            {
                object[] parametros=new object[] { acceso.Empresa, acceso.Metodo};
                ds=new DataSet();
                ds=Traer_Filtrado("CON_PAR_T",parametros);
                // Each row overwrites the previous values, so with several parameter rows the last
                // one wins, and with none anoFiscal keeps its current value.
                foreach(DataRow dr_paramet in ds.Tables[0].Rows)
                {
                    anoFiscal=Convert.ToInt16(dr_paramet["PCON_ANONATNAC"].ToString());
                    cbo_tipCos.Text=dr_paramet["PCON_TIPGASDEF"].ToString();
                    // The read-only flag decides whether the user may change the default creditor
                    // or debtor type.
                    cbo_tipCos.ReadOnly=Convert.ToBoolean(dr_paramet["PCON_TIPGASFIJ"].ToString());
                }
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public Boolean Validar()
        {
            Boolean estado=true;
            if(txt_cosCod.Text.Equals(""))
            {
                MessageBox.Show("Debe digitar el nuevo Codigo de la Cuenta de Costo","Mensaje del Sistema");
                estado=false;
            }
            // The single & still evaluates both sides, but once the code check has failed estado
            // is false, so only one message is ever shown.
            if(txt_cosDes.Text.Equals("")&estado)
            {
                MessageBox.Show("Debe escribir la descripción de la Cuenta de Costo","Mensaje del Sistema");
                estado=false;
            }
            return estado;
        }
        /// <summary>
        /// Builds table CON_COS_AME with par columns named "0", "1" and so on, typed as object;
        /// callers pass 11 to match the eleven values they insert, and par2 plays no part in the
        /// result.
        /// </summary>
        public void crear_dataset(int par,int par2)
        {
            ds=new DataSet();
            DataTable dtDatos=ds.Tables.Add("CON_COS_AME");
            for(int i=0;i<par;i++)
                dtDatos.Columns.Add(i.ToString(),typeof(System.Object));
        }
        /// <summary>
        /// Returns the level a new account will have when cta is its parent code: 1 when there is
        /// no parent or no catalogue, otherwise one more than the level of the parent's own parent.
        /// Example: parent A has no MADRE, which gives 2; parent B has MADRE A, which gives 1 + 2 =
        /// 3. A parent code missing from the catalogue also yields 2.
        /// </summary>
        private int generaNivelCta(string cta)
        {
            if(!cta.Equals(""))
            {
                if(dsListCos.Tables.Count > 0)
                {
                    string codigoMadre="";
                    DataTable dtTabla=dsListCos.Tables[0];
                    foreach(DataRow dr in dtTabla.Select("CODIGO='"+cta.Replace("'","''")+"'"))
                    {
                        codigoMadre=dr["MADRE"].ToString().Trim();
                        break;
                    }
                    if(!codigoMadre.Equals(""))
                        return 1+generaNivelCta(codigoMadre);
                    return 2;
                }
                return 1;
            }
            return 1;
        }
        /// <summary>
        /// True when at least one catalogue row names cta as its MADRE, meaning the account has
        /// children.
        /// </summary>
        private Boolean isPadre(string cta)
        {
            Boolean estado=false;
            if(!cta.Equals(""))
            {
                if(dsListCos.Tables.Count > 0)
                {
                    string codigoMadre="";
                    DataTable dtTabla=dsListCos.Tables[0];
                    foreach(DataRow dr in dtTabla.Select("MADRE='"+cta.Replace("'","''")+"'"))
                    {
                        codigoMadre=dr["MADRE"].ToString().Trim();
                        estado=true;
                        break;
                    }
                }
            }
            return estado;
        }
        private void CON_Costos_Load(object sender,System.EventArgs e)
        {
            // Turns off the print button in the base toolbar, since printing does nothing here.
            VerBtonImprimir=false;
        }
        #region Metodos
        //********************************************* Sobre Escritura de Metodos de frm_Base ********************************************************//
        public override void metNuevoFormaBase()
        {
            try
            {
                if(anoFiscal==0)
                {
                    mensaje("Sistema Contable no Inicializado");
                    return;
                }
                Boolean retorno=true;
                // The user is asked to confirm only when the form is not already in its initial
                // state; declining leaves the form untouched.
                if(UltimaAccion!=AccionEnum.INICIAR)
                {
                    retorno=validar_desicion(this,"Desea Limpiar el Formulario");
                    if(retorno) LimpiarControlesEditables(Controls,true);
                }
                if(retorno)
                {
                    // Reloading the catalogue lets the duplicate-code checks and level calculation
                    // see accounts saved since the form opened.
                    inicializar();
                    // "Nuevo" enables the duplicate-code handling in txt_cosCod_ValueChanged and
                    // txt_cosCod_Validated.
                    txt_cosCod.Tag="Nuevo";
                    // Clearing these Tags discards any match left over from a previous new record.
                    txt_cosCodMad.Tag=txt_cosDesMad.Tag=null;
                    AccionesBloqueo(Controls,AccionEnum.NUEVO);
                    mensaje("Listo para crear nuevo Centro de Costo....");
                }
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metGuardarFormaBase()
        {
            try
            {
                if(Validar())
                {
                    crear_dataset(11,0);
                    // The eleven values must stay in this column order; the tenth is the level
                    // derived from the parent code, and the last is the Tag mode ("Nuevo" or
                    // "MODIFICAR"), which tells the save whether this is a new or a changed
                    // account.
                    Utilidad.Datos.InsertarDataRow(ds,0,new object[] { acceso.Empresa,acceso.Metodo,anoFiscal,txt_cosCod.Value,txt_cosDes.Text,txt_cosCodMad.Text,check_detalle.Checked,
                        cbo_tipCos.Value,"",generaNivelCta(txt_cosCodMad.Text.Trim()),txt_cosCod.Tag});
                    ds=Grabar(ds);
                    // After a successful save the form returns to its initial state, which sets
                    // the Tag mode back to "Inicio".
                    metLimpiarFormaBase();
                    mensaje("Registros Guardados");
                }
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metModificarFormaBase()
        {
            try
            {
                txt_cosCod.Tag="MODIFICAR";
                AccionesBloqueo(Controls,AccionEnum.MODIFICAR);
                // The code is the key of the record, so it is locked while modifying.
                txt_cosCod.Enabled=false;
                mensaje("Listo para modificar");
                // An account that already has children cannot have its detail flag changed.
                check_detalle.Enabled= !isPadre(txt_cosCod.Value.ToString());
                // The balances grid stays read-only in every mode.
                uwg_gen.DisplayLayout.Bands[0].Override.AllowUpdate=Infragistics.Win.DefaultableBoolean.False;
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metEliminarFormaBase()
        {
            try
            {
                if(validar_desicion("Desea eliminar el registro de la Base"))
                {
                    crear_dataset(11,0);
                    // Sends the same eleven-value layout as the save, with "ELIMINAR" in place of
                    // the Tag mode.
                    Utilidad.Datos.InsertarDataRow(ds,0,new object[] { acceso.Empresa,acceso.Metodo,anoFiscal,txt_cosCod.Value,txt_cosDes.Text,txt_cosCodMad.Text,check_detalle.Checked,
                        cbo_tipCos.Value,"",generaNivelCta(txt_cosCodMad.Text.Trim()),"ELIMINAR"});
                    gu_mo_eli_proc("CON_COS_AME",ds);
                    mensaje("Registro Eliminado");
                    metLimpiarFormaBase();
                }
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metLimpiarFormaBase()
        {
            try
            {
                // "Inicio" switches off the duplicate-code handling in the txt_cosCod events until
                // Nuevo is chosen again.
                txt_cosCod.Tag="Inicio";
                LimpiarControlesEditables(this.Controls,true);
                AccionesBloqueo(this.Controls,AccionEnum.INICIAR);
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metBuscarFormaBase()
        {
            try
            {
                // Set before the window opens so that the row chosen there is loaded as the
                // current record.
                numBus=2;
                SegurosBusqueda uniBusqueda=new SegurosBusqueda(this);
                if(this.WindowState==System.Windows.Forms.FormWindowState.Maximized)
                    this.WindowState=System.Windows.Forms.FormWindowState.Normal;
                uniBusqueda.MdiParent=this.MdiParent;
                uniBusqueda.Dock=System.Windows.Forms.DockStyle.Bottom;
                // The search window runs its queries through the same Transaction delegate the
                // form was given and hands the chosen rows back through extraer.
                uniBusqueda.Buscar+=new SegurosBusqueda.BuscarHandler(Transaction);
                uniBusqueda.Exportar+=new SegurosBusqueda.ExportarHandler(extraer);
                uniBusqueda.Procedimiento="CON_COS_CS";
                uniBusqueda.NumeroColumnaCampoConsulta=3;
                uniBusqueda.NumeroColumnaValorConsulta=4;
                object[] parametros= { acceso.Empresa,acceso.Metodo,anoFiscal,"0","%","True" };
                uniBusqueda.DatosBusqueda=parametros;
                uniBusqueda.Show();
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metImprimirFormaBase()
        {
            try
            {
            }
            catch(Exception exe)
            {
                throw exe;
            }
        }
        public override void metIndiceFormaBase()
        {
            try
            {
            }
            catch(Exception exe)
            {
                throw exe;
            }

        }
        #endregion Metodos

        #region Eventos
        //********************************************* Eventos de Formularios ********************************************************//
        private void bton_cosMad_Click(object sender,EventArgs e)
        {
            try
            {
                // Same search window as metBuscarFormaBase, but numBus 1 makes the chosen account
                // become the parent instead of the record being edited; the button starts hidden.
                numBus=1;
                SegurosBusqueda uniBusqueda=new SegurosBusqueda(this);
                if(this.WindowState==System.Windows.Forms.FormWindowState.Maximized)
                    this.WindowState=System.Windows.Forms.FormWindowState.Normal;
                uniBusqueda.MdiParent=this.MdiParent;
                uniBusqueda.Dock=System.Windows.Forms.DockStyle.Bottom;
                uniBusqueda.Buscar+=new SegurosBusqueda.BuscarHandler(Transaction);
                uniBusqueda.Exportar+=new SegurosBusqueda.ExportarHandler(extraer);
                uniBusqueda.Procedimiento="CON_COS_CS";
                uniBusqueda.NumeroColumnaCampoConsulta=3;
                uniBusqueda.NumeroColumnaValorConsulta=4;
                object[] parametros= { acceso.Empresa,acceso.Metodo,anoFiscal,"0","%","True" };
                uniBusqueda.DatosBusqueda=parametros;
                uniBusqueda.Show();
            }
            catch(Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }
        private void txt_cosCod_Validated(object sender,EventArgs e)
        {
            try
            {
                if(!txt_cosCod.Text.Equals(""))
                {
                    // Only a new record is checked; the Tag holds "Nuevo" only between Nuevo and
                    // the next reset.
                    if(txt_cosCod.Tag.Equals("Nuevo"))
                    {
                        if(txt_cosCodMad.Tag!=null)
                        {
                            // The parent code box's Tag holds the code matched by ValueChanged; if
                            // it equals the typed code, that code is already in the catalogue.
                            if(txt_cosCodMad.Tag.ToString().Equals(txt_cosCod.Value.ToString()))
                            {
                                MessageBox.Show("La cuenta ya existe");
                                txt_cosCodMad.Text="";
                                txt_cosDesMad.Text="";
                            }
                            else
                            {
                                // The Tag holds a code matched earlier that differs from the
                                // current one; that account is looked up again and shown as the
                                // parent.
                                txt_cosCodMad.Text="";
                                txt_cosDesMad.Text="";
                                DataTable dtTabla=dsListCos.Tables[0];
                                foreach(DataRow dr in dtTabla.Select("CODIGO='"+txt_cosCodMad.Tag?.ToString().Replace("'","''")+"'"))
                                {
                                    txt_cosCodMad.Text=dr["CODIGO"].ToString();
                                    txt_cosDesMad.Text=dr["DESCRIPCION"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }
        private void txt_cosCod_ValueChanged(object sender,EventArgs e)
        {
            try
            {
                if(!txt_cosCod.Text.Equals(""))
                {
                    if(txt_cosCod.Tag.Equals("Nuevo"))
                    {
                        string cta=txt_cosCod.Value.ToString();
                        if(dsListCos.Tables.Count > 0)
                        {
                            DataTable dtTabla=dsListCos.Tables[0];
                            // If the typed code already exists in the catalogue, its code and
                            // description are kept in the parent boxes' Tags so Validated can
                            // report the duplicate. These Tags are not cleared when the next code
                            // has no match; Nuevo clears them for each new record.
                            foreach(DataRow dr in dtTabla.Select("CODIGO='"+cta.Replace("'","''")+"'"))
                            {
                                txt_cosCodMad.Tag=dr["CODIGO"].ToString();
                                txt_cosDesMad.Tag=dr["DESCRIPCION"].ToString();
                            }
                        }
                    }
                }
            }
            catch(Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }
        #endregion

        #region Extracts
        // Metodo usado para Extraer el reultado del UltraGripBusqueda
        public void extraer(DataSet ds)
        {
            try
            {
                // Nothing happens when the search returns no table or no rows; only the first cell
                // of the first row, the account code, is used.
                if(ds!=null)
                    if(ds.Tables.Count > 0)
                        if(ds.Tables[0].Rows.Count > 0)
                        {
                            if(numBus==1)
                                extraer(Convert.ToString(ds.Tables[0].Rows[0][0]),1);
                            if(numBus==2)
                                extraer(Convert.ToString(ds.Tables[0].Rows[0][0]),2);
                        }
            }
            catch(Exception exe)
            {
                mensaje(exe.Message);
            }
        }
        public void extraer(string cod, int num_bus)
        {
            try
            {
                // "ESPECIFICO" requests one account by code; the first table holds the account,
                // and a second table, when present, holds its balances.
                object[] parametros=new object[] { acceso.Empresa, acceso.Metodo, anoFiscal, cod,"ESPECIFICO" };
                ds=new DataSet();
                ds=Traer_Filtrado("CON_COS_T",parametros);
                // A null result is turned into an exception so that the catch shows this message.
                if(ds==null)
                    throw new Exception("La consulta no tiene resultados");
                foreach(DataRow dr in ds.Tables[0].Rows)
                {
                    if(num_bus==2)
                    {
                        // For the main search the form is reset to its initial lock state for
                        // every returned row before it is filled.
                        AccionesBloqueo(Controls,AccionEnum.INICIAR);
                        txt_cosCod.Text=dr["GAS_COD"].ToString();
                        txt_cosDes.Text=dr["GAS_DES"].ToString();
                        txt_cosCodMad.Text=dr["GAS_CODGASMADRE"].ToString();
                        cbo_tipCos.Value=dr["GAS_TIPO"];
                        txt_cosDesMad.Text=dr["DES_MADRE"].ToString();
                        check_detalle.Checked=Convert.ToBoolean(dr["GAS_DETALLE"].ToString());
                        if(ds.Tables.Count > 1)
                        {
                            // The balances table replaces the designer data source, and the money
                            // columns get thousands separators and two decimals.
                            this.uwg_gen.DataSource=ds.Tables[1];
                            this.uwg_gen.DisplayLayout.Bands[0].ResetSortedColumns();
                            Infragistics.Win.UltraWinGrid.ColumnsCollection columnas=this.uwg_gen.DisplayLayout.Bands[0].Columns;
                            columnas["DEBE"].Format="#,###,##0.00";
                            columnas["HABER"].Format="#,###,##0.00";
                            columnas["SALDO"].Format="#,###,##0.00";
                        }
                        // After loading, the controls are switched to their locked state until the
                        // user chooses Modificar.
                        AccionesBloqueo(Controls,AccionEnum.APAGAR);
                    }
                    if(num_bus==1)
                    {
                        // Only group accounts, whose detail flag is false, may be picked as a
                        // parent.
                        if(!Convert.ToBoolean(dr["GAS_DETALLE"].ToString()))
                        {
                            if(txt_cosCod.Text!=dr["GAS_COD"].ToString())
                            {
                                txt_cosCodMad.Text=dr["GAS_COD"].ToString();
                                txt_cosDesMad.Text=dr["GAS_DES"].ToString();
                                // The child takes the parent's type, and the type combo is locked
                                // so it cannot be changed away from it.
                                cbo_tipCos.Value=dr["GAS_TIPO"];
                                cbo_tipCos.ReadOnly=true;
                            }
                            else
                            {
                                MessageBox.Show("La Cuenta de costo Seleccionada no puede ser madre de si mismo","Atención");
                            }
                        }
                        else
                        {
                            MessageBox.Show("La Cuenta de costo Seleccionada no es de Grupo","Atención");
                        }
                    }
                }
            }
            catch(Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }
        #endregion
    }
}
