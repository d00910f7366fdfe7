/*
 * Tests for the accounting-parameters form. Abrir clears CON_PAR, CON_CXA and CON_MOV and seeds
 * three equity accounts. It then loads either the fixed Registro row or the installation script's
 * row, and opens the form. The tests drive toolbar buttons and editors through Pantallas, then
 * read stored columns back with Valor. Together they cover loading, creating, modifying, picking
 * an account through the search dialog, and the required account format.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using MdlContabilidad.Parametros;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_ParamTests
    {
        /// <summary>
        /// The stored row: account format #.#.##, closing accounts 31 and 32, month 3, year 2026,
        /// and type code C.
        /// </summary>
        private const string Registro = "INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '31', '32', '', 3, 2026, 3, 12," +
            " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)";

        private static (Pantallas, CON_Param) Abrir(bool conRegistro)
        {
            var p = new Pantallas();
            p.Consultar("DELETE FROM CON_PAR");
            p.Consultar("DELETE FROM CON_CXA");
            p.Consultar("DELETE FROM CON_MOV");
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, 2026, '3', 'PATRIMONIO', 'A', 'G'), ('0001', 1, 2026, '31', 'UTILIDAD DEL EJERCICIO', 'A', 'D')," +
                        "('0001', 1, 2026, '32', 'PERDIDA DEL EJERCICIO', 'A', 'D')");
            // Sin registro propio, el que deja la instalación (db/11_instalacion.sql).
            p.Consultar(conRegistro ? Registro : System.IO.File.ReadAllText(System.IO.Path.Combine(
                System.AppContext.BaseDirectory, "..", "..", "..", "..", "db", "11_instalacion.sql")));
            // The form reads CON_PAR when it opens, so all seeding has to come before this call.
            return (p, p.Abrir<CON_Param>("Parámetros", "Parámetros contables"));
        }

        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>
        /// Reads one column of the 0001/branch 1 parameter row. The column name is concatenated
        /// into the SQL, and the first row is read, so the row must exist.
        /// </summary>
        private static object Valor(Pantallas p, string columna) =>
            p.Consultar("SELECT " + columna + " FROM CON_PAR WHERE PCON_CIA = '0001' AND PCON_SUC = 1").Rows[0][0];

        [Fact]
        public void Cargar_MuestraElRegistroGuardado()
        {
            var (p, forma) = Abrir(true);
            using (p)
            {
                Assert.Equal("#.#.##", C<UltraTextEditor>(forma, "_txtFormCuen").Text);
                // The stored month number 3 is shown as the month name Marzo.
                Assert.Equal("Marzo", C<UltraComboEditor>(forma, "_cboMesIni").Text);
                // Type code C is shown as ACREEDOR. The Nuevo test shows that DEUDOR is stored as
                // D.
                Assert.Equal("ACREEDOR", C<UltraComboEditor>(forma, "_cboTipCosOmi").Text);
                // The description is looked up in CON_CXA from the stored code 31.
                Assert.Equal("UTILIDAD DEL EJERCICIO", C<UltraTextEditor>(forma, "_txtDesCtaUti").Text);
                Assert.Equal("EMPRESA DE SEGUROS", C<UltraTextEditor>(forma, "_txtCiades").Text);
            }
        }

        [Fact]
        public void Nuevo_GuardaLosParametros()
        {
            // Starts from the installation row, whose account format is empty.
            var (p, forma) = Abrir(false);
            using (p)
            {
                Pantallas.Boton(forma, "Nuevo");
                C<UltraTextEditor>(forma, "_txtFormCuen").Text = "#.#.##";
                C<UltraTextEditor>(forma, "_txtFormAsie").Text = "######";
                C<UltraNumericEditor>(forma, "_txtNumePeri").Value = 12;
                C<UltraComboEditor>(forma, "_cboMesIni").Text = "Enero";
                C<UltraComboEditor>(forma, "_cboPerAct").Text = "Febrero";
                C<UltraNumericEditor>(forma, "_txtAnioAct").Value = 2026;
                // The accumulated option is stored as A in PCON_TIPCONS.
                C<RadioButton>(forma, "_rbutAcumulado").Checked = true;
                C<UltraComboEditor>(forma, "_cboTipCosOmi").Text = "DEUDOR";
                C<UltraComboEditor>(forma, "_cboPermModi").Text = "Ninguno";
                Pantallas.Boton(forma, "Guardar");
                Assert.Empty(p.Dialogos);
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                Assert.Equal("#.#.##", Valor(p, "PCON_FORCODCTA"));
                // Month names are stored as numbers: Enero gives 1 and Febrero gives 2.
                Assert.Equal(1, Valor(p, "PCON_MESININAC"));
                Assert.Equal(2, Valor(p, "PCON_MESNATNAC"));
                Assert.Equal(2026, Valor(p, "PCON_ANONATNAC"));
                Assert.Equal("A", Valor(p, "PCON_TIPCONS"));
                Assert.Equal("D", Valor(p, "PCON_TIPGASDEF"));
            }
        }

        [Fact]
        public void Modificar_GuardaElCambioYConservaLoCargado()
        {
            var (p, forma) = Abrir(true);
            using (p)
            {
                // Con movimientos, el costo para todas las cuentas guardado se ve y se conserva.
                p.Consultar("UPDATE CON_PAR SET PCON_MANEJAGASFIJ = 1");
                p.Consultar("INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_FECHA)" +
                            " VALUES ('0001', 1, 2026, 'AS000001', 1, '31', 1, '2026-03-01')");
                // The form reads its data only when opened, so it is closed and reopened to pick
                // up the new rows.
                forma.Close();
                forma = p.Abrir<CON_Param>("Parámetros", "Parámetros contables");
                Assert.True(C<CheckBox>(forma, "_checkManCostCta").Checked);
                Pantallas.Boton(forma, "Modificar");
                C<UltraTextEditor>(forma, "_txtFormAsie").Text = "AS####";
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                Assert.Equal("AS####", Valor(p, "PCON_FORCODASI"));
                // Fields the user did not touch keep their loaded values: month 3, type C and the
                // cost flag.
                Assert.Equal(3, Valor(p, "PCON_MESININAC"));
                Assert.Equal("C", Valor(p, "PCON_TIPGASDEF"));
                Assert.Equal(true, Valor(p, "PCON_MANEJAGASFIJ"));
            }
        }

        [Fact]
        public void BuscarCuenta_ConElDialogoLlenaLaCuentaDeCierre()
        {
            var (p, forma) = Abrir(true);
            using (p)
            {
                Pantallas.Boton(forma, "Modificar");
                var pestanas = C<UltraTabControl>(forma, "_utcGen");
                // The closing-account editors sit on the second tab, so that tab is selected
                // before its button is clicked.
                pestanas.SelectedTab = pestanas.Tabs[1];
                var descripcion = C<UltraTextEditor>(forma, "_txtDesCtaPer");
                // The search button is a plain Button placed inside the description editor.
                descripcion.Controls.OfType<Button>().Single().PerformClick();
                // Lets the search dialog open before Elegir chooses code 32 in it.
                Application.DoEvents();
                p.Elegir("32");
                Assert.Equal("PERDIDA DEL EJERCICIO", descripcion.Text);
                // Choosing an account fills both the description and the masked code editor.
                Assert.Equal("32", C<UltraMaskedEdit>(forma, "_txtCodCtaPer").Value);
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("32", Valor(p, "PCON_CODCTAPER"));
            }
        }

        [Fact]
        public void Guardar_SinFormatoDeCuentaNoGuarda()
        {
            var (p, forma) = Abrir(false);
            using (p)
            {
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("Por favor escriba el formato de presentación del código para el plan Contable", p.Dialogos.Single());
                Assert.Equal("Registros No Guardados", Pantallas.Estado(forma));
                // The format stays empty, as the installation row left it.
                Assert.Equal("", Valor(p, "PCON_FORCODCTA"));
            }
        }
    }
}
