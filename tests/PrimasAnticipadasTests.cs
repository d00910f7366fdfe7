/*
 * Exercises the two prepaid-premium screens under Automatizaciones: the liquidation screen, which
 * books the pending installments, and the period process, which books only the marked ones.
 * Preparar empties the insurance and accounting tables, resets the PA entry counter, and can load
 * two policies with their installments and template 7. Each test then checks the saved entry, its
 * movements and the marks left on the installments, or the dialogs shown and that nothing was
 * written. All dates derive from Hoy, so the inserted data and the expected values agree.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda_Internet;
using DevExpress.XtraGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Automatizaciones;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class PrimasAnticipadasTests
    {
        /// <summary>
        /// Read once when the class is first used, so the inserted dates and the expected ones
        /// share the same day.
        /// </summary>
        private static readonly DateTime Hoy = DateTime.Today;

        /// <summary>
        /// Dos pólizas con cuotas anticipadas: INC-1001 (incendio, 1200 desde hoy y 1200 desde dentro de un año) y VEH-2002
        /// (vehículos, 400 desde hoy); la plantilla PRIMAS ANTICIPADAS con sus líneas LIQUIDACION y DEVENGO y sus cuentas.
        /// </summary>
        private static Pantallas Preparar(bool plantilla = true, bool polizas = true)
        {
            var p = new Pantallas();
            // Also empties CON_ASI and CON_MOV, so each test starts with no entries at all.
            foreach (var tabla in new[] { "SOL_SEGURO_POLIZAS_ANTICIPADAS", "SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION",
                         "SOL_SEGURO_POLIZAS", "SOL_SEGURO_REF_RAMOS", "CON_PLADET", "CON_PLA", "CON_MOV", "CON_ASI", "CON_PAR", "CON_CXA" })
                p.Consultar("DELETE FROM " + tabla);
            // Resets the counter for document 000004. The first saved entry is then PA00000000001,
            // and COD_ASIACU becomes 00000000001.
            p.Consultar("REPLACE INTO CON_COD VALUES ('0001', 1, '13', '000004', 'PA', '00000000000', 'PA', '00000000000', 1)");
            p.Consultar("INSERT INTO SOL_SEGURO_REF_RAMOS (ramo, titulo) VALUES (1, 'INCENDIO'), (2, 'VEHICULOS')");
            // Hoy.Year is @p0, reused in all three rows, so the accounts exist for the current
            // year.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, @p0, '410101', 'PRIMAS INCENDIO', 'A', 'D'), ('0001', 1, @p0, '410102', 'PRIMAS VEHICULOS', 'A', 'D')," +
                        "('0001', 1, @p0, '230101', 'PRIMAS ANTICIPADAS', 'P', 'D')", Hoy.Year);
            if (plantilla)
            {
                p.Consultar("INSERT INTO CON_PLA VALUES (7, 'PRIMAS ANTICIPADAS', 'LIQUIDACION Y DEVENGO')");
                // Template 7. The expected movements show LIQUIDACION debiting the premium account
                // of the line of business (4101% resolves to 410101 or 410102) and crediting
                // 230101, and DEVENGO doing the reverse.
                p.Consultar("INSERT INTO CON_PLADET VALUES (7, 1, 'LIQUIDACION', 1, '', '4101%', 0, 0), (7, 1, 'LIQUIDACION', 2, '', '230101', 0, 1)," +
                            " (7, 1, 'DEVENGO', 1, '', '230101', 0, 0), (7, 1, 'DEVENGO', 2, '', '4101%', 0, 1)");
            }
            if (polizas)
            {
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, asegurado, fecha_emision," +
                            " vigencia_desde, vigencia_hasta, suma_asegurada, prima_neta) VALUES ('0001', 1, 1, 1001, 0, 'INC-1001', 'JUAN PEREZ', @p0, @p0, @p1, 500000, 3600)," +
                            " ('0001', 1, 2, 2002, 0, 'VEH-2002', 'ANA LOPEZ', @p0, @p0, @p1, 20000, 800)", Hoy, Hoy.AddYears(2));
                // INC-1001 has installments of 1200 and 1200, and VEH-2002 one of 400. Liquidating
                // them all gives 2400 on 410101, 400 on 410102 and 2800 in total.
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS_ANTICIPADAS (ciaId, sucursal, ramo, poliza, anexo, incidencia, vigencia_desde," +
                            " vigencia_hasta, prima_neta) VALUES ('0001', 1, 1, 1001, 0, 1, @p0, @p1, 1200), ('0001', 1, 1, 1001, 0, 2, @p1, @p2, 1200)," +
                            " ('0001', 1, 2, 2002, 0, 1, @p0, @p1, 400)", Hoy, Hoy.AddYears(1), Hoy.AddYears(2));
            }
            return p;
        }

        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>
        /// Last throws when no preview is open, so each caller must have opened one.
        /// </summary>
        private static Form VistaPrevia() => Application.OpenForms.Cast<Form>().Last(f => f.Text == "Vista previa");

        /// <summary>
        /// The preview's first control holds the DataGridViews, and indice picks one of them.
        /// </summary>
        private static DataTable TablaDeVista(Form vista, int indice) =>
            (DataTable)vista.Controls[0].Controls.OfType<DataGridView>().ElementAt(indice).DataSource;

        /// <summary>La barra de botones de la pantalla.</summary>
        private static ToolStrip Barra(Control c) => c as ToolStrip ?? c.Controls.Cast<Control>().Select(Barra).FirstOrDefault(b => b != null);

        /// <summary>
        /// Opening this screen loads the pending installments at once.
        /// </summary>
        private static CON_LiquidacionPrimaAnticipada Liquidacion(Pantallas p) =>
            p.Abrir<CON_LiquidacionPrimaAnticipada>("Automatizaciones", "Liquidación de primas anticipadas");

        [Fact]
        public void Liquidar_GuardaElAsientoContabilizadoYMarcaLasPolizas()
        {
            using (var p = Preparar())
            {
                var forma = Liquidacion(p);
                // Both policies appear on opening, because none of their installments is
                // liquidated yet.
                Assert.Equal(new object[] { 1001, 2002 }, C<UltraGrid>(forma, "ugPolizas").Rows.Select(f => f.Cells["poliza"].Value));
                var lineas = C<UltraGrid>(forma, "ugDetalleAsiento");
                // Two lines per line of business: 410101 and 230101 for incendio, 410102 and
                // 230101 for vehículos.
                Assert.Equal(4, lineas.Rows.Count);
                // A zero DIFERENCIA means the debits equal the credits.
                Assert.Equal(0m, Convert.ToDecimal(lineas.Rows.SummaryValues["DIFERENCIA"].Value));
                // Answers are used in the order the dialogs appear: OK for the first, Yes for the
                // second.
                p.Responder(DialogResult.OK);
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Guardar");
                // The first dialog carries the code of the new entry, taken from the counter reset
                // in Preparar.
                Assert.Contains("PA00000000001", p.Dialogos[0]);
                Assert.Contains("Contabilizado", VistaPrevia().Controls[0].Controls.OfType<Label>().Select(l => l.Text));
                // The preview stays open after saving and must be closed.
                VistaPrevia().Close();
                var asiento = p.Consultar("SELECT ASI_FECHA, ASI_APLICADO, ASI_TOTDEB, ASI_HECPOR FROM CON_ASI WHERE ASI_CODIGO = 'PA00000000001'").Rows[0];
                // 1200 + 1200 + 400 = 2800 debited. The entry is saved as already applied, made by
                // ADMIN.
                Assert.Equal(new object[] { Hoy, true, 2800m, "ADMIN" }, asiento.ItemArray);
                // Ordered by MOV_INDICE, the movements follow the grid order shown before saving.
                Assert.Equal(new[] { "410101 2400.00 0.00", "230101 0.00 2400.00", "410102 400.00 0.00", "230101 0.00 400.00" },
                    p.Consultar("SELECT CONCAT_WS(' ', MOV_CTA, MOV_DEBITO, MOV_CREDITO) FROM CON_MOV ORDER BY MOV_INDICE").Rows
                        .Cast<DataRow>().Select(f => f[0]));
                // COUNT(*) comes back as a long, so the expected value is 0L. Every installment
                // now carries a liquidation.
                Assert.Equal(0L, p.Consultar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS_ANTICIPADAS WHERE liquidacion IS NULL").Rows[0][0]);
                Assert.Equal("ADMIN", p.Consultar("SELECT USER_INSERTA FROM SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION WHERE asiento = 'PA00000000001'").Rows[0][0]);
                // The counter moved from 00000000000 to 00000000001.
                Assert.Equal("00000000001", p.Consultar("SELECT COD_ASIACU FROM CON_COD WHERE COD_DOC = '000004'").Rows[0][0]);
            }
        }

        [Fact]
        public void Liquidar_SinPlantillaNoGuarda()
        {
            using (var p = Preparar(plantilla: false))
            {
                var forma = Liquidacion(p);
                // Only OK is queued; any later dialog is closed with Cancel.
                p.Responder(DialogResult.OK);
                Pantallas.Boton(forma, "Guardar");
                // The dialogs are joined, so the test does not depend on where the template
                // message appears.
                Assert.Contains("revise la plantilla PRIMAS ANTICIPADAS", string.Join(" ", p.Dialogos));
                // No entry is written, and no installment is marked.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
                Assert.Equal(0L, p.Consultar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS_ANTICIPADAS WHERE liquidacion IS NOT NULL").Rows[0][0]);
            }
        }

        [Fact]
        public void Abrir_SinPendientesLoAvisaEImprimirPideUnAsiento()
        {
            using (var p = Preparar(polizas: false))
            {
                // Opening already warns that nothing is pending, which is the first dialog.
                var forma = Liquidacion(p);
                // Imprimir is enabled but, with no entry loaded, only warns.
                Pantallas.Boton(forma, "Imprimir");
                Assert.Contains("No existen pólizas anticipadas por liquidar", p.Dialogos[0]);
                Assert.Contains("No existe ningún asiento seleccionado", p.Dialogos[1]);
            }
        }

        [Fact]
        public void Buscar_CargaUnaLiquidacionYLaImprime()
        {
            using (var p = Preparar())
            {
                // An earlier liquidation entry, PA00000000009, of 400 for vehículos, made by
                // MARIA.
                p.Consultar("INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_HECPOR, ASI_APLICADO," +
                            " ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE) VALUES ('0001', 1, 'PA00000000009', @p0," +
                            " 'LIQUIDACION PRIMAS ANTICIPADAS', @p1, 'NOR', 'MARIA', 1, '13', '000004', 400, 400)", Hoy.Year, Hoy);
                p.Consultar("INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_FECHA, MOV_DEBITO," +
                            " MOV_CREDITO) VALUES ('0001', 1, @p0, 'PA00000000009', 1, '410102', 1, @p1, 400, 0)," +
                            " ('0001', 1, @p0, 'PA00000000009', 2, '230101', 2, @p1, 0, 400)", Hoy.Year, Hoy);
                // Liquidation 5 points to that entry.
                p.Consultar("INSERT INTO SOL_SEGURO_PRIMAS_ANTICIPADAS_LIQUIDACION VALUES (5, '0001', 1, 'PA00000000009', @p0, 'MARIA', NOW())", Hoy);
                // Marks only the VEH-2002 installment as liquidated by 5, so only that policy
                // loads with it.
                p.Consultar("UPDATE SOL_SEGURO_POLIZAS_ANTICIPADAS SET liquidacion = 5 WHERE poliza = 2002");
                var forma = Liquidacion(p);
                Pantallas.Boton(forma, "Buscar");
                // This search dialog is of a different type from SegurosBusqueda, so Elegir cannot
                // be used and the row is picked by hand.
                var busqueda = p.Principal.MdiChildren.OfType<Busqueda_Inteligente_Internet>().Single();
                busqueda.sp_bus.Rows[0].Selected = true;
                C<Button>(busqueda, "bton_seleccionar").PerformClick();
                Application.DoEvents();
                Assert.Equal("5", C<UltraTextEditor>(forma, "txtLiquidacion").Text);
                Assert.Equal("MARIA", C<UltraTextEditor>(forma, "txtUsuario").Text);
                Assert.Equal(new object[] { 2002 }, C<UltraGrid>(forma, "ugPolizas").Rows.Select(f => f.Cells["poliza"].Value));
                // The grid shows account names read from CON_CXA.
                Assert.Equal(new object[] { "PRIMAS VEHICULOS", "PRIMAS ANTICIPADAS" },
                    C<UltraGrid>(forma, "ugDetalleAsiento").Rows.Select(f => f.Cells["NOMBRE"].Value));
                // Checked directly before clicking, which Boton also asserts.
                Assert.True(Barra(forma).Items["btnImprimir"].Enabled);
                Pantallas.Boton(forma, "Imprimir");
                var vista = VistaPrevia();
                // Hoy has no time of day, so the printed date ends in 00:00:00.
                Assert.Contains(Hoy.ToString("dd/MM/yyyy") + " 00:00:00", vista.Controls[0].Controls.OfType<Label>().Select(l => l.Text));
                Assert.Equal(new object[] { "410102", "230101" }, TablaDeVista(vista, 0).Rows.Cast<DataRow>().Select(f => f["CUENTA"]));
                vista.Close();
            }
        }

        /// <summary>Abre el proceso, pone el período (desde, hasta) y consulta.</summary>
        private static FrmProcesoPrimasAnt Consultar(Pantallas p, DateTime desde, DateTime hasta)
        {
            var forma = p.Abrir<FrmProcesoPrimasAnt>("Automatizaciones", "Proceso de primas anticipadas");
            // Nuevo comes before the dates, and the query runs only when Consultar is clicked.
            Pantallas.Boton(forma, "Nuevo");
            C<UltraDateTimeEditor>(forma, "dtpDesde").Value = desde;
            C<UltraDateTimeEditor>(forma, "dtpHasta").Value = hasta;
            C<Button>(forma, "btnConsultar").PerformClick();
            Application.DoEvents();
            return forma;
        }

        /// <summary>Marca la casilla de la fila como lo hace un clic.</summary>
        private static void Marcar(FrmProcesoPrimasAnt forma, int fila)
        {
            // The GridControl hosts a DataGridView, and the check box is its marcar column.
            var vista = C<GridControl>(forma, "gcAnticipadas").Controls.OfType<DataGridView>().Single();
            vista.CurrentCell = vista.Rows[fila].Cells["marcar"];
            vista.BeginEdit(true);
            ((IDataGridViewEditingCell)vista.CurrentCell).EditingCellFormattedValue = true;
            vista.NotifyCurrentCellDirty(true);
            vista.EndEdit();
            Application.DoEvents();
        }

        /// <summary>
        /// The rows behind the grid, including the marks.
        /// </summary>
        private static DataTable Cartera(FrmProcesoPrimasAnt forma) => (DataTable)C<GridControl>(forma, "gcAnticipadas").DataSource;

        [Fact]
        public void Visualizar_MuestraLosAsientosDeLasMarcadasSinGrabarlos()
        {
            using (var p = Preparar())
            {
                // A period of Hoy to Hoy finds the first installments of both policies, not the
                // INC-1001 one that starts in a year.
                var forma = Consultar(p, Hoy, Hoy);
                Assert.Equal(new object[] { "INC-1001", "VEH-2002" }, Cartera(forma).Rows.Cast<DataRow>().Select(f => f["codigo_poliza"]));
                // Row 1 is VEH-2002.
                Marcar(forma, 1);
                C<Button>(forma, "btnVisualizar").PerformClick();
                Application.DoEvents();
                var vista = VistaPrevia();
                Assert.Contains("parDesde: " + Hoy.ToString("dd/MM/yyyy"), vista.Controls[0].Controls.OfType<Label>().Select(l => l.Text));
                // DEVENGO debits 230101 and credits 410102, the order seen in the preview.
                Assert.Equal(new object[] { "230101", "410102" }, TablaDeVista(vista, 0).Rows.Cast<DataRow>().Select(f => f["cuenta"]));
                vista.Close();
                // Visualizar shows the entries without saving them.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
            }
        }

        [Fact]
        public void Procesar_GeneraElAsientoDeLaMarcada()
        {
            using (var p = Preparar())
            {
                var forma = Consultar(p, Hoy, Hoy);
                // Row 0 is INC-1001, its first installment of 1200.
                Marcar(forma, 0);
                p.Responder(DialogResult.OK);
                Pantallas.Boton(forma, "Guardar");
                // Single also proves that no other dialog appeared.
                Assert.Contains("Se generaron los asientos de forma correcta", p.Dialogos.Single());
                VistaPrevia().Close();
                var asiento = p.Consultar("SELECT ASI_FECHA, ASI_APLICADO, ASI_TOTDEB FROM CON_ASI WHERE ASI_CODIGO = 'PA00000000001'").Rows[0];
                Assert.Equal(new object[] { Hoy, true, 1200m }, asiento.ItemArray);
                // Only the marked 1200 is booked: debit 230101, credit 410101.
                Assert.Equal(new[] { "230101 1200.00 0.00", "410101 0.00 1200.00" },
                    p.Consultar("SELECT CONCAT_WS(' ', MOV_CTA, MOV_DEBITO, MOV_CREDITO) FROM CON_MOV ORDER BY MOV_INDICE").Rows
                        .Cast<DataRow>().Select(f => f[0]));
                // Only incidence 1 of policy 1001 gets the entry; VEH-2002 and the later INC-1001
                // installment stay unmarked.
                Assert.Equal(new object[] { "1001 1 PA00000000001" },
                    p.Consultar("SELECT CONCAT_WS(' ', poliza, incidencia, asiento) FROM SOL_SEGURO_POLIZAS_ANTICIPADAS WHERE asiento IS NOT NULL")
                        .Rows.Cast<DataRow>().Select(f => f[0]));
            }
        }

        [Fact]
        public void Consultar_SinPolizasEnElPeriodoYVisualizarSinMarcarLoAvisan()
        {
            using (var p = Preparar())
            {
                // Every installment starts today or later, so a period ending yesterday finds
                // none.
                var forma = Consultar(p, Hoy.AddDays(-30), Hoy.AddDays(-1));
                Assert.Contains("No se produjeron resultados para su búsqueda", p.Dialogos.Single());
                // Widens the period to today, so the query finds rows again.
                C<UltraDateTimeEditor>(forma, "dtpHasta").Value = Hoy;
                C<Button>(forma, "btnConsultar").PerformClick();
                C<Button>(forma, "btnVisualizar").PerformClick();
                Application.DoEvents();
                // Last, because the earlier no-results message is still in Dialogos.
                Assert.Contains("No existen pólizas marcadas para procesar", p.Dialogos.Last());
            }
        }
    }
}
