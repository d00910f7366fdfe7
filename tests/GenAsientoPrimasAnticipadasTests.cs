/*
 * Tests how anticipated premium instalments become accounting entries, together with the
 * reinsurance split behind them. Two tests go through the screen. Poliza inserts a policy with one
 * coverage and one advanced instalment, and BuscarYMarcar searches up to a cut-off and selects
 * that policy's row. Guardar is then expected to rebuild ceded-premium rows, participation shares
 * and three entries. The other three tests call the split steps of Reaseguro directly on an
 * in-memory object built by Reparto, so each amount can be traced without the screen. Filas and
 * Cedido turn rows or movement objects into space-separated strings so an expectation is one array
 * comparison.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinEditors;
using MdlContabilidad.Automatizaciones;
using ModeloDeDatos;
using MySqlConnector;
using Utilidad;
using Xunit;

namespace Contabilidad.Tests
{
    public class GenAsientoPrimasAnticipadasTests
    {
        /// <summary>
        /// Una póliza del ramo 91 (cuota parte 40 %) de prima 1200, 200 de ellos de la cobertura de cláusula 7, y su
        /// cuota 2 anticipada desde el 1/7/2020: prima 600, factor 0,5.
        /// </summary>
        private static string Poliza(Pantallas p, int poliza)
        {
            // INSERT IGNORE keeps a single row for branch 91 with a 40 percent cuota_parte even
            // when several tests add it.
            p.Consultar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (ramo, titulo, cuota_parte) VALUES (91, 'INCENDIO', 40)");
            // Total premium 1200, of which 200 belongs to the clause coverage, so the basic
            // premium is 1000.
            p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, fecha_emision, vigencia_desde," +
                        " vigencia_hasta, prima_neta, prima_cobertura_clausula) VALUES ('0001', 1, 91, @p0, 0, @p1, '2020-01-01', '2020-01-01'," +
                        " '2020-12-31', 1200, 200)", poliza, "PA-" + poliza);
            p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS_COBERTURA VALUES ('0001', 1, 91, @p0, 0, 7, 200)", poliza);
            // Instalment 2 carries premium 600 and factor 0.5; the factor applied to 1000 and 200
            // gives the 500 and 100 used in the expected splits.
            p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS_ANTICIPADAS (ciaId, sucursal, ramo, poliza, anexo, incidencia, vigencia_desde," +
                        " vigencia_hasta, prima_neta, suma_asegurada, factor) VALUES ('0001', 1, 91, @p0, 0, 2, '2020-07-01', '2020-12-31'," +
                        " 600, 50000, 0.5)", poliza);
            return "PA-" + poliza;
        }

        /// <summary>Abre la pantalla, busca con el corte al 31/7/2020 y marca la fila de la póliza.</summary>
        private static GenAsientoPrimasAnticipadas BuscarYMarcar(Pantallas p, string codigo)
        {
            var forma = p.Abrir<GenAsientoPrimasAnticipadas>("Automatizaciones", "Asientos de primas anticipadas y reaseguro");
            // The cut-off at the end of July takes in the instalment starting on the first of that
            // month.
            Pantallas.Campo<UltraDateTimeEditor>(forma, "dtpHasta").Value = new DateTime(2020, 7, 31);
            Pantallas.Boton(forma, "Buscar");
            var grilla = Pantallas.Campo<GridControl>(forma, "gcAnticipadas");
            ((GridView)grilla.MainView).SelectRow(Lista(grilla).FindIndex(a => a.SOL_SEGURO_POLIZAS.codigo_poliza == codigo));
            return forma;
        }

        /// <summary>
        /// A grid with no data source yields an empty list instead of null, so callers can search
        /// it directly.
        /// </summary>
        private static List<SOL_SEGURO_POLIZAS_ANTICIPADAS> Lista(GridControl grilla) =>
            (List<SOL_SEGURO_POLIZAS_ANTICIPADAS>)grilla.DataSource ?? new List<SOL_SEGURO_POLIZAS_ANTICIPADAS>();

        /// <summary>
        /// Returns the first column of each row as text; the queries build that column with
        /// CONCAT_WS or CONCAT so a whole row compares as one string.
        /// </summary>
        private static string[] Filas(Pantallas p, string sql, object poliza) =>
            p.Consultar(sql, poliza).Rows.Cast<System.Data.DataRow>().Select(f => f[0].ToString()).ToArray();

        [Fact]
        public void Guardar_RehaceLoCedidoLaParticipacionYGeneraLosAsientos()
        {
            using (var p = new Pantallas())
            {
                // One template line pair per kind: PRODUCCION debits 2301 and credits 41%,
                // REASEGURO debits 51% and credits 2401, BROKER debits 52% and credits 2501; the
                // expected entries show each pattern completed with branch 91 as 4191, 5191 and
                // 5291.
                p.Consultar("INSERT INTO CON_PLA (PLA_NOMBRE, PLA_DESCRIPCION) VALUES ('ASIENTOS PRIMAS ANTICIPADAS', 'PRUEBA');" +
                            " SET @pla = LAST_INSERT_ID(); INSERT INTO CON_PLADET VALUES (@pla, 1, 'PRODUCCION', 1, '', '2301', 0, 0)," +
                            " (@pla, 1, 'PRODUCCION', 2, '', '41%', 0, 1), (@pla, 1, 'REASEGURO', 1, '', '51%', 0, 0)," +
                            " (@pla, 1, 'REASEGURO', 2, '', '2401', 0, 1), (@pla, 1, 'BROKER', 1, '', '52%', 0, 0), (@pla, 1, 'BROKER', 2, '', '2501', 0, 1)");
                // Adds a CON_COD row, keeping any existing row with the same key.
                p.Consultar("INSERT IGNORE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARACU, COD_ASIACU, COD_ACTIVO)" +
                            " VALUES ('0001', 1, '13', '000005', 'RP', '00000000000', 1)");
                var codigo = Poliza(p, 9101);
                // Coinsurer C1 takes 20 percent and facultative placement 56 with reinsurer R1
                // takes 30 percent of the instalment.
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS_COASEGUROS VALUES ('0001', 1, 91, 9101, 0, 'C1', 20)");
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZA_FACULTATIVOS (ciaId, sucursal, ramo, poliza, anexo, id_facultativo, reasegurador, porcentaje) " +
                            "VALUES ('0001', 1, 91, 9101, 0, 56, 'R1', 30)");
                // Broker 15 earns a 10 percent commission, which becomes the 60 in the broker
                // entry.
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS_BROKERS (ciaId, sucursal, ramo, poliza, anexo, broker, comision) VALUES ('0001', 1, 91, 9101, 0, 15, 10)");
                var forma = BuscarYMarcar(p, codigo);

                Pantallas.Boton(forma, "Guardar");

                Assert.Contains(p.Dialogos, d => d.Contains("Se procesaron los primas anticipadas seleccionadas"));
                Assert.DoesNotContain(p.Dialogos, d => d.Contains("No se el asiento") || d.Contains("Ocurrio un error"));
                // Prima básica de la cuota (1200 - 200) x 0,5 = 500 y de la cobertura 200 x 0,5 = 100: 20 % al coaseguro,
                // 30 % al facultativo; del resto, el 40 % a la cuota parte y lo demás retenido.
                Assert.Equal(new[] { "0 100.00 150.00", "55 C1 100.00", "56 R1 150.00" }, Filas(p, "SELECT CONCAT_WS(' ', IFNULL(id_facultativo, 0)," +
                    " reasegurador, valor_prima_neta, primaAdicionalColon) FROM SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO WHERE poliza = @p0" +
                    " AND incidencia = 2 ORDER BY 1", 9101));
                // Coverage 7 splits its 100 the same way: 20 to C1, 30 to R1, and of the remaining
                // 50, 40 percent (20) to the cuota parte and 30 retained.
                Assert.Equal(new[] { "7 0 20.00 30.00", "7 55 C1 20.00", "7 56 R1 30.00" }, Filas(p, "SELECT CONCAT_WS(' ', cobertura," +
                    " IFNULL(id_facultativo, 0), reasegurador, valor_prima_neta, primaAdicionalColon)" +
                    " FROM SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS WHERE poliza = @p0 ORDER BY 1", 9101));
                // The four shares add up to 1 and equal the basic-premium amounts 100, 100, 150
                // and 150 divided by 500.
                Assert.Equal(new[] { "51 0.20000000", "55 0.20000000", "56 0.30000000", "99 0.30000000" }, Filas(p, "SELECT CONCAT_WS(' '," +
                    " tipoContrato, porcentaje) FROM SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION WHERE poliza = @p0 AND incidencia = 2" +
                    " AND USER_INSERTA = 'ADMIN' ORDER BY 1", 9101));
                // Entries are dated on the instalment start and priced on its 600 premium:
                // production posts the full 600, reinsurance posts 600 times the ceded shares 0.2,
                // 0.2 and 0.3 (120, 120, 180), and the broker entry posts 10 percent, 60.
                Assert.Equal(new[]
                {
                    "PRODUCCION PRIMA ANTICIPADA POLIZA PA-9101 CUOTA 2: 2301 600.00, 4191 -600.00",
                    "REASEGURO CEDIDO POLIZA PA-9101 CUOTA 2: 5191 120.00, 2401 -120.00, 5191 120.00, 2401 -120.00, 5191 180.00, 2401 -180.00",
                    "COMISION BROKER POLIZA PA-9101 CUOTA 2: 5291 60.00, 2501 -60.00",
                }, Filas(p, "SELECT CONCAT(A.ASI_DES, ': ', GROUP_CONCAT(CONCAT(M.MOV_CTA, ' ', IF(M.MOV_DEBITO > 0, M.MOV_DEBITO," +
                    " -M.MOV_CREDITO)) ORDER BY M.MOV_INDICE SEPARATOR ', ')) FROM CON_ASI A JOIN CON_MOV M ON M.MOV_CIA = A.ASI_CIA" +
                    " AND M.MOV_SUC = A.ASI_SUC AND M.MOV_ASI = A.ASI_CODIGO WHERE A.ASI_DES LIKE @p0 AND A.ASI_FECHA = '2020-07-01'" +
                    " GROUP BY A.ASI_CODIGO ORDER BY A.ASI_CODIGO", "% PA-9101 %"));
                // La cuota ya ingresada sale de la lista, que se vuelve a buscar.
                Assert.DoesNotContain(Lista(Pantallas.Campo<GridControl>(forma, "gcAnticipadas")), a => a.poliza == 9101);
            }
        }

        [Fact]
        public void Guardar_SaltaLaPolizaQueYaNoEsta()
        {
            using (var p = new Pantallas())
            {
                // The policy is searched and selected first and only then deleted, so Guardar runs
                // on a selection whose policy no longer exists.
                var forma = BuscarYMarcar(p, Poliza(p, 9102));
                p.Consultar("DELETE FROM SOL_SEGURO_POLIZAS_ANTICIPADAS WHERE poliza = @p0; DELETE FROM SOL_SEGURO_POLIZAS_COBERTURA" +
                            " WHERE poliza = @p0; DELETE FROM SOL_SEGURO_POLIZAS WHERE poliza = @p0", 9102);

                Pantallas.Boton(forma, "Guardar");

                Assert.Contains(p.Dialogos, d => d.Contains("Se procesaron los primas anticipadas seleccionadas"));
                Assert.DoesNotContain(p.Dialogos, d => d.Contains("Ocurrio un error"));
                // Nothing is written for the missing policy: no ceded rows, no participation rows
                // and no entries.
                Assert.Equal("0 0 0", Filas(p, "SELECT CONCAT_WS(' ', (SELECT COUNT(*) FROM SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO WHERE poliza = @p0)," +
                    " (SELECT COUNT(*) FROM SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION WHERE poliza = @p0)," +
                    " (SELECT COUNT(*) FROM CON_ASI WHERE ASI_DES LIKE '% PA-9102 %'))", 9102).Single());
            }
        }

        /// <summary>Póliza de prima 1100, 100 de ellos de la cobertura 5, y su cuota 1 con el factor dado.</summary>
        private static Reaseguro Reparto(double factor, int ramo = 91) => new Reaseguro
        {
            Poliza = new SOL_SEGURO_POLIZAS { ciaId = "0001", sucursal = 1, ramo = ramo, poliza = 1, prima_neta = 1100, prima_cobertura_clausula = 100 },
            Anticipadas = new List<SOL_SEGURO_POLIZAS_ANTICIPADAS> { new SOL_SEGURO_POLIZAS_ANTICIPADAS { incidencia = "1", factor = factor } },
            PolCoberturas = new List<SOL_SEGURO_POLIZAS_COBERTURA> { new SOL_SEGURO_POLIZAS_COBERTURA { cobertura = 5, prima = 100 } },
            PolCoaseguros = new List<SOL_SEGURO_POLIZAS_COASEGUROS>(),
            PolFacultativo = new List<SOL_SEGURO_POLIZA_FACULTATIVOS>(),
            Reaseguros = new List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO>(),
            Coberturas = new List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS>(),
        };

        /// <summary>
        /// A null id_facultativo becomes 0 and is always printed; other null fields are dropped, so
        /// a row with no reasegurador reads as "0 100 150".
        /// </summary>
        private static string[] Cedido(IEnumerable<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO> movimientos) =>
            movimientos.Select(m => string.Join(" ", new object[] { m.id_facultativo ?? 0, m.reasegurador, m.valor_prima_neta, m.primaAdicionalColon }
                .Where(v => v != null))).ToArray();

        [Fact]
        public void ActualizarCoaseguros_CedeSuPartePrimaYCoberturasYDejaEnCeroALaQueSalio()
        {
            // Factor 1 leaves the basic premium at 1100 - 100 = 1000.
            var r = Reparto(1);
            r.PolCoaseguros.Add(new SOL_SEGURO_POLIZAS_COASEGUROS { coasegurador = "C1", porcentaje = 25 });
            // An existing movement for coinsurer C9, who is not in PolCoaseguros, stored under id
            // 55.
            r.Reaseguros.Add(new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { id = 3, incidencia = 1, id_facultativo = 55, reasegurador = "C9", valor_prima_neta = 40 });

            r.ActualizarCoaseguros(1);

            // C9 is set to 0 but kept in place, and C1 is appended with 25 percent of 1000, 250,
            // under the same id 55.
            Assert.Equal(new[] { "55 C9 0", "55 C1 250" }, Cedido(r.Reaseguros));
            // Coverage 5 cedes 25 percent of its 100 to C1, which is 25.
            Assert.Equal(new[] { "55 C1 25" }, Cedido(r.Coberturas));
            Assert.Equal(5, r.Coberturas[0].cobertura);
        }

        [Fact]
        public void ActualizarFacultativo_CedeCadaColocacionSobreLaPrimaDeLaCuotaYActualizaLaQueYaEstaba()
        {
            var r = Reparto(0.5);
            r.PolFacultativo.Add(new SOL_SEGURO_POLIZA_FACULTATIVOS { id_facultativo = 54, reasegurador = "R2", porcentaje = 10 });
            r.PolFacultativo.Add(new SOL_SEGURO_POLIZA_FACULTATIVOS { id_facultativo = 56, reasegurador = "R1", porcentaje = 30 });
            // An existing movement with id 7 for placement 56 holds an outdated 999.
            r.Reaseguros.Add(new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { id = 7, incidencia = 1, id_facultativo = 56, reasegurador = "R1", valor_prima_neta = 999 });

            r.ActualizarFacultativo(1);
            r.ActualizarFacultativoCoberturas(1);

            // Prima básica (1100 - 100) x 0,5 = 500; de la cobertura, 100 x 0,5 = 50.
            Assert.Equal(new[] { "56 R1 150", "54 R2 50" }, Cedido(r.Reaseguros));
            // The placement already present keeps its position and id 7 with the recomputed 150,
            // and the new placement 54 is appended with 10 percent of 500, 50.
            Assert.Equal(7, r.Reaseguros[0].id);
            // Coverage rows follow PolFacultativo order: 10 percent of 50 for R2 (5), then 30
            // percent for R1 (15).
            Assert.Equal(new[] { "54 R2 5", "56 R1 15" }, Cedido(r.Coberturas));
        }

        [Fact]
        public void ActualizarCuotaParte_ElRamoTomaSuPorcentajeDelNetoYLaCompaniaRetieneElResto()
        {
            // The test gives the object a database context, so the row for branch 92 with 40
            // percent is written first through a plain connection; INSERT IGNORE keeps an existing
            // row.
            using (var cn = new MySqlConnection(ConfigurationManager.ConnectionStrings["Contabilidad"].ConnectionString))
            using (var cmd = new MySqlCommand("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (ramo, titulo, cuota_parte) VALUES (92, 'TRANSPORTE', 40)", cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            var r = Reparto(0.5, 92);
            // Only this test sets Context; the other two in-memory tests run without it.
            r.Context = new scEntities("Contabilidad");
            // Already ceded: 100 to coinsurer C1 and 150 to R1, 250 of the 500 basic premium.
            r.Reaseguros.Add(new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { incidencia = 1, id_facultativo = 55, reasegurador = "C1", valor_prima_neta = 100 });
            r.Reaseguros.Add(new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { incidencia = 1, id_facultativo = 56, reasegurador = "R1", valor_prima_neta = 150 });
            r.Coberturas.Add(new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { cobertura = 5, incidencia = 1, id_facultativo = 55, reasegurador = "C1", valor_prima_neta = 10 });

            r.ActualizarCuotaParte(1);
            r.ActualizarCuotaParteCoberturas(1);

            // Neto 500 - 250 = 250: 40 % a la cuota parte (100), 150 retenido; de la cobertura, 50 - 10 = 40: 16 y 24.
            Assert.Equal("0 100 150", Cedido(r.Reaseguros).Last());
            Assert.Equal("0 16 24", Cedido(r.Coberturas).Last());
        }
    }
}
