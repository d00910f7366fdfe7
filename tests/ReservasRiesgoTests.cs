/*
 * Integration tests for the screens that post and release the reserves for unexpired risk of
 * branch 93, run against the database that `Pantallas` queries. Each test starts with `Preparar`,
 * which resets the AA38 entry counter, both policies, the entry template, the 2031 accounts and
 * the last cut-off date of each entry type. The test then opens a screen from the menu and clicks
 * its buttons with `Pulsar`. It checks the results in three places: the preview window through
 * `VistaPrevia`, the posted lines through `Lineas`, and the dialog texts in `p.Dialogos`. Dialog
 * answers are queued with `Responder` before the click that raises them.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using MdlContabilidad.Automatizaciones;
using Xunit;

namespace Contabilidad.Tests
{
    /// <summary>
    /// Reservas de riesgo en curso: una póliza del ramo 93 con prima 1200 y vigencia 01/01/2031 a 01/01/2032 (365 días);
    /// al 31/03/2031 le quedan 276 días, su reserva es 1200 × 276 / 365 = 907.40.
    /// </summary>
    public class ReservasRiesgoTests
    {
        /// <summary>
        /// Menu path and option captions that `Abrir` uses to open each screen.
        /// </summary>
        private const string Menu = "Automatizaciones";
        private const string Constitucion = "Asiento de reservas de riesgo en curso";
        private const string Liberacion = "Liberación de reservas de riesgo en curso";

        /// <summary>El consecutivo, la póliza, una ya vencida, la plantilla, las cuentas de 2031 y el último corte de cada asiento.</summary>
        private static Pantallas Preparar(string ultimaConstitucion, string ultimaLiberacion)
        {
            var p = new Pantallas();
            // Removing earlier AA38 entries and their lines lets the code of every generated entry
            // be predicted.
            p.Consultar("DELETE FROM CON_MOV WHERE MOV_ASI LIKE 'AA38%'");
            p.Consultar("DELETE FROM CON_ASI WHERE ASI_CODIGO LIKE 'AA38%'");
            // Resets the counter for prefix AA38 to zero, so the first entry is AA38 followed by
            // 00000000001, which is AA3800000000001.
            p.Consultar("REPLACE INTO CON_COD (COD_CIA, COD_SUC, COD_SEGURI, COD_DOC, COD_CARACU, COD_ASIACU, COD_ACTIVO) " +
                        "VALUES ('0001', 1, '13', '000038', 'AA38', '00000000000', 1)");
            // Clears the reserves, facultative placements and policies of branch 93, so each test
            // sees only the rows it inserts.
            p.Consultar("DELETE FROM SOL_SEGURO_RESERVAS_RRC WHERE ramo = 93");
            p.Consultar("DELETE FROM SOL_SEGURO_POLIZA_FACULTATIVOS WHERE ramo = 93 AND poliza IN (1, 2)");
            p.Consultar("DELETE FROM SOL_SEGURO_POLIZAS WHERE ramo = 93 AND poliza IN (1, 2)");
            p.Consultar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (ramo, titulo) VALUES (93, 'INCENDIO')");
            // Policy 1 is in force through 2031 and is the one the class summary works through.
            // Policy 2 ended on 2031-01-01, so by March it has no reserve and the tests expect a
            // single row.
            p.Consultar("INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, fecha_emision, " +
                        "vigencia_desde, vigencia_hasta, prima_neta) VALUES " +
                        "('0001', 1, 93, 1, 0, 'RRC-1', '2030-12-20', '2031-01-01', '2032-01-01', 1200), " +
                        "('0001', 1, 93, 2, 0, 'RRC-2', '2030-01-01', '2030-01-01', '2031-01-01', 500)");
            // The template is dropped and rebuilt on every run, so its detail rows always match
            // what the assertions expect.
            p.Consultar("DELETE D FROM CON_PLADET D JOIN CON_PLA P ON P.PLA_CODIGO = D.PLAD_CODIGO " +
                        "WHERE P.PLA_NOMBRE = 'RESERVAS DE RIESGO EN CURSO'");
            p.Consultar("DELETE FROM CON_PLA WHERE PLA_NOMBRE = 'RESERVAS DE RIESGO EN CURSO'");
            // `LAST_INSERT_ID()` links every detail row to the header just inserted. Flag 0 marks
            // a debit and 1 a credit, as the posted lines confirm: constitution debits 5393 and
            // credits the '23%' pattern, and release debits '23%' and credits '43%'. The tests
            // expect these patterns to land on 2393 and 4393.
            p.Consultar("INSERT INTO CON_PLA (PLA_NOMBRE, PLA_DESCRIPCION) VALUES ('RESERVAS DE RIESGO EN CURSO', 'RRC'); " +
                        "INSERT INTO CON_PLADET (PLAD_CODIGO, PLAD_LOCALIDAD, PLAD_CLASIFICACION, PLAD_SECUENCIAL, PLAD_CUENTA, " +
                        "PLAD_DEBEHABER) VALUES (LAST_INSERT_ID(), 1, 'CONSTITUCION', 1, '5393', 0), " +
                        "(LAST_INSERT_ID(), 1, 'CONSTITUCION', 2, '23%', 1), (LAST_INSERT_ID(), 1, 'LIBERACION', 1, '23%', 0), " +
                        "(LAST_INSERT_ID(), 1, 'LIBERACION', 2, '43%', 1)");
            // `INSERT IGNORE` keeps any of these 2031 accounts that already exist.
            p.Consultar("INSERT IGNORE INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, 2031, '5393', 'CONSTITUCION RRC', 'D', 'D'), ('0001', 1, 2031, '2393', 'RRC INCENDIO', 'A', 'D'), " +
                        "('0001', 1, 2031, '4393', 'LIBERACION RRC', 'A', 'D')");
            p.Consultar("DELETE FROM SOL_CON_FECHA_ASIENTOS");
            // Option 2 holds the last constitution cut-off and option 3 the last release cut-off.
            // Each screen works on the month after its own date, so 2031-02-28 gives March 2031.
            p.Consultar("INSERT INTO SOL_CON_FECHA_ASIENTOS (opcion, fecha) VALUES (2, @p0), (3, @p1)", ultimaConstitucion, ultimaLiberacion);
            return p;
        }

        /// <summary>La reserva de la póliza constituida al 31/03/2031 con el asiento AA3800000000001, sin liberar.</summary>
        private static void ReservaDeMarzo(Pantallas p)
        {
            // A March reserve of 907.40 already posted with entry ...001, with the release column
            // NULL so it is still waiting to be released.
            p.Consultar("INSERT INTO SOL_SEGURO_RESERVAS_RRC VALUES ('0001', 1, 93, 1, 0, '2031-03-31', 1200, 365, 276, 907.40, " +
                        "'AA3800000000001', NULL)");
            // Moves the counter to 1, so the next entry generated is AA3800000000002.
            p.Consultar("UPDATE CON_COD SET COD_ASIACU = '00000000001' WHERE COD_SEGURI = '13' AND COD_DOC = '000038'");
        }

        /// <summary>
        /// Clicks the named button, then lets the message loop handle pending window messages
        /// before the test looks at the open forms.
        /// </summary>
        private static void Pulsar(Form forma, string boton)
        {
            Pantallas.Campo<Button>(forma, boton).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Cierra la vista previa abierta y devuelve sus textos y sus tablas.</summary>
        private static (string[] textos, DataTable[] tablas) VistaPrevia()
        {
            // `Last` takes the preview opened most recently and throws if none is open.
            var vista = Application.OpenForms.Cast<Form>().Last(f => f.Text == "Vista previa");
            // The labels and grids are read from the first child container of the preview.
            var controles = vista.Controls[0].Controls.Cast<Control>().ToList();
            // In the tests the first table holds the reserves and the second holds the entry
            // lines.
            var resultado = (controles.OfType<Label>().Select(l => l.Text).ToArray(),
                             controles.OfType<DataGridView>().Select(g => (DataTable)g.DataSource).ToArray());
            // Closing the preview keeps a later `VistaPrevia` from finding this same window again.
            vista.Close();
            return resultado;
        }

        /// <summary>
        /// One array per posted line, in posting order: account, debit, credit.
        /// </summary>
        private static object[][] Lineas(Pantallas p, string asiento) =>
            p.Consultar("SELECT MOV_CTA, MOV_DEBITO, MOV_CREDITO FROM CON_MOV WHERE MOV_ASI = @p0 ORDER BY MOV_INDICE", asiento)
                .Rows.Cast<DataRow>().Select(f => f.ItemArray).ToArray();

        /// <summary>
        /// With both cut-offs at February the query shows March, and only policy 1 is still in
        /// force.
        /// </summary>
        [Fact]
        public void Consultar_MuestraLaReservaDeLaPolizaVigenteYElAsiento()
        {
            using (var p = Preparar("2031-02-28", "2031-02-28"))
            {
                Pulsar(p.Abrir<GenAsientoRRC>(Menu, Constitucion), "btnConsultar");
                var (textos, tablas) = VistaPrevia();
                Assert.Contains("PERIODO : Marzo/2031 (consulta)", textos);
                var reserva = tablas[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "RRC-1", 365, 276, 907.40m },
                    new[] { reserva["codigo_poliza"], reserva["dias_vigencia"], reserva["dias_por_vencer"], reserva["reserva"] });
                // The entry lines show the expense account first and then the reserve account.
                Assert.Equal(new[] { "5393", "2393" }, tablas[1].Rows.Cast<DataRow>().Select(f => f["CUENTA"]));
            }
        }

        [Fact]
        public void Exportar_EscribeLasReservasEnUnLibroDeExcel()
        {
            using (var p = Preparar("2031-02-28", "2031-02-28"))
            {
                var forma = p.Abrir<GenAsientoRRC>(Menu, Constitucion);
                // Starts one second back, so the file this click writes passes the timestamp
                // filter.
                var desde = DateTime.Now.AddSeconds(-1);
                // Sin abridor de archivos en el PATH la prueba no abre el visor.
                var ruta = Environment.GetEnvironmentVariable("PATH");
                Environment.SetEnvironmentVariable("PATH", "");
                try { Pulsar(forma, "btnExportar"); }
                finally { Environment.SetEnvironmentVariable("PATH", ruta); }
                // Picks the newest report written since `desde`, which ignores older reports left
                // in the temp folder.
                var archivo = new DirectoryInfo(Path.GetTempPath()).GetFiles("ReporteRRC_*.xlsx")
                    .Where(f => f.LastWriteTime >= desde).OrderBy(f => f.LastWriteTime).Last();
                using (var libro = new XLWorkbook(archivo.FullName))
                {
                    var hoja = libro.Worksheet(1);
                    Assert.Equal(new[] { "empresa", "sucursal", "ramo", "poliza", "anexo", "codigo_poliza", "vigencia_desde",
                                         "vigencia_hasta", "prima_neta", "dias_vigencia", "dias_por_vencer", "reserva" },
                        hoja.Row(1).CellsUsed().Select(c => c.GetString()));
                    // Row 1 holds the bold headers, row 2 the only reserve and row 3 is blank, so
                    // one policy was exported.
                    Assert.True(hoja.Cell(1, 1).Style.Font.Bold);
                    Assert.Equal("RRC-1", hoja.Cell(2, 6).GetString());
                    Assert.Equal(907.4, hoja.Cell(2, 12).GetDouble());
                    Assert.True(hoja.Row(3).IsEmpty());
                }
            }
        }

        [Fact]
        public void Procesar_GrabaElAsientoDeConstitucionYPasaAlMesSiguiente()
        {
            using (var p = Preparar("2031-02-28", "2031-02-28"))
            {
                var forma = p.Abrir<GenAsientoRRC>(Menu, Constitucion);
                p.Responder(DialogResult.OK);   // vista previa de las reservas
                p.Responder(DialogResult.Yes);  // ¿imprimir el asiento?
                Pulsar(forma, "ubtnProcesar");
                // The success message is the last dialog shown, coming after the two queued
                // answers.
                Assert.Contains("Asiento Generado con éxito", p.Dialogos.Last());
                // Closes the preview of the printed entry that the "Yes" answer opened.
                VistaPrevia();
                var cabecera = p.Consultar("SELECT ASI_FECHA, ASI_APLICADO, ASI_TOTDEB FROM CON_ASI WHERE ASI_CODIGO = 'AA3800000000001'").Rows[0];
                // The header is dated at the end of the period, marked applied, and its total
                // debit equals the reserve.
                Assert.Equal(new object[] { new DateTime(2031, 3, 31), true, 907.40m }, cabecera.ItemArray);
                Assert.Equal(new[] { new object[] { "5393", 907.40m, 0m }, new object[] { "2393", 0m, 907.40m } },
                    Lineas(p, "AA3800000000001"));
                Assert.Equal(907.40m, p.Consultar("SELECT reserva FROM SOL_SEGURO_RESERVAS_RRC WHERE ramo = 93 AND poliza = 1 " +
                                                  "AND fecha_corte = '2031-03-31' AND asiento = 'AA3800000000001'").Rows[0][0]);
                // After posting, the screen moves on to April (4).
                Assert.Equal(4, Pantallas.Campo<ComboBox>(forma, "cmbMeses").SelectedValue);
            }
        }

        [Fact]
        public void ConsultarLiberacion_MuestraLaReservaDelMesAnteriorYSuAsiento()
        {
            // With the release cut-off at March, the release screen works on April and releases
            // March's reserve.
            using (var p = Preparar("2031-03-31", "2031-03-31"))
            {
                ReservaDeMarzo(p);
                Pulsar(p.Abrir<GenAsientoLiberacionRRC>(Menu, Liberacion), "btnConsultar");
                var (textos, tablas) = VistaPrevia();
                Assert.Contains("LIBERACIÓN DE RESERVAS DE RIESGO EN CURSO", textos);
                Assert.Contains("PERIODO : Abril/2031 (consulta)", textos);
                Assert.Equal(907.40m, tablas[0].Rows.Cast<DataRow>().Single()["reserva"]);
                Assert.Equal(new[] { "2393", "4393" }, tablas[1].Rows.Cast<DataRow>().Select(f => f["CUENTA"]));
            }
        }

        [Fact]
        public void ProcesarLiberacion_GrabaElAsientoYMarcaLaReservaLiberada()
        {
            using (var p = Preparar("2031-03-31", "2031-03-31"))
            {
                ReservaDeMarzo(p);
                var forma = p.Abrir<GenAsientoLiberacionRRC>(Menu, Liberacion);
                Pulsar(forma, "ubtnProcesar");
                // With no queued answers, only the success dialog appears.
                Assert.Contains("Asiento Generado con éxito", p.Dialogos.Single());
                Assert.Equal(new[] { new object[] { "2393", 907.40m, 0m }, new object[] { "4393", 0m, 907.40m } },
                    Lineas(p, "AA3800000000002"));
                // The March reserve now carries the release entry, which is the counter's next
                // code.
                Assert.Equal("AA3800000000002", p.Consultar("SELECT asiento_liberacion FROM SOL_SEGURO_RESERVAS_RRC " +
                                                            "WHERE ramo = 93 AND fecha_corte = '2031-03-31'").Rows[0][0]);
                // After the release the screen moves on to May (5).
                Assert.Equal(5, Pantallas.Campo<ComboBox>(forma, "cmbMeses").SelectedValue);
            }
        }

        [Fact]
        public void ElPeriodoEsElMesSiguienteAlUltimoCierreYNoSeCambia()
        {
            // The two dates differ, so each screen is shown reading its own option. Constitution
            // at 2031-12-31 rolls over to January 2032, and release at 2031-11-30 gives December
            // 2031.
            using (var p = Preparar("2031-12-31", "2031-11-30"))
            {
                var rrc = p.Abrir<GenAsientoRRC>(Menu, Constitucion);
                var lib = p.Abrir<GenAsientoLiberacionRRC>(Menu, Liberacion);
                foreach (var (forma, anio, mes) in new[] { ((Form)rrc, "2032", 1), (lib, "2031", 12) })
                {
                    var txtAnio = Pantallas.Campo<TextBox>(forma, "txtAnio");
                    var cmbMeses = Pantallas.Campo<ComboBox>(forma, "cmbMeses");
                    Assert.Equal(anio, txtAnio.Text);
                    Assert.Equal(mes, cmbMeses.SelectedValue);
                    // Both fields are locked, so the period cannot be changed by hand.
                    Assert.False(txtAnio.Enabled || cmbMeses.Enabled);
                }
            }
        }

        [Fact]
        public void Procesar_UnMesYaCerradoNoSeGraba()
        {
            using (var p = Preparar("2031-02-28", "2031-02-28"))
            {
                var forma = p.Abrir<GenAsientoRRC>(Menu, Constitucion);
                // Otro usuario cierra marzo mientras la pantalla sigue abierta en marzo.
                p.Consultar("UPDATE SOL_CON_FECHA_ASIENTOS SET fecha = '2031-03-31' WHERE opcion = 2");
                Pulsar(forma, "ubtnProcesar");
                Assert.Contains("No se pudo realizar el asiento.. El periodo 03/2031 ya está cerrado", p.Dialogos.Single());
                // The refusal leaves no AA38 entry header behind.
                Assert.Empty(p.Consultar("SELECT * FROM CON_ASI WHERE ASI_CODIGO LIKE 'AA38%'").Rows);
            }
        }

        [Fact]
        public void Procesar_UnaColocacionFacultativaPendienteAlCorteNoDejaGrabar()
        {
            using (var p = Preparar("2031-02-28", "2031-02-28"))
            {
                // Requested on 2031-03-15 but accepted on 2031-04-02, so the placement is still
                // pending at the 2031-03-31 cut-off.
                p.Consultar("INSERT INTO SOL_SEGURO_POLIZA_FACULTATIVOS (ciaId, sucursal, ramo, poliza, anexo, id_facultativo, " +
                            "reasegurador, porcentaje, fecha_solicitud, fecha_aceptacion) VALUES " +
                            "('0001', 1, 93, 1, 0, 56, 'R1', 30, '2031-03-15', '2031-04-02')");
                Pulsar(p.Abrir<GenAsientoRRC>(Menu, Constitucion), "ubtnProcesar");
                // The pending placement stops the posting before any entry is written.
                Assert.Contains("Existen pólizas pendientes de facultativo para el periodo seleccionado", p.Dialogos.Single());
                Assert.Empty(p.Consultar("SELECT * FROM CON_ASI WHERE ASI_CODIGO LIKE 'AA38%'").Rows);
            }
        }
    }
}
