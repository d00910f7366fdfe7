/*
 * Tests for the screen that repairs parent links in the chart of accounts. Abrir clears CON_PAR
 * and CON_CXA, seeds one parameter row and a small plan with wrong or empty parents, and opens the
 * form through the Pantallas harness. Each test clicks Depurar and reads the grid. The first test
 * also clicks Grabar and compares every stored code/parent pair, using the one-line text that
 * Madres builds.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_DEPESTRUCCTATests
    {
        /// <summary>Un plan con madres equivocadas o vacías, y sin la cuenta 11 entre 1 y 1101.</summary>
        private static (Pantallas, CON_DEPESTRUCCTA) Abrir(string otra = "('0001', 1, 2026, '2', 'PASIVO', '1', 'P', 'M')")
        {
            var p = new Pantallas();
            p.Consultar("DELETE FROM CON_PAR");
            p.Consultar("DELETE FROM CON_CXA");
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                        " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)");
            // Account 1101 has an empty parent and 110101 points at 1 instead of 1101, so
            // depuration has something to correct. The fourth row comes from otra.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, 2026, '1', 'ACTIVO', '', 'A', 'M'), ('0001', 1, 2026, '1101', 'CAJA', '', 'A', 'S')," +
                        "('0001', 1, 2026, '110101', 'CAJA GENERAL', '1', 'A', 'D'), " + otra);
            return (p, p.Abrir<CON_DEPESTRUCCTA>("Movimientos", "Depurar estructura de cuentas"));
        }

        /// <summary>
        /// Joins each code with its parent as "code&lt;parent", ordered by code and separated by
        /// spaces. An empty parent gives "1&lt;".
        /// </summary>
        private static string Madres(Pantallas p) =>
            string.Join(" ", p.Consultar("SELECT CONCAT(CXA_CODIGO, '<', CXA_CODCTAMADRE) FROM CON_CXA ORDER BY CXA_CODIGO")
                .Rows.Cast<System.Data.DataRow>().Select(f => f[0]));

        [Fact]
        public void Depurar_GuardaComoMadreElMayorPrefijoExistente()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Pantallas.Campo<UltraButton>(forma, "btonDepurar").PerformClick();
                // The third grid row is the one the asserts expect to be 110101 once it is
                // re-parented.
                var fila = Pantallas.Campo<UltraGrid>(forma, "uwgCuentas").Rows[2];
                Assert.Equal("1", fila.Cells["DEPURADO"].Value);
                Assert.Equal("1101", fila.Cells["CXA_CODCTAMADRE"].Value);
                Pantallas.Campo<UltraButton>(forma, "btonGrabar").PerformClick();
                Application.DoEvents();
                Assert.Empty(p.Dialogos);
                // Each code ends up under its longest existing prefix: 1101 under 1, and 110101
                // under 1101. Code 2 loses its parent 1 because 1 is not a prefix of 2.
                Assert.Equal("1< 1101<1 110101<1101 2<", Madres(p));
                // Saving new parents must leave the description untouched.
                Assert.Equal("CAJA GENERAL", p.Consultar("SELECT CXA_DES FROM CON_CXA WHERE CXA_CODIGO = '110101'").Rows[0][0]);
            }
        }

        [Fact]
        public void Depurar_UnCodigoConEspacioSeDetieneEnEsaCuenta()
        {
            // Replaces the default fourth account with a code that contains a space.
            var (p, forma) = Abrir("('0001', 1, 2026, '11 01', 'MAL ESCRITA', '', 'A', 'D')");
            using (p)
            {
                Pantallas.Campo<UltraButton>(forma, "btonDepurar").PerformClick();
                // Exactly one dialog appears, and its message ends with the offending code.
                Assert.Contains("El código de la Cuenta no tiene una estructura válida,11 01", p.Dialogos.Single());
                // Only 110101 was seeded with parent 1. That value is still there, so the row was
                // not corrected after the bad code stopped the run.
                Assert.Equal("1", Pantallas.Campo<UltraGrid>(forma, "uwgCuentas").Rows[3].Cells["CXA_CODCTAMADRE"].Value);
            }
        }
    }
}
