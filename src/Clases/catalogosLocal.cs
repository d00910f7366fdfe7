/*
 * Holds account, cost and account-to-cost relation tables, starting empty, and returns the cost
 * codes that are allowed for an account.
 */
using System.Data;

namespace MdlContabilidad.Clases
{
    public class CatalogosLocal
    {
        public CatalogosLocal()
        {
            Cta = new DataTable();
            Cos = new DataTable();
            RelCtaCos = new DataTable();
        }

        public DataTable Cta { get; set; }
        public DataTable Cos { get; set; }
        public DataTable RelCtaCos { get; set; }


        public DataTable obtenerCosXCta(string cta, bool validaCtaCos)
        {
            // Without validation, the Cos table itself is returned rather than a copy, so changes
            // the caller makes to it affect this object.
            if (!validaCtaCos)
                return Cos;
            else
            {
                DataTable dt = new DataTable();
                DataColumn dc = new DataColumn();

                dc.ColumnName = "CODIGO";
                dt.Columns.Add(dc);

                dc = new DataColumn();
                dc.ColumnName = "DESCRIPCION";
                dt.Columns.Add(dc);

                // Each relation row whose rcc_cta pattern matches the account adds the cost rows
                // that match its RCC_COS pattern. A cost code reached through two relations is
                // imported twice.
                foreach (System.Data.DataRow rowRelCtaCos in RelCtaCos.Select("'" + cta + "' like rcc_cta"))
                    foreach (System.Data.DataRow rowCos in Cos.Select("CODIGO LIKE '" + rowRelCtaCos["RCC_COS"]
                        ?.ToString() + "'"))
                        dt.ImportRow(rowCos);

                return dt;
            }
        }
    }
}
