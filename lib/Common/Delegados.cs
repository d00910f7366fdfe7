using System.Data;

namespace Common
{
    /// <summary>Ejecuta un procedimiento de consulta con sus argumentos y devuelve sus resultados.</summary>
    public delegate DataSet Traer_FiltradoHandler(string procedureName, params object[] args);

    /// <summary>Ejecuta en una transacción cada tabla del DataSet: la tabla es el procedimiento, cada fila una llamada.</summary>
    public delegate DataSet TransactionHandler(DataSet ds);

    /// <summary>Como TransactionHandler, con el procedimiento dado para las tablas.</summary>
    public delegate DataSet gu_mo_eli_proc(string procedureName, DataSet ds);

    /// <summary>Como gu_mo_eli_proc, con un procedimiento para la primera tabla y otro para las demás.</summary>
    public delegate DataSet gu_mo_eli_tranz_proc(string procedure1, string procedure2, DataSet ds);
}
