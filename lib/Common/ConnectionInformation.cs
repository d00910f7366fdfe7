namespace Common
{
    /// <summary>Lo que el programa entrega a una pantalla para llegar a los datos: los delegados y la empresa y sucursal.</summary>
    public class ConnectionInformation
    {
        public Traer_FiltradoHandler TraerFiltrado { get; set; }
        public TransactionHandler Transaction { get; set; }
        public SeguroAcceso SeguroAcceso { get; set; }
    }

    /// <summary>Empresa y sucursal con que trabaja la pantalla.</summary>
    public class SeguroAcceso
    {
        public string CodigoEmpresa { get; set; }
        public int CodigoSucursal { get; set; }
    }
}
