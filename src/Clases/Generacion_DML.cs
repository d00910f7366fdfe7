/*
 * Builds a T-SQL SELECT over one movement table for a document type. The columns and filters come
 * from the field names passed in and from the company, branch, system and date-range fields, which
 * must be set before formarSelect is called. The query returns through the out parameter, and the
 * return value gathers messages about missing field names; the query is built even when messages
 * exist. Company, dates, patterns and document code go through Literal, while Suc, Sis, field
 * names, table, WHERE and the IN lists are inserted as given.
 */
using System;
using System.Collections;

namespace MdlContabilidad.Clases
{
    public class Generacion_DML
    {
        public string Cia;
        public string FecDes;
        public string FecHas;
        public string Sis;
        public string Suc;

        public void acumularTmov(string doc, string tmov, string CAMP_TIPMOV)
        {
        }

        public string formarSelect(string CODDOC, string TABLA, string WHERE, string CAMP_ASI, string CAMP_FECHA,
            string CAMP__TOTAL, string CAMP__NULO, string CAMP_CODADC,
            string CAMP_TIPMOV, string CAMP_GENASI, string CAMP_ASIANU, string CAMP_COD, string lista_Tmov,
            string lista_ctaBanc, ArrayList pInc, ArrayList pXnoInc, out string DML)
        {
            string msg = "";
            // Every row starts with a checked bit column CK and a DOCUMENTO text produced by
            // dbo.GEN_DOCDESCORTA from company, branch, system and MOV_DOC.
            DML =
                " SELECT Cast(1 as BIT) CK , dbo.GEN_DOCDESCORTA ('" + Literal(Cia) + "'," + Suc + " ," + Sis +
                ", MOV_DOC ) DOCUMENTO, ";
            if (!CAMP_COD.Trim().Equals(""))
                DML = DML + CAMP_COD + " AS [CÓDIGO],";
            else
                msg += "No ha definido el Nombre campo código  de la Tabla para el tipo de Documento ";

            if (!CAMP_FECHA.Trim().Equals(""))
                DML = DML + CAMP_FECHA + " AS FECHA,";
            else
                msg += "No ha definido el Nombre campo Fecha  de la Tabla para el tipo de Documento ";
            // TOTAL closes the mandatory column list with no trailing comma, so each optional
            // column below supplies its own leading comma.
            if (!CAMP__TOTAL.Trim().Equals(""))
                DML = DML + CAMP__TOTAL + " AS TOTAL";
            else
                msg += "No ha definido el Nombre campo Total  de la Tabla para el tipo de Documento ";
            if (!CAMP_CODADC.Trim().Equals(""))
                DML = DML + "," + CAMP_CODADC + " AS [CÓD. AUX.]";
            if (!CAMP_TIPMOV.Trim().Equals(""))
                DML = DML + "," + CAMP_TIPMOV + " AS [TIP. MOV.],  MOV_DOC DOC  ";


            if (!TABLA.Trim().Equals(""))
                DML = DML + " FROM  " + TABLA + " ";
            else
                msg += "No ha definido el Nombre de la Tabla para el tipo de Documento ";
            // DML already holds the SELECT list here, so the company and branch filter is always
            // added.
            if (!DML.Trim().Equals(""))
                DML = DML + " WHERE  MOV_CIA='" + Literal(Cia) + "' AND MOV_SUC=" + Suc;
            if (!WHERE.Trim().Equals(""))
                DML = DML + " AND  " + WHERE;
            // Style 102 reads yyyy.mm.dd. The test "before the day after FecHas" keeps rows at any
            // time on the last day, so both ends of the range are inclusive by whole day.
            DML = DML + " AND  (( CONVERT( DATETIME," +
                  CAMP_FECHA +
                  ",102) ) >=  ( CONVERT( DATETIME,'" + Literal(FecDes) +
                  "',102) ) AND ( CONVERT( DATETIME," + CAMP_FECHA + ",102) ) < (DATEADD( DAY, 1 ,  CONVERT( DATETIME,'" +
                  Literal(FecHas) + "',102) )))";
            // An empty movement-type list skips the IN filter and adds a message that ends in a
            // carriage return.
            if (!lista_Tmov.Trim().Equals(""))
                DML = DML + " AND " + CAMP_TIPMOV + "   IN (" + lista_Tmov + ")";
            else
                msg = msg + "No ha definido el Nombre de la Tabla para el tipo de Documento " + Convert.ToString(
                          Convert.ToChar(13));
            // An empty bank list becomes '' so the IN clause stays valid SQL and only matches an
            // empty auxiliary code.
            if (lista_ctaBanc.Equals(""))
                lista_ctaBanc = "''";
            if (!CAMP_CODADC.Trim().Equals(""))
                DML = DML + " AND " + CAMP_CODADC + "   IN (" + lista_ctaBanc + ")";
            else
                DML = DML + " ";
            // Include patterns are ORed. For example, A% and B% give ( code LIKE 'A%' OR code LIKE
            // 'B%' ).
            if (pInc.Count > 0)
            {
                DML = DML + " AND ( ";
                for (var i = 0; i < pInc.Count; i++)
                    if (i == 0)
                        DML = DML + "  " + CAMP_COD + "  LIKE  '" + Literal(pInc[i]?.ToString()) + "'";
                    else
                        DML = DML + " OR " + CAMP_COD + "  LIKE  '" + Literal(pInc[i]?.ToString()) + "'";
                DML = DML + " ) ";
            }

            // Exclude patterns are ANDed, so a code must avoid every one of them.
            if (pXnoInc.Count > 0)
            {
                DML = DML + " AND ( ";
                for (var i = 0; i < pXnoInc.Count; i++)
                    if (i == 0)
                        DML = DML + "  " + CAMP_COD + "  NOT  LIKE  '" + Literal(pXnoInc[i]?.ToString()) + "'";
                    else
                        DML = DML + " AND " + CAMP_COD + " NOT LIKE  '" + Literal(pXnoInc[i]?.ToString()) + "'";
                DML = DML + " ) ";
            }

            // Without CAMP__NULO, only rows with CAMP_GENASI null or 0 qualify.
            if (CAMP__NULO.Equals(""))
            {
                DML = DML + "  AND  ISNULL(" + CAMP_GENASI + ",0 )=0";
            }
            else
            {
                // Rows qualify when the flag is 0 with CAMP_GENASI 0 and CAMP_ASI empty, or when
                // the flag is 1 with CAMP_GENASI 1, CAMP_ASI filled and CAMP_ASIANU empty.
                DML = DML + "  AND (( " + CAMP__NULO + "=0  AND  ISNULL(" + CAMP_GENASI + ",0 )=0   AND ISNULL(" +
                      CAMP_ASI + ",'')='' ) OR  ";
                DML = DML + "  ( ISNULL(" + CAMP_GENASI + ",0 )=1 AND   ISNULL(" + CAMP_ASI + ",'')<>''  AND  ISNULL(" +
                      CAMP_ASIANU + ",'')='' AND  " + CAMP__NULO + "=1 ))";
                DML = DML ?? "";
            }

            // The document filter is appended last, after all optional clauses.
            DML = DML + " AND MOV_DOC='" + Literal(CODDOC) + "' ";
            return msg;
        }

        private static string Literal(string valor)
        {
            // Doubles single quotes to fit inside a T-SQL string literal. Null stays null and
            // concatenates as empty text.
            return valor?.Replace("'", "''");
        }
    }
}
