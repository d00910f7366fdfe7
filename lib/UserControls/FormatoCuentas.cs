using System.Data;
using System.Text;

namespace UserControls.Reportes.Invokes.Contabilidad
{
    /// <summary>
    /// Da a los códigos de cuenta el formato del plan de cuentas (PCON_FORCODCTA): cada '#' de la máscara toma
    /// un carácter del código y los demás caracteres se copian; "#.#.##" muestra "1101" como "1.1.01".
    /// </summary>
    public class FormatoCuentas
    {
        public string MaskString { get; set; } = "";
        /// <summary>Completar con PromptChar los lugares que el código no llena ("1.1.__").</summary>
        public bool PromptInclude { get; set; }
        public char PromptChar { get; set; } = '_';

        /// <summary>Formatea la columna de la tabla con la máscara.</summary>
        public void setear(DataTable table, string column)
        {
            if (string.IsNullOrEmpty(MaskString) || !table.Columns.Contains(column)) return;
            var columna = table.Columns[column];
            columna.ReadOnly = false;
            if (columna.DataType == typeof(string)) columna.MaxLength = -1;
            foreach (DataRow fila in table.Rows)
                if (fila.RowState != DataRowState.Deleted && fila[columna] != System.DBNull.Value)
                    fila[columna] = Formatear(fila[columna].ToString());
        }

        /// <summary>El código con los separadores de la máscara; los que ya trae se quitan antes.</summary>
        public string Formatear(string codigo)
        {
            var digitos = new StringBuilder();
            foreach (var c in codigo)
                if (MaskString.IndexOf(c) < 0 || c == '#') digitos.Append(c);
            var resultado = new StringBuilder();
            var i = 0;
            foreach (var m in MaskString)
            {
                if (m != '#')
                {
                    if (i < digitos.Length || PromptInclude) resultado.Append(m);
                    continue;
                }
                if (i < digitos.Length) resultado.Append(digitos[i++]);
                else if (PromptInclude) resultado.Append(PromptChar);
                else break;
            }
            if (i < digitos.Length) resultado.Append(digitos.ToString(i, digitos.Length - i));
            return resultado.ToString().TrimEnd(MaskString.Replace("#", "").ToCharArray());
        }
    }
}
