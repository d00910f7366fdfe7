// Sustituto de Infragistics.Win (la librería del proveedor no la sirve ningún registro):
// apariencias y enumeraciones que los diseñadores asignan.
using System.Drawing;

// Espacios de nombres que el módulo importa sin usar nada de ellos: un tipo interno los hace existir.
namespace Infragistics.Shared
{
    internal static class EspacioDeNombres { }
}

namespace Infragistics.Win.EmbeddableEditors
{
    internal static class EspacioDeNombres { }
}

namespace Infragistics.Win.UltraWinEditors
{
    internal static class EspacioDeNombres { }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop20, GlassTop37, GlassTop50 }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    /// <summary>Apariencia: colores que el control aplica donde puede.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
    }
}
