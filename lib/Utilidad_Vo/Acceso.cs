namespace Utilidad_Vo
{
    /// <summary>Empresa, sucursal y usuario con que el programa abre cada pantalla.</summary>
    public class Acceso
    {
        public string Empresa { get; set; }
        public int Metodo { get; set; }
        public int SucursalMatriz { get; set; }
        public string Nombresuc { get; set; }
        public string Usuario { get; set; }
    }
}
