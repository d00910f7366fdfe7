/*
 * Tests for the voucher-type catalog form. The form shows one editable grid backed by CON_TASI.
 * Abrir replaces the table contents with the single type DIA and opens the form. Each test then
 * uses the toolbar and Pantallas.Escribir to add, edit, delete or save grid rows. The database and
 * the grid row count are checked afterwards, including the rule that one bad row cancels the whole
 * batch.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlContabilidad.Parametros;
using Xunit;

namespace Contabilidad.Tests
{
    public class CON_TAsientoTests
    {
        /// <summary>
        /// Searches nested controls too. Single throws unless exactly one grid has that name.
        /// </summary>
        private static UltraGrid Grilla(Form forma) => (UltraGrid)forma.Controls.Find("uwg_Documentos", true).Single();

        private static (Pantallas, CON_TAsiento) Abrir()
        {
            var p = new Pantallas();
            p.Consultar("DELETE FROM CON_TASI");
            p.Consultar("INSERT INTO CON_TASI VALUES ('0001', 1, 'DIA', 'DIARIO')");
            return (p, p.Abrir<CON_TAsiento>("Parámetros", "Tipos de asientos"));
        }

        [Fact]
        public void Lista_LosTiposDeLaEmpresa()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Grilla(forma);
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("DIA", grid.Rows[0].Cells["CODIGO"].Value);
                // Column 1 holds the description.
                Assert.Equal("DIARIO", grid.Rows[0].Cells[1].Value);
                Assert.Equal("Resultado de la Busqueda", Pantallas.Estado(forma));
            }
        }

        [Fact]
        public void Nuevo_GuardaElTipo()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Grilla(forma);
                Pantallas.Boton(forma, "Nuevo");
                // The new row is at index 1, after the loaded DIA row.
                Pantallas.Escribir(grid, 1, "CODIGO", "AJU");
                Pantallas.Escribir(grid, 1, "DESCRIPCION", "AJUSTE");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("Registros Guardados", Pantallas.Estado(forma));
                Assert.Equal("AJUSTE", p.Consultar("SELECT TASI_DESCRIPCION FROM CON_TASI WHERE TASI_CODIGO = 'AJU'").Rows[0][0]);
                // After saving, the grid holds both DIA and AJU.
                Assert.Equal(2, grid.Rows.Count);
            }
        }

        [Fact]
        public void Modificar_CambiaLaDescripcion()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                Pantallas.Boton(forma, "Modificar");
                Pantallas.Escribir(Grilla(forma), 0, "DESCRIPCION", "LIBRO DIARIO");
                Pantallas.Boton(forma, "Guardar");
                Assert.Equal("LIBRO DIARIO", p.Consultar("SELECT TASI_DESCRIPCION FROM CON_TASI WHERE TASI_CODIGO = 'DIA'").Rows[0][0]);
            }
        }

        [Fact]
        public void Eliminar_BorraLaFilaSeleccionadaTrasConfirmar()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Grilla(forma);
                grid.Rows[0].Selected = true;
                // The answer is queued before the click because the confirmation appears during
                // it.
                p.Responder(DialogResult.Yes);
                Pantallas.Boton(forma, "Eliminar");
                Assert.Contains("¿Esta seguro que desea Eliminar?", p.Dialogos.Single());
                Assert.Equal(0, p.Consultar("SELECT * FROM CON_TASI").Rows.Count);
                // The deleted row also leaves the grid.
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void Guardar_ConDescripcionVaciaNoEnviaNada()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Grilla(forma);
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Escribir(grid, 1, "CODIGO", "AJU");
                Pantallas.Boton(forma, "Guardar");
                // Row numbers in the message count from 1, so grid index 1 is reported as fila 2.
                Assert.Contains("Ingrese DESCRIPCION en la fila 2", p.Dialogos.Single());
                // Nothing was inserted; only DIA remains.
                Assert.Equal(1, p.Consultar("SELECT * FROM CON_TASI").Rows.Count);
            }
        }

        [Fact]
        public void Guardar_UnErrorDeshaceTodoElLote()
        {
            var (p, forma) = Abrir();
            using (p)
            {
                var grid = Grilla(forma);
                Pantallas.Boton(forma, "Nuevo");
                Pantallas.Escribir(grid, 1, "CODIGO", "AJU");
                Pantallas.Escribir(grid, 1, "DESCRIPCION", "AJUSTE");
                Pantallas.Boton(forma, "Nuevo");
                // DIA already exists, so saving this row breaks the key.
                Pantallas.Escribir(grid, 2, "CODIGO", "DIA");
                Pantallas.Escribir(grid, 2, "DESCRIPCION", "REPETIDO");
                Pantallas.Boton(forma, "Guardar");
                // The database error text ends up in the status bar.
                Assert.Contains("Duplicate", Pantallas.Estado(forma));
                // AJU was valid but is not stored either, so the whole batch was rolled back.
                Assert.Equal(1, p.Consultar("SELECT * FROM CON_TASI").Rows.Count);
            }
        }
    }
}
