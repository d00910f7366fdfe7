using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

// Espacios de nombres que el módulo importa sin usar nada de ellos: basta con que existan. Los usos de
// Common_UI.Busqueda en CON_Asiento los sirve la búsqueda propia del módulo (MdlContabilidad.Busquedas).
namespace Common_UI
{
    internal static class EspacioDeNombres { }
}

namespace Common_UI.Busqueda
{
    internal static class EspacioDeNombres { }
}

namespace Common_UI.Busqueda_Internet
{
    /// <summary>
    /// Búsqueda de registros: llama al procedimiento con DatosBusqueda, donde la posición NumeroColumnaCampoConsulta
    /// lleva la columna del resultado que se filtra (un clic en su encabezado la cambia), NumeroColumnaValorConsulta el
    /// texto buscado (con "%" al final) y NumeroColumnaRegistrosPedidos cuántas filas traer. Con Traer_Filtrado se
    /// llama directo; si no, por Buscar con una tabla del nombre del procedimiento y una fila con los datos. Aceptar
    /// (o doble clic, o Enter) entrega la fila elegida por Exportar y cierra.
    /// </summary>
    public class Busqueda_Inteligente_Internet : Form
    {
        public delegate void ExportarHandler(DataSet message);

        private readonly TextBox txt_buscar = new TextBox { Name = "txt_buscar", Width = 300, CharacterCasing = CharacterCasing.Upper };
        private readonly Label lbl_campo = new Label { Name = "lbl_campo", AutoSize = true, Margin = new Padding(3, 7, 3, 0) };
        public UltraGrid sp_bus = new UltraGrid { Name = "sp_bus", Dock = DockStyle.Fill };

        public Busqueda_Inteligente_Internet(Form source)
        {
            Text = "Búsqueda";
            Size = new Size(760, 300);
            MinimumSize = new Size(600, 200);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            sp_bus.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            sp_bus.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            sp_bus.DisplayLayout.Override.SelectTypeCol = SelectType.Single;
            var arriba = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            arriba.Controls.Add(new Label { Text = "Filtrar por", AutoSize = true, Margin = new Padding(3, 7, 3, 0) });
            arriba.Controls.Add(lbl_campo);
            arriba.Controls.Add(txt_buscar);
            arriba.Controls.Add(Boton("bton_buscar", "Buscar", (s, e) => Realizar_Busqueda()));
            arriba.Controls.Add(Boton("bton_seleccionar", "Aceptar", (s, e) => Aceptar()));
            arriba.Controls.Add(Boton("bton_salir", "Cancelar", (s, e) => Close()));
            Controls.Add(sp_bus);
            Controls.Add(arriba);
            txt_buscar.KeyPress += (s, e) =>
            {
                if (e.KeyChar != (char)Keys.Return) return;
                e.Handled = true;
                Realizar_Busqueda();
            };
            sp_bus.DoubleClickRow += (s, e) => Aceptar();
            sp_bus.KeyPress += (s, e) =>
            {
                if (e.KeyChar == (char)Keys.Return) Aceptar();
            };
            sp_bus.AfterSelectChange += (s, e) =>
            {
                if (sp_bus.Selected.Columns.Count == 0) return;
                DatosBusqueda[NumeroColumnaCampoConsulta] = sp_bus.Selected.Columns[0].Column.Index.ToString();
                sp_bus.Selected.Columns.Clear();
                MostrarCampo();
            };
            Shown += (s, e) => Realizar_Busqueda();
        }

        public string Procedimiento { get; set; } = "";
        public object[] DatosBusqueda { get; set; }
        public int NumeroColumnaCampoConsulta { get; set; }
        public int NumeroColumnaValorConsulta { get; set; }
        public int NumeroColumnaRegistrosPedidos { get; set; }

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Buscar;
        public event ExportarHandler Exportar;

        /// <summary>Busca el texto escrito (vacío: todos) en la columna elegida.</summary>
        public void Realizar_Busqueda()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DatosBusqueda[NumeroColumnaValorConsulta] = txt_buscar.Text.Trim() + "%";
                DataSet resultado;
                if (Traer_Filtrado != null)
                    resultado = Traer_Filtrado(Procedimiento, DatosBusqueda);
                else
                {
                    var pedido = new DataTable(Procedimiento);
                    foreach (var _ in DatosBusqueda) pedido.Columns.Add();
                    pedido.Rows.Add(DatosBusqueda);
                    var ds = new DataSet();
                    ds.Tables.Add(pedido);
                    resultado = Buscar(ds);
                }
                sp_bus.DataSource = resultado.Tables[0].DefaultView;
                MostrarCampo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Entrega la fila elegida (la activa si no hay ninguna marcada) y cierra; sin filas no hace nada.</summary>
        public void Aceptar()
        {
            var fila = sp_bus.Selected.Rows.FirstOrDefault() ?? sp_bus.ActiveRow;
            if (!(fila?.ListObject is DataRowView vista)) return;
            var tabla = vista.Row.Table.Clone();
            tabla.ImportRow(vista.Row);
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            Close();
            Exportar?.Invoke(ds);
        }

        private void MostrarCampo()
        {
            var columnas = sp_bus.DisplayLayout.Bands[0].Columns;
            var indice = Convert.ToInt32(DatosBusqueda[NumeroColumnaCampoConsulta] ?? 0);
            lbl_campo.Text = indice < columnas.Count ? columnas[indice].Header.Caption + ":" : "";
        }

        private static Button Boton(string nombre, string texto, EventHandler clic)
        {
            var boton = new Button { Name = nombre, Text = texto, AutoSize = true };
            boton.Click += clic;
            return boton;
        }
    }
}
