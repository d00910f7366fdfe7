namespace Utilidad
{
    /// <summary>Valores del programa que las pantallas leen: el nombre de la base de archivos digitales, el del modelo de seguros (scEntities) y el modo de conexión que se le añade.</summary>
    public static class VariablesGlobales
    {
        public static string BaseArchivoDigital { get; set; } = "";
        public static string BaseEntities { get; set; } = "";
        public static string ModoConexion { get; set; } = "";
    }
}
