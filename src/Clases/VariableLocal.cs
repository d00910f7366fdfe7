/*
 * Returns the rows of the caller-set Variables table whose TIPO is in a caller-built list, as a
 * new table with only CODIGO and DESCRIPCION.
 */
using System.Data;

namespace MdlContabilidad.Clases
{
    public class VariableLocal
    {
        public DataTable Variables { get; set; }

        public DataTable grupoVariable(string filtro)
        {
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn();

            dc.ColumnName = "CODIGO";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "DESCRIPCION";
            dt.Columns.Add(dc);

            dc = new DataColumn();
            dc.ColumnName = "TIPO";
            dt.Columns.Add(dc);


            // filtro becomes the IN list, for example 'A','B'. ImportRow fills columns by name,
            // and TIPO is removed once the rows are copied.
            foreach (DataRow row in Variables.Select(" TIPO IN(" + filtro + ")"))
                dt.ImportRow(row);

            dt.Columns.Remove("TIPO");
            return dt;
        }
    }
}
