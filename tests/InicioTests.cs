/*
 * Smoke test: the main window opens as an MDI container with its five top-level menus, in order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Contabilidad.Tests
{
    public class InicioTests
    {
        [Fact]
        public void VentanaPrincipal_AbreConSusMenus()
        {
            using (var principal = new FrmPrincipal(new AccesoDatos()))
            {
                Assert.True(principal.IsMdiContainer);
                // Assert.Equal compares the two sequences item by item, so the order of the menus
                // matters.
                Assert.Equal(new[] { "Parámetros", "Movimientos", "Integración", "Automatizaciones", "Salir" },
                    principal.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Uses Contains, so other text may surround 0001 in the title.
                Assert.Contains("0001", principal.Text);
            }
        }
    }
}
