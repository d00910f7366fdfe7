// Sustituto de Infragistics.Win.UltraWinDataSource (la librería del proveedor no la sirve ningún registro):
// un origen de datos sin filas que solo define las columnas de una banda.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource() { }
        public UltraDataSource(IContainer container) { container?.Add(this); }

        public UltraDataBand Band { get; } = new UltraDataBand();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Una tabla vacía con las columnas de la banda.</summary>
        internal DataTable Tabla()
        {
            var tabla = new DataTable(Band.Key);
            foreach (var columna in Band.Columns)
                tabla.Columns.Add(columna.Key, columna.DataType).DefaultValue = columna.DefaultValue ?? DBNull.Value;
            return tabla;
        }
    }

    public class UltraDataBand
    {
        public string Key { get; set; } = "Band 0";
        public DefaultableBoolean AllowAdd { get; set; }
        public UltraDataColumnsCollection Columns { get; } = new UltraDataColumnsCollection();
    }

    public class UltraDataColumnsCollection : List<UltraDataColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn columna in columns) Add(columna);
        }
    }

    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; set; }
        public Type DataType { get; set; } = typeof(string);

        /// <summary>El valor de la columna en una fila nueva.</summary>
        public object DefaultValue { get; set; }
    }
}
