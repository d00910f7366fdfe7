using System;
using System.Collections.Generic;
using System.Reflection;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Busquedas;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Contabilidad.Tests
{
    /// <summary>Abre las pantallas desde el menú de la ventana principal y las usa como una persona.</summary>
    public sealed class Pantallas : IDisposable
    {
        public readonly AccesoDatos Datos = new AccesoDatos();
        public readonly FrmPrincipal Principal;
        public readonly List<string> Dialogos = new List<string>();
        private readonly Queue<DialogResult> _respuestas = new Queue<DialogResult>();
        private readonly Queue<string> _archivos = new Queue<string>();
        private readonly HashSet<Form> _cuadrosDeArchivo = new HashSet<Form>();
        private readonly Timer _reloj = new Timer { Interval = 50 };

        public Pantallas()
        {
            _reloj.Tick += Contestar;
            _reloj.Start();
            Principal = new FrmPrincipal(Datos);
            Principal.Show();
            Application.DoEvents();
        }

        public T Abrir<T>(string menu, string opcion) where T : Form
        {
            var grupo = (ToolStripMenuItem)Principal.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu);
            grupo.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == opcion).PerformClick();
            Application.DoEvents();
            return (T)Principal.MdiChildren.Last();
        }

        public static T Campo<T>(Control forma, string nombre) where T : Control => (T)forma.Controls.Find(nombre, true).Single();

        /// <summary>Pulsa un botón de la barra de la pantalla, que una persona solo puede pulsar habilitado.</summary>
        public static void Boton(Form forma, string nombre)
        {
            var boton = forma.Controls.Cast<Control>().SelectMany(Todos).OfType<ToolStrip>()
                .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == "btn" + nombre);
            Assert.True(boton.Enabled, nombre + " está deshabilitado");
            boton.PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<Control> Todos(Control c) =>
            new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Todos));

        public static string Estado(Form forma) =>
            forma.Controls.Cast<Control>().SelectMany(Todos).First(c => c.Name == "stb_mensages").Text;

        /// <summary>Escribe en una celda como lo haría una persona: entra en edición, teclea y sale.</summary>
        public static void Escribir(UltraGrid grid, int fila, string columna, string texto)
        {
            var vista = grid.Controls.OfType<DataGridView>().Single();
            vista.CurrentCell = vista.Rows[fila].Cells[columna];
            vista.BeginEdit(true);
            vista.EditingControl.Text = texto;
            vista.NotifyCurrentCellDirty(true);
            vista.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Pulsa el botón de una celda, como un clic sobre ella.</summary>
        public static void PulsarCelda(UltraGrid grid, int fila, string columna)
        {
            var vista = grid.Controls.OfType<DataGridView>().Single();
            vista.CurrentCell = vista.Rows[fila].Cells[columna];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(vista.Columns[columna].Index, fila) });
            Application.DoEvents();
        }

        /// <summary>En el diálogo de búsqueda abierto, busca el texto y acepta la fila dada (la primera si no se dice).</summary>
        public void Elegir(string texto, int fila = 0)
        {
            var busqueda = Principal.MdiChildren.OfType<SegurosBusqueda>().Last();
            Campo<Control>(busqueda, "txt_buscar").Text = texto;
            Campo<Button>(busqueda, "bton_buscar").PerformClick();
            Application.DoEvents();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows[fila];
            Campo<Button>(busqueda, "bton_seleccionar").PerformClick();
            Application.DoEvents();
            Assert.DoesNotContain(busqueda, Principal.MdiChildren);
        }

        /// <summary>Un clic en la fila de plantilla de la grilla: agrega una fila y edita su primera celda.</summary>
        public static void NuevaFila(UltraGrid grid)
        {
            Application.DoEvents();
            grid.Controls.OfType<Button>().Single(b => b.Name == "btnAgregarFila").PerformClick();
            Application.DoEvents();
        }

        /// <summary>Pulsa Enter en la grilla.</summary>
        public static void Enter(UltraGrid grid)
        {
            var vista = grid.Controls.OfType<DataGridView>().Single();
            vista.GetType().GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new object[] { Keys.Enter });
            Application.DoEvents();
        }

        /// <summary>La respuesta al próximo cuadro de mensaje; sin respuesta pedida se cierra con Cancel.</summary>
        public void Responder(DialogResult respuesta) => _respuestas.Enqueue(respuesta);

        /// <summary>El archivo que se elegirá en el próximo cuadro de abrir o guardar archivo.</summary>
        public void ResponderArchivo(string ruta) => _archivos.Enqueue(ruta);

        /// <summary>Cierra cada cuadro modal que aparezca, con la respuesta pedida, y guarda su texto.</summary>
        private void Contestar(object sender, EventArgs e)
        {
            // El cuadro modal abierto más reciente que se ve.
            var dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialogo == null) return;
            // El cuadro de archivos de Mono: se escribe la ruta en su nombre de archivo y se pulsa Open o Save.
            var aceptar = dialogo.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
            if (aceptar != null && _archivos.Count > 0)
            {
                // Se insiste en cada tic hasta que el cuadro se cierra; solo entonces se gasta la ruta.
                if (_cuadrosDeArchivo.Add(dialogo)) dialogo.FormClosed += (s, a) => _archivos.Dequeue();
                dialogo.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = _archivos.Peek();
                // Al aceptar, el cuadro espera el candado de su hilo de miniaturas (el de la carpeta a la vista), que a su
                // vez espera a este hilo: se pulsa solo con ese candado libre y tomado aquí; si no, en el próximo tic.
                var vista = dialogo.Controls.Cast<Control>().SelectMany(Todos).Single(c => c.GetType().Name == "MWFFileView");
                dialogo.BeginInvoke((Action)(() =>
                {
                    var miniaturas = vista.GetType().GetField("thumbCreator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vista);
                    var candado = miniaturas?.GetType().GetField("lockobject", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(miniaturas) ?? new object();
                    if (!System.Threading.Monitor.TryEnter(candado)) return;
                    try { aceptar.PerformClick(); }
                    finally { System.Threading.Monitor.Exit(candado); }
                }));
                return;
            }
            // El cuadro de mensaje de Mono dibuja su texto: se lee de sus campos.
            Dialogos.Add(string.Join(" ", dialogo.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialogo))));
            dialogo.DialogResult = _respuestas.Count > 0 ? _respuestas.Dequeue() : DialogResult.Cancel;
        }

        public DataTable Consultar(string sql, params object[] args)
        {
            using (var cn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["Contabilidad"].ConnectionString))
            using (var cmd = new MySqlCommand(sql, cn))
            {
                for (var i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                var tabla = new DataTable();
                new MySqlDataAdapter(cmd).Fill(tabla);
                return tabla;
            }
        }

        /// <summary>Elige en una celda que se edita con un combo el elemento con ese texto: un clic en la celda la edita.</summary>
        public static void ElegirEnCelda(UltraGrid grid, int fila, string columna, string texto)
        {
            var vista = grid.Controls.OfType<DataGridView>().Single();
            vista.Focus();
            vista.CurrentCell = vista.Rows[fila].Cells[columna];
            var area = vista.GetCellDisplayRectangle(vista.Columns[columna].Index, fila, false);
            Clic(vista, area.X + 4, area.Y + 4);
            grid.Controls.OfType<UltraCombo>().Single(c => c.Visible).Text = texto;
            Application.DoEvents();
        }

        /// <summary>Un clic con el ratón en ese punto de la grilla.</summary>
        public static void Clic(DataGridView vista, int x, int y)
        {
            var clic = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            foreach (var evento in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new object[] { clic });
            Application.DoEvents();
        }

        /// <summary>Cierra las pantallas; el reloj sigue contestando los mensajes que salgan al cerrarlas.</summary>
        public void Dispose()
        {
            foreach (var hija in Principal.MdiChildren) hija.Close();
            Principal.Close();
            Principal.Dispose();
            Application.DoEvents();
            _reloj.Stop();
        }
    }
}
