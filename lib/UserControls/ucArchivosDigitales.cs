using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// Archivos adjuntos de un documento: la lista (Dt) con el nombre, la extensión y el contenido de cada archivo.
    /// Agregar lee archivos del disco, Quitar saca de la lista los que aún no se guardaron y Guardar copia escribe
    /// el archivo elegido en el disco. Quien usa el control guarda las filas de Dt con su documento.
    /// </summary>
    public class ucArchivosDigitales : UserControl
    {
        private readonly DataGridView _lista = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            RowHeadersVisible = false, Name = "dgvArchivos"
        };

        public ucArchivosDigitales()
        {
            _lista.Columns.Add(new DataGridViewTextBoxColumn { Name = "nombre", DataPropertyName = "nombre", HeaderText = "Archivo", Width = 300 });
            _lista.Columns.Add(new DataGridViewTextBoxColumn { Name = "extension", DataPropertyName = "extension", HeaderText = "Tipo", Width = 80 });
            var botones = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            botones.Controls.Add(Boton("btnAgregar", "Agregar...", (s, e) => Agregar()));
            botones.Controls.Add(Boton("btnQuitar", "Quitar", (s, e) => Quitar()));
            botones.Controls.Add(Boton("btnGuardarCopia", "Guardar copia...", (s, e) => GuardarCopia()));
            Controls.Add(_lista);
            Controls.Add(botones);
            CargarTabla();
        }

        /// <summary>Los archivos: id (0 o vacío si aún no se guardó), cia, suc, doc, cod, nombre, extension, archivo, modulo, accion.</summary>
        public DataTable Dt { get; set; }

        /// <summary>Crea la lista vacía si no existe, y la muestra.</summary>
        public void CargarTabla()
        {
            if (Dt == null)
            {
                Dt = new DataTable("Archivos");
                Dt.Columns.Add("id", typeof(int));
                Dt.Columns.Add("cia", typeof(string));
                Dt.Columns.Add("suc", typeof(string));
                Dt.Columns.Add("doc", typeof(string));
                Dt.Columns.Add("cod", typeof(string));
                Dt.Columns.Add("nombre", typeof(string));
                Dt.Columns.Add("extension", typeof(string));
                Dt.Columns.Add("archivo", typeof(byte[]));
                Dt.Columns.Add("modulo", typeof(string));
                Dt.Columns.Add("accion", typeof(string));
            }
            _lista.DataSource = Dt;
        }

        /// <summary>Agrega a la lista el archivo de la ruta: su nombre sin extensión, la extensión y su contenido.</summary>
        public void AgregarArchivo(string ruta)
        {
            var fila = Dt.NewRow();
            fila["nombre"] = Path.GetFileNameWithoutExtension(ruta);
            fila["extension"] = Path.GetExtension(ruta).TrimStart('.');
            fila["archivo"] = File.ReadAllBytes(ruta);
            Dt.Rows.Add(fila);
        }

        private void Agregar()
        {
            using (var dialogo = new OpenFileDialog { Title = "Adjuntar archivo" })
                if (dialogo.ShowDialog(this) == DialogResult.OK) AgregarArchivo(dialogo.FileName);
        }

        private DataRow Elegida => (_lista.CurrentRow?.DataBoundItem as DataRowView)?.Row;

        /// <summary>Un archivo ya guardado con el documento no se quita desde aquí.</summary>
        private void Quitar()
        {
            var fila = Elegida;
            if (fila == null) return;
            if (fila["id"] != DBNull.Value && Convert.ToInt32(fila["id"]) > 0)
            {
                MessageBox.Show(this, "El archivo ya está guardado con el documento.", "Archivos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dt.Rows.Remove(fila);
        }

        private void GuardarCopia()
        {
            var fila = Elegida;
            if (fila == null || fila["archivo"] == DBNull.Value) return;
            var extension = fila["extension"].ToString();
            using (var dialogo = new SaveFileDialog { FileName = fila["nombre"] + (extension.Length > 0 ? "." + extension : "") })
                if (dialogo.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialogo.FileName, (byte[])fila["archivo"]);
        }

        private static Button Boton(string nombre, string texto, EventHandler clic)
        {
            var boton = new Button { Name = nombre, Text = texto, AutoSize = true };
            boton.Click += clic;
            return boton;
        }
    }
}
