/*
 * Exercises the per-account classification screen against a live database. Abrir first wipes the
 * five tables it uses. It then seeds account 11, two classification types with their values, and
 * one existing assignment (RUB=COR), and opens the form. Each test calls Cargar to search account
 * 11 and get its grid, drives the toolbar buttons, and reads CON_ACLA back through Clasificaciones
 * to check what was saved. The Pantallas instance owns the open form and is disposed by each
 * test's using block.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_AsiClasificacionTests
    {
        private static (Pantallas, CON_AsiClasificacion) Abrir()
        {
            var p = new Pantallas();
            // The DELETEs run before any INSERT so every test starts from the same rows, whatever
            // an earlier test left behind.
            foreach (var tabla in new[] { "CON_PAR", "CON_CXA", "CON_ACLA", "CON_TCLA", "CON_VCLA" })
                p.Consultar("DELETE FROM " + tabla);
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                        " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)");
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, 2026, '11', 'CAJA', 'A', 'S')");
            p.Consultar("INSERT INTO CON_TCLA VALUES ('0001', 1, 'RUB', 'RUBRO', 1, 0), ('0001', 1, 'FLU', 'FLUJO', 2, 0)");
            p.Consultar("INSERT INTO CON_VCLA VALUES ('0001', 1, 'RUB', 'COR', 'CORRIENTE'), ('0001', 1, 'RUB', 'NCO', 'NO CORRIENTE')," +
                        " ('0001', 1, 'FLU', 'OPE', 'OPERACION')");
            // This single starting assignment is why the loaded grid holds exactly one row, with
            // RUB, before any edit.
            p.Consultar("INSERT INTO CON_ACLA VALUES ('0001', 1, 2026, '11', 'RUB', 'COR')");
            return (p, p.Abrir<CON_AsiClasificacion>("Movimientos", "Clasificaciones por cuenta"));
        }

        /// <summary>Busca la cuenta 11 y devuelve la grilla con sus clasificaciones.</summary>
        private static UltraGrid Cargar(Pantallas p, Form forma)
        {
            Pantallas.Boton(forma, "Buscar");
            p.Elegir("11");
            return Pantallas.Campo<UltraGrid>(forma, "uwg_valClas");
        }

        /// <summary>
        /// Joins the TCLA=VCLA pairs with spaces, ordered by type code, so two rows read "FLU=OPE
        /// RUB=COR" and an empty table yields an empty string.
        /// </summary>
        private static string Clasificaciones(Pantallas p) =>
            string.Join(" ", p.Consultar("SELECT CONCAT(ACLA_TCLA, '=', ACLA_VCLA) FROM CON_ACLA ORDER BY ACLA_TCLA")
                .Rows.Cast<System.Data.DataRow>().Select(f => f[0]));

        [Fact]
        public void Nuevo_AgregaUnaClasificacionALaCuenta()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Cargar(p, forma);
                Assert.Equal("RUB", grid.Rows.Single().Cells["CLASIFICACION"].Value);
                Pantallas.Boton(forma, "Nuevo");
                // Row index 1 is the blank row added by Nuevo, placed after the seeded row 0.
                Pantallas.ElegirEnCelda(grid, 1, "CLASIFICACION", "FLUJO");
                Pantallas.PulsarCelda(grid, 1, "VALOR");
                p.Elegir("OPE");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                Assert.Equal("FLU=OPE RUB=COR", Clasificaciones(p));
            }
        }

        [Fact]
        public void Modificar_CambiaElValorDeLaClasificacion()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Cargar(p, forma);
                Pantallas.Boton(forma, "Modificar");
                Pantallas.PulsarCelda(grid, 0, "VALOR");
                p.Elegir("NCO");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("RUB=NCO", Clasificaciones(p));
            }
        }

        [Fact]
        public void Eliminar_QuitaLaClasificacionSeleccionadaTrasConfirmar()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Cargar(p, forma);
                grid.Rows[0].Selected = true;
                // The answer is queued before pressing Eliminar because the confirmation dialog
                // appears during that click.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Contains("¿Esta Seguro que desea eliminar el registro?", p.Dialogos.Single());
                Assert.Equal("", Clasificaciones(p));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void Guardar_UnaFilaSinClasificacionNoSeGuarda()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Cargar(p, forma);
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Boton(forma, "Guardar");
                // The message names row 2, which is the new row at grid index 1, and the seeded
                // assignment stays as it was.
                Assert.Contains("Ingrese CLASIFICACION en la fila 2", p.Dialogos.Single());
                Assert.Equal("RUB=COR", Clasificaciones(p));
            }
        }
    }
}
