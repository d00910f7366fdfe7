// Recursos del módulo: imágenes en blanco en lugar de los iconos originales, que no están en el primer commit.
namespace MdlContabilidad.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("MdlContabilidad.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static System.Drawing.Bitmap sign_2_add => (System.Drawing.Bitmap)ResourceManager.GetObject("sign_2_add", Culture);
        internal static System.Drawing.Bitmap FindHS => (System.Drawing.Bitmap)ResourceManager.GetObject("FindHS", Culture);
        internal static System.Drawing.Bitmap ZoomHS => (System.Drawing.Bitmap)ResourceManager.GetObject("ZoomHS", Culture);
        internal static System.Drawing.Bitmap excel16 => (System.Drawing.Bitmap)ResourceManager.GetObject("excel16", Culture);
    }
}
