using System;
using System.Collections.Generic;

// Las entidades del modelo de seguros (scEntities) que usa el módulo: cada clase es la tabla de su nombre y cada
// propiedad simple, su columna. Las colecciones y referencias son las navegaciones que carga Include.
namespace ModeloDeDatos
{
    /// <summary>Una póliza (clave ciaId, sucursal, ramo, poliza, anexo).</summary>
    public class SOL_SEGURO_POLIZAS
    {
        public string ciaId { get; set; }
        public int sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public int anexo { get; set; }
        public string codigo_poliza { get; set; }
        public double? prima_neta { get; set; }
        /// <summary>La parte de la prima neta que es de las coberturas de cláusula.</summary>
        public double? prima_cobertura_clausula { get; set; }

        public SOL_SEGURO_REF_RAMOS SOL_SEGURO_REF_RAMOS { get; set; }
        public ICollection<SOL_SEGURO_ITEMS> SOL_SEGURO_ITEMS { get; set; } = new List<SOL_SEGURO_ITEMS>();
        public ICollection<SOL_SEGURO_POLIZAS_COBERTURA> SOL_SEGURO_POLIZAS_COBERTURA { get; set; } = new List<SOL_SEGURO_POLIZAS_COBERTURA>();
        public ICollection<SOL_SEGURO_POLIZAS_COASEGUROS> SOL_SEGURO_POLIZAS_COASEGUROS { get; set; } = new List<SOL_SEGURO_POLIZAS_COASEGUROS>();
        public ICollection<SOL_SEGURO_POLIZA_FACULTATIVOS> SOL_SEGURO_POLIZA_FACULTATIVOS { get; set; } = new List<SOL_SEGURO_POLIZA_FACULTATIVOS>();
        public ICollection<SOL_SEGURO_POLIZAS_ANTICIPADAS> SOL_SEGURO_POLIZAS_ANTICIPADAS { get; set; } = new List<SOL_SEGURO_POLIZAS_ANTICIPADAS>();
        public ICollection<SOL_SEGURO_POLIZAS_BROKERS> SOL_SEGURO_POLIZAS_BROKERS { get; set; } = new List<SOL_SEGURO_POLIZAS_BROKERS>();
        public ICollection<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO> SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO { get; set; } = new List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO>();
        public ICollection<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS> SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS { get; set; } = new List<SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS>();
        public ICollection<SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS> SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS { get; set; } = new List<SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS>();
    }

    /// <summary>Un ramo, con el porcentaje que su contrato de cuota parte toma de la prima neta retenida.</summary>
    public class SOL_SEGURO_REF_RAMOS
    {
        public int ramo { get; set; }
        public string titulo { get; set; }
        public double? cuota_parte { get; set; }
    }

    /// <summary>Los campos que ligan una fila a su póliza.</summary>
    public abstract class DePoliza
    {
        public string ciaId { get; set; }
        public int sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public int anexo { get; set; }
    }

    public class SOL_SEGURO_ITEMS : DePoliza
    {
        public int item { get; set; }
        public ICollection<SOL_SEGURO_ITEMS_OBJETOS> SOL_SEGURO_ITEMS_OBJETOS { get; set; } = new List<SOL_SEGURO_ITEMS_OBJETOS>();
    }

    public class SOL_SEGURO_ITEMS_OBJETOS : DePoliza
    {
        public int item { get; set; }
    }

    /// <summary>Una cobertura de cláusula de la póliza con su prima anual.</summary>
    public class SOL_SEGURO_POLIZAS_COBERTURA : DePoliza
    {
        public int cobertura { get; set; }
        public double? prima { get; set; }
    }

    /// <summary>Una coaseguradora y su porcentaje (0 a 100) de la póliza.</summary>
    public class SOL_SEGURO_POLIZAS_COASEGUROS : DePoliza
    {
        public string coasegurador { get; set; }
        public double? porcentaje { get; set; }
    }

    /// <summary>Una colocación en reaseguro: facultativo (56) o capacidad (54), la reaseguradora y su porcentaje.</summary>
    public class SOL_SEGURO_POLIZA_FACULTATIVOS : DePoliza
    {
        public int? id_facultativo { get; set; }
        public string reasegurador { get; set; }
        public double? porcentaje { get; set; }
    }

    /// <summary>Una cuota de la prima cobrada por adelantado; factor es la parte de la prima de la póliza que es suya.</summary>
    public class SOL_SEGURO_POLIZAS_ANTICIPADAS : DePoliza
    {
        public string incidencia { get; set; }
        public DateTime? vigencia_desde { get; set; }
        public DateTime? vigencia_hasta { get; set; }
        public double? suma_asegurada { get; set; }
        public double? prima_neta { get; set; }
        public double? factor { get; set; }
        public SOL_SEGURO_POLIZAS SOL_SEGURO_POLIZAS { get; set; }
    }

    public class SOL_SEGURO_POLIZAS_ANTICIPADAS_UNIFICADAS : DePoliza
    {
    }

    public class SOL_SEGURO_POLIZAS_BROKERS : DePoliza
    {
        public int? broker { get; set; }
    }

    /// <summary>
    /// Lo cedido de la prima básica de una cuota (incidencia) a un participante: id_facultativo es el tipo (nulo o 0 la
    /// cuota parte del ramo, 54 capacidad, 55 coaseguro, 56 facultativo) y reasegurador quién; valor_prima_neta lo
    /// cedido y, en la cuota parte, primaAdicionalColon lo que retiene la compañía.
    /// </summary>
    public class SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO : DePoliza
    {
        public int id { get; set; }
        public int? incidencia { get; set; }
        public int? id_facultativo { get; set; }
        public string reasegurador { get; set; }
        public double? valor_prima_neta { get; set; }
        public double? primaAdicionalColon { get; set; }
    }

    /// <summary>Lo mismo sobre la prima de una cobertura de cláusula.</summary>
    public class SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO_COBERTURAS : SOL_SEGURO_REASEGURO_CEDIDO_MOVIMIENTO
    {
        public int cobertura { get; set; }
    }

    /// <summary>La parte (fracción) de la prima de la cuota que toma cada tipo de contrato (99 la retención).</summary>
    public class SOL_SEGURO_REASEGURO_CEDIDO_PARTICIPACION : DePoliza
    {
        public int incidencia { get; set; }
        public int tipoContrato { get; set; }
        public double porcentaje { get; set; }
        public DateTime DATE_INSERTA { get; set; }
        public string USER_INSERTA { get; set; }
        public string HOST_INSERTA { get; set; }
    }
}
