using System.Data;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Contabilidad
{
    /// <summary>
    /// Asientos de primas anticipadas, previos o generados: el usuario, el período y la sucursal que fija quien lo
    /// imprime (parUsuario, parDesde, parHasta, parSucursal), la empresa (dtEmpresa) y las líneas de cada asiento
    /// (dtAsientos, unidas a su empresa por "empresa").
    /// </summary>
    public class rptGenAsientoPrevia : XtraReport
    {
        public XRLabel lblTitulo = new XRLabel { Text = "ASIENTOS DE PRIMAS ANTICIPADAS" };

        public rptGenAsientoPrevia(DataSet ds)
        {
            DataSource = ds;
            foreach (var nombre in new[] { "parUsuario", "parDesde", "parHasta", "parSucursal" })
                Parameters.Add(new Parameter { Name = nombre });
        }
    }
}
