// Espacio de nombres que el módulo importa sin usar nada de él: basta con que exista.
namespace Common.Clases.ExLibros
{
    internal static class EspacioDeNombres { }
}
