using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Contabilidad
{
    /// <summary>
    /// Informe de asientos generados en lote: el título y la sucursal que fija quien lo imprime, y por empresa
    /// (dtEmpresa) sus líneas de asiento (dtAsientos, por la relación dtEmpresa_dtAsientos).
    /// </summary>
    public class rptAsientosMasivos : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel();
        public XRLabel lblUsuario = new XRLabel();
    }
}
