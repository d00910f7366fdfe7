using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Utilidad
{
    /// <summary>Conversiones y manejo de archivos.</summary>
    public static class Conversiones
    {
        /// <summary>
        /// Abre el archivo con el programa que el sistema asocia a su tipo (extension, sin punto), sin esperarlo. En
        /// Windows lo abre el shell; en otro sistema, xdg-open si está en el PATH; sin abridor no hace nada.
        /// </summary>
        public static void MostrarArchivo(string extension, string path)
        {
            if (!File.Exists(path)) return;
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true })?.Dispose();
                return;
            }
            var abridor = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)
                .Where(d => d != "").Select(d => Path.Combine(d, "xdg-open")).FirstOrDefault(File.Exists);
            if (abridor != null)
                Process.Start(new ProcessStartInfo(abridor, "\"" + path + "\"") { UseShellExecute = false })?.Dispose();
        }
    }
}
