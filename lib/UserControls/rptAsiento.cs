using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Contabilidad
{
    /// <summary>
    /// Informe de un asiento: el título, la fecha, la descripción y el estado que fija quien lo imprime, y las
    /// líneas de su origen de datos (la tabla CON_ASI_I: cuenta, nombre, centro de costo, concepto, débito, crédito).
    /// </summary>
    public class rptAsiento : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel { Text = "ASIENTO CONTABLE" };
        public XRLabel lblFecha = new XRLabel();
        public XRLabel lblDescripcion = new XRLabel();
        public XRLabel lblEstado = new XRLabel();
    }
}
