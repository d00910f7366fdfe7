using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Contabilidad
{
    /// <summary>
    /// Informe de las reservas de riesgo en curso: el título, el período y el usuario que fija quien lo imprime, y las
    /// reservas por póliza de su origen de datos (dsAsientosAutomaticos, tabla dtReservas).
    /// </summary>
    public class rptReservasRiesgo : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel();
        public XRLabel lblPeriodo = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();
    }
}
