using System;
using System.Collections.Generic;
using System.Data;
using ModeloDeDatos;

namespace Utilidad
{
    /// <summary>Utilidades de la emisión de pólizas.</summary>
    public static class Emision
    {
        /// <summary>Las entidades que da cada tabla, por el nombre que la pantalla le pone.</summary>
        private static readonly Dictionary<string, Type> Entidades = new Dictionary<string, Type>
        {
            ["PolizasAnticipadas"] = typeof(SOL_SEGURO_POLIZAS_ANTICIPADAS),
        };

        /// <summary>Una lista de la entidad del nombre de la tabla, con cada columna en la propiedad de su nombre.</summary>
        public static object ConvierteTablaAObjeto(DataTable tabla) => Filas.Objetos(tabla, Entidades[tabla.TableName]);
    }
}
