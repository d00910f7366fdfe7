using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// El modelo de seguros sobre MariaDB. Cada conjunto lee la tabla del nombre de su entidad (las propiedades se
    /// llaman como las columnas) y se consulta con LINQ; Include carga las navegaciones; AddOrUpdate deja la entidad
    /// para que SaveChanges la inserte o, si su clave ya existe, la actualice. Las funciones llaman a su procedimiento.
    /// </summary>
    public class scEntities : IDisposable
    {
        private static readonly string[] ClavePoliza = { "ciaId", "sucursal", "ramo", "poliza", "anexo" };

        /// <summary>La clave de cada entidad que se busca por ella o se guarda; "id" solo es autonumérico.</summary>
        private static readonly Dictionary<Type, string[]> Claves = new Dictionary<Type, string[]>
        {
            [typeof(SOL_SEGURO_POLIZAS)] = ClavePoliza,
            [typeof(SOL_SEGURO_REF_RAMOS)] = new[] { "ramo" },
            [typeof(SOL_SEGURO_ITEMS)] = ClavePoliza.Concat(new[] { "item" }).ToArray(),
            [typeof(SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO)] = new[] { "id" },
            [typeof(SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS)] = new[] { "id" },
            [typeof(SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION)] = ClavePoliza.Concat(new[] { "incidencia", "tipoContrato" }).ToArray(),
        };

        private readonly string _cadena;
        private readonly List<object> _pendientes = new List<object>();

        /// <summary>El nombre de una cadena de conexión de App.config ("name=X" o "X"), o la cadena misma.</summary>
        public scEntities(string nameOrConnectionString)
        {
            var nombre = nameOrConnectionString.StartsWith("name=") ? nameOrConnectionString.Substring(5) : nameOrConnectionString;
            _cadena = ConfigurationManager.ConnectionStrings[nombre]?.ConnectionString ?? nameOrConnectionString;
            SOL_SEGURO_POLIZAS = new Conjunto<SOL_SEGURO_POLIZAS>(this);
            SOL_SEGURO_REF_RAMOS = new Conjunto<SOL_SEGURO_REF_RAMOS>(this);
            SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO = new Conjunto<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO>(this);
            SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS = new Conjunto<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS>(this);
            SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION = new Conjunto<SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION>(this);
        }

        public IDbSet<SOL_SEGURO_POLIZAS> SOL_SEGURO_POLIZAS { get; }
        public IDbSet<SOL_SEGURO_REF_RAMOS> SOL_SEGURO_REF_RAMOS { get; }
        public IDbSet<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO> SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { get; }
        public IDbSet<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS> SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { get; }
        public IDbSet<SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION> SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION { get; }

        /// <summary>Escribe en una transacción lo dejado con AddOrUpdate; devuelve cuántas entidades escribió.</summary>
        public int SaveChanges()
        {
            using (var cn = new MySqlConnection(_cadena))
            {
                cn.Open();
                using (var tr = cn.BeginTransaction())
                {
                    foreach (var entidad in _pendientes) Escribir(cn, tr, entidad);
                    tr.Commit();
                }
            }
            var escritas = _pendientes.Count;
            _pendientes.Clear();
            return escritas;
        }

        /// <summary>El asiento de producción de la cuota; devuelve las filas que tocó.</summary>
        public virtual int SOL_SEGURO_GEN_ASIENTO_PRIMAS_ANTICIPADAS(string codigo_poliza, int? incidencia, DateTime? fecha) =>
            Llamar("SOL_SEGURO_GEN_ASIENTO_PRIMAS_ANTICIPADAS", codigo_poliza, incidencia, fecha);

        /// <summary>El asiento de lo cedido de la cuota.</summary>
        public virtual int SOL_SEGURO_REASEGURO_ASIENTO(string ciaId, int? sucursal, int? ramo, int? poliza, int? anexo, int? incidencia) =>
            Llamar("SOL_SEGURO_REASEGURO_ASIENTO", ciaId, sucursal, ramo, poliza, anexo, incidencia);

        /// <summary>El asiento de la comisión de los brokers de la cuota.</summary>
        public virtual int SOL_SEGURO_GEN_BROKERS_ANTICIPADAS(string codigo_poliza, int? incidencia) =>
            Llamar("SOL_SEGURO_GEN_BROKERS_ANTICIPADAS", codigo_poliza, incidencia);

        /// <summary>Lo dejado con AddOrUpdate que SaveChanges aún no escribió.</summary>
        public Seguimiento ChangeTracker => new Seguimiento(_pendientes);

        public void Dispose() { }

        private int Llamar(string procedimiento, params object[] args)
        {
            using (var cn = new MySqlConnection(_cadena))
            using (var cmd = new MySqlCommand("CALL " + procedimiento + "(" + string.Join(",", args.Select((a, i) => "@p" + i)) + ")", cn))
            {
                for (var i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        internal void Pendiente(object entidad)
        {
            if (!_pendientes.Contains(entidad)) _pendientes.Add(entidad);
        }

        /// <summary>INSERT … ON DUPLICATE KEY UPDATE; un "id" en 0 lo pone la base y se lee de vuelta.</summary>
        private static void Escribir(MySqlConnection cn, MySqlTransaction tr, object entidad)
        {
            var tipo = entidad.GetType();
            var claves = Claves[tipo];
            var id = tipo.GetProperty("id");
            var nuevoId = claves.SequenceEqual(new[] { "id" }) && (int)id.GetValue(entidad) == 0;
            var columnas = Filas.Simples(tipo).Where(p => !(nuevoId && p.Name == "id")).ToList();
            var sql = "INSERT INTO " + tipo.Name + " (" + string.Join(", ", columnas.Select(p => p.Name)) + ") VALUES (" +
                      string.Join(", ", columnas.Select(p => "@" + p.Name)) + ") ON DUPLICATE KEY UPDATE " +
                      string.Join(", ", columnas.Where(p => !claves.Contains(p.Name)).Select(p => p.Name + " = VALUES(" + p.Name + ")"));
            using (var cmd = new MySqlCommand(sql, cn, tr))
            {
                foreach (var p in columnas) cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(entidad) ?? DBNull.Value);
                cmd.ExecuteNonQuery();
                if (nuevoId) id.SetValue(entidad, (int)cmd.LastInsertedId);
            }
        }

        /// <summary>Las filas de la tabla de la entidad, con las navegaciones de cada ruta ("A" o "A.B") cargadas.</summary>
        internal IList Leer(Type tipo, IEnumerable<string> rutas)
        {
            var tabla = new DataTable();
            using (var cn = new MySqlConnection(_cadena))
            using (var cmd = new MySqlCommand("SELECT * FROM " + tipo.Name, cn))
                new MySqlDataAdapter(cmd).Fill(tabla);
            var filas = Filas.Objetos(tabla, tipo);
            foreach (var ruta in rutas) Cargar(filas.Cast<object>().ToList(), tipo, ruta);
            return filas;
        }

        /// <summary>
        /// Una colección recibe las filas de su tabla que tienen la clave del padre; una referencia, la fila cuya
        /// clave tiene el padre.
        /// </summary>
        private void Cargar(List<object> padres, Type tipo, string ruta)
        {
            var partes = ruta.Split(new[] { '.' }, 2);
            var propiedad = tipo.GetProperty(partes[0]);
            var coleccion = propiedad.PropertyType.IsGenericType && propiedad.PropertyType.GetGenericTypeDefinition() == typeof(ICollection<>);
            var tipoHijo = coleccion ? propiedad.PropertyType.GetGenericArguments()[0] : propiedad.PropertyType;
            var hijos = Leer(tipoHijo, new string[0]).Cast<object>().ToList();
            var claves = Claves[coleccion ? tipo : tipoHijo];
            var cargados = new List<object>();
            foreach (var padre in padres)
            {
                var suyos = hijos.Where(h => claves.All(c => Equals(tipo.GetProperty(c).GetValue(padre), tipoHijo.GetProperty(c).GetValue(h)))).ToList();
                cargados.AddRange(suyos);
                if (!coleccion)
                {
                    propiedad.SetValue(padre, suyos.FirstOrDefault());
                    continue;
                }
                var lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tipoHijo));
                foreach (var hijo in suyos) lista.Add(hijo);
                propiedad.SetValue(padre, lista);
            }
            if (partes.Length > 1) Cargar(cargados, tipoHijo, partes[1]);
        }
    }

    /// <summary>Una consulta de la tabla de T que se lee al usarse, con las navegaciones que pidió Include.</summary>
    internal class Consulta<T> : IQueryable<T> where T : class
    {
        protected readonly scEntities Contexto;
        private readonly string[] _rutas;
        private IQueryable<T> _filas;

        public Consulta(scEntities contexto, params string[] rutas)
        {
            Contexto = contexto;
            _rutas = rutas;
        }

        /// <summary>La llama QueryableExtensions.Include de Entity Framework en lo que no es una DbQuery.</summary>
        public IQueryable<T> Include(string ruta) => new Consulta<T>(Contexto, _rutas.Concat(new[] { ruta }).ToArray());

        protected virtual IQueryable<T> Resultado => _filas ?? (_filas = ((IEnumerable<T>)Contexto.Leer(typeof(T), _rutas)).AsQueryable());

        public Type ElementType => typeof(T);
        public Expression Expression => Resultado.Expression;
        public IQueryProvider Provider => Resultado.Provider;
        public IEnumerator<T> GetEnumerator() => Resultado.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>El conjunto de una entidad: cada consulta lee la tabla de nuevo, como en Entity Framework.</summary>
    internal class Conjunto<T> : Consulta<T>, IDbSet<T> where T : class
    {
        public Conjunto(scEntities contexto) : base(contexto) { }

        protected override IQueryable<T> Resultado => ((IEnumerable<T>)Contexto.Leer(typeof(T), new string[0])).AsQueryable();

        /// <summary>La llama DbSetMigrationsExtensions.AddOrUpdate de Entity Framework en lo que no es un DbSet.</summary>
        public void AddOrUpdate(params T[] entidades)
        {
            foreach (var entidad in entidades) Contexto.Pendiente(entidad);
        }

        // El módulo no usa el resto de IDbSet.
        public ObservableCollection<T> Local => throw new NotSupportedException();
        public T Find(params object[] keyValues) => throw new NotSupportedException();
        public T Add(T entity) => throw new NotSupportedException();
        public T Remove(T entity) => throw new NotSupportedException();
        public T Attach(T entity) => throw new NotSupportedException();
        public T Create() => throw new NotSupportedException();
        public TDerivedEntity Create<TDerivedEntity>() where TDerivedEntity : class, T => throw new NotSupportedException();
    }

    /// <summary>Las entradas pendientes del contexto, como DbChangeTracker de Entity Framework.</summary>
    public class Seguimiento
    {
        private readonly List<object> _pendientes;

        internal Seguimiento(List<object> pendientes) { _pendientes = pendientes; }

        public IEnumerable<Entrada> Entries() => _pendientes.Select(e => new Entrada(_pendientes, e));
    }

    /// <summary>Una entidad pendiente; Detached la suelta para que SaveChanges no la escriba.</summary>
    public class Entrada
    {
        private readonly List<object> _pendientes;
        private readonly object _entidad;

        internal Entrada(List<object> pendientes, object entidad) { _pendientes = pendientes; _entidad = entidad; }

        public EntityState State
        {
            get => _pendientes.Contains(_entidad) ? EntityState.Added : EntityState.Detached;
            set { if (value == EntityState.Detached) _pendientes.Remove(_entidad); }
        }
    }

    /// <summary>Filas de una tabla como objetos cuyas propiedades se llaman como sus columnas.</summary>
    internal static class Filas
    {
        /// <summary>Las propiedades que son columnas: números, textos y fechas (no las navegaciones).</summary>
        internal static IEnumerable<System.Reflection.PropertyInfo> Simples(Type tipo) =>
            tipo.GetProperties().Where(p => p.CanWrite && Simple(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));

        private static bool Simple(Type t) => t.IsPrimitive || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime);

        internal static IList Objetos(DataTable tabla, Type tipo)
        {
            var lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tipo));
            var propiedades = Simples(tipo).Where(p => tabla.Columns.Contains(p.Name)).ToList();
            foreach (DataRow fila in tabla.Rows)
            {
                var objeto = Activator.CreateInstance(tipo);
                foreach (var p in propiedades)
                    if (fila[p.Name] != DBNull.Value)
                        p.SetValue(objeto, Convert.ChangeType(fila[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType,
                            CultureInfo.InvariantCulture));
                lista.Add(objeto);
            }
            return lista;
        }
    }
}
