/*
 * Drives the Integración menu screens through the main window as a user would, then checks the
 * rows those screens leave in MySQL. The model tests reset the parameters, accounts, entry types
 * and variables through ParaModelos, then create, load, change or delete model MOD01 and its grid
 * lines. The document tests add their own SOL_PRUEBA tables and system 20 rows through
 * ParaDocumentos, and Quitar removes those rows at the end. A timer in Pantallas answers modal
 * dialogs, so each Responder call must come before the click that opens its dialog.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using MdlContabilidad.Busquedas;
using MdlContabilidad.Integracion;
using MdlContabilidad.Movimientos;
using Xunit;

namespace Contabilidad.Tests
{
    /// <summary>Modelos de asiento, documentos de integración con sus variables y parámetros de integración.</summary>
    public class IntegracionTests
    {
        /// <summary>
        /// Searches the whole control tree by name; Single throws unless exactly one control has
        /// that name.
        /// </summary>
        private static T C<T>(Control forma, string nombre) where T : Control => Pantallas.Campo<T>(forma, nombre);

        /// <summary>Parámetros del año 2026, dos cuentas, un tipo de asiento y las variables del documento 000001 del sistema 13.</summary>
        private static Pantallas ParaModelos()
        {
            // Opens and shows the main window and starts the timer that answers dialogs.
            var p = new Pantallas();
            // Empties every table these tests read, so leftovers from an earlier test cannot
            // change search results or line numbers.
            foreach (var tabla in new[] { "CON_PAR", "CON_CXA", "CON_TASI", "CON_VAR", "CON_MOD", "CON_DMO" })
                p.Consultar("DELETE FROM " + tabla);
            // A positional insert: the values must follow the table's column order exactly. It
            // sets year 2026, which the account rows below use.
            p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                        " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'C', 0, 0, '', 0, 'Ninguno', 0)");
            // The two detail accounts that the model lines debit and credit.
            p.Consultar("INSERT INTO CON_CXA (CXA_CIA, CXA_SUC, CXA_ANO, CXA_CODIGO, CXA_DES, CXA_TIPO, CXA_NIVEL) VALUES " +
                        "('0001', 1, 2026, '1.1.01', 'CAJA', 'A', 'D'), ('0001', 1, 2026, '4.1.01', 'VENTAS', 'A', 'D')");
            p.Consultar("INSERT INTO CON_TASI VALUES ('0001', 1, 'DIA', 'DIARIO')");
            // Variables FEC (type F) and VAL (type N) for system 13, document 000001. The header
            // date combo and the line debit/credit columns choose among these.
            p.Consultar("INSERT INTO CON_VAR (VAR_CIA, VAR_SUC, VAR_SIS, VAR_DOC, VAR_COD, VAR_DES, VAR_TIPO) VALUES " +
                        "('0001', 1, '13', '000001', 'FEC', 'FECHA', 'F'), ('0001', 1, '13', '000001', 'VAL', 'VALOR', 'N')");
            return p;
        }

        /// <summary>Un modelo guardado con dos líneas (débito a caja, crédito a ventas), abierto con la búsqueda.</summary>
        private static CON_Modelos ModeloBuscado(Pantallas p)
        {
            // The header of MOD01 with the same system, document, entry type and date variable
            // that ModeloNuevo would enter.
            p.Consultar("INSERT INTO CON_MOD VALUES ('0001', 1, 'MOD01', 'VENTA', '13', '000001', 'DIA', 'FEC')");
            p.Consultar("INSERT INTO CON_DMO VALUES ('0001', 1, 'MOD01', 1, '1.1.01', 'VAL', '', 'MA', 0, 0, '', '')," +
                        " ('0001', 1, 'MOD01', 2, '4.1.01', '', 'VAL', 'MA', 0, 0, '', '')");
            // Abrir returns the newest MDI child. Buscar opens the search dialog, and Elegir types
            // MOD01, accepts the first row and asserts that the dialog closed.
            var forma = p.Abrir<CON_Modelos>("Integración", "Modelos de asiento");
            Pantallas.Boton(forma, "Buscar");
            p.Elegir("MOD01");
            return forma;
        }

        /// <summary>Nuevo, con la cabecera llena: código, descripción, sistema 13, documento 000001, tipo DIA y fecha FEC.</summary>
        private static UltraGrid ModeloNuevo(CON_Modelos forma)
        {
            // Boton asserts that Nuevo is enabled before clicking it, just as a user could only
            // click it then.
            Pantallas.Boton(forma, "Nuevo");
            C<UltraTextEditor>(forma, "txt_modCod").Text = "MOD01";
            C<UltraTextEditor>(forma, "txt_modDes").Text = "VENTA CONTADO";
            // The combos are set by Value, so they take the stored codes and not the texts they
            // display.
            C<UltraCombo>(forma, "cbo_sistema").Value = "13";
            C<UltraCombo>(forma, "cbo_documento").Value = "000001";
            C<UltraCombo>(forma, "cbo_tAsiento").Value = "DIA";
            C<UltraCombo>(forma, "cbo_fecha").Value = "FEC";
            // The line grid. The tests write its cells by row index, starting at 0.
            return C<UltraGrid>(forma, "ugGeneral");
        }

        [Fact]
        public void Modelo_SeDefineConSusLineas()
        {
            using (var p = ParaModelos())
            {
                var forma = p.Abrir<CON_Modelos>("Integración", "Modelos de asiento");
                var grid = ModeloNuevo(forma);
                // Cells take what the user would type or pick. The description VALOR is stored as
                // the variable code VAL, and MAESTRO is stored as MA, as the asserts below show.
                Pantallas.Escribir(grid, 0, "TIPO", "Cta. Contable");
                Pantallas.Escribir(grid, 0, "CUENTA", "1.1.01");
                Pantallas.Escribir(grid, 0, "DEBITO", "VALOR");
                Pantallas.Escribir(grid, 0, "MAESTRO", "MAESTRO");
                Pantallas.Escribir(grid, 1, "TIPO", "Cta. Contable");
                Pantallas.Escribir(grid, 1, "CUENTA", "4.1.01");
                Pantallas.Escribir(grid, 1, "CREDITO", "VALOR");
                Pantallas.Boton(forma, "Guardar");
                // This status text is how the screen reports a successful save.
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                // ItemArray follows the order of the SELECT columns.
                Assert.Equal(new object[] { "VENTA CONTADO", "13", "000001", "DIA", "FEC" },
                    p.Consultar("SELECT MOD_DES, MOD_SIS, MOD_DOC, MOD_TASI, MOD_FECASI FROM CON_MOD WHERE MOD_COD = 'MOD01'").Rows[0].ItemArray);
                var lineas = p.Consultar("SELECT DMO_LINEA, DMO_CTA, DMO_VARDEB, DMO_VARCRE, DMO_MAESTRO, DMO_VARCTA FROM CON_DMO ORDER BY DMO_LINEA").Rows;
                Assert.Equal(new object[] { 1, "1.1.01", "VAL", "", "MA", false }, lineas[0].ItemArray);
                Assert.Equal(new object[] { 2, "4.1.01", "", "VAL", "", false }, lineas[1].ItemArray);
            }
        }

        [Fact]
        public void Modelo_SeBuscaYSeCambia()
        {
            using (var p = ParaModelos())
            {
                var forma = ModeloBuscado(p);
                var grid = C<UltraGrid>(forma, "ugGeneral");
                // After the search, the status bar shows that the screen was filled from a search
                // result.
                Assert.Equal("Resultado de la Busqueda", Pantallas.Estado(forma));
                // The second loaded line shows its type as Cta. Contable, rebuilt from the stored
                // CON_DMO row.
                Assert.Equal("Cta. Contable", grid.Rows[1].Cells["TIPO"].Text);
                // Modificar must be enabled right after a search; Boton would fail otherwise.
                Pantallas.Boton(forma, "Modificar");
                C<UltraTextEditor>(forma, "txt_modDes").Text = "VENTA AL CONTADO";
                Pantallas.Escribir(grid, 1, "CUENTA", "1.1.01");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                Assert.Equal("VENTA AL CONTADO", p.Consultar("SELECT MOD_DES FROM CON_MOD").Rows[0][0]);
                // Both lines are read back ordered by line number: 1.1.01 twice.
                Assert.Equal(new object[] { "1.1.01", "1.1.01" },
                    p.Consultar("SELECT DMO_CTA FROM CON_DMO ORDER BY DMO_LINEA").Rows.Cast<System.Data.DataRow>().Select(f => f[0]));
            }
        }

        [Fact]
        public void Modelo_SeElimina()
        {
            using (var p = ParaModelos())
            {
                var forma = ModeloBuscado(p);
                // The answer is queued first. The confirmation is modal, and the timer closes it
                // with Cancel when no answer waits, which would keep the data.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal("Datos Eliminados", Pantallas.Estado(forma));
                // The delete removes the header and all of its lines together.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_MOD").Rows.Count);
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_DMO").Rows.Count);
            }
        }

        [Fact]
        public void Modelo_UnaLineaSinCuentaNoSeGuarda()
        {
            using (var p = ParaModelos())
            {
                var forma = p.Abrir<CON_Modelos>("Integración", "Modelos de asiento");
                var grid = ModeloNuevo(forma);
                Pantallas.Escribir(grid, 0, "TIPO", "Cta. Contable");
                Pantallas.Escribir(grid, 0, "DEBITO", "VALOR");
                Pantallas.Boton(forma, "Guardar");
                // Single also proves that exactly one message appeared. The message counts lines
                // from 1, while the grid row is 0.
                Assert.Contains("Ingrese la cuenta de la línea 1 del modelo", p.Dialogos.Single());
                // Nothing at all is stored, not even the header.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_MOD").Rows.Count);
            }
        }

        [Fact]
        public void Modelo_BorrarVariasLineasLasBorraTodasDeLaBase()
        {
            using (var p = ParaModelos())
            {
                var forma = ModeloBuscado(p);
                var grid = C<UltraGrid>(forma, "ugGeneral");
                Pantallas.Boton(forma, "Modificar");
                // Selects both rows, so one Delete press covers them.
                grid.Rows[0].Selected = true;
                grid.Rows[1].Selected = true;
                p.Responder(DialogResult.Yes);
                // The UltraGrid hosts a DataGridView, and the keys go to that inner view.
                var vista = grid.Controls.OfType<DataGridView>().Single();
                // OnKeyDown is protected, so reflection calls it to deliver the Delete key as a
                // key press would.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new object[] { new KeyEventArgs(Keys.Delete) });
                // Lets the timer tick, answer the confirmation with the queued Yes and finish the
                // delete.
                Application.DoEvents();
                // One confirmation covers both rows, and it mentions the database.
                Assert.Contains("de la base de datos", p.Dialogos.Single());
                // Both lines are removed from the database, not only from the grid.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_DMO").Rows.Count);
            }
        }

        /// <summary>Las tablas SOL_PRUEBA y SOL_PRUEBA_DET, el sistema 20 y el tipo de documento 000009.</summary>
        private static Pantallas ParaDocumentos()
        {
            // The tables persist between runs. Their names and columns feed the table list and the
            // column combos of the document screen.
            var p = new Pantallas();
            p.Consultar("CREATE TABLE IF NOT EXISTS SOL_PRUEBA (PRU_NUMERO INT, PRU_FECHA DATE, PRU_TOTAL DECIMAL(18,2))");
            p.Consultar("CREATE TABLE IF NOT EXISTS SOL_PRUEBA_DET (DET_NUMERO INT, DET_VALOR DECIMAL(18,2))");
            // Only the system 20 rows are cleared here, unlike ParaModelos, which empties whole
            // tables.
            p.Consultar("DELETE FROM CON_DOCGEN WHERE DOC_SIS = '20'");
            p.Consultar("DELETE FROM CON_VAR WHERE VAR_SIS = '20'");
            // INSERT IGNORE turns a duplicate-key error into a warning, so rows left by an earlier
            // run do not stop the setup.
            p.Consultar("INSERT IGNORE INTO GEN_SISTEMA VALUES ('20', 'FACTURACION')");
            p.Consultar("INSERT IGNORE INTO CON_TDOC VALUES ('0001', 1, '000009', 'FAC', 'FACTURA')");
            return p;
        }

        /// <summary>
        /// Removes the system 20 and document 000009 rows. SOL_PRUEBA and SOL_PRUEBA_DET stay. If
        /// an assertion fails first, this is skipped, but the next ParaDocumentos clears the
        /// CON_DOCGEN and CON_VAR rows again.
        /// </summary>
        private static void Quitar(Pantallas p)
        {
            p.Consultar("DELETE FROM CON_DOCGEN WHERE DOC_SIS = '20'");
            p.Consultar("DELETE FROM CON_VAR WHERE VAR_SIS = '20'");
            p.Consultar("DELETE FROM GEN_SISTEMA WHERE SIS_CODIGO = '20'");
            p.Consultar("DELETE FROM CON_TDOC WHERE TDOC_COD = '000009'");
        }

        /// <summary>
        /// Como una persona: escribe el comienzo del nombre, deja la caja (la lista de tablas toma el foco), hace clic
        /// en la tabla de la lista y deja la caja otra vez.
        /// </summary>
        private static void ElegirTabla(INT_DOCVAR forma, string comienzo, int renglon)
        {
            var tabla = C<UltraTextEditor>(forma, "txt_docTabla");
            var otra = C<UltraTextEditor>(forma, "txt_docWhereAdicional");
            // The order of focus changes matters: leaving txt_docTabla with a partial name fills
            // lbxListaTablas with the tables that match it.
            tabla.Focus();
            tabla.Text = comienzo;
            otra.Focus();
            // Processes the focus change, so the leave handling runs before the list is read.
            Application.DoEvents();
            var lista = C<ListBox>(forma, "lbxListaTablas");
            lista.SelectedIndex = renglon;
            // OnClick is protected, so reflection raises the click. Per
            // DocumentoTabla_OfreceLasColumnasDeLaTablaElegida, the click puts the chosen table
            // name into the text box.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { System.EventArgs.Empty });
            // Leaving the box again, now holding a full table name, loads that table's columns
            // into the combos.
            otra.Focus();
            Application.DoEvents();
        }

        private static INT_DOCVAR DocumentoNuevo(Pantallas p)
        {
            // Nuevo clears the screen. System 20 and document type 000009 are the rows that
            // ParaDocumentos inserted.
            var forma = p.Abrir<INT_DOCVAR>("Integración", "Documentos y variables");
            Pantallas.Boton(forma, "Nuevo");
            C<UltraCombo>(forma, "cbo_sistema").Value = "20";
            C<UltraCombo>(forma, "cbo_sisdoc").Value = "000009";
            return forma;
        }

        [Fact]
        public void Documento_SeDefineConSusVariables()
        {
            using (var p = ParaDocumentos())
            {
                var forma = DocumentoNuevo(p);
                // SOL_PRU matches SOL_PRUEBA and SOL_PRUEBA_DET, and row 0 is SOL_PRUEBA.
                ElegirTabla(forma, "SOL_PRU", 0);
                C<UltraCombo>(forma, "cbo_docCodigo").Value = "PRU_NUMERO";
                C<UltraCombo>(forma, "cbo_docFec").Value = "PRU_FECHA";
                C<UltraCombo>(forma, "cbo_docTot").Value = "PRU_TOTAL";
                // The first detail table and its document column. These are stored in
                // DOC_TABLADET1 and DOC_DOCDET1.
                C<UltraCombo>(forma, "cbo_docD1Tabla").Value = "SOL_PRUEBA_DET";
                C<UltraCombo>(forma, "cbo_docD1Doc").Value = "DET_NUMERO";
                var pestanas = C<UltraTabControl>(forma, "ultraTabControl1");
                // Tabs[2] is the third tab, which holds the variable grid.
                pestanas.SelectedTab = pestanas.Tabs[2];
                var grid = C<UltraGrid>(forma, "ugWinVariables");
                Pantallas.Escribir(grid, 0, "CÓDIGO", "TOT");
                Pantallas.Escribir(grid, 0, "DESCRIPCIÓN", "TOTAL");
                // NUMÉRICA is stored as N, and MAESTRO in the Tabla column as MA.
                Pantallas.Escribir(grid, 0, "TIPO", "NUMÉRICA");
                Pantallas.Escribir(grid, 0, "Tabla", "MAESTRO");
                Pantallas.Escribir(grid, 0, "CAMPO", "PRU_TOTAL");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Datos Guardados", Pantallas.Estado(forma));
                // FAC and FACTURA are never typed. They come from the CON_TDOC row for 000009 that
                // ParaDocumentos inserted.
                Assert.Equal(new object[] { "FAC", "FACTURA", "SOL_PRUEBA", "PRU_NUMERO", "PRU_FECHA", "PRU_TOTAL", "SOL_PRUEBA_DET", "DET_NUMERO" },
                    p.Consultar("SELECT DOC_DESCCORTA, DOC_DES, DOC_TABLA, DOC_CODIGO, DOC_FECHA, DOC_TOTAL, DOC_TABLADET1, DOC_DOCDET1 " +
                                "FROM CON_DOCGEN WHERE DOC_SIS = '20' AND DOC_COD = '000009'").Rows[0].ItemArray);
                Assert.Equal(new object[] { "TOT", "TOTAL", "N", "PRU_TOTAL", "MA" },
                    p.Consultar("SELECT VAR_COD, VAR_DES, VAR_TIPO, VAR_CAMPO, VAR_MAESTRO FROM CON_VAR WHERE VAR_SIS = '20'").Rows[0].ItemArray);
                // Runs inside the using, before Dispose closes the screens.
                Quitar(p);
            }
        }

        /// <summary>El documento 000009 guardado con las variables TOT y FEC, abierto con la búsqueda.</summary>
        private static INT_DOCVAR DocumentoBuscado(Pantallas p)
        {
            // Only the header columns are given; the date, total and detail columns are left to
            // their defaults.
            p.Consultar("INSERT INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES, DOC_TABLA, DOC_CODIGO)" +
                        " VALUES ('0001', 1, '20', '000009', 'FAC', 'FACTURA', 'SOL_PRUEBA', 'PRU_NUMERO')");
            // Two variables, TOT and FEC, both read from the master table.
            p.Consultar("INSERT INTO CON_VAR (VAR_CIA, VAR_SUC, VAR_SIS, VAR_DOC, VAR_COD, VAR_DES, VAR_TIPO, VAR_CAMPO, VAR_MAESTRO)" +
                        " VALUES ('0001', 1, '20', '000009', 'TOT', 'TOTAL', 'N', 'PRU_TOTAL', 'MA')," +
                        " ('0001', 1, '20', '000009', 'FEC', 'FECHA', 'F', 'PRU_FECHA', 'MA')");
            var forma = p.Abrir<INT_DOCVAR>("Integración", "Documentos y variables");
            Pantallas.Boton(forma, "Buscar");
            // The search is made by system code.
            p.Elegir("20");
            return forma;
        }

        [Fact]
        public void Documento_SeBuscaYSeElimina()
        {
            using (var p = ParaDocumentos())
            {
                var forma = DocumentoBuscado(p);
                // Loading the document fills the table box and the code combo from CON_DOCGEN.
                Assert.Equal("SOL_PRUEBA", C<UltraTextEditor>(forma, "txt_docTabla").Text);
                Assert.Equal("PRU_NUMERO", C<UltraCombo>(forma, "cbo_docCodigo").Text);
                // The rows are matched by a predicate, so the test does not depend on the order in
                // which the variables load.
                Assert.Contains(C<UltraGrid>(forma, "ugWinVariables").Rows, f => "TOTAL".Equals(f.Cells["DESCRIPCIÓN"].Value));
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal("Datos Eliminados", Pantallas.Estado(forma));
                // The delete removes the document together with its variables.
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_DOCGEN WHERE DOC_SIS = '20'").Rows.Count);
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_VAR WHERE VAR_SIS = '20'").Rows.Count);
                Quitar(p);
            }
        }

        [Fact]
        public void Documento_SuprTrasElegirUnaVariableEnSuSelectorLaBorraDeLaBase()
        {
            using (var p = ParaDocumentos())
            {
                var forma = DocumentoBuscado(p);
                Pantallas.Boton(forma, "Modificar");
                var grid = C<UltraGrid>(forma, "ugWinVariables");
                // The code in row 0 is the one expected to remain after the delete.
                var queda = grid.Rows[0].Cells["CÓDIGO"].Value;
                var vista = grid.Controls.OfType<DataGridView>().Single();
                // Column index -1 gives the row header, and row 1 is the second variable.
                var selector = vista.GetCellDisplayRectangle(-1, 1, false);
                // Clicks 4 pixels inside the header, which selects the whole row the way a user's
                // click does.
                Pantallas.Clic(vista, selector.X + 4, selector.Y + 4);
                p.Responder(DialogResult.Yes);
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vista, new object[] { new KeyEventArgs(Keys.Delete) });
                Application.DoEvents();
                Assert.Contains("de la base de datos", p.Dialogos.Single());
                // GROUP_CONCAT joins the remaining codes. Exactly one code left, and equal to row
                // 0's, shows that only the selected variable was deleted.
                Assert.Equal(queda, p.Consultar("SELECT GROUP_CONCAT(VAR_COD) FROM CON_VAR WHERE VAR_SIS = '20'").Rows[0][0]);
                Quitar(p);
            }
        }

        [Fact]
        public void DocumentoTabla_OfreceLasColumnasDeLaTablaElegida()
        {
            using (var p = ParaDocumentos())
            {
                var forma = DocumentoNuevo(p);
                var tabla = C<UltraTextEditor>(forma, "txt_docTabla");
                tabla.Focus();
                tabla.Text = "SOL_PRU";
                C<UltraTextEditor>(forma, "txt_docWhereAdicional").Focus();
                Application.DoEvents();
                // The partial name is rejected in the status bar, while the list still offers the
                // matching tables.
                Assert.Equal("El nombre de la Tabla no es Válido", Pantallas.Estado(forma));
                // The list rows are DataRowViews, and their TABLA column holds the names in this
                // order.
                Assert.Equal(new[] { "SOL_PRUEBA", "SOL_PRUEBA_DET" },
                    C<ListBox>(forma, "lbxListaTablas").Items.Cast<System.Data.DataRowView>().Select(f => f["TABLA"]));
                // Picks row 1, SOL_PRUEBA_DET, with the same type, leave, click and leave
                // sequence.
                ElegirTabla(forma, "SOL_PRU", 1);
                Assert.Equal("SOL_PRUEBA_DET", tabla.Text);
                // The code combo now offers the columns of the detail table, in table order.
                Assert.Equal(new[] { "DET_NUMERO", "DET_VALOR" }, C<UltraCombo>(forma, "cbo_docCodigo").Rows.Select(f => f.Cells["COLUMNA"].Value));
                Quitar(p);
            }
        }

        [Fact]
        public void ParametrosDeIntegracion_SeGuardanYVuelvenAlQueLosAbrio()
        {
            using (var p = new Pantallas())
            {
                // Without existing parameters, the screen's save must insert the row for system
                // 13.
                p.Consultar("DELETE FROM CON_PARINT");
                // This menu option first opens a search dialog, so Abrir returns a
                // SegurosBusqueda.
                p.Abrir<SegurosBusqueda>("Integración", "Parámetros de integración");
                p.Elegir("13");
                // Accepting system 13 in the search opens the parameter screen as a new MDI child.
                var forma = p.Principal.MdiChildren.OfType<INT_PARAMETROS>().Single();
                // The combo shows the name of system 13, CONTABILIDAD.
                Assert.Equal("CONTABILIDAD", C<UltraCombo>(forma, "cbo_sistema").Text);
                C<UltraOptionSet>(forma, "uop_Integracion").Value = "N";
                C<CheckBox>(forma, "cbAcumulado").Checked = true;
                // This screen saves with its own button, not with a toolbar item, so Boton is not
                // used.
                C<Button>(forma, "bton_grabar").PerformClick();
                // The option N goes to INT_TIPINTCON and the checked box to INT_ACUASICON.
                Assert.Equal(new object[] { "N", true },
                    p.Consultar("SELECT INT_TIPINTCON, INT_ACUASICON FROM CON_PARINT WHERE INT_SIS = '13'").Rows[0].ItemArray);
                forma.Close();
                // Processes the close, after which the main window's first status item describes
                // the saved parameters.
                Application.DoEvents();
                Assert.Equal("Sistema 13: integración N, asientos acumulados", C<StatusStrip>(p.Principal, "estado").Items[0].Text);
            }
        }
    }
}
