using System.Configuration;
using System.Data;
using System.Linq;
using MySqlConnector;
using Utilidad_Vo;

namespace Contabilidad
{
    /// <summary>
    /// Acceso a datos sobre MariaDB: cada procedimiento se llama con CALL y sus argumentos como parámetros.
    /// </summary>
    public class AccesoDatos
    {
        private readonly string _cadena;

        public AccesoDatos()
        {
            _cadena = ConfigurationManager.ConnectionStrings["Contabilidad"].ConnectionString;
            var ajustes = ConfigurationManager.AppSettings;
            Acceso = new Acceso
            {
                Empresa = ajustes["Empresa"],
                Metodo = int.Parse(ajustes["Sucursal"]),
                SucursalMatriz = int.Parse(ajustes["Sucursal"]),
                Nombresuc = ajustes["NombreSucursal"],
                Usuario = ajustes["Usuario"]
            };
            // Los archivos digitales y el modelo de seguros están en la misma base.
            Utilidad.VariablesGlobales.BaseArchivoDigital = "Contabilidad";
            Utilidad.VariablesGlobales.BaseEntities = "Contabilidad";
        }

        public Acceso Acceso { get; }

        /// <summary>Un procedimiento con sus argumentos; todos sus resultados en un DataSet.</summary>
        public DataSet Traer_Filtrado(string procedimiento, params object[] args)
        {
            var ds = new DataSet();
            using (var cn = new MySqlConnection(_cadena))
            {
                cn.Open();
                using (var cmd = Llamada(cn, null, procedimiento, args ?? new object[0]))
                    new MySqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        /// <summary>Cada tabla es un procedimiento y cada fila una llamada, todo en una transacción.</summary>
        public DataSet Transaccion(DataSet ds)
        {
            return Ejecutar(ds, t => t.TableName);
        }

        public DataSet gu_mo_eli_proc(string procedimiento, DataSet ds)
        {
            return Ejecutar(ds, t => procedimiento);
        }

        /// <summary>La primera tabla con el primer procedimiento, las demás con el segundo.</summary>
        public DataSet gu_mo_eli_tranz_proc(string procedimiento1, string procedimiento2, DataSet ds)
        {
            return Ejecutar(ds, t => ds.Tables.IndexOf(t) == 0 ? procedimiento1 : procedimiento2);
        }

        private DataSet Ejecutar(DataSet ds, System.Func<DataTable, string> procedimiento)
        {
            var resultado = new DataSet();
            using (var cn = new MySqlConnection(_cadena))
            {
                cn.Open();
                using (var tr = cn.BeginTransaction())
                {
                    foreach (DataTable tabla in ds.Tables)
                        foreach (DataRow fila in tabla.Rows)
                        {
                            if (fila.RowState == DataRowState.Deleted) continue;
                            using (var cmd = Llamada(cn, tr, procedimiento(tabla), fila.ItemArray))
                                new MySqlDataAdapter(cmd).Fill(resultado);
                        }
                    tr.Commit();
                }
            }
            return resultado;
        }

        private static MySqlCommand Llamada(MySqlConnection cn, MySqlTransaction tr, string procedimiento, object[] args)
        {
            var cmd = new MySqlCommand("CALL " + procedimiento + "(" +
                string.Join(",", args.Select((a, i) => "@p" + i)) + ")", cn, tr);
            for (var i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? System.DBNull.Value);
            return cmd;
        }
    }
}
