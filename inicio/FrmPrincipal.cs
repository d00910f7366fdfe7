using System;
using System.Windows.Forms;
using Common;
using MdlContabilidad.Automatizaciones;
using MdlContabilidad.Movimientos;
using MdlContabilidad.Parametros;

namespace Contabilidad
{
    /// <summary>
    /// Ventana principal (MDI): su menú abre cada pantalla del módulo con los argumentos que espera.
    /// </summary>
    public class FrmPrincipal : Form
    {
        private readonly AccesoDatos _datos;
        private readonly ToolStripMenuItem _parametros, _movimientos, _integracion, _automatizaciones;

        public FrmPrincipal(AccesoDatos datos)
        {
            _datos = datos;
            Text = "Contabilidad - " + datos.Acceso.Empresa + " / " + datos.Acceso.Nombresuc + " / " + datos.Acceso.Usuario;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 720);
            WindowState = FormWindowState.Maximized;
            MainMenuStrip = new MenuStrip();
            _parametros = Grupo("Parámetros");
            _movimientos = Grupo("Movimientos");
            _integracion = Grupo("Integración");
            _automatizaciones = Grupo("Automatizaciones");
            Agregar(_movimientos, "Plan de cuentas",
                () => new CON_Cuentas(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Clasificaciones por cuenta",
                () => new CON_AsiClasificacion(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Depurar estructura de cuentas",
                () => new CON_DEPESTRUCCTA(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Tipos de asientos",
                () => new CON_TAsiento(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Parámetros contables",
                () => new CON_Param(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Tipos de documentos",
                () => new CON_TDocumentos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Clasificaciones",
                () => new CON_Clasif(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Relación cuentas y costos",
                () => new CON_RCtaCos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Consecutivos",
                () => new CON_Consec(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_parametros, "Indicadores financieros",
                () => new CON_IngresoIndicadores(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion));
            Agregar(_parametros, "Plantillas de asientos",
                () => new ConPlantillaAsiento(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Centros de costo",
                () => new CON_Costos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion, datos.gu_mo_eli_proc));
            Agregar(_movimientos, "Asientos contables",
                () => new CON_Asiento(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_automatizaciones, "Liquidación de primas anticipadas",
                () => new CON_LiquidacionPrimaAnticipada(new ConnectionInformation
                {
                    TraerFiltrado = datos.Traer_Filtrado, Transaction = datos.Transaccion,
                    SeguroAcceso = new SeguroAcceso { CodigoEmpresa = datos.Acceso.Empresa, CodigoSucursal = datos.Acceso.SucursalMatriz }
                }, datos.Acceso));
            Agregar(_automatizaciones, "Proceso de primas anticipadas",
                () => new FrmProcesoPrimasAnt(datos.Acceso, datos.Traer_Filtrado));
            MainMenuStrip.Items.Add(new ToolStripMenuItem("Salir", null, (s, e) => Close()));
            Controls.Add(MainMenuStrip);
        }

        private ToolStripMenuItem Grupo(string nombre)
        {
            var menu = new ToolStripMenuItem(nombre);
            MainMenuStrip.Items.Add(menu);
            return menu;
        }

        private void Agregar(ToolStripMenuItem grupo, string nombre, Func<Form> pantalla)
        {
            grupo.DropDownItems.Add(new ToolStripMenuItem(nombre, null, (s, e) =>
            {
                var forma = pantalla();
                forma.MdiParent = this;
                forma.Show();
            }));
        }
    }
}
