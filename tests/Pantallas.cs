using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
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

        public Pantallas()
        {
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

        /// <summary>Pulsa un botón de la barra de la pantalla.</summary>
        public static void Boton(Form forma, string nombre)
        {
            forma.Controls.Cast<Control>().SelectMany(Todos).OfType<ToolStrip>()
                .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == "btn" + nombre).PerformClick();
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c) =>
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

        /// <summary>Contesta el próximo cuadro de mensaje con el botón dado y devuelve su texto.</summary>
        public static Func<string> Responder(DialogResult respuesta)
        {
            string texto = null;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialogo == null) return;
                reloj.Stop();
                // El cuadro de mensaje de Mono dibuja su texto: se lee de sus campos.
                texto = string.Join(" ", dialogo.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialogo)));
                dialogo.DialogResult = respuesta;
            };
            reloj.Start();
            return () =>
            {
                reloj.Stop();
                return texto;
            };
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

        public void Dispose()
        {
            foreach (var hija in Principal.MdiChildren) hija.Close();
            Principal.Close();
            Principal.Dispose();
            Application.DoEvents();
        }
    }
}
