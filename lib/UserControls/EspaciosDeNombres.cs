// Espacio de nombres que el módulo importa sin usar nada de él: basta con que exista.
namespace UserControls.Clases.Utilidades
{
    internal static class EspacioDeNombres { }
}
