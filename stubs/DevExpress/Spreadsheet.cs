// Sustituto de DevExpress.Spreadsheet y DevExpress.XtraSpreadsheet (la librería del proveedor no la
// sirve ningún registro): el libro es un XLWorkbook de ClosedXML, que escribe el .xlsx.
using System;
using System.Data;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
    }

    /// <summary>Libro nuevo con una hoja, como el del control original.</summary>
    internal class Libro : IWorkbook, IDisposable
    {
        internal readonly XLWorkbook Xl = new XLWorkbook();

        public Libro()
        {
            Xl.AddWorksheet("Sheet1");
            Worksheets = new WorksheetCollection(Xl);
        }

        public WorksheetCollection Worksheets { get; }
        public void Dispose() => Xl.Dispose();
    }

    public class WorksheetCollection
    {
        private readonly XLWorkbook _libro;
        internal WorksheetCollection(XLWorkbook libro) { _libro = libro; }

        public Worksheet this[int index] => new Worksheet(_libro.Worksheet(index + 1));
    }

    public class Worksheet
    {
        private readonly IXLWorksheet _hoja;
        internal Worksheet(IXLWorksheet hoja) { _hoja = hoja; }

        public RowCollection Rows => new RowCollection(_hoja);

        /// <summary>Copia la tabla desde la celda dada (índices desde 0), con los nombres de columna si se pide.</summary>
        public void Import(DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            var fila = firstRowIndex + 1;
            if (addHeader)
            {
                for (var c = 0; c < table.Columns.Count; c++)
                    _hoja.Cell(fila, firstColumnIndex + 1 + c).Value = table.Columns[c].ColumnName;
                fila++;
            }
            foreach (DataRow registro in table.Rows)
            {
                for (var c = 0; c < table.Columns.Count; c++)
                    if (registro[c] != DBNull.Value)
                        _hoja.Cell(fila, firstColumnIndex + 1 + c).Value = XLCellValue.FromObject(registro[c]);
                fila++;
            }
        }
    }

    public class RowCollection
    {
        private readonly IXLWorksheet _hoja;
        internal RowCollection(IXLWorksheet hoja) { _hoja = hoja; }

        public Row this[int index] => new Row(_hoja.Row(index + 1));
    }

    public class Row
    {
        private readonly IXLRow _fila;
        internal Row(IXLRow fila) { _fila = fila; }

        public SpreadsheetFont Font => new SpreadsheetFont(_fila);
    }

    public class SpreadsheetFont
    {
        private readonly IXLRow _fila;
        internal SpreadsheetFont(IXLRow fila) { _fila = fila; }

        public bool Bold
        {
            get => _fila.Style.Font.Bold;
            set => _fila.Style.Font.Bold = value;
        }
    }
}

namespace DevExpress.XtraSpreadsheet
{
    /// <summary>El control guarda el libro; el módulo solo lo llena y lo graba, sin mostrarlo.</summary>
    public class SpreadsheetControl : Control
    {
        private readonly Libro _libro = new Libro();

        public IWorkbook Document => _libro;

        public void SaveDocument(string fileName) => _libro.Xl.SaveAs(fileName);

        protected override void Dispose(bool disposing)
        {
            if (disposing) _libro.Dispose();
            base.Dispose(disposing);
        }
    }
}
