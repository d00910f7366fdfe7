/*
 * Tests the chart-of-accounts screen: creating an account under its parent with a classification,
 * modifying and then adding another, deleting with classifications, viewing monthly and
 * cost-centre balances, and refusing a code that breaks the mask. Abrir clears the account tables
 * and seeds group '1', account '11' (CXA_MANEJAGAS = 1), and one classification type with two
 * values. Codigo, Pestana and Cargar imitate a user: typing a code and leaving the field,
 * switching tabs, and searching through the picker. Valor reads one CON_CXA column back.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_CuentasTests
    {
        private static (Pantallas, CON_Cuentas) Abrir()
        {
            var p = new Pantallas();
            foreach (var tabla in new[] { "CON_PAR", "CON_CXA", "CON_ACLA", "CON_TCLA", "CON_VCLA", "CON_SXC", "CON_GXC", "CON_COS", "CON_MOV", "CON_ASI" })
                p.Consultar("DELETE FROM " + tabla);
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                        " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)");
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL," +
                        " CXA_NUMNIVEL, CXA_MANEJAGAS) VALUES ('0001', 1, 2026, '1', 'ACTIVO', '', 'A', 'M', 1, 0)," +
                        " ('0001', 1, 2026, '11', 'DISPONIBLE', '1', 'A', 'S', 2, 1)");
            p.Consultar("INSERT INTO CON_TCLA VALUES ('0001', 1, 'RUB', 'RUBRO', 1, 0)");
            p.Consultar("INSERT INTO CON_VCLA VALUES ('0001', 1, 'RUB', 'COR', 'CORRIENTE'), ('0001', 1, 'RUB', 'NCO', 'NO CORRIENTE')");
            return (p, p.Abrir<CON_Cuentas>("Movimientos", "Plan de cuentas"));
        }

        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>Escribe el código como una persona (en la caja si no es de solo lectura) y pasa a la descripción.</summary>
        private static void Codigo(Form forma, string codigo)
        {
            // Focusing the code box and then the description mimics leaving the field; the form
            // reacts by filling parent and level. A read-only box keeps its value.
            var caja = C<UltraMaskedEdit>(forma, "_txtCtaCodMaskI");
            caja.Focus();
            if (!caja.ReadOnly) caja.Value = codigo;
            C<UltraTextEditor>(forma, "_txtCtaDes").Focus();
            // DoEvents lets the focus-change handlers run before the caller checks the form.
            Application.DoEvents();
        }

        private static void Pestana(Form forma, int indice)
        {
            var pestanas = C<UltraTabControl>(forma, "_ultraTabControl1");
            // Tabs are picked by index: 1 holds the classification grid and 3 the cost-centre
            // balances, as the tests use them.
            pestanas.SelectedTab = pestanas.Tabs[indice];
            Application.DoEvents();
        }

        private static void Cargar(Pantallas p, Form forma, string codigo)
        {
            // Buscar opens a picker, and Elegir chooses the given code in it.
            Pantallas.Boton(forma, "Buscar");
            p.Elegir(codigo);
        }

        /// <summary>
        /// Indexes Rows[0], so a missing code throws instead of returning null.
        /// </summary>
        private static object Valor(Pantallas p, string columna, string codigo) =>
            p.Consultar("SELECT " + columna + " FROM CON_CXA WHERE CXA_CODIGO = @p0", codigo).Rows[0][0];

        [Fact]
        public void Nuevo_GuardaLaCuentaBajoLaMadreDeMayorPrefijoConSuClasificacion()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Pantallas.Boton(forma, "Nuevo");
                Codigo(forma, "1101");
                // 1101 gets '11' as parent, the longest seeded code that prefixes it; '1' also
                // prefixes it but is shorter.
                Assert.Equal("11", C<UltraMaskedEdit>(forma, "_txtCtaCodMadI").Value);
                Assert.Equal("DETALLE", C<UltraComboEditor>(forma, "_cboCtaNiv").Text);
                // Typed in lower case; the stored CXA_DES is upper case, as the check below shows.
                C<UltraTextEditor>(forma, "_txtCtaDes").Text = "caja";
                Pestana(forma, 1);
                C<Button>(forma, "btnAgregarCla").PerformClick();
                var grid = C<UltraGrid>(forma, "_uwgValClas");
                Pantallas.ElegirEnCelda(grid, 0, "TCLA_DES", "RUBRO");
                Pantallas.PulsarCelda(grid, 0, "VCLA_DES");
                p.Elegir("COR");
                Pantallas.Boton(forma, "Guardar");
                Assert.Empty(p.Dialogos);
                Assert.Equal("Registro Guardado", Pantallas.Estado(forma));
                var cuenta = p.Consultar("SELECT CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL, CXA_NUMNIVEL FROM CON_CXA" +
                                         " WHERE CXA_CODIGO = '1101'").Rows[0].ItemArray;
                // CXA_NUMNIVEL 3 is one more than the parent's 2, and CXA_TIPO 'A' matches the
                // parent.
                Assert.Equal(new object[] { "CAJA", "11", "A", "D", 3 }, cuenta);
                Assert.Equal("COR", p.Consultar("SELECT ACLA_VCLA FROM CON_ACLA WHERE ACLA_CTA = '1101' AND ACLA_TCLA = 'RUB'").Rows[0][0]);
            }
        }

        [Fact]
        public void Modificar_CambiaElNombreYElValorDeLaClasificacionSinPerderLosCostos()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                p.Consultar("INSERT INTO CON_ACLA VALUES ('0001', 1, 2026, '11', 'RUB', 'COR')");
                Cargar(p, forma, "11");
                // Account 11 is seeded with CXA_MANEJAGAS = 1, so the box loads checked and the
                // value must still be true after the save.
                Assert.True(C<CheckBox>(forma, "_checkCostos").Checked);
                Assert.Equal("", Pantallas.Estado(forma));
                Pantallas.Boton(forma, "Modificar");
                C<UltraTextEditor>(forma, "_txtCtaDes").Text = "caja y bancos";
                Pestana(forma, 1);
                Pantallas.PulsarCelda(C<UltraGrid>(forma, "_uwgValClas"), 0, "VCLA_DES");
                p.Elegir("NCO");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("CAJA Y BANCOS", Valor(p, "CXA_DES", "11"));
                Assert.Equal(true, Valor(p, "CXA_MANEJAGAS", "11"));
                Assert.Equal("NCO", p.Consultar("SELECT ACLA_VCLA FROM CON_ACLA WHERE ACLA_CTA = '11'").Rows[0][0]);
                // Después, otra cuenta nueva en la misma ventana.
                Pantallas.Boton(forma, "Nuevo");
                // Tab 0 is selected again before typing, since the last tab shown was the
                // classification tab.
                Pestana(forma, 0);
                Codigo(forma, "1102");
                C<UltraTextEditor>(forma, "_txtCtaDes").Text = "bancos";
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("BANCOS", Valor(p, "CXA_DES", "1102"));
                Assert.Empty(p.Dialogos);
            }
        }

        [Fact]
        public void Eliminar_BorraLaCuentaYSusClasificacionesTrasConfirmar()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                p.Consultar("INSERT INTO CON_ACLA VALUES ('0001', 1, 2026, '11', 'RUB', 'COR')");
                Cargar(p, forma, "11");
                // Yes is queued for the single confirmation; afterwards neither the account nor
                // its CON_ACLA row remains.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Contains("¿Esta Seguro que desea eliminar esta Cuenta?", p.Dialogos.Single());
                Assert.Equal("Cuenta Eliminada", Pantallas.Estado(forma));
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_CXA WHERE CXA_CODIGO = '11'").Rows.Count);
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ACLA").Rows.Count);
            }
        }

        [Fact]
        public void Buscar_MuestraLosSaldosMensualesYLosDeUnCentroDeCosto()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                p.Consultar("INSERT INTO CON_SXC VALUES ('0001', 1, 2026, '11', 1, 100, 30)");
                // Un asiento contabilizado de febrero en una cuenta hija suma al saldo de la cuenta.
                p.Consultar("INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_FECHA, ASI_CODTASI, ASI_CODSISGEN," +
                            " ASI_DOCSISGEN, ASI_APLICADO) VALUES ('0001', 1, 'SALDO1', 2026, '2026-02-10', 'NOR', '13', '000001', 1)");
                p.Consultar("INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_FECHA, MOV_DEBITO)" +
                            " VALUES ('0001', 1, 2026, 'SALDO1', 1, '1101', 1, '2026-02-10', 50)");
                p.Consultar("INSERT INTO CON_COS (GAS_CIA, GAS_SUC, GAS_ANO, GAS_COD, GAS_DES) VALUES ('0001', 1, 2026, '01', 'VENTAS')");
                // Centre 01 gets figures for account 11; after it is picked on the cost tab, its
                // single balance row reads 30.
                p.Consultar("INSERT INTO CON_GXC VALUES ('0001', 1, 2026, '11', '01', 1, 40, 10)");
                Cargar(p, forma, "11");
                var saldos = C<UltraGrid>(forma, "_uwgSaldos").Rows;
                Assert.Equal(2, saldos.Count);
                // Two monthly rows are shown, the second including the 50 debit posted to child
                // 1101 in February.
                Assert.Equal(120m, saldos[1].Cells["SALDO"].Value);
                Pestana(forma, 3);
                // The cost-centre button opens a picker; choosing 01 fills its description and
                // loads that centre's balances.
                C<UltraButton>(forma, "_btonCos").PerformClick();
                p.Elegir("01");
                Assert.Equal("VENTAS", C<UltraTextEditor>(forma, "_txtCosDes").Text);
                Assert.Equal(30m, C<UltraGrid>(forma, "_uwgSaldosCos").Rows.Single().Cells["SALDO"].Value);
            }
        }

        [Fact]
        public void Codigo_QueNoSigueElFormatoNoSeGuarda()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Pantallas.Boton(forma, "Nuevo");
                // '1 05' has a space where the mask expects a digit, so leaving the box already
                // warns. The later save is refused too, and CON_CXA keeps its two seeded rows.
                Codigo(forma, "1 05");
                Assert.Contains("Formato de cuenta invalido", p.Dialogos.First());
                C<UltraTextEditor>(forma, "_txtCtaDes").Text = "caja";
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("El código de la Cuenta no tiene una estructura válida", p.Dialogos.Last());
                Assert.Equal(2, p.Consultar("SELECT * FROM CON_CXA").Rows.Count);
            }
        }
    }
}
