using System.Windows.Forms;
using DevExpress.XtraSpreadsheet;

namespace UserControls
{
    /// <summary>Ventana con una hoja de cálculo: quien la usa llena el libro de spreadsheetControl1 y lo graba.</summary>
    public class frmExcel : Form
    {
        public SpreadsheetControl spreadsheetControl1 = new SpreadsheetControl { Dock = DockStyle.Fill };

        public frmExcel()
        {
            Text = "Excel";
            Controls.Add(spreadsheetControl1);
        }
    }
}
