using System;
using System.Collections.Generic;
using System.Linq;
using ModeloDeDatos;

namespace Utilidad
{
    /// <summary>
    /// Reparto de la prima de una cuota (incidencia) de la póliza: las coaseguradoras (tipo 55) y las reaseguradoras
    /// en facultativo (56) o por capacidad (54) toman su porcentaje de la prima; lo que queda se reparte entre el
    /// contrato de cuota parte del ramo y la retención de la compañía. Cada Actualizar… rehace los movimientos de la
    /// incidencia en Reaseguros (prima básica) o en Coberturas (prima de cada cobertura de cláusula): agrega el que
    /// falta y deja en cero el de quien ya no participa.
    /// </summary>
    public class Reaseguro
    {
        public const int Capacidad = 54, Coaseguro = 55, Facultativo = 56;

        public List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO> Reaseguros { get; set; }
        public List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS> Coberturas { get; set; }
        public List<SOL_SEGURO_POLIZAS_COASEGUROS> PolCoaseguros { get; set; }
        public List<SOL_SEGURO_POLIZA_FACULTATIVOS> PolFacultativo { get; set; }
        public List<SOL_SEGURO_POLIZAS_COBERTURA> PolCoberturas { get; set; }
        /// <summary>De donde se lee la cuota parte del ramo.</summary>
        public scEntities Context { get; set; }
        /// <summary>El proceso que recalcula ("" las primas anticipadas); no cambia el reparto.</summary>
        public string TipoProceso { get; set; }
        /// <summary>Las primas anticipadas de la póliza: sus factores dan la parte de la prima que es de la cuota.</summary>
        public List<SOL_SEGURO_POLIZAS_ANTICIPADAS> Anticipadas { get; set; }
        public SOL_SEGURO_POLIZAS Poliza { get; set; }
        /// <summary>Los ítems asegurados; el reparto de la prima no los usa.</summary>
        public List<SOL_SEGURO_ITEMS> Items { get; set; }
        public List<SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION> Participacion { get; set; }

        /// <summary>El coaseguro toma su parte de la prima básica y de la de cada cobertura.</summary>
        public void ActualizarCoaseguros(int incidencia)
        {
            var partes = PolCoaseguros.Select(c => (c.coasegurador, c.porcentaje ?? 0)).ToList();
            Ceder(Reaseguros, incidencia, Coaseguro, partes, PrimaBasica(incidencia), m => true,
                () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO());
            foreach (var c in PolCoberturas)
                Ceder(Coberturas, incidencia, Coaseguro, partes, PrimaCobertura(c, incidencia), m => m.cobertura == c.cobertura,
                    () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { cobertura = c.cobertura });
        }

        public void ActualizarFacultativo(int incidencia)
        {
            foreach (var tipo in new[] { Capacidad, Facultativo })
                Ceder(Reaseguros, incidencia, tipo, Colocaciones(tipo), PrimaBasica(incidencia), m => true,
                    () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO());
        }

        public void ActualizarFacultativoCoberturas(int incidencia)
        {
            foreach (var tipo in new[] { Capacidad, Facultativo })
            foreach (var c in PolCoberturas)
                Ceder(Coberturas, incidencia, tipo, Colocaciones(tipo), PrimaCobertura(c, incidencia), m => m.cobertura == c.cobertura,
                    () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { cobertura = c.cobertura });
        }

        public void ActualizarCuotaParte(int incidencia) =>
            CuotaParte(Reaseguros, incidencia, PrimaBasica(incidencia), m => true, () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO());

        public void ActualizarCuotaParteCoberturas(int incidencia)
        {
            foreach (var c in PolCoberturas)
                CuotaParte(Coberturas, incidencia, PrimaCobertura(c, incidencia), m => m.cobertura == c.cobertura,
                    () => new SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { cobertura = c.cobertura });
        }

        /// <summary>La parte de la prima de la póliza que es de la cuota: la suma de los factores de sus anticipadas.</summary>
        private double Factor(int incidencia) =>
            Anticipadas.Where(a => int.TryParse(a.incidencia, out var i) && i == incidencia).Sum(a => a.factor ?? 0);

        /// <summary>Prima neta sin la de las coberturas de cláusula, por el factor de la cuota.</summary>
        private double PrimaBasica(int incidencia) =>
            ((Poliza.prima_neta ?? 0) - (Poliza.prima_cobertura_clausula ?? 0)) * Factor(incidencia);

        private double PrimaCobertura(SOL_SEGURO_POLIZAS_COBERTURA cobertura, int incidencia) => (cobertura.prima ?? 0) * Factor(incidencia);

        private List<(string, double)> Colocaciones(int tipo) =>
            PolFacultativo.Where(f => f.id_facultativo == tipo).Select(f => (f.reasegurador, f.porcentaje ?? 0)).ToList();

        /// <summary>Cada participante del tipo recibe su porcentaje (0 a 100) de la prima.</summary>
        private void Ceder<T>(List<T> movimientos, int incidencia, int tipo, List<(string quien, double porcentaje)> partes, double prima,
            Func<T, bool> deLaCobertura, Func<T> nuevo) where T : SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO
        {
            var delTipo = movimientos.Where(m => m.incidencia == incidencia && m.id_facultativo == tipo && deLaCobertura(m)).ToList();
            foreach (var m in delTipo.Where(m => partes.All(p => p.quien != m.reasegurador)))
                m.valor_prima_neta = 0;
            foreach (var parte in partes)
            {
                var m = delTipo.FirstOrDefault(x => x.reasegurador == parte.quien);
                if (m == null) movimientos.Add(m = Nuevo(nuevo, incidencia, tipo, parte.quien));
                m.valor_prima_neta = Math.Round(prima * parte.porcentaje / 100, 2);
            }
        }

        /// <summary>
        /// Lo que queda de la prima tras coaseguro y colocaciones: la cuota parte del ramo toma su porcentaje
        /// (valor_prima_neta) y el resto lo retiene la compañía (primaAdicionalColon), negativo si se cedió de más.
        /// </summary>
        private void CuotaParte<T>(List<T> movimientos, int incidencia, double prima, Func<T, bool> deLaCobertura, Func<T> nuevo)
            where T : SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO
        {
            var deLaCuota = movimientos.Where(m => m.incidencia == incidencia && deLaCobertura(m)).ToList();
            var neto = Math.Round(prima, 2) - deLaCuota.Where(m => (m.id_facultativo ?? 0) != 0).Sum(m => m.valor_prima_neta ?? 0);
            var cuota = deLaCuota.FirstOrDefault(m => (m.id_facultativo ?? 0) == 0);
            if (cuota == null) movimientos.Add(cuota = Nuevo(nuevo, incidencia, null, null));
            cuota.valor_prima_neta = Math.Round(neto * CuotaParteDelRamo() / 100, 2);
            cuota.primaAdicionalColon = Math.Round(neto - cuota.valor_prima_neta.Value, 2);
        }

        private double CuotaParteDelRamo() =>
            Context.SOL_SEGURO_REF_RAMOS.Where(r => r.ramo == Poliza.ramo).Select(r => r.cuota_parte).FirstOrDefault() ?? 0;

        private T Nuevo<T>(Func<T> nuevo, int incidencia, int? tipo, string quien) where T : SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO
        {
            var m = nuevo();
            m.ciaId = Poliza.ciaId;
            m.sucursal = Poliza.sucursal;
            m.ramo = Poliza.ramo;
            m.poliza = Poliza.poliza;
            m.anexo = Poliza.anexo;
            m.incidencia = incidencia;
            m.id_facultativo = tipo;
            m.reasegurador = quien;
            return m;
        }
    }
}
