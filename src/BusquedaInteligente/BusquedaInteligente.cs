// Espacio de nombres que CON_Asiento importa sin usar nada de él: basta con que exista.
namespace MdlContabilidad.BusquedaInteligente
{
    internal static class EspacioDeNombres { }
}
