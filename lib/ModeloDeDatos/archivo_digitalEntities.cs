using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// La base de archivos digitales sobre MariaDB. Cada conjunto lee la vista de su nombre y da sus filas como
    /// objetos cuyas propiedades se llaman como las columnas; se consultan con LINQ. No usa Entity Framework, así
    /// que convive con los modelos que sí lo usan.
    /// </summary>
    public class archivo_digitalEntities : IDisposable
    {
        private readonly string _cadena;

        /// <summary>El nombre de una cadena de conexión de App.config ("name=X" o "X"), o la cadena misma.</summary>
        public archivo_digitalEntities(string nameOrConnectionString)
        {
            var nombre = nameOrConnectionString.StartsWith("name=") ? nameOrConnectionString.Substring(5) : nameOrConnectionString;
            _cadena = ConfigurationManager.ConnectionStrings[nombre]?.ConnectionString ?? nameOrConnectionString;
        }

        /// <summary>Los archivos adjuntos de los asientos contables.</summary>
        public IQueryable<Archivos_CON> Archivos_CON => Leer<Archivos_CON>("Archivos_CON");

        private IQueryable<T> Leer<T>(string vista) where T : new()
        {
            var tabla = new DataTable();
            using (var cn = new MySqlConnection(_cadena))
            using (var cmd = new MySqlCommand("SELECT * FROM " + vista, cn))
                new MySqlDataAdapter(cmd).Fill(tabla);
            var propiedades = typeof(T).GetProperties().Where(p => tabla.Columns.Contains(p.Name)).ToList();
            var filas = new List<T>();
            foreach (DataRow fila in tabla.Rows)
            {
                var objeto = new T();
                foreach (var propiedad in propiedades)
                    if (fila[propiedad.Name] != DBNull.Value)
                        propiedad.SetValue(objeto, Convert.ChangeType(fila[propiedad.Name], propiedad.PropertyType));
                filas.Add(objeto);
            }
            return filas.AsQueryable();
        }

        public void Dispose() { }
    }

    /// <summary>Un archivo adjunto a un asiento.</summary>
    public class Archivos_CON
    {
        public int id { get; set; }
        public string cia { get; set; }
        public int suc { get; set; }
        public string asiento { get; set; }
        public string nombre { get; set; }
        public string extension { get; set; }
        public byte[] archivo { get; set; }
    }
}
