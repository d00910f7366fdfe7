/*
 * Tests for helper classes that need no form. They cover month names and numbers, and the
 * in-memory catalog checks of Gaos and CatalogosLocal. They also cover the SELECT that
 * Generacion_DML builds and the messages it returns, variable grouping in VariableLocal, and the
 * config rewrite done by Servidor. The catalogs are built by hand as DataTables. Servidor works on
 * a temporary copy of the test config file, which is deleted in a finally block.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using MdlContabilidad.Clases;
using MdlContabilidad.DEFINICION_ACCESO;
using Xunit;

namespace Contabilidad.Tests
{
    public class ClasesTests
    {
        [Fact]
        public void Fecha_NombreDelMesYSuNumero()
        {
            var fecha = new Fecha();
            Assert.Equal("Enero", fecha.toMes(1));
            Assert.Equal("Diciembre", fecha.toMes(12));
            Assert.Equal(9, fecha.toNumeroMes("Septiembre"));
        }

        private static Gaos Catalogos()
        {
            // Two accounts: 5.1.01 handles costs and 1.1.01 does not. One rule links accounts 5.%
            // to cost centers 01.%. Tasi reuses the account table.
            var cta = new DataTable();
            cta.Columns.Add("CODIGO");
            cta.Columns.Add("MAN. COS.");
            cta.Rows.Add("5.1.01", "True");
            cta.Rows.Add("1.1.01", "False");
            var gas = new DataTable();
            gas.Columns.Add("CODIGO");
            gas.Rows.Add("01.001");
            gas.Rows.Add("02.001");
            var rel = new DataTable();
            rel.Columns.Add("RCC_CTA");
            rel.Columns.Add("RCC_COS");
            rel.Rows.Add("5.%", "01.%");
            var doc = new DataTable();
            doc.Columns.Add("CODIGO");
            doc.Columns.Add("DESCCORTA");
            doc.Rows.Add("000001", "FAC");
            return new Gaos { Cta = cta, Gas = gas, RelCtaCos = rel, Doc = doc, Tasi = cta };
        }

        [Fact]
        public void Gaos_ValidaCodigosYNumeros()
        {
            var gaos = Catalogos();
            Assert.True(gaos.esValidaCta("5.1.01"));
            // 9 is not in the account table.
            Assert.False(gaos.esValidaCta("9"));
            Assert.True(gaos.esValidaGas("02.001"));
            Assert.True(gaos.esValidaDoc("FAC"));
            // Documents are matched by DESCCORTA, not by CODIGO.
            Assert.False(gaos.esValidaDoc("000001"));
            Assert.True(gaos.esNumerico("12"));
            Assert.False(gaos.esNumerico("doce"));
            // This reads the "MAN. COS." text column, where "True" means the account handles
            // costs.
            Assert.True(gaos.manejaGasto("5.1.01"));
            Assert.False(gaos.manejaGasto("1.1.01"));
        }

        [Fact]
        public void Gaos_CentroDeCostoPorCuenta()
        {
            var gaos = Catalogos();
            // The results seen here: -1 for an account without costs, and 0 for a center that the
            // 5.% → 01.% rule allows. With 02.001, which the rule does not cover, the result is 1
            // when the flag is false and 2 when it is true. Unknown account 9 also gives 2.
            Assert.Equal(-1, gaos.esValidaCosXCta("1.1.01", "01.001", true));
            Assert.Equal(0, gaos.esValidaCosXCta("5.1.01", "01.001", true));
            Assert.Equal(1, gaos.esValidaCosXCta("5.1.01", "02.001", false));
            Assert.Equal(2, gaos.esValidaCosXCta("5.1.01", "02.001", true));
            Assert.Equal(2, gaos.esValidaCosXCta("9", "01.001", true));
        }

        private static string FormarSelect(string tabla, string total, out string dml)
        {
            // Fixes company 0001, branch 1 and the January 2026 date range. Include pattern A% and
            // exclude pattern B% go through the two lists. The return value is a message, and the
            // built SQL comes out through dml.
            var generacion = new Generacion_DML { Cia = "0001", Suc = "1", Sis = "2", FecDes = "2026.01.01", FecHas = "2026.01.31" };
            return generacion.formarSelect("000001", tabla, "", "MOV_ASI", "MOV_FECHA", total, "", "MOV_CTA",
                "MOV_TIPMOV", "MOV_GENASI", "MOV_ASIANU", "MOV_CODIGO", "'I'", "", new ArrayList { "A%" },
                new ArrayList { "B%" }, out dml);
        }

        [Fact]
        public void Generacion_DML_FormaElSelectDeLosDocumentosPendientes()
        {
            // An empty message means the SELECT was built.
            Assert.Equal("", FormarSelect("MOVIMIENTOS", "MOV_TOTAL", out var dml));
            Assert.Contains("MOV_CODIGO AS [CÓDIGO],MOV_FECHA AS FECHA,MOV_TOTAL AS TOTAL,MOV_CTA AS [CÓD. AUX.]", dml);
            Assert.Contains(" FROM  MOVIMIENTOS  WHERE  MOV_CIA='0001' AND MOV_SUC=1", dml);
            Assert.Contains(" AND MOV_TIPMOV   IN ('I')", dml);
            Assert.Contains("MOV_CODIGO  LIKE  'A%'", dml);
            Assert.Contains("MOV_CODIGO  NOT  LIKE  'B%'", dml);
            Assert.Contains("ISNULL(MOV_GENASI,0 )=0", dml);
            // The document filter comes last in the SQL.
            Assert.EndsWith(" AND MOV_DOC='000001' ", dml);
        }

        [Fact]
        public void Generacion_DML_AvisaLaDefinicionQueFalta()
        {
            // Leaving both the table and the total column empty yields a message for each one.
            var msg = FormarSelect("", "", out _);
            Assert.Contains("No ha definido el Nombre campo Total", msg);
            Assert.Contains("No ha definido el Nombre de la Tabla", msg);
        }

        [Fact]
        public void VariableLocal_AgrupaPorTipo()
        {
            var variables = new DataTable();
            variables.Columns.Add("CODIGO");
            variables.Columns.Add("DESCRIPCION");
            variables.Columns.Add("TIPO");
            variables.Rows.Add("@FECHA", "Fecha", "F");
            variables.Rows.Add("@TOTAL", "Total", "N");
            // The filter value is passed with its quotes. Only @FECHA has type F, and the TIPO
            // column is dropped from the result.
            var grupo = new VariableLocal { Variables = variables }.grupoVariable("'F'");
            Assert.Single(grupo.Rows);
            Assert.Equal("@FECHA", grupo.Rows[0]["CODIGO"]);
            Assert.False(grupo.Columns.Contains("TIPO"));
        }

        [Fact]
        public void CatalogosLocal_CentrosDeCostoDeUnaCuenta()
        {
            var catalogos = new CatalogosLocal();
            catalogos.Cos.Columns.Add("CODIGO");
            catalogos.Cos.Columns.Add("DESCRIPCION");
            catalogos.Cos.Rows.Add("01.001", "VENTAS");
            catalogos.Cos.Rows.Add("02.001", "ADMINISTRACION");
            catalogos.RelCtaCos.Columns.Add("RCC_CTA");
            catalogos.RelCtaCos.Columns.Add("RCC_COS");
            catalogos.RelCtaCos.Rows.Add("5.%", "02.%");

            // With false, the full Cos table itself is returned, not a filtered copy.
            Assert.Same(catalogos.Cos, catalogos.obtenerCosXCta("5.1.01", false));
            var permitidos = catalogos.obtenerCosXCta("5.1.01", true);
            Assert.Single(permitidos.Rows);
            Assert.Equal("02.001", permitidos.Rows[0]["CODIGO"]);
            // No rule covers 1.%, so the account gets no cost centers.
            Assert.Empty(catalogos.obtenerCosXCta("1.1.01", true).Rows);
        }

        [Fact]
        public void Servidor_CambiaLaDireccionDelServicio()
        {
            // A random temporary name keeps runs apart. Servidor edits the .config file that sits
            // next to this path.
            var exe = Path.Combine(Path.GetTempPath(), "Contabilidad" + Path.GetRandomFileName() + ".exe");
            File.Copy(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, exe + ".config");
            try
            {
                // The constructor alone rewrites the service address in appSettings.
                new Servidor(exe, "http://127.0.0.1:8080/SERVICE_COM");
                var xml = new XmlDocument();
                xml.Load(exe + ".config");
                Assert.Equal("http://127.0.0.1:8080/SERVICE_COM", xml.SelectSingleNode(
                    "configuration/appSettings/add[@key='SOL_CLIENTCOM.com_host.SERVICE_COM']/@value").Value);
            }
            finally
            {
                // Removes the copied config even when an assert fails.
                File.Delete(exe + ".config");
            }
        }
    }
}
