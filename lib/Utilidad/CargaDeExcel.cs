using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.DataAccess.Excel;

namespace Utilidad
{
    /// <summary>Lectura de hojas de Excel.</summary>
    public static class CargaDeExcel
    {
        /// <summary>Copia a una tabla las columnas y filas que entrega el origen ya llenado (Fill).</summary>
        public static DataTable ConvertExcelToDataTable(ExcelDataSource source)
        {
            var lista = ((IListSource)source).GetList();
            var propiedades = ListBindingHelper.GetListItemProperties(lista).Cast<PropertyDescriptor>().ToList();
            var tabla = new DataTable();
            foreach (var propiedad in propiedades)
                tabla.Columns.Add(propiedad.Name, System.Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType);
            foreach (var elemento in lista)
                tabla.Rows.Add(propiedades.Select(p => p.GetValue(elemento) ?? System.DBNull.Value).ToArray());
            return tabla;
        }
    }
}
