/*
 * Checks codes against DataTables that the caller must assign to the properties first. Each
 * esValida method filters one table with DataTable.Select and reports whether a selected row has a
 * non-empty CODIGO. Account rows also carry a MAN. COS. flag. manejaGasto and esValidaCosXCta read
 * that flag to decide whether the account uses cost codes and, on request, whether the RelCtaCos
 * patterns allow a given cost code.
 */
using System;
using System.Data;
using MdlContabilidad.Clases;


namespace MdlContabilidad.Clases
{
    public class Gaos
    {
        public DataTable Cta { get; set; }
        public DataTable Gas { get; set; }
        public DataTable Doc { get; set; }
        public DataTable Tasi { get; set; }
        public DataTable RelCtaCos { get; set; }

        public bool esValidaCta(string cod)
        {
            var ext = false;
            // Any selected row with a non-empty CODIGO gives true. No match gives false.
            foreach (DataRow row in Cta.Select("CODIGO='" + cod + "'"))
                if (!row["CODIGO"].ToString().Equals(""))
                    ext = true;
            return ext;
        }

        public bool esValidaGas(string cod)
        {
            var ext = false;
            foreach (DataRow row in Gas.Select("CODIGO='" + cod + "'"))
                if (!row["CODIGO"].ToString().Equals(""))
                    ext = true;
            return ext;
        }

        public bool esValidaDoc(string cod)
        {
            var ext = false;
            // The document is looked up by DESCCORTA, but the non-empty test is still on CODIGO.
            foreach (DataRow row in Doc.Select("DESCCORTA='" + cod + "'"))
                if (!row["CODIGO"].ToString().Equals(""))
                    ext = true;
            return ext;
        }

        public bool esValidaTasi(string cod)
        {
            var ext = false;
            foreach (DataRow row in Tasi.Select("CODIGO='" + cod + "'"))
                if (!row["CODIGO"].ToString().Equals(""))
                    ext = true;
            return ext;
        }

        public bool esNumerico(string valor)
        {
            var ext = false;
            try
            {
                var ent = Convert.ToDouble(valor);
                ext = true;
            }
            catch (Exception)
            {
                ext = false;
            }

            return ext;
        }


        public bool manejaGasto(string codCta)
        {
            var ext = false;
            foreach (DataRow row in Cta.Select("CODIGO='" + codCta + "'"))
                if (Convert.ToBoolean(row["MAN. COS."].ToString()))
                    ext = true;
            return ext;
        }

        public int esValidaCosXCta(string codCta, string codGas, bool validaRelacion)
        {
            // Results: 2 means the account was not found or the cost code is not allowed, 1 means
            // the account uses costs and no relation check was asked, 0 means a relation pattern
            // allows codGas, and -1 means the account does not use costs.
            var ext = 2;
            //-1 no maneja centro de costo
            //2 no es valido
            foreach (DataRow row in Cta.Select("CODIGO='" + codCta + "'"))
                if (Convert.ToBoolean(row["MAN. COS."].ToString()))
                {
                    if (validaRelacion)
                    {
                        // rcc_cta serves as the pattern and the account code as the tested value.
                        // Each matching relation row's RCC_COS pattern then selects cost rows, and
                        // an exact match on codGas gives 0.
                        foreach (DataRow rowRelCtaCos in RelCtaCos.Select("'" + codCta + "' like rcc_cta"))
                            foreach (DataRow rowCos in Gas.Select("CODIGO LIKE '" + rowRelCtaCos["RCC_COS"]
                                ?.ToString() + "'"))
                                if (rowCos["CODIGO"].ToString().Equals(codGas))
                                    ext = 0;
                    }
                    else
                    {
                        ext = 1;
                    }
                }
                else
                {
                    ext = -1;
                }

            return ext;
        }
    }
}
