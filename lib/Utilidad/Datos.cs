using System;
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

        /// <summary>Bloquea (true) o permite (false) la edición de la banda.</summary>
        public static void BloquearUltraWinGrid(UltraGrid grid, int band, bool locked)
        {
            grid.DisplayLayout.Bands[band].Override.AllowUpdate = locked ? DefaultableBoolean.False : DefaultableBoolean.True;
        }
    }
}
