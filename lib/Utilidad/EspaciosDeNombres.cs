// Espacios de nombres que el módulo importa sin usar nada de ellos: basta con que existan.
namespace Utilidad.clasesExportarData
{
    internal static class EspacioDeNombres { }
}

namespace Utilidad.DataSetModeloTableAdapters
{
    internal static class EspacioDeNombres { }
}

namespace Utilidad.PatronObserver
{
    internal static class EspacioDeNombres { }
}
