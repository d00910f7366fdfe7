using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad
{
    /// <summary>Utilidades sobre los datos de las grillas.</summary>
    public static class Datos
    {
        /// <summary>
        /// Revisa que cada fila de la banda tenga valor en las columnas dadas. En la primera celda
        /// vacía avisa qué falta, la activa y devuelve false.
        /// </summary>
        public static bool ValidarUltraGrid(UltraGrid grid, int band, params int[] columns)
        {
            foreach (var fila in grid.DisplayLayout.Bands[band].Layout.Rows)
                foreach (var columna in columns)
                {
                    var celda = fila.Cells[columna];
                    if (celda.Value == null || celda.Value == DBNull.Value || celda.Value.ToString().Trim() == "")
                    {
                        grid.ActiveCell = celda;
                        MessageBox.Show("Ingrese " + celda.Column.Header.Caption + " en la fila " + (fila.Index + 1),
                            "Datos incompletos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            return true;
        }

        /// <summary>La dirección IPv4 de este equipo (o su nombre si no tiene), que se guarda en HOST_INSERTA.</summary>
        public static string HostIp()
        {
            var nombre = Dns.GetHostName();
            try
            {
                return Dns.GetHostAddresses(nombre).FirstOrDefault(d => d.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? nombre;
            }
            catch (SocketException)
            {
                return nombre;
            }
        }

        /// <summary>Bloquea (true) o permite (false) la edición de la banda.</summary>
        public static void BloquearUltraWinGrid(UltraGrid grid, int band, bool locked)
        {
            grid.DisplayLayout.Bands[band].Override.AllowUpdate = locked ? DefaultableBoolean.False : DefaultableBoolean.True;
        }
    

        /// <summary>Quita todas las filas de la grilla; una grilla sin origen queda con una tabla vacía de las columnas de su banda.</summary>
        public static void LimpiarUltraGrid(UltraGrid grid)
        {
            foreach (var fila in grid.Rows.ToList()) fila.Delete();
            if (grid.DataSource != null) return;
            var tabla = new DataTable(grid.DisplayLayout.Bands[0].Key);
            foreach (var columna in grid.DisplayLayout.Bands[0].Columns)
                tabla.Columns.Add(columna.Key, columna.Style == Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox ? typeof(bool) : typeof(string));
            grid.DataSource = tabla;
        }

        /// <summary>Agrega a la tabla una fila con los valores en el orden de sus columnas.</summary>
        public static void InsertarDataRow(DataSet ds, int table, params object[] values)
        {
            var fila = ds.Tables[table].NewRow();
            for (var i = 0; i < values.Length; i++) fila[i] = values[i] ?? DBNull.Value;
            ds.Tables[table].Rows.Add(fila);
        }

        /// <summary>Enlaza el combo a la tabla, con la columna que se ve y la del valor.</summary>
        public static void CargarCombo(UltraCombo combo, DataTable table, string a, string displayMember, string valueMember)
        {
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = table;
        }

        /// <summary>Los meses del año: "numero" (1 a 12) y "nombre" ("Enero" a "Diciembre").</summary>
        public static DataTable TablaMeses()
        {
            var meses = new DataTable("Meses");
            meses.Columns.Add("numero", typeof(int));
            meses.Columns.Add("nombre", typeof(string));
            var nombres = new[] { "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio", "Julio", "Agosto", "Septiembre",
                                  "Octubre", "Noviembre", "Diciembre" };
            for (var i = 0; i < nombres.Length; i++) meses.Rows.Add(i + 1, nombres[i]);
            return meses;
        }

        /// <summary>La acción con que se graba una fila según su estado.</summary>
        public static string AccionRow(DataRowState state)
        {
            switch (state)
            {
                case DataRowState.Added: return "NUEVO";
                case DataRowState.Modified: return "MODIFICAR";
                case DataRowState.Deleted: return "ELIMINAR";
                default: return "";
            }
        }
    }
}
