// Sustituto de DevExpress.DataAccess.Excel (la librería del proveedor no la sirve ningún registro):
// Fill lee con ClosedXML la hoja pedida de un .xlsx a una tabla, que se entrega como lista enlazable
// (IListSource, una DataView con sus columnas) para volcarla a un DataTable.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.DataAccess.Excel
{
    public class ExcelDataSource : Component, IListSource
    {
        private DataTable _tabla = new DataTable();

        public string FileName { get; set; }
        public ExcelSourceOptions SourceOptions { get; set; } = new ExcelSourceOptions();

        public void Fill()
        {
            using (var flujo = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var libro = new XLWorkbook(flujo))
            {
                var nombre = (SourceOptions?.ImportSettings as ExcelWorksheetSettings)?.NombreHoja;
                _tabla = Leer(nombre == null ? libro.Worksheet(1) : libro.Worksheet(nombre));
            }
        }

        bool IListSource.ContainsListCollection => false;
        IList IListSource.GetList() => _tabla.DefaultView;

        /// <summary>El rango usado de la hoja: la primera fila da los nombres si así se pide; cada
        /// columna toma el tipo común de sus celdas (número, fecha, lógico) o queda como texto.</summary>
        private DataTable Leer(IXLWorksheet hoja)
        {
            var tabla = new DataTable(hoja.Name);
            var rango = hoja.RangeUsed();
            if (rango == null) return tabla;
            var encabezado = SourceOptions?.UseFirstRowAsHeader ?? true;
            var filas = rango.Rows().Skip(encabezado ? 1 : 0)
                .Where(f => !(SourceOptions?.SkipEmptyRows ?? true) || !f.Cells().All(c => c.IsEmpty()))
                .ToList();
            for (var c = 1; c <= rango.ColumnCount(); c++)
            {
                var nombre = encabezado ? rango.Cell(1, c).GetString() : "";
                var celdas = filas.Select(f => f.Cell(c)).Where(x => !x.IsEmpty()).ToList();
                tabla.Columns.Add(nombre == "" ? "Column" + c : nombre, Tipo(celdas.Select(x => x.DataType).Distinct().ToList()));
            }
            foreach (var fila in filas)
            {
                var registro = tabla.NewRow();
                for (var c = 1; c <= tabla.Columns.Count; c++)
                {
                    var celda = fila.Cell(c);
                    if (celda.IsEmpty()) continue;
                    var tipo = tabla.Columns[c - 1].DataType;
                    registro[c - 1] = tipo == typeof(double) ? celda.GetDouble()
                        : tipo == typeof(DateTime) ? celda.GetDateTime()
                        : tipo == typeof(bool) ? celda.GetBoolean()
                        : (object)celda.GetFormattedString();
                }
                tabla.Rows.Add(registro);
            }
            return tabla;
        }

        private static Type Tipo(System.Collections.Generic.List<XLDataType> tipos)
        {
            if (tipos.Count != 1) return typeof(string);
            switch (tipos[0])
            {
                case XLDataType.Number: return typeof(double);
                case XLDataType.DateTime: return typeof(DateTime);
                case XLDataType.Boolean: return typeof(bool);
                default: return typeof(string);
            }
        }
    }

    public class ExcelSourceOptions
    {
        public ExcelSettingsBase ImportSettings { get; set; }
        public bool SkipEmptyRows { get; set; } = true;
        public bool UseFirstRowAsHeader { get; set; } = true;
    }

    public abstract class ExcelSettingsBase { }

    public class ExcelWorksheetSettings : ExcelSettingsBase
    {
        public ExcelWorksheetSettings(string worksheetName) { NombreHoja = worksheetName; }
        internal string NombreHoja { get; }
    }
}
