/*
 * Collects the options for carrying accounts into the next fiscal year on a frm_Base form and
 * passes them to a stored process. When built with its delegates, it reads the accounting
 * parameters through Traer_Filtrado, fills two period combos and shows the current and next year
 * ranges. The base toolbar drives the rest: Nuevo and Modificar unlock the option controls.
 * Guardar packs the options into a one-row DataSet, sends it to gu_mo_eli_proc under
 * "CON_TRASPER_GAS_T" and reloads the screen. The shared field ds is replaced by each load and by
 * each save, so it only holds the latest result.
 */
using MdlContabilidad.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinStatusBar;
using Utilidad_Vo;
using Utilidad;
using Common;
using MdlContabilidad.Procesos;
namespace MdlContabilidad.Movimientos
{
    public class CON_TrasCos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Write delegate, called only by guardar1 with the packed DataSet.
        /// </summary>
        private readonly gu_mo_eli_proc gu_mo_eli_proc;
        /// <summary>
        /// Read delegate used for both the parameter query and the period list; it takes a query
        /// name and positional arguments and returns a DataSet.
        /// </summary>
        private readonly Traer_FiltradoHandler Traer_Filtrado;
        private TransactionHandler Transaction;
        /// <summary>
        /// Supplies Empresa and Metodo, which lead every query's arguments and the saved row.
        /// </summary>
        private readonly Acceso acceso;

        /// <summary>
        /// Filled by cargarParametros; anoFiscal left at 0 is the sign that no parameters were
        /// loaded, and both inicializar and metNuevoFormaBase stop on it.
        /// </summary>
        int anoFiscal, periodoActual, numPeriodo, PeriodoInicial;
        string periodoBloqueado;

        private GroupBox groupBox3;
        private Label label2;
        private Label label3;
        private CheckBox check_trasSalIni;
        private UltraTextEditor txt_partXtrasl1;
        private UltraTextEditor txt_partXtrasl2;
        private UltraTextEditor txt_partXtrasl3;
        private UltraTextEditor txt_partXnoTrasl3;
        private UltraTextEditor txt_partXnoTrasl2;
        private UltraTextEditor txt_partXnoTrasl1;
        private GroupBox groupBox2;
        private Label label1;
        private GroupBox groupBox1;
        private Label label7;
        private UltraTextEditor txt_periodoActual;
        private UltraTextEditor txt_periodoSiguiente;
        private UltraCombo cbo_perSig;
        private UltraCombo cbo_perAct;
        private DataSet ds;
        private CheckBox check_trasCtaNoExist;
        private readonly System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only; acceso and the delegates stay null, so inicializar is not run
        /// and no data is loaded.
        /// </summary>
        public CON_TrasCos()
        {
            InitializeComponent();
        }

        public CON_TrasCos(
            Acceso acceso,
           Traer_FiltradoHandler Traer_Filtrado,
           TransactionHandler Transaction,
            gu_mo_eli_proc gu_mo_eli_proc)
        {
            InitializeComponent();
            // With the counters at 0, a failed cargarParametros leaves anoFiscal at 0 and
            // inicializar reports the system as not initialized.
            anoFiscal = 0;
            periodoActual = 0;
            numPeriodo = 0;
            PeriodoInicial = 0;
            this.acceso = acceso;
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
            this.gu_mo_eli_proc = gu_mo_eli_proc;
            // Must come after the delegates are stored, because inicializar calls Traer_Filtrado
            // through them.
            inicializar();
        }

        void inicializar()
        {
            // Order matters: the status text is cleared and the controls are reset and locked
            // before the parameters are reloaded, so a failed load leaves an empty, locked form.
            mensaje("");
            AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Iniciar);
            limpiarControles();
            bloquerControles(false);

            cargarParametros();
            if (anoFiscal == 0)
            {
                mensaje("Sistema Contable no Inicializado");
            }
            else
            {
                try
                {
                    // Positional arguments for the period list: company, method, fiscal year, 0
                    // and the "COMBO" mode.
                    object[] args = {
                                            acceso.Empresa,
                                            acceso.Metodo,
                                            anoFiscal,
                                            0,
                                            "COMBO"
                                        };

                    ds = new DataSet();
                    ds = Traer_Filtrado("CON_RMES_T", args);
                    if (ds.Tables.Count > 0)
                    {
                        // cbo_perAct gets a copy of the table, so the two combos are bound to
                        // separate tables instead of sharing one.
                        cbo_perAct.DataSource = ds.Tables[0].Copy();
                        cbo_perAct.DisplayMember = "DESCRIPCION";
                        cbo_perAct.ValueMember = "CODIGO";

                        cbo_perSig.DataSource = ds.Tables[0];
                        cbo_perSig.DisplayMember = "DESCRIPCION";
                        cbo_perSig.ValueMember = "CODIGO";
                    }
                    // With 12 periods the ranges show month names from Fecha.toMes; otherwise they
                    // show raw numbers. For example, PeriodoInicial 1, numPeriodo 6 and year N
                    // give "1/N - 6/N" and "1/N+1 - 6/N+1".
                    if (numPeriodo == 12)
                    {
                        Fecha fecha = new Fecha();
                        txt_periodoActual.Text = fecha.toMes(PeriodoInicial) + "/" +
                                              anoFiscal.ToString() + " - " +
                                              fecha.toMes(numPeriodo) + "/" +
                                              anoFiscal.ToString();

                        txt_periodoSiguiente.Text = fecha.toMes(PeriodoInicial) + "/" +
                                                         (anoFiscal + 1).ToString() + " - " +
                                                         fecha.toMes(numPeriodo) + "/" +
                                                         (anoFiscal + 1).ToString();
                    }
                    else
                    {
                        txt_periodoActual.Text = PeriodoInicial.ToString() + "/" +
                                             anoFiscal.ToString() + " - " +
                                             numPeriodo.ToString() + "/" +
                                             anoFiscal.ToString();

                        txt_periodoSiguiente.Text = PeriodoInicial.ToString() + "/" +
                                                         (anoFiscal + 1).ToString() + " - " +
                                                         numPeriodo.ToString() + "/" +
                                                         (anoFiscal + 1).ToString();
                    }

                    // Selects rows by the text of the month numbers: the current month in
                    // cbo_perAct and the first month in cbo_perSig; this only matches if CODIGO
                    // holds those same texts.
                    cbo_perAct.Value = periodoActual.ToString();
                    cbo_perSig.Value = PeriodoInicial.ToString();
                }
                catch (Exception ex)
                {
                    // Any failure here is shown in a message box and the form stays cleared and
                    // locked.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Reads every returned row and keeps the values of the last one; with no rows the fields
        /// keep their previous values, which are 0 on first load. A missing table or non-numeric
        /// text throws, and the catch shows the error, leaving any fields already assigned in
        /// place.
        /// </summary>
        void cargarParametros()
        {
            try
            {
                object[] args = {
                                        acceso.Empresa,
                                        acceso.Metodo
                                    };

                ds = new DataSet();
                ds = Traer_Filtrado("CON_PAR_T", args);
                foreach (DataRow dsrow in ds.Tables[0].Rows)
                {
                    periodoActual = Convert.ToInt16(dsrow["PCON_MESNATNAC"].ToString()); ;
                    anoFiscal = Convert.ToInt16(dsrow["PCON_ANONATNAC"].ToString());
                    numPeriodo = Convert.ToInt32(dsrow["PCON_NUMPER"].ToString());
                    periodoBloqueado = dsrow["PCON_FECCIENAC"].ToString();
                    PeriodoInicial = Convert.ToInt16(dsrow["PCON_MESININAC"].ToString());
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true in every case, so metGuardarFormaBase always goes on to guardar1.
        /// </summary>
        public bool Validar()
        {
            bool ok = true;
            return ok;
        }
        /// <summary>
        /// txt_partXtrasl1 starts with "%" while the other five pattern boxes are emptied.
        /// </summary>
        public void limpiarControles()
        {
            check_trasCtaNoExist.Checked = false;
            check_trasSalIni.Checked = false;

            cbo_perSig.Text = "";
            txt_partXnoTrasl1.ResetText();
            txt_partXnoTrasl2.ResetText();
            txt_partXnoTrasl3.ResetText();
            txt_partXtrasl1.Text = "%";
            txt_partXtrasl2.ResetText();
            txt_partXtrasl3.ResetText();
            cbo_perAct.Text = "";
        }
        /// <summary>
        /// The period combos and range boxes are disabled whatever Value is; only the two check
        /// boxes and the six pattern boxes follow Value.
        /// </summary>
        public void bloquerControles(Boolean Value)
        {
            cbo_perAct.Enabled = false;
            cbo_perSig.Enabled = false;
            txt_periodoActual.Enabled = false;
            txt_periodoSiguiente.Enabled = false;

            check_trasCtaNoExist.Enabled = Value;
            check_trasSalIni.Enabled = Value;

            txt_partXnoTrasl1.Enabled = Value;
            txt_partXnoTrasl2.Enabled = Value;
            txt_partXnoTrasl3.Enabled = Value;
            txt_partXtrasl1.Enabled = Value;
            txt_partXtrasl2.Enabled = Value;
            txt_partXtrasl3.Enabled = Value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.check_trasCtaNoExist = new System.Windows.Forms.CheckBox();
            this.txt_partXnoTrasl3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_partXnoTrasl2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_partXnoTrasl1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_partXtrasl3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_partXtrasl2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_partXtrasl1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.check_trasSalIni = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_periodoSiguiente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.cbo_perSig = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_periodoActual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.cbo_perAct = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodoSiguiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_perSig)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodoActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_perAct)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 357);
            this.stb_mensages.Size = new System.Drawing.Size(608, 23);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 330);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(608, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 330);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(608, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 330);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(608, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.groupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(608, 330);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.check_trasCtaNoExist);
            this.groupBox3.Controls.Add(this.txt_partXnoTrasl3);
            this.groupBox3.Controls.Add(this.txt_partXnoTrasl2);
            this.groupBox3.Controls.Add(this.txt_partXnoTrasl1);
            this.groupBox3.Controls.Add(this.txt_partXtrasl3);
            this.groupBox3.Controls.Add(this.txt_partXtrasl2);
            this.groupBox3.Controls.Add(this.txt_partXtrasl1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.check_trasSalIni);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Location = new System.Drawing.Point(3, 105);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(596, 215);
            this.groupBox3.TabIndex = 191;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parametros de Traslados";
            // 
            // check_trasCtaNoExist
            // 
            this.check_trasCtaNoExist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_trasCtaNoExist.ForeColor = System.Drawing.SystemColors.ControlText;
            this.check_trasCtaNoExist.Location = new System.Drawing.Point(12, 22);
            this.check_trasCtaNoExist.Name = "check_trasCtaNoExist";
            this.check_trasCtaNoExist.Size = new System.Drawing.Size(440, 21);
            this.check_trasCtaNoExist.TabIndex = 200;
            this.check_trasCtaNoExist.Text = "Trasladar cuentas no existentes en el siguiente período";
            // 
            // txt_partXnoTrasl3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl3.Appearance = appearance1;
            this.txt_partXnoTrasl3.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl3.Location = new System.Drawing.Point(300, 172);
            this.txt_partXnoTrasl3.MaxLength = 25;
            this.txt_partXnoTrasl3.Name = "txt_partXnoTrasl3";
            this.txt_partXnoTrasl3.Size = new System.Drawing.Size(284, 22);
            this.txt_partXnoTrasl3.TabIndex = 199;
            // 
            // txt_partXnoTrasl2
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl2.Appearance = appearance2;
            this.txt_partXnoTrasl2.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl2.Location = new System.Drawing.Point(300, 142);
            this.txt_partXnoTrasl2.MaxLength = 25;
            this.txt_partXnoTrasl2.Name = "txt_partXnoTrasl2";
            this.txt_partXnoTrasl2.Size = new System.Drawing.Size(284, 22);
            this.txt_partXnoTrasl2.TabIndex = 198;
            // 
            // txt_partXnoTrasl1
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl1.Appearance = appearance3;
            this.txt_partXnoTrasl1.BackColor = System.Drawing.Color.White;
            this.txt_partXnoTrasl1.Location = new System.Drawing.Point(300, 112);
            this.txt_partXnoTrasl1.MaxLength = 25;
            this.txt_partXnoTrasl1.Name = "txt_partXnoTrasl1";
            this.txt_partXnoTrasl1.Size = new System.Drawing.Size(284, 22);
            this.txt_partXnoTrasl1.TabIndex = 197;
            // 
            // txt_partXtrasl3
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl3.Appearance = appearance4;
            this.txt_partXtrasl3.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl3.Location = new System.Drawing.Point(8, 172);
            this.txt_partXtrasl3.MaxLength = 25;
            this.txt_partXtrasl3.Name = "txt_partXtrasl3";
            this.txt_partXtrasl3.Size = new System.Drawing.Size(284, 22);
            this.txt_partXtrasl3.TabIndex = 196;
            // 
            // txt_partXtrasl2
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl2.Appearance = appearance5;
            this.txt_partXtrasl2.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl2.Location = new System.Drawing.Point(8, 142);
            this.txt_partXtrasl2.MaxLength = 25;
            this.txt_partXtrasl2.Name = "txt_partXtrasl2";
            this.txt_partXtrasl2.Size = new System.Drawing.Size(284, 22);
            this.txt_partXtrasl2.TabIndex = 195;
            // 
            // txt_partXtrasl1
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl1.Appearance = appearance6;
            this.txt_partXtrasl1.BackColor = System.Drawing.Color.White;
            this.txt_partXtrasl1.Location = new System.Drawing.Point(8, 112);
            this.txt_partXtrasl1.MaxLength = 25;
            this.txt_partXtrasl1.Name = "txt_partXtrasl1";
            this.txt_partXtrasl1.Size = new System.Drawing.Size(284, 22);
            this.txt_partXtrasl1.TabIndex = 194;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(300, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(284, 21);
            this.label3.TabIndex = 193;
            this.label3.Text = "Patrones de cuentas por NO  trasladar";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(8, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(284, 21);
            this.label2.TabIndex = 192;
            this.label2.Text = "Patrones de cuentas por trasladar";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // check_trasSalIni
            // 
            this.check_trasSalIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_trasSalIni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.check_trasSalIni.Location = new System.Drawing.Point(12, 47);
            this.check_trasSalIni.Name = "check_trasSalIni";
            this.check_trasSalIni.Size = new System.Drawing.Size(408, 26);
            this.check_trasSalIni.TabIndex = 188;
            this.check_trasSalIni.Text = "Actualizar saldos iniciales del siguiente periodo";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txt_periodoSiguiente);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cbo_perSig);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(300, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(296, 90);
            this.groupBox2.TabIndex = 195;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Siguiente Periodo Fiscal";
            // 
            // txt_periodoSiguiente
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.txt_periodoSiguiente.Appearance = appearance7;
            this.txt_periodoSiguiente.BackColor = System.Drawing.Color.White;
            this.txt_periodoSiguiente.Location = new System.Drawing.Point(8, 17);
            this.txt_periodoSiguiente.MaxLength = 25;
            this.txt_periodoSiguiente.Name = "txt_periodoSiguiente";
            this.txt_periodoSiguiente.Size = new System.Drawing.Size(272, 22);
            this.txt_periodoSiguiente.TabIndex = 196;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 21);
            this.label1.TabIndex = 191;
            this.label1.Text = "Siguiente Periodo";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_perSig
            // 
            this.cbo_perSig.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance8.BackColor = System.Drawing.Color.White;
            this.cbo_perSig.DisplayLayout.Appearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.cbo_perSig.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance10.FontData.BoldAsString = "True";
            appearance10.FontData.Name = "Arial";
            appearance10.FontData.SizeInPoints = 10F;
            appearance10.ForeColor = System.Drawing.Color.White;
            appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_perSig.DisplayLayout.Override.HeaderAppearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.cbo_perSig.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.cbo_perSig.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.cbo_perSig.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cbo_perSig.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_perSig.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_perSig.Location = new System.Drawing.Point(160, 52);
            this.cbo_perSig.Name = "cbo_perSig";
            this.cbo_perSig.Size = new System.Drawing.Size(120, 22);
            this.cbo_perSig.TabIndex = 262;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.txt_periodoActual);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cbo_perAct);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(3, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 90);
            this.groupBox1.TabIndex = 194;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Perido Fiscal Actual";
            // 
            // txt_periodoActual
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.txt_periodoActual.Appearance = appearance13;
            this.txt_periodoActual.BackColor = System.Drawing.Color.White;
            this.txt_periodoActual.Location = new System.Drawing.Point(8, 17);
            this.txt_periodoActual.MaxLength = 25;
            this.txt_periodoActual.Name = "txt_periodoActual";
            this.txt_periodoActual.Size = new System.Drawing.Size(272, 22);
            this.txt_periodoActual.TabIndex = 195;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(8, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 21);
            this.label7.TabIndex = 191;
            this.label7.Text = "Periodo actual";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbo_perAct
            // 
            this.cbo_perAct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            appearance14.BackColor = System.Drawing.Color.White;
            this.cbo_perAct.DisplayLayout.Appearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.Transparent;
            this.cbo_perAct.DisplayLayout.Override.CardAreaAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            appearance16.FontData.BoldAsString = "True";
            appearance16.FontData.Name = "Arial";
            appearance16.FontData.SizeInPoints = 10F;
            appearance16.ForeColor = System.Drawing.Color.White;
            appearance16.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cbo_perAct.DisplayLayout.Override.HeaderAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.cbo_perAct.DisplayLayout.Override.RowSelectorAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
            this.cbo_perAct.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.cbo_perAct.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
            this.cbo_perAct.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbo_perAct.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo_perAct.Location = new System.Drawing.Point(160, 52);
            this.cbo_perAct.Name = "cbo_perAct";
            this.cbo_perAct.Size = new System.Drawing.Size(116, 22);
            this.cbo_perAct.TabIndex = 261;
            // 
            // CON_TrasCos
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(608, 380);
            this.Name = "CON_TrasCos";
            this.Text = "Traslado de Gastos al Siguiente Periodo Fiscal";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXnoTrasl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_partXtrasl1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodoSiguiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_perSig)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_periodoActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_perAct)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Metodos AccionesFormaBase

        /// <summary>
        /// Replaces ds with three tables whose columns are named "0", "1", … as typed Object; a
        /// count of 0 gives a table with no columns.
        /// </summary>
        public void crear_dataset(int par, int par2, int par3)
        {
            ds = new DataSet();
            DataTable tb = ds.Tables.Add();

            for (int i = 0; i < par; i++) tb.Columns.Add(i.ToString(), Type.GetType("System.Object"));

            tb = ds.Tables.Add();
            for (int i = 0; i < par2; i++) tb.Columns.Add(i.ToString(), Type.GetType("System.Object"));

            tb = ds.Tables.Add();
            for (int i = 0; i < par3; i++) tb.Columns.Add(i.ToString(), Type.GetType("System.Object"));
        }

        /// <summary>
        /// Fills columns by position; more Args than the table has columns throws, and fewer leave
        /// the rest as DBNull.
        /// </summary>
        private void InsertarDataRow(int tabla, params object[] Args)
        {
            DataRow row = ds.Tables[tabla].NewRow();
            for (int i = 0; i < Args.Length; i++)
                row[i] = Args.GetValue(i);
            ds.Tables[tabla].Rows.Add(row);
        }

        public void recogerdatos()
        {
            // Only table 0 is used, with 14 columns to match the 14 values below.
            crear_dataset(14, 0, 0);
            // Column order: 0 company, 1 method, 2 current year, 3 next year, 4 first month, 5
            // period count, 6–7 the two check boxes, 8–10 patterns to move, 11–13 patterns to
            // exclude, all trimmed.
            InsertarDataRow(0, new object[] { 
                                                acceso.Empresa, 
                                                acceso.Metodo, 
                                                anoFiscal, 
                                                (anoFiscal+1),
                                                PeriodoInicial,
                                                numPeriodo,
                                                check_trasCtaNoExist.Checked,
                                                check_trasSalIni.Checked, 
                                                txt_partXtrasl1.Text.Trim(),
                                                txt_partXtrasl2.Text.Trim(), 
                                                txt_partXtrasl3.Text.Trim(), 
                                                txt_partXnoTrasl1.Text.Trim(),
                                                txt_partXnoTrasl2.Text.Trim(), 
                                                txt_partXnoTrasl3.Text.Trim()
                                            });
        }
        /// <summary>
        /// Builds the row, submits it, then reloads through inicializar, which also clears and
        /// relocks the controls.
        /// </summary>
        private void guardar1()
        {
            try
            {
                recogerdatos();
                gu_mo_eli_proc("CON_TRASPER_GAS_T", ds);
                inicializar();
                               
                // Comes after inicializar because inicializar starts by clearing the status text,
                // which would erase this message.
                mensaje("Periodo de Costos trasladado con Exito");
            }
            catch (Exception ex)
            {
                // On failure the error goes to the status bar and the form keeps the entered
                // options.
                mensaje(ex.Message);
            }
        }

        private void eliminar()
        {
            try
            {
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
        }

        #endregion

        #region Metodos FormasBase
        /// <summary>
        /// Unlocks the option controls only when parameters were loaded (anoFiscal not 0).
        /// </summary>
        public override void metNuevoFormaBase()
        {
            try
            {
                if (anoFiscal == 0)
                {
                    mensaje("Sistema Contable no Inicializado");
                }
                else
                {
                    AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
                    bloquerControles(true);
                    mensaje("Listo para la nueva trasacción");
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                if (Validar())
                {
                    guardar1();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlocks the same controls as metNuevoFormaBase, but without its anoFiscal check.
        /// </summary>
        public override void metModificarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Editar);
                bloquerControles(true);
                mensaje("Listo para modificar");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metEliminarFormaBase()
        {
            try
            {
                eliminar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Does more than clear: it reloads the parameters and the period list through inicializar.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                inicializar();
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// Only switches the base form to its Consultar state; no query is run.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            try
            {
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Consultar);
                mensaje("Resultado de la Busqueda");
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        public override void metIndiceFormaBase()
        {
            try
            {
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        #endregion

    }
}
