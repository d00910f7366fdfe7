using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Utilidad_Base
{
    /// <summary>
    /// Forma base de las pantallas: la barra de botones llama a los métodos met…FormaBase que cada
    /// pantalla sobrescribe; la barra de estado muestra los mensajes; AccionesBloqueo habilita los
    /// botones y los controles de cada estado.
    /// </summary>
    public partial class frm_Base : Form
    {
        public enum AccionEnum
        {
            Ninguno, Inicio, Iniciar, INICIAR, IniciarForma, Inicializar, INICIALIZAR, NENHUM, APAGAR, Limpiar, LIMPIAR,
            Nuevo, NUEVO, New, Agregar, Insertar, Modificar, MODIFICAR, Edit, Editar, EDITAR,
            Buscar, BUSCAR, Consultar, CONSULTAR, CARGAR, Leer, Listar, SeleccionarGrid, PrimerRegistro,
            Guardar, Eliminar, ELIMINAR, ANULAR, ACTUALIZAR, PRESIONADO
        }

        private readonly Dictionary<string, ToolStripButton> _botones = new Dictionary<string, ToolStripButton>();

        public frm_Base()
        {
            InitializeComponent();
            Boton("Nuevo", metNuevoFormaBase);
            Boton("Guardar", metGuardarFormaBase);
            Boton("Modificar", metModificarFormaBase);
            Boton("Eliminar", metEliminarFormaBase);
            Boton("Buscar", metBuscarFormaBase);
            Boton("Imprimir", metImprimirFormaBase);
            Boton("Limpiar", metLimpiarFormaBase);
            Boton("Salir", Close);
        }

        /// <summary>La pantalla no tiene más controles editables que su grilla: AccionesBloqueo solo toca los botones.</summary>
        public bool SoloGrid { get; set; }
        public string Accion { get; set; } = "";
        public AccionEnum AccionVar { get; set; }
        public AccionEnum UltimaAccion { get; set; }

        public bool VerBtonBuscar { get => _botones["Buscar"].Visible; set => _botones["Buscar"].Visible = value; }
        public bool VerBtonImprimir { get => _botones["Imprimir"].Visible; set => _botones["Imprimir"].Visible = value; }
        public bool VerBtonModificar { get => _botones["Modificar"].Visible; set => _botones["Modificar"].Visible = value; }
        public bool VerBtonEliminar { get => _botones["Eliminar"].Visible; set => _botones["Eliminar"].Visible = value; }

        private void Boton(string nombre, System.Action accion)
        {
            var boton = new ToolStripButton(nombre) { Name = "btn" + nombre };
            boton.Click += (s, e) =>
            {
                try
                {
                    // Como al salir de un control: la celda en edición pasa a su origen de datos; el
                    // foco vuelve después al control en que estaba.
                    var activo = ActiveControl;
                    stb_mensages.Focus();
                    accion();
                    if (stb_mensages.Focused && activo != null && !activo.IsDisposed) activo.Focus();
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            _botones[nombre] = boton;
            utbm_menu.Barra.Items.Add(boton);
        }

        private static string Boton(AccionEnum accion)
        {
            switch (accion)
            {
                case AccionEnum.Nuevo: case AccionEnum.NUEVO: return "Nuevo";
                case AccionEnum.Modificar: case AccionEnum.MODIFICAR: return "Modificar";
                case AccionEnum.Eliminar: case AccionEnum.ELIMINAR: return "Eliminar";
                case AccionEnum.Buscar: case AccionEnum.BUSCAR: return "Buscar";
                case AccionEnum.Guardar: return "Guardar";
                case AccionEnum.Limpiar: case AccionEnum.LIMPIAR: return "Limpiar";
                default: return accion.ToString();
            }
        }

        public bool BotonHabilitado(AccionEnum accion) => _botones.TryGetValue(Boton(accion), out var b) && b.Enabled;

        /// <summary>
        /// Deja la pantalla en el estado de la acción: al editar (Nuevo, Modificar, Guardar) se habilitan Guardar y
        /// los controles; con un registro a la vista (Buscar, Consultar) se habilitan Nuevo, Modificar,
        /// Eliminar e Imprimir y se bloquean los controles; al iniciar o limpiar, solo Nuevo y Buscar.
        /// Nuevo deja también Buscar (una pantalla de proceso busca con los datos que se acaban de poner) e Inicio, la
        /// lista de un proceso a la vista, deja también Guardar, que la procesa.
        /// En una pantalla SoloGrid la grilla es el área de edición: Nuevo y Modificar quedan habilitados
        /// (también Eliminar fuera de la edición) y los controles no se tocan.
        /// </summary>
        public void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accion)
        {
            Accion = accion.ToString();
            AccionVar = accion;
            UltimaAccion = accion;
            var estado = Estado(accion);
            var editando = estado == 1;
            var conRegistro = estado == 2;
            Habilitar("Nuevo", !editando || SoloGrid);
            Habilitar("Guardar", editando || accion == AccionEnum.Inicio);
            Habilitar("Modificar", conRegistro || SoloGrid);
            Habilitar("Eliminar", conRegistro || SoloGrid && !editando);
            Habilitar("Buscar", !editando || Boton(accion) == "Nuevo");
            Habilitar("Imprimir", conRegistro);
            Habilitar("Limpiar", true);
            if (!SoloGrid) Bloquear(controls, editando);
        }

        /// <summary>0: inicio o limpieza; 1: edición; 2: un registro a la vista.</summary>
        private static int Estado(AccionEnum accion)
        {
            switch (accion)
            {
                case AccionEnum.Nuevo: case AccionEnum.NUEVO: case AccionEnum.New: case AccionEnum.Agregar:
                case AccionEnum.Insertar: case AccionEnum.Modificar: case AccionEnum.MODIFICAR: case AccionEnum.Edit:
                case AccionEnum.Editar: case AccionEnum.EDITAR: case AccionEnum.PRESIONADO: case AccionEnum.Guardar:
                    return 1;
                case AccionEnum.Buscar: case AccionEnum.BUSCAR: case AccionEnum.Consultar: case AccionEnum.CONSULTAR:
                case AccionEnum.CARGAR: case AccionEnum.Leer: case AccionEnum.Listar: case AccionEnum.SeleccionarGrid:
                case AccionEnum.PrimerRegistro: case AccionEnum.ACTUALIZAR: case AccionEnum.APAGAR:
                    return 2;
                default:
                    return 0;
            }
        }

        private void Habilitar(string boton, bool habilitado) => _botones[boton].Enabled = habilitado;

        /// <summary>Deshabilita (true) o habilita (false) el botón de la acción.</summary>
        public void BloquearElBoton(AccionEnum accion, bool bloquear)
        {
            if (_botones.ContainsKey(Boton(accion))) Habilitar(Boton(accion), !bloquear);
        }

        /// <summary>
        /// Bloquea (true) o habilita (false) cada botón de la barra, en su orden: Nuevo, Guardar, Modificar,
        /// Eliminar, Buscar, Imprimir, Limpiar y Salir.
        /// </summary>
        public void BloquearBotones(bool nuevo, bool guardar, bool modificar, bool eliminar, bool buscar, bool imprimir,
            bool limpiar, bool salir)
        {
            Habilitar("Nuevo", !nuevo);
            Habilitar("Guardar", !guardar);
            Habilitar("Modificar", !modificar);
            Habilitar("Eliminar", !eliminar);
            Habilitar("Buscar", !buscar);
            Habilitar("Imprimir", !imprimir);
            Habilitar("Limpiar", !limpiar);
            Habilitar("Salir", !salir);
        }

        private static void Bloquear(Control.ControlCollection controls, bool editable)
        {
            foreach (Control control in controls)
            {
                switch (control)
                {
                    case UltraGrid grid:
                        grid.DisplayLayout.Override.AllowUpdate = editable ? DefaultableBoolean.True : DefaultableBoolean.False;
                        break;
                    case UltraTextEditor _: case UltraComboEditor _: case UltraNumericEditor _: case UltraCheckEditor _:
                    case UltraOptionSet _: case UltraDateTimeEditor _: case UltraMaskedEdit _: case UltraCombo _:
                    case TextBoxBase _: case ComboBox _: case CheckBox _: case RadioButton _: case DateTimePicker _:
                    case NumericUpDown _:
                        control.Enabled = editable;
                        break;
                    default:
                        Bloquear(control.Controls, editable);
                        break;
                }
            }
        }

        /// <summary>Vacía los controles editables (textos, combos, fechas, casillas); con grillas, también sus filas.</summary>
        public void LimpiarControlesEditables(Control.ControlCollection controls, bool grillas)
        {
            foreach (Control control in controls)
            {
                switch (control)
                {
                    case UltraGrid grid:
                        if (grillas) Utilidad.Datos.LimpiarUltraGrid(grid);
                        break;
                    case DevExpress.XtraGrid.GridControl grilla:
                        if (grillas) grilla.DataSource = null;
                        break;
                    case UltraCombo combo: combo.Value = null; break;
                    case UltraNumericEditor numero: numero.Value = 0; break;
                    case UltraDateTimeEditor fecha: fecha.Value = null; break;
                    case CheckBox casilla: casilla.Checked = false; break;
                    case UltraTextEditor _: case UltraMaskedEdit _: case TextBoxBase _: case UltraComboEditor _:
                        control.ResetText();
                        break;
                    default:
                        LimpiarControlesEditables(control.Controls, grillas);
                        break;
                }
            }
        }

        /// <summary>Muestra el aviso de espera en el centro de la pantalla mientras dura un proceso.</summary>
        public void MostrarSplash(Form forma)
        {
            progressPanel1.Location = new System.Drawing.Point((frm_Base_Fill_Panel.Width - progressPanel1.Width) / 2,
                (frm_Base_Fill_Panel.Height - progressPanel1.Height) / 2);
            progressPanel1.Visible = true;
            progressPanel1.BringToFront();
            forma.Cursor = Cursors.WaitCursor;
            forma.Refresh();
        }

        public void OcultarSplash()
        {
            progressPanel1.Visible = false;
            Cursor = Cursors.Default;
        }

        public void mensaje(string texto) => stb_mensages.Text = texto;
        public void Mensaje(string texto) => mensaje(texto);

        public bool validar_desicion(string pregunta) => validar_desicion(this, pregunta);

        public bool validar_desicion(Form owner, string pregunta) =>
            MessageBox.Show(owner, pregunta, "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public virtual void metNuevoFormaBase() { }
        public virtual void metGuardarFormaBase() { }
        public virtual void metModificarFormaBase() { }
        public virtual void metEliminarFormaBase() { }
        public virtual void metBuscarFormaBase() { }
        public virtual void metImprimirFormaBase() { }
        public virtual void metLimpiarFormaBase() { }
        public virtual void metIndiceFormaBase() { }
    }
}
