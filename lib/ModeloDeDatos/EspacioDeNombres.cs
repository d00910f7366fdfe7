// El espacio de nombres del modelo de datos: INT_PARAMETROS lo importa sin usar nada de él.
namespace ModeloDeDatos
{
    internal static class EspacioDeNombres { }
}
