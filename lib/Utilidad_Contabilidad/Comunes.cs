using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace Utilidad_Contabilidad
{
    /// <summary>Utilidades comunes de las pantallas contables.</summary>
    public static class Comunes
    {
        /// <summary>Llena el combo con la tabla dada del resultado del procedimiento.</summary>
        public static void cargar_combo(Common.Traer_FiltradoHandler traer, UltraCombo combo, string procedure, object[] args,
            int table, string displayMember, string valueMember)
        {
            DataSet ds = traer(procedure, args);
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = ds.Tables[table];
        }
    }
}
