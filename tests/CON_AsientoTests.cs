/*
 * Drives the journal-entry screen through create, validation failures, search, modify, post,
 * reverse, delete, print preview, Excel import and attachments. Results are checked in CON_ASI,
 * CON_MOV, CON_COD and ARCHIVO_DIGITAL. Abrir clears the entry tables and upserts the entry type
 * and the CON_COD row whose COD_ASICON the saves advance. It also seeds, for the current year, a
 * group account, three detail accounts (510101 flagged in CXA_MANEJAGAS) and two cost centres.
 * Entries are either typed through the grid via Guardar and Linea, or inserted directly with
 * Asiento and then loaded through the search window with Cargar. Dialog texts are read from
 * p.Dialogos, and answers are queued with Responder or ResponderArchivo before the click that asks
 * for them.
 */
using System;
using System.IO;
using ClosedXML.Excel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Common_UI.Busqueda_Internet;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_AsientoTests
    {
        /// <summary>
        /// Taken from today's date so the seeded year columns, the CON_PAR year and the CURDATE()
        /// values written by Asiento all fall in the same year.
        /// </summary>
        private static readonly int Ano = DateTime.Today.Year;

        private static (Pantallas, CON_Asiento) Abrir(bool grabarYContabilizar = false)
        {
            var p = new Pantallas();
            foreach (var tabla in new[] { "CON_PAR", "CON_CXA", "CON_COS", "CON_TDOC", "CON_MOV", "CON_ASI", "ARCHIVO_DIGITAL" })
                p.Consultar("DELETE FROM " + tabla);
            // CON_TASI and CON_COD are not in the delete list, hence INSERT IGNORE and REPLACE.
            // REPLACE writes the CON_COD row back to its zero values, so the first code handed out
            // is AS00000000001.
            p.Consultar("INSERT IGNORE INTO CON_TASI VALUES ('0001', 1, 'NOR', 'NORMAL')");
            p.Consultar("REPLACE INTO CON_COD VALUES ('0001', 1, '13', '000001', 'AS', '00000000000', 'AS', '00000000000', 1)");
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##.##', 'AS######', '', '', '', 1, @p0, 12, 12, NULL, '_', '.'," +
                        " '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', @p1)", Ano, grabarYContabilizar);
            // 510101 has CXA_MANEJAGAS = 1, and saving a line on it without a centre is refused in
            // Guardar_CuentaDeCostoSinCentroNoGuarda. Account '1' is the group account that the
            // import test expects to be skipped.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL, CXA_MANEJAGAS) VALUES " +
                        "('0001', 1, @p0, '1', 'ACTIVO', 'D', 'G', 0), ('0001', 1, @p0, '110101', 'CAJA GENERAL', 'D', 'D', 0)," +
                        "('0001', 1, @p0, '210101', 'PROVEEDORES', 'A', 'D', 0), ('0001', 1, @p0, '510101', 'SUELDOS', 'D', 'D', 1)", Ano);
            p.Consultar("INSERT INTO CON_COS (GAS_CIA, GAS_SUC, GAS_ANO, GAS_COD, GAS_DES, GAS_DETALLE) VALUES " +
                        "('0001', 1, @p0, '01', 'ADMINISTRACION', 1), ('0001', 1, @p0, '02', 'VENTAS', 1)", Ano);
            return (p, p.Abrir<CON_Asiento>("Movimientos", "Asientos contables"));
        }

        private static T C<T>(Form forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        private static UltraGrid Grilla(Form forma) => C<UltraGrid>(forma, "ugDetalleAsiento");

        /// <summary>Una línea nueva como la escribe una persona: la cuenta y Enter, y el importe en su columna.</summary>
        private static void Linea(UltraGrid grid, string cuenta, string columna, string importe)
        {
            // Types the account first, then presses Enter so the row's NOMBRE is filled before the
            // amount goes into DEBITO or CREDITO.
            Pantallas.NuevaFila(grid);
            var fila = grid.Rows.Count - 1;
            Pantallas.Escribir(grid, fila, "CUENTA", cuenta);
            Pantallas.Enter(grid);
            Pantallas.Escribir(grid, fila, columna, importe);
        }

        [Fact]
        public void Nuevo_GuardaElAsientoConSusLineasYElCodigoAutomatico()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                C<UltraTextEditor>(forma, "txt_Des").Text = "PAGO A PROVEEDORES";
                C<Button>(forma, "bton_detalle").PerformClick();
                var grid = Grilla(forma);
                Linea(grid, "210101", "DEBITO", "150");
                Assert.Equal("PROVEEDORES", grid.Rows[0].Cells["NOMBRE"].Value);
                Linea(grid, "110101", "CREDITO", "150");
                // With 150 on each side the DIFERENCIA summary is 0; the 150/100 case in
                // Guardar_DescuadradoNoGuarda is refused.
                Assert.Equal(0m, grid.Rows.SummaryValues["DIFERENCIA"].Value);
                Pantallas.Boton(forma, "Guardar");
                // The first dialog carries the new code. The counter moves from 00000000000 to
                // 00000000001, which is checked again in CON_COD below.
                Assert.Contains("AS00000000001", p.Dialogos.First());
                var cabecera = p.Consultar("SELECT ASI_DES, ASI_APLICADO, ASI_TOTDEB FROM CON_ASI WHERE ASI_CODIGO = 'AS00000000001'").Rows[0];
                Assert.Equal("PAGO A PROVEEDORES", cabecera[0]);
                // Saved unposted: ASI_APLICADO is false and ASI_TOTDEB holds the debit total of
                // 150.
                Assert.Equal(false, cabecera[1]);
                Assert.Equal(150m, cabecera[2]);
                var lineas = p.Consultar("SELECT MOV_CTA, MOV_DEBITO, MOV_CREDITO FROM CON_MOV WHERE MOV_ASI = 'AS00000000001' ORDER BY MOV_INDICE");
                // Lines come back in typing order by MOV_INDICE, with the untyped side stored as
                // 0.
                Assert.Equal(new object[] { "210101", 150m, 0m }, lineas.Rows[0].ItemArray);
                Assert.Equal(new object[] { "110101", 0m, 150m }, lineas.Rows[1].ItemArray);
                Assert.Equal("00000000001", p.Consultar("SELECT COD_ASICON FROM CON_COD WHERE COD_SEGURI = '13' AND COD_DOC = '000001'").Rows[0][0]);
            }
        }
    
        /// <summary>Guarda un asiento nuevo con las líneas dadas (cuenta, columna, importe); devuelve los mensajes.</summary>
        private static string Guardar(Pantallas p, CON_Asiento forma, params (string cuenta, string columna, string importe)[] lineas)
        {
            // Only the description is filled before opening the detail grid, so each failing-save
            // test varies just the lines. All dialogs are joined with " | " for Contains checks.
            C<UltraTextEditor>(forma, "txt_Des").Text = "PRUEBA";
            C<Button>(forma, "bton_detalle").PerformClick();
            foreach (var (cuenta, columna, importe) in lineas) Linea(Grilla(forma), cuenta, columna, importe);
            Pantallas.Boton(forma, "Guardar");
            return string.Join(" | ", p.Dialogos);
        }

        [Fact]
        public void Guardar_SinLineasNoGuarda()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Assert.Contains("No ha agregado movimientos en el Asiento", Guardar(p, forma));
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
            }
        }

        [Fact]
        public void Guardar_DescuadradoNoGuarda()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                // 150 debit against 100 credit leaves a difference of 50, so the sum check refuses
                // the save.
                Assert.Contains("La sumatoria del detalle contable no cuadra",
                    Guardar(p, forma, ("210101", "DEBITO", "150"), ("110101", "CREDITO", "100")));
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
            }
        }

        [Fact]
        public void Guardar_CuentaDeCostoSinCentroNoGuarda()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                // The lines balance at 80, so the refusal comes only from the 510101 line having
                // no cost centre.
                Assert.Contains("La cuenta 510101 requiere de un centro de Costo",
                    Guardar(p, forma, ("510101", "DEBITO", "80"), ("110101", "CREDITO", "80")));
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
            }
        }

        /// <summary>Un asiento guardado: 510101 al débito con el centro 01 y 110101 al crédito, por 100.</summary>
        private static void Asiento(Pantallas p, string codigo, bool contabilizado)
        {
            // Bypasses the screen so the load, modify, post, reverse and delete tests start from a
            // known entry. contabilizado is written to ASI_APLICADO, and the header totals match
            // the two lines.
            p.Consultar("INSERT INTO CON_ASI (ASI_CIA, ASI_SUC, ASI_CODIGO, ASI_ANO, ASI_DES, ASI_FECHA, ASI_CODTASI, ASI_APLICADO," +
                        " ASI_CODSISGEN, ASI_DOCSISGEN, ASI_TOTDEB, ASI_TOTCRE) VALUES ('0001', 1, @p0, @p1, 'SUELDOS DE DICIEMBRE'," +
                        " CURDATE(), 'NOR', @p2, '13', '000001', 100, 100)", codigo, Ano, contabilizado);
            // Only the debit line carries centre 01; 110101 has CXA_MANEJAGAS = 0, so its line
            // gets an empty MOV_GAS.
            p.Consultar("INSERT INTO CON_MOV (MOV_CIA, MOV_SUC, MOV_ANO, MOV_ASI, MOV_INDICE, MOV_CTA, MOV_SEC, MOV_GAS, MOV_FECHA," +
                        " MOV_DEBITO, MOV_CREDITO) VALUES ('0001', 1, @p1, @p0, 1, '510101', 1, '01', CURDATE(), 100, 0)," +
                        " ('0001', 1, @p1, @p0, 2, '110101', 2, '', CURDATE(), 0, 100)", codigo, Ano);
        }

        /// <summary>Busca el asiento con la búsqueda de la pantalla y lo elige (el primero si no se dice).</summary>
        private static void Cargar(Pantallas p, CON_Asiento forma, string codigo = null)
        {
            Pantallas.Boton(forma, "Buscar");
            // The search opens as an MDI child of the main window, and Single fails the test
            // unless exactly one is open.
            var busqueda = p.Principal.MdiChildren.OfType<Busqueda_Inteligente_Internet>().Single();
            // With no code given, the first listed row is chosen, which is unambiguous only when
            // one entry exists.
            busqueda.sp_bus.Rows.First(f => codigo == null || codigo.Equals(f.Cells["CODIGO"].Value)).Selected = true;
            C<Button>(busqueda, "bton_seleccionar").PerformClick();
            // DoEvents pumps pending messages so the chosen entry is loaded into the form before
            // the next step.
            Application.DoEvents();
        }

        /// <summary>Antes, otro asiento a la vista: AS00000000006, contabilizado y reversado.</summary>
        private static void ReversadoALaVista(Pantallas p, CON_Asiento forma)
        {
            // Puts a posted and voided entry on screen first. The callers then load entry 7 and
            // check that modify and delete still work after viewing such an entry.
            Asiento(p, "AS00000000006", true);
            p.Consultar("UPDATE CON_ASI SET ASI_NULO = 1 WHERE ASI_CODIGO = 'AS00000000006'");
            Cargar(p, forma, "AS00000000006");
        }

        /// <summary>
        /// Reads one CON_ASI column for a code, defaulting to AS00000000007, the entry most tests
        /// insert.
        /// </summary>
        private static object Campo(Pantallas p, string columna, string codigo = "AS00000000007") =>
            p.Consultar("SELECT " + columna + " FROM CON_ASI WHERE ASI_CODIGO = @p0", codigo).Rows[0][0];

        [Fact]
        public void Buscar_CargaElAsientoConSusLineas()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Asiento(p, "AS00000000007", false);
                Cargar(p, forma);
                Assert.Equal("SUELDOS DE DICIEMBRE", C<UltraTextEditor>(forma, "txt_Des").Text);
                var grid = Grilla(forma);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("SUELDOS", grid.Rows[0].Cells["NOMBRE"].Value);
                Assert.Equal("01", grid.Rows[0].Cells["COSTO"].Value);
                // An unposted entry that is merely loaded, not in edit mode, shows the posted
                // check box disabled.
                Assert.True(Pantallas.Campo<CheckBox>(forma, "check_contabilizado").Enabled == false);
            }
        }

        [Fact]
        public void Modificar_GuardaElCambioDeLasLineas()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                ReversadoALaVista(p, forma);
                Asiento(p, "AS00000000007", false);
                Cargar(p, forma, "AS00000000007");
                Pantallas.Boton(forma, "Modificar");
                C<UltraTextEditor>(forma, "txt_Des").Text = "SUELDOS CORREGIDOS";
                // Both sides move from 100 to 120 so the entry stays balanced. The summed debit of
                // 120 shows the lines were rewritten; had the old lines stayed, the sum would be
                // 220.
                Pantallas.Escribir(Grilla(forma), 0, "DEBITO", "120");
                Pantallas.Escribir(Grilla(forma), 1, "CREDITO", "120");
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("Asiento Modificado con Éxito", p.Dialogos.First());
                Assert.Equal("SUELDOS CORREGIDOS", Campo(p, "ASI_DES"));
                Assert.Equal(120m, p.Consultar("SELECT SUM(MOV_DEBITO) FROM CON_MOV WHERE MOV_ASI = 'AS00000000007'").Rows[0][0]);
            }
        }

        [Fact]
        public void Contabilizar_MarcaElAsientoAplicado()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Asiento(p, "AS00000000007", false);
                Cargar(p, forma);
                Pantallas.Boton(forma, "Modificar");
                C<CheckBox>(forma, "check_contabilizado").Checked = true;
                // Yes is queued before Guardar because posting asks for confirmation during the
                // save.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Guardar");
                Assert.Contains("desea Contabilizar el Asiento", p.Dialogos.First());
                Assert.Equal(true, Campo(p, "ASI_APLICADO"));
            }
        }

        [Fact]
        public void Reversar_CreaElAsientoInversoYAnulaElOriginal()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                // The entry starts posted, and the reversal is requested by ticking
                // check_reversado in modify mode.
                Asiento(p, "AS00000000007", true);
                Cargar(p, forma);
                Pantallas.Boton(forma, "Modificar");
                C<CheckBox>(forma, "check_reversado").Checked = true;
                Pantallas.Boton(forma, "Guardar");
                // The reversing entry takes the next counter code, AS00000000001, because entry 7
                // was inserted directly and did not advance the counter.
                Assert.Contains("AS00000000001", string.Join(" ", p.Dialogos));
                Assert.Equal(true, Campo(p, "ASI_NULO"));
                // The two entries point at each other: ASI_CODMEANULA on the original,
                // ASI_CODYOANULO on the reversal, which is saved as posted.
                Assert.Equal("AS00000000001", Campo(p, "ASI_CODMEANULA"));
                Assert.Equal(true, Campo(p, "ASI_APLICADO", "AS00000000001"));
                Assert.Equal("AS00000000007", Campo(p, "ASI_CODYOANULO", "AS00000000001"));
                var lineas = p.Consultar("SELECT MOV_CTA, MOV_DEBITO, MOV_CREDITO FROM CON_MOV WHERE MOV_ASI = 'AS00000000001' ORDER BY MOV_INDICE");
                // Each line swaps sides: 100 debit on 510101 becomes 100 credit, and 100 credit on
                // 110101 becomes 100 debit.
                Assert.Equal(new object[] { "510101", 0m, 100m }, lineas.Rows[0].ItemArray);
                Assert.Equal(new object[] { "110101", 100m, 0m }, lineas.Rows[1].ItemArray);
                Assert.Equal("00000000001", p.Consultar("SELECT COD_ASICON FROM CON_COD WHERE COD_SEGURI = '13'").Rows[0][0]);
            }
        }

        [Fact]
        public void Eliminar_BorraElAsientoSinContabilizar()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                ReversadoALaVista(p, forma);
                Asiento(p, "AS00000000007", false);
                Cargar(p, forma, "AS00000000007");
                // Delete asks for confirmation first. The queued Yes lets it remove both the
                // header and its CON_MOV lines.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Contains("Asiento Eliminado", string.Join(" ", p.Dialogos));
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_ASI WHERE ASI_CODIGO = 'AS00000000007'").Rows.Count);
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_MOV WHERE MOV_ASI = 'AS00000000007'").Rows.Count);
            }
        }

        [Fact]
        public void Eliminar_UnAsientoContabilizadoNoSeBorra()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Asiento(p, "AS00000000007", true);
                Cargar(p, forma);
                // No answer is queued: the posted entry is refused with one message, and no
                // confirmation is shown.
                Pantallas.Boton(forma, "Eliminar");
                Assert.Contains("No se permite eliminar un Asiento Contabilizado", p.Dialogos.Single());
                Assert.Equal(1, p.Consultar("SELECT * FROM CON_ASI").Rows.Count);
            }
        }

        [Fact]
        public void Imprimir_MuestraLaVistaPreviaConLasLineasYElEstado()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Asiento(p, "AS00000000007", false);
                Cargar(p, forma);
                Pantallas.Boton(forma, "Imprimir");
                // The preview is found among all open forms by its title. Its first control holds
                // labels for header values and a DataGridView for the lines.
                var vista = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Vista previa");
                var textos = vista.Controls[0].Controls.OfType<Label>().Select(l => l.Text).ToList();
                Assert.Contains("SUELDOS DE DICIEMBRE", textos);
                Assert.Contains("Sin Contabilizar", textos);
                // The date label shows today's CURDATE() value with a midnight time, formatted as
                // dd/MM/yyyy HH:mm:ss.
                Assert.Contains(DateTime.Today.ToString("dd/MM/yyyy") + " 00:00:00", textos);
                var lineas = (System.Data.DataTable)vista.Controls[0].Controls.OfType<DataGridView>().First().DataSource;
                // Account codes appear with the CON_PAR mask '#.#.##.##' applied, so 510101 prints
                // as 5.1.01.01.
                Assert.Equal(new[] { "5.1.01.01", "1.1.01.01" }, lineas.Rows.Cast<System.Data.DataRow>().Select(f => f["CUENTA"]));
                vista.Close();
            }
        }

        [Fact]
        public void Importar_CargaLasLineasDeLaHojaDeExcel()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                // The workbook is built with ClosedXML using the sheet name and headers the import
                // reads: debits in column 2, credits in column 3.
                var ruta = Path.Combine(Path.GetTempPath(), "asiento_importar.xlsx");
                using (var libro = new XLWorkbook())
                {
                    var hoja = libro.AddWorksheet("DETALLE DEL ASIENTO");
                    hoja.Cell(1, 1).Value = "CUENTA CONTABLE";
                    hoja.Cell(1, 2).Value = "DEBITOS";
                    hoja.Cell(1, 3).Value = "CREDITOS";
                    hoja.Cell(2, 1).Value = "210101";
                    hoja.Cell(2, 2).Value = 75.5;
                    // Una cuenta de grupo no da línea ni toca la anterior.
                    hoja.Cell(3, 1).Value = "1";
                    hoja.Cell(3, 2).Value = 10;
                    hoja.Cell(4, 1).Value = "110101";
                    hoja.Cell(4, 3).Value = 75.5;
                    libro.SaveAs(ruta);
                }
                C<UltraTextEditor>(forma, "txt_Des").Text = "IMPORTADO";
                C<Button>(forma, "bton_detalle").PerformClick();
                // The path is queued as the answer to the open-file dialog that btnImportar shows.
                p.ResponderArchivo(ruta);
                C<Button>(forma, "btnImportar").PerformClick();
                Application.DoEvents();
                var grid = Grilla(forma);
                // Only two grid rows result: the group-account row with 10 in DEBITOS added
                // nothing, and the PROVEEDORES line keeps 75.5.
                Assert.Equal(new object[] { "PROVEEDORES", "CAJA GENERAL" }, grid.Rows.Select(f => f.Cells["NOMBRE"].Value));
                Pantallas.Boton(forma, "Guardar");
                var lineas = p.Consultar("SELECT MOV_CTA, MOV_DEBITO, MOV_CREDITO FROM CON_MOV ORDER BY MOV_INDICE");
                // 75.5 is stored as 75.5m in MOV_DEBITO, and the empty credit cell is stored as 0.
                Assert.Equal(new object[] { "210101", 75.5m, 0m }, lineas.Rows[0].ItemArray);
                Assert.Equal(new object[] { "110101", 0m, 75.5m }, lineas.Rows[1].ItemArray);
            }
        }

        [Fact]
        public void Adjuntos_SeGuardanConElAsientoYSeVenAlCargarlo()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var ruta = Path.Combine(Path.GetTempPath(), "factura_proveedor.txt");
                File.WriteAllText(ruta, "FACTURA 123");
                C<UltraTextEditor>(forma, "txt_Des").Text = "CON FACTURA";
                var pestanas = C<DevExpress.XtraTab.XtraTabControl>(forma, "tabControl");
                // The attachment is added on tpAdjuntos, then the form returns to tpAsiento for
                // the lines. DoEvents lets each tab switch take effect.
                pestanas.SelectedTabPage = C<DevExpress.XtraTab.XtraTabPage>(forma, "tpAdjuntos");
                Application.DoEvents();
                p.ResponderArchivo(ruta);
                C<Button>(forma, "btnAgregar").PerformClick();
                Application.DoEvents();
                pestanas.SelectedTabPage = C<DevExpress.XtraTab.XtraTabPage>(forma, "tpAsiento");
                C<Button>(forma, "bton_detalle").PerformClick();
                Linea(Grilla(forma), "210101", "DEBITO", "10");
                Linea(Grilla(forma), "110101", "CREDITO", "10");
                Pantallas.Boton(forma, "Guardar");
                var archivo = p.Consultar("SELECT ARC_COD, ARC_NOMBRE, ARC_EXTENSION, ARC_ARCHIVO FROM ARCHIVO_DIGITAL WHERE ARC_MODULO = 'CON'").Rows[0];
                // The attachment is keyed to the new entry's code, with the file name split into
                // name and extension and the bytes in ARC_ARCHIVO read back as UTF-8.
                Assert.Equal(new object[] { "AS00000000001", "factura_proveedor", "txt" }, archivo.ItemArray.Take(3));
                Assert.Equal("FACTURA 123", System.Text.Encoding.UTF8.GetString((byte[])archivo[3]));
                // Reloading the entry through the search fills ucArchivos' table with the stored
                // attachment.
                Cargar(p, forma);
                var adjuntos = C<UserControls.ucArchivosDigitales>(forma, "ucArchivos").Dt;
                Assert.Equal("factura_proveedor", adjuntos.Rows.Cast<System.Data.DataRow>().Single()["nombre"]);
            }
        }
    }
}
