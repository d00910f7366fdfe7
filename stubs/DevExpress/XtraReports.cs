// Sustituto de DevExpress.XtraReports y DevExpress.XtraPrinting (la librería del proveedor no la sirve
// ningún registro): no se rehace el motor de informes. CreateDocument toma una foto del informe (los
// textos de sus XRLabel, sus parámetros y las tablas de su origen) y la vista previa la muestra llana:
// los textos y cada tabla en una grilla de solo lectura.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XRLabel
    {
        public string Text { get; set; }
    }

    /// <summary>Base de los informes: sus etiquetas son los campos XRLabel que declare la subclase.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PageList Pages { get; } = new PageList();

        public void CreateDocument()
        {
            Pages.Paginas.Clear();
            Pages.Paginas.Add(new Pagina(GetType().Name, Textos(), Tablas()));
        }

        public void ShowPreviewDialog() => new ReportPrintTool(this).ShowPreviewDialog();

        private List<string> Textos()
        {
            var etiquetas = GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => typeof(XRLabel).IsAssignableFrom(f.FieldType))
                .Select(f => (f.GetValue(this) as XRLabel)?.Text);
            var parametros = Parameters.Select(p => p.Name + ": " + p.Value);
            return etiquetas.Concat(parametros).Where(t => !string.IsNullOrEmpty(t)).ToList();
        }

        private List<DataTable> Tablas()
        {
            switch (DataSource)
            {
                case DataSet ds: return ds.Tables.Cast<DataTable>().Select(t => t.Copy()).ToList();
                case DataTable dt: return new List<DataTable> { dt.Copy() };
                case DataView dv: return new List<DataTable> { dv.ToTable() };
                default: return new List<DataTable>();
            }
        }
    }

    public class ReportPrintTool
    {
        private readonly XtraReport _reporte;
        public ReportPrintTool(XtraReport report) { _reporte = report; }

        public bool AutoShowParametersPanel { get; set; } = true;

        public void ShowPreview() => Formulario().Show();
        public void ShowPreviewDialog()
        {
            using (var formulario = Formulario()) formulario.ShowDialog();
        }

        /// <summary>La ventana de vista previa: por cada página, su título, sus textos y sus tablas.</summary>
        private Form Formulario()
        {
            if (_reporte.Pages.Paginas.Count == 0) _reporte.CreateDocument();
            var formulario = new Form { Text = "Vista previa", Size = new Size(900, 650), StartPosition = FormStartPosition.CenterScreen };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            foreach (var pagina in _reporte.Pages.Paginas)
            {
                panel.Controls.Add(new Label { Text = pagina.Titulo, AutoSize = true, Font = new Font(panel.Font, FontStyle.Bold) });
                foreach (var texto in pagina.Textos) panel.Controls.Add(new Label { Text = texto, AutoSize = true });
                foreach (var tabla in pagina.Tablas)
                {
                    panel.Controls.Add(new Label { Text = tabla.TableName, AutoSize = true, Font = new Font(panel.Font, FontStyle.Italic) });
                    var grilla = new DataGridView
                    {
                        ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                        Width = 850, Height = Math.Min(400, 46 + 22 * tabla.Rows.Count), DataSource = tabla
                    };
                    grilla.DataError += (s, e) => e.ThrowException = false;
                    panel.Controls.Add(grilla);
                }
            }
            formulario.Controls.Add(panel);
            return formulario;
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Los parámetros que declara el informe; el índice por nombre da null si no existe.</summary>
    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Las páginas de un informe ya generado; AddRange junta las de otro informe.</summary>
    public class PageList
    {
        internal readonly List<Pagina> Paginas = new List<Pagina>();
        public void AddRange(PageList pages) => Paginas.AddRange(pages.Paginas);
    }

    internal class Pagina
    {
        public Pagina(string titulo, List<string> textos, List<DataTable> tablas)
        {
            Titulo = titulo;
            Textos = textos;
            Tablas = tablas;
        }

        public string Titulo { get; }
        public List<string> Textos { get; }
        public List<DataTable> Tablas { get; }
    }
}

// Espacios de nombres que el módulo importa sin usar nada de ellos: basta con que existan.
namespace DevExpress.XtraPrinting.Preview { internal static class Vacio { } }
namespace DevExpress.XtraSplashScreen { internal static class Vacio { } }
