using System;
using System.Windows.Forms;
using MdlContabilidad.Busquedas;
using MdlContabilidad.Integracion;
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
        private readonly StatusStrip _estado = new StatusStrip { Name = "estado" };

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
            Agregar(_movimientos, "Contabilizar asientos en lote",
                () => new CON_ContAsientos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Contabilizar un lote de asientos",
                () => new CON_DescontabilizaLote(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Contabilizar lotes de asientos",
                () => new CON_DescontabilizaLotes(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Descontabilizar asiento",
                () => new CON_DescontabilizarAsientos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_movimientos, "Traslado de gastos al siguiente año",
                () => new CON_TrasCos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.gu_mo_eli_proc));
            Agregar(_integracion, "Modelos de asiento",
                () => new CON_Modelos(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.Transaccion));
            Agregar(_integracion, "Documentos y variables",
                () => new INT_DOCVAR(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion, datos.gu_mo_eli_tranz_proc));
            _integracion.DropDownItems.Add(new ToolStripMenuItem("Parámetros de integración", null, (s, e) => ParametrosIntegracion()));
            Agregar(_automatizaciones, "Liquidación de primas anticipadas",
                () => new CON_LiquidacionPrimaAnticipada(new ConnectionInformation
                {
                    TraerFiltrado = datos.Traer_Filtrado, Transaction = datos.Transaccion,
                    SeguroAcceso = new SeguroAcceso { CodigoEmpresa = datos.Acceso.Empresa, CodigoSucursal = datos.Acceso.SucursalMatriz }
                }, datos.Acceso));
            Agregar(_automatizaciones, "Proceso de primas anticipadas",
                () => new FrmProcesoPrimasAnt(datos.Acceso, datos.Traer_Filtrado));
            Agregar(_automatizaciones, "Asientos de primas anticipadas y reaseguro",
                () => new GenAsientoPrimasAnticipadas(datos.Acceso, datos.Traer_Filtrado, datos.Transaccion));
            Agregar(_automatizaciones, "Asiento de reservas de riesgo en curso",
                () => new GenAsientoRRC(datos.Transaccion, datos.Traer_Filtrado, datos.Acceso));
            Agregar(_automatizaciones, "Liberación de reservas de riesgo en curso",
                () => new GenAsientoLiberacionRRC(datos.Transaccion, datos.Traer_Filtrado, datos.Acceso));
            MainMenuStrip.Items.Add(new ToolStripMenuItem("Salir", null, (s, e) => Close()));
            Controls.Add(MainMenuStrip);
            _estado.Items.Add(new ToolStripStatusLabel());
            Controls.Add(_estado);
        }

        private ToolStripMenuItem Grupo(string nombre)
        {
            var menu = new ToolStripMenuItem(nombre);
            MainMenuStrip.Items.Add(menu);
            return menu;
        }

        /// <summary>
        /// Los parámetros de integración se abren para un sistema, que se elige en la búsqueda de sistemas; al
        /// cerrarlos, la barra de estado muestra lo que la pantalla devolvió.
        /// </summary>
        private void ParametrosIntegracion()
        {
            var busqueda = new SegurosBusqueda(this)
            {
                MdiParent = this,
                Procedimiento = "CON_MODULO_CS",
                NumeroColumnaCampoConsulta = 2,
                NumeroColumnaValorConsulta = 3,
                DatosBusqueda = new object[] { _datos.Acceso.Empresa, _datos.Acceso.Metodo, "0", "%", "True" },
                Buscar = _datos.Transaccion
            };
            busqueda.Exportar = ds =>
            {
                var sistema = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
                var forma = new INT_PARAMETROS(_datos.Acceso, _datos.Traer_Filtrado, _datos.Transaccion, _datos.gu_mo_eli_proc, sistema)
                    { MdiParent = this };
                forma.FormClosed += (s, e) => _estado.Items[0].Text = forma.tipIntegracionAsi == null ? ""
                    : "Sistema " + sistema + ": integración " + forma.tipIntegracionAsi + (forma.perAsiAcu ? ", asientos acumulados" : "");
                forma.Show();
            };
            busqueda.Show();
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
