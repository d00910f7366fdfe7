/*
 * Tests for five catalog forms: document types, classifications, account-to-cost-center rules,
 * document counters and cost centers. Most tests empty their tables with Limpia, seed rows, and
 * open a form through Pantallas. They then drive the toolbar, grid cells, pickers and
 * confirmations, and read CON_* tables to check what was stored. The counter test uses its own
 * tables without Limpia, so it removes its rows itself at the end.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Movimientos;
using MdlContabilidad.Parametros;
using Xunit;

namespace Contabilidad.Tests
{
    /// <summary>Tipos de documento, clasificaciones, relación cuentas-costos, consecutivos y centros de costo.</summary>
    public class CatalogosTests
    {
        /// <summary>
        /// Most of these forms use a grid named uwg_Documentos. Clasificaciones passes uwg_gen
        /// instead.
        /// </summary>
        private static UltraGrid Grilla(Form forma, string nombre = "uwg_Documentos") => Pantallas.Campo<UltraGrid>(forma, nombre);

        /// <summary>
        /// Deletes every row of each table given, in the order given. With no tables, it just
        /// returns a new harness.
        /// </summary>
        private static Pantallas Limpia(params string[] tablas)
        {
            var p = new Pantallas();
            foreach (var tabla in tablas) p.Consultar("DELETE FROM " + tabla);
            return p;
        }

        [Fact]
        public void TiposDeDocumento_AgregaCambiaYBorra()
        {
            using (var p = Limpia("CON_TDOC"))
            {
                p.Consultar("INSERT INTO CON_TDOC VALUES ('0001', 1, '000002', 'FAC', 'FACTURA')");
                var forma = p.Abrir<CON_TDocumentos>("Parámetros", "Tipos de documentos");
                var grid = Grilla(forma);
                Assert.Equal("FAC", grid.Rows[0].Cells["DES. CORTA"].Value);

                Pantallas.Boton(forma, "Nuevo");
                // The new row goes after the one loaded row, at index 1.
                Pantallas.Escribir(grid, 1, "CODIGO", "000003");
                Pantallas.Escribir(grid, 1, "DES. CORTA", "NC");
                Pantallas.Escribir(grid, 1, "DESCRIPCION", "NOTA DE CREDITO");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("NOTA DE CREDITO", p.Consultar("SELECT TDOC_DES FROM CON_TDOC WHERE TDOC_COD = '000003'").Rows[0][0]);

                Pantallas.Boton(forma, "Modificar");
                Pantallas.Escribir(grid, 0, "DESCRIPCION", "FACTURA DE VENTA");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("FACTURA DE VENTA", p.Consultar("SELECT TDOC_DES FROM CON_TDOC WHERE TDOC_COD = '000002'").Rows[0][0]);

                // The second grid row is deleted, leaving one row in CON_TDOC.
                grid.Rows[1].Selected = true;
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal(1, p.Consultar("SELECT * FROM CON_TDOC").Rows.Count);
            }
        }

        [Fact]
        public void Clasificaciones_GuardarDespuesDeBorrarGuardaLoNuevo()
        {
            using (var p = Limpia("CON_TCLA"))
            {
                p.Consultar("INSERT INTO CON_TCLA VALUES ('0001', 1, '01', 'RAMO', 1, 1), ('0001', 1, '02', 'ZONA', 2, 0)");
                var forma = p.Abrir<CON_Clasif>("Parámetros", "Clasificaciones");
                var grid = Grilla(forma, "uwg_gen");
                // Deletes the second classification, which leaves one row.
                grid.Rows[1].Selected = true;
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal(1, p.Consultar("SELECT * FROM CON_TCLA").Rows.Count);

                // After the delete, one row remains, so the new row is at index 1.
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Escribir(grid, 1, "CODIGO", "03");
                Pantallas.Escribir(grid, 1, "DESCRIPCION", "CANAL");
                Pantallas.Escribir(grid, 1, "ORDEN", "3");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                var canal = p.Consultar("SELECT TCLA_DES, TCLA_ORDEN, TCLA_REQ FROM CON_TCLA WHERE TCLA_COD = '03'").Rows[0];
                // TCLA_REQ was not filled in, so it is stored as false.
                Assert.Equal(new object[] { "CANAL", 3, false }, canal.ItemArray);
            }
        }

        [Fact]
        public void Clasificaciones_UnaCeldaRequeridaVaciaNoSeEnvia()
        {
            using (var p = Limpia("CON_TCLA"))
            {
                var forma = p.Abrir<CON_Clasif>("Parámetros", "Clasificaciones");
                var grid = Grilla(forma, "uwg_gen");
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Escribir(grid, 0, "CODIGO", "01");
                Pantallas.Escribir(grid, 0, "DESCRIPCION", "RAMO");
                Pantallas.Boton(forma, "Guardar");
                // ORDEN is required. Grid index 0 is reported as fila 1, and nothing is stored.
                Assert.Contains("Ingrese ORDEN en la fila 1", p.Dialogos.Single());
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_TCLA").Rows.Count);
            }
        }

        [Fact]
        public void RelacionCuentasCostos_AgregaUnaRegla()
        {
            using (var p = Limpia("CON_RCC"))
            {
                var forma = p.Abrir<CON_RCtaCos>("Parámetros", "Relación cuentas y costos");
                var grid = Grilla(forma);
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Escribir(grid, 0, "PRIORIDAD", "10");
                Pantallas.Escribir(grid, 0, "PATRÓN DE CUENTAS", "51%");
                Pantallas.Escribir(grid, 0, "PATRONES DE CENTRO DE COSTOS", "CC01");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal(new object[] { 10, "51%", "CC01" },
                    p.Consultar("SELECT RCC_ORDEN, RCC_CTA, RCC_COS FROM CON_RCC").Rows[0].ItemArray);
                // The grid is reloaded after saving and shows just the new rule.
                Assert.Equal(1, Grilla(forma).Rows.Count);
            }
        }

        [Fact]
        public void Consecutivos_SeEligenConLaBusquedaYUnaFilaCargadaNoSeToca()
        {
            using (var p = new Pantallas())
            {
                // INSERT IGNORE keeps a rerun from failing when document 000002 is already there.
                p.Consultar("INSERT IGNORE INTO CON_DOCGEN (DOC_CIA, DOC_SUC, DOC_SIS, DOC_COD, DOC_DESCCORTA, DOC_DES) VALUES ('0001', 1, '13', '000002', 'NC', 'NOTA DE CREDITO')");
                // Leaves only counter 000001 and sets its value, so the form shows a known number.
                p.Consultar("DELETE FROM CON_COD WHERE COD_DOC <> '000001'");
                p.Consultar("UPDATE CON_COD SET COD_ASICON = '00000000005'");
                var forma = p.Abrir<CON_Consec>("Parámetros", "Consecutivos");
                var grid = Grilla(forma);
                Assert.Equal("00000000005", grid.Rows[0].Cells["CONS. X MOVIMIENTO"].Value);
                // Mientras la pantalla está abierta otro asiento avanza el consecutivo cargado.
                p.Consultar("UPDATE CON_COD SET COD_ASICON = '00000000006'");

                Pantallas.Boton(forma, "Nuevo");
                // Clicking the cell opens a picker, and Elegir chooses system 13 in it.
                Pantallas.PulsarCelda(grid, 1, "SISTEMA");
                p.Elegir("13");
                Pantallas.PulsarCelda(grid, 1, "DOCUMENTO");
                p.Elegir("", 1);
                Pantallas.Boton(forma, "Guardar");
                var filas = p.Consultar("SELECT COD_DOC, COD_CARMOV, COD_ASICON FROM CON_COD ORDER BY COD_DOC").Rows;
                // The loaded row was not written back with the stale 00000000005, so the value set
                // while the form was open survives.
                Assert.Equal("00000000006", filas[0]["COD_ASICON"]);
                // The new counter's code joins M, system 13 and document 000002 into M13000002,
                // and its value starts at zeros.
                Assert.Equal(new object[] { "000002", "M13000002", "00000000000" }, filas[1].ItemArray);
                // This test did not use Limpia, so it removes its own counter rows.
                p.Consultar("DELETE FROM CON_COD WHERE COD_DOC <> '000001'");
            }
        }

        [Fact]
        public void CentrosDeCosto_CreaConSuMadreCambiaYBorra()
        {
            using (var p = Limpia("CON_PAR", "CON_COS"))
            {
                p.Consultar("INSERT INTO CON_PAR VALUES ('0001', 1, '#.#.##', '######', '', '', '', 1, 2026, 1, 12," +
                            " NULL, '_', '.', '_', 0, 0, 'M', '', '', 0, 'D', 0, 0, '', 0, 'Ninguno', 0)");
                p.Consultar("INSERT INTO CON_COS (GAS_CIA, GAS_SUC, GAS_ANO, GAS_COD, GAS_DES, GAS_TIPO) VALUES ('0001', 1, 2026, '01', 'VENTAS', 'D')");
                var forma = p.Abrir<CON_Costos>("Movimientos", "Centros de costo");
                Pantallas.Boton(forma, "Nuevo");
                // The code is typed one prefix at a time, with focus on the field, as a user would
                // type it.
                var codigo = Pantallas.Campo<UltraTextEditor>(forma, "txt_cosCod");
                codigo.Focus();
                codigo.Text = "0";
                codigo.Text = "01";
                codigo.Text = "01001";
                // Moving focus away from the code is what fills the parent field. DoEvents lets
                // that work finish before the check.
                Pantallas.Campo<UltraTextEditor>(forma, "txt_cosDes").Focus();
                Application.DoEvents();
                Assert.Equal("01", Pantallas.Campo<UltraTextEditor>(forma, "txt_cosCodMad").Text);
                Pantallas.Campo<UltraTextEditor>(forma, "txt_cosDes").Text = "VENTAS QUITO";
                Pantallas.Campo<CheckBox>(forma, "check_detalle").Checked = true;
                Pantallas.Boton(forma, "Guardar");
                // 01001 is stored with parent 01 and level 2.
                Assert.Equal(new object[] { "VENTAS QUITO", "01", true, "D", 2 }, p.Consultar(
                    "SELECT GAS_DES, GAS_CODGASMADRE, GAS_DETALLE, GAS_TIPO, GAS_NIVEL FROM CON_COS WHERE GAS_COD = '01001'").Rows[0].ItemArray);

                // En la misma ventana, 02 no tiene madre.
                Pantallas.Boton(forma, "Nuevo");
                codigo.Focus();
                codigo.Text = "0";
                codigo.Text = "02";
                Pantallas.Campo<UltraTextEditor>(forma, "txt_cosDes").Focus();
                Application.DoEvents();
                Pantallas.Campo<UltraTextEditor>(forma, "txt_cosDes").Text = "COMPRAS";
                Pantallas.Boton(forma, "Guardar");
                // 02 has no existing parent, so its parent is empty and its level is 1.
                Assert.Equal(new object[] { "", 1 }, p.Consultar("SELECT GAS_CODGASMADRE, GAS_NIVEL FROM CON_COS WHERE GAS_COD = '02'").Rows[0].ItemArray);

                Pantallas.Boton(forma, "Buscar");
                // Buscar opens a picker, and choosing 01001 loads it into the form before
                // Modificar.
                p.Elegir("01001");
                Pantallas.Boton(forma, "Modificar");
                Pantallas.Campo<UltraTextEditor>(forma, "txt_cosDes").Text = "VENTAS GUAYAQUIL";
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("VENTAS GUAYAQUIL", p.Consultar("SELECT GAS_DES FROM CON_COS WHERE GAS_COD = '01001'").Rows[0][0]);

                Pantallas.Boton(forma, "Buscar");
                p.Elegir("01001");
                // The confirmation answer is queued before Eliminar shows the dialog.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_COS WHERE GAS_COD = '01001'").Rows.Count);
            }
        }
    }
}
