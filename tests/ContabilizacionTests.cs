/*
 * Drives the accounting screens end to end against a test database. Each test rebuilds the
 * parameters, the entry type and a three-account chart with Preparar, and inserts journal entries
 * directly with Asiento. It then works a screen through the Pantallas helper. The checks use the
 * recorded dialog texts and the ASI_APLICADO flag read back by Aplicado. Contabilizar is the
 * shared path for the three posting screens and Descontabilizar the path for reversing one chosen
 * entry; the last test checks the transfer of posted balances into the next year. Preparar empties
 * the tables it fills, so rows left there by an earlier test do not reach the next one.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class ContabilizacionTests
    {
        /// <summary>
        /// Every date in the tests is built from the current year, so the parameters row, the
        /// entries and the screen ranges stay in the same year whenever the tests run.
        /// </summary>
        private static readonly int Ano = DateTime.Today.Year;

        /// <summary>Parámetros del año (con fecha de bloqueo o sin ella), el tipo NOR, tres cuentas; sin asientos ni saldos.</summary>
        private static Pantallas Preparar(DateTime? bloqueo = null)
        {
            var p = new Pantallas();
            // Clears parameters, accounts, movements, entries and both balance tables before
            // anything is inserted.
            foreach (var tabla in new[] { "CON_PAR", "CON_CXA", "CON_MOV", "CON_ASI", "CON_SXC", "CON_GXC" })
                p.Consultar("DELETE FROM " + tabla);
            // CON_TASI is not among the cleared tables, so INSERT IGNORE keeps an existing NOR row
            // instead of failing on it.
            p.Consultar("INSERT IGNORE INTO CON_TASI VALUES ('0001', 1, 'NOR', 'NORMAL')");
            // The parameters row takes the year from @p0 and the lock date from @p1; a null
            // bloqueo is sent as DBNull, so the column is stored as SQL NULL rather than left
            // without a value.
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##.##', 'AS######', '', '', '', 1, @p0, 12, 12, @p1, '_', '.'," +
                        " '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)", Ano, (object)bloqueo ?? DBNull.Value);
            // Account 5 has level G and is set as parent of 510101, the only account with
            // CXA_MANEJAGAS set; 110101 has no parent and is the credit side of every entry
            // Asiento writes.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_CODCTAMADRE, CXA_TIPO, CXA_NIVEL," +
                        " CXA_MANEJAGAS) VALUES ('0001', 1, @p0, '5', 'GASTOS', '', 'D', 'G', 0), ('0001', 1, @p0, '510101', 'SUELDOS'," +
                        " '5', 'D', 'D', 1), ('0001', 1, @p0, '110101', 'CAJA GENERAL', '', 'D', 'D', 0)", Ano);
            return p;
        }

        /// <summary>Un asiento de 510101 (centro 01) al débito y 110101 al crédito.</summary>
        private static void Asiento(Pantallas p, string codigo, DateTime fecha, decimal debito, decimal credito, bool contabilizado = false)
        {
            // ASI_ANO comes from YEAR of the entry date, not from Ano, so an entry dated last year
            // is stored under last year; ASI_APLICADO takes the contabilizado flag, and the totals
            // are written as given, so debit and credit may differ.
            p.Consultar("INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_APLICADO," +
                        " ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE) VALUES ('0001', 1, @p0, YEAR(@p1), 'PRUEBA', @p1, 'NOR'," +
                        " @p2, '13', '000001', @p3, @p4)", codigo, fecha, contabilizado, debito, credito);
            // Two lines per entry: index 1 debits 510101 with center 01 and index 2 credits 110101
            // with an empty center; passing 100 and 90, as one test does, gives an entry that does
            // not balance.
            p.Consultar("INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_GAS, MOV_FECHA," +
                        " MOV_DEBITO, MOV_CREDITO) VALUES ('0001', 1, YEAR(@p1), @p0, 1, '510101', 1, '01', @p1, @p2, 0)," +
                        " ('0001', 1, YEAR(@p1), @p0, 2, '110101', 2, '', @p1, 0, @p3)", codigo, fecha, debito, credito);
        }

        /// <summary>
        /// Reads the posted flag from the first row with that code; a code with no row makes
        /// Rows[0] throw and fails the test.
        /// </summary>
        private static bool Aplicado(Pantallas p, string codigo) =>
            (bool)p.Consultar("SELECT ASI_APLICADO FROM CON_ASI WHERE ASI_CODIGO = @p0", codigo).Rows[0][0];

        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>En una pantalla de contabilización: Nuevo, las fechas del año anterior y el actual, Traer Asientos,
        /// Marcar todos y Guardar.</summary>
        private static Form Contabilizar(Pantallas p, string opcion, bool cuadrados = true)
        {
            // The same steps serve all three posting screens; only the menu option text differs
            // between tests.
            var forma = p.Abrir<Form>("Movimientos", opcion);
            Pantallas.Boton(forma, "Nuevo");
            // The range runs from the first day of last year to the last day of this year, wider
            // than the period in the parameters, so last year's entries are fetched and must be
            // rejected by the screen itself.
            C<UltraDateTimeEditor>(forma, "dtp_inicio").Value = new DateTime(Ano - 1, 1, 1);
            C<UltraDateTimeEditor>(forma, "dtp_final").Value = new DateTime(Ano, 12, 31);
            // Only the unbalanced-entry test clears this box, so its 100/90 entry is fetched and
            // reaches the balance check.
            C<CheckBox>(forma, "cb_asiCuadrado").Checked = cuadrados;
            C<UltraButton>(forma, "bto_traeAsiento").PerformClick();
            // Processes pending window messages after the fetch click, before every row is marked.
            Application.DoEvents();
            C<UltraCheckEditor>(forma, "cb_activarTodos").Checked = true;
            Pantallas.Boton(forma, "Guardar");
            // Returned so a test can inspect the documents grid after saving.
            return forma;
        }

        [Fact]
        public void ContAsientos_ContabilizaDosAsientosEnUnLote()
        {
            using (var p = Preparar())
            {
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100);
                Asiento(p, "AS00000002", new DateTime(Ano, 4, 15), 80, 80);
                // Two balanced entries in March and April, both inside the period and with no lock
                // date set.
                var forma = Contabilizar(p, "Contabilizar asientos en lote");
                Assert.Contains("Asientos Contabilizados con éxito", p.Dialogos.Single());
                Assert.True(Aplicado(p, "AS00000001"));
                Assert.True(Aplicado(p, "AS00000002"));
                // After a successful save the documents grid has no data source.
                Assert.Null(C<UltraGrid>(forma, "uwg_Documentos").DataSource);
            }
        }

        [Fact]
        public void DescontabilizaLote_ContabilizaElAsiento()
        {
            using (var p = Preparar())
            {
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100);
                // Same flow and outcome through a different posting screen, with a single entry.
                Contabilizar(p, "Contabilizar un lote de asientos");
                Assert.Contains("Asientos Contabilizados con éxito", p.Dialogos.Single());
                Assert.True(Aplicado(p, "AS00000001"));
            }
        }

        [Fact]
        public void DescontabilizaLotes_ContabilizaElAsiento()
        {
            using (var p = Preparar())
            {
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100);
                // Same flow again through the third posting screen.
                Contabilizar(p, "Contabilizar lotes de asientos");
                Assert.Contains("Asientos Contabilizados con éxito", p.Dialogos.Single());
                Assert.True(Aplicado(p, "AS00000001"));
            }
        }

        [Fact]
        public void Contabilizar_FueraDelPeriodoNoSeContabiliza()
        {
            using (var p = Preparar())
            {
                // Dated in December of last year: inside the range Contabilizar sets, but outside
                // the year of the parameters row.
                Asiento(p, "AS00000001", new DateTime(Ano - 1, 12, 15), 100, 100);
                // The answer is set before Contabilizar because the question appears during
                // Guardar; after it the screen reports that no entry was found to post.
                p.Responder(DialogResult.Yes);
                Contabilizar(p, "Contabilizar asientos en lote");
                Assert.Contains("Esta fuera del rango de Fechas en el Periodo Actual", p.Dialogos[0]);
                Assert.Contains("NO ha Encontrado ningun Asiento para Contabilizar", p.Dialogos[1]);
                Assert.False(Aplicado(p, "AS00000001"));
            }
        }

        [Fact]
        public void Contabilizar_AntesDeLaFechaDeBloqueoNoSeContabiliza()
        {
            // Lock date at the end of June: the March entry falls before it and stays unposted,
            // while the July entry is posted in the same run.
            using (var p = Preparar(new DateTime(Ano, 6, 30)))
            {
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100);
                Asiento(p, "AS00000002", new DateTime(Ano, 7, 15), 80, 80);
                p.Responder(DialogResult.Yes);
                Contabilizar(p, "Contabilizar asientos en lote");
                Assert.Contains("tiene la contabilización Bloqueada", p.Dialogos[0]);
                Assert.False(Aplicado(p, "AS00000001"));
                Assert.True(Aplicado(p, "AS00000002"));
            }
        }

        [Fact]
        public void Contabilizar_DescuadradoNoSeContabiliza()
        {
            using (var p = Preparar())
            {
                // Debit 100 against credit 90 leaves a difference of 10.
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 90);
                // Answering No to the mismatch question ends the run, as the second dialog shows,
                // so nothing is posted.
                p.Responder(DialogResult.No);
                Contabilizar(p, "Contabilizar asientos en lote", cuadrados: false);
                Assert.Contains("los valores del Débito  y Crédito no Cuadran", p.Dialogos[0]);
                Assert.Contains("Proceso Terninado por el Usuario", p.Dialogos[1]);
                Assert.False(Aplicado(p, "AS00000001"));
            }
        }

        /// <summary>Descontabilizar asiento: el asiento elegido con la búsqueda, Ejecutar y Sí.</summary>
        private static void Descontabilizar(Pantallas p, string codigo)
        {
            var forma = p.Abrir<CON_DescontabilizarAsientos>("Movimientos", "Descontabilizar asiento");
            // The search button is the single Button inside the text editor; clicking it opens the
            // selection that p.Elegir answers with the entry code.
            C<UltraTextEditor>(forma, "uteAsiento").Controls.OfType<Button>().Single().PerformClick();
            Application.DoEvents();
            p.Elegir(codigo);
            // Confirms the chosen code reached the editor before the reversal is run.
            Assert.Equal(codigo, C<UltraTextEditor>(forma, "uteAsiento").Text);
            // Set ahead of the click because the confirmation appears during it; it becomes the
            // first recorded dialog.
            p.Responder(DialogResult.Yes);
            C<UltraButton>(forma, "ubDescontabilizarAsiento").PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void Descontabilizar_ElAsientoElegidoQuedaSinContabilizar()
        {
            using (var p = Preparar())
            {
                // Both entries start posted; only the one picked through the search is reversed
                // and the other keeps its flag.
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100, true);
                Asiento(p, "AS00000002", new DateTime(Ano, 4, 15), 80, 80, true);
                Descontabilizar(p, "AS00000002");
                Assert.Contains("ESTA SEGURO QUE DESEA DESCONTABILIZAR EL ASIENTO", p.Dialogos[0]);
                Assert.Contains("ASIENTO DESCONTABILIZADO EXITOSAMENTE", p.Dialogos[1]);
                Assert.False(Aplicado(p, "AS00000002"));
                Assert.True(Aplicado(p, "AS00000001"));
            }
        }

        [Fact]
        public void Descontabilizar_AntesDeLaFechaDeBloqueoNoSeDescontabiliza()
        {
            using (var p = Preparar(new DateTime(Ano, 6, 30)))
            {
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100, true);
                // The March entry lies before the June lock date, so the reversal is refused and
                // the entry stays posted.
                Descontabilizar(p, "AS00000001");
                Assert.Contains("periodo con la contabilización bloqueada", p.Dialogos.Last());
                Assert.True(Aplicado(p, "AS00000001"));
            }
        }

        [Fact]
        public void TrasCos_TrasladaLosSaldosContabilizadosAlAnoSiguiente()
        {
            using (var p = Preparar())
            {
                // Two posted entries of 100 and 50 and one unposted entry of 70, all on 510101
                // center 01.
                Asiento(p, "AS00000001", new DateTime(Ano, 3, 15), 100, 100, true);
                Asiento(p, "AS00000002", new DateTime(Ano, 4, 15), 50, 50, true);
                Asiento(p, "AS00000003", new DateTime(Ano, 5, 15), 70, 70);
                var forma = p.Abrir<CON_TrasCos>("Movimientos", "Traslado de gastos al siguiente año");
                // The current period shown spans January to December of Ano, the year of the
                // parameters row.
                Assert.Equal("Enero/" + Ano + " - Diciembre/" + Ano, C<UltraTextEditor>(forma, "txt_periodoActual").Text);
                Pantallas.Boton(forma, "Nuevo");
                C<UltraTextEditor>(forma, "txt_partXnoTrasl1").Text = "11%";
                C<CheckBox>(forma, "check_trasCtaNoExist").Checked = true;
                C<CheckBox>(forma, "check_trasSalIni").Checked = true;
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Periodo de Costos trasladado con Exito", Pantallas.Estado(forma));
                // Month 0 of next year holds only the posted amounts: 100 + 50 = 150 on the debit
                // side of 510101 and 0 on the credit side; the unposted 70 is left out.
                Assert.Equal(new object[] { "510101", 150m, 0m },
                    p.Consultar("SELECT SXC_CTA, SXC_DEBE, SXC_HABER FROM CON_SXC WHERE SXC_ANO = @p0 AND SXC_MES = 0", Ano + 1).Rows
                        .Cast<System.Data.DataRow>().Single().ItemArray);
                // The center-level balance carries the same 150 under center 01.
                Assert.Equal(new object[] { "510101", "01", 150m },
                    p.Consultar("SELECT GXC_CTA, GXC_GAS, GXC_DEBE FROM CON_GXC WHERE GXC_ANO = @p0 AND GXC_MES = 0", Ano + 1).Rows
                        .Cast<System.Data.DataRow>().Single().ItemArray);
                // Next year's chart receives 510101 and its parent 5 only; 110101 is not created
                // there.
                Assert.Equal(new object[] { "5", "510101" }, p.Consultar("SELECT CXA_CODIGO FROM CON_CXA WHERE CXA_ANO = @p0 ORDER BY 1",
                    Ano + 1).Rows.Cast<System.Data.DataRow>().Select(f => f[0]));
                // Removes the next-year balances written by the transfer, which Preparar would
                // otherwise only clear at the start of a later test.
                p.Consultar("DELETE FROM CON_SXC");
                p.Consultar("DELETE FROM CON_GXC");
            }
        }
    }
}
