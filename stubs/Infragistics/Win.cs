// Sustituto de Infragistics.Win (la librería del proveedor no la sirve ningún registro):
// apariencias, enumeraciones que los diseñadores asignan y los elementos de las listas de valores.
using System;
using System.Collections.ObjectModel;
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

namespace Infragistics.Win.UltraWinSchedule
{
    internal static class EspacioDeNombres { }
}

namespace Infragistics.Win.UltraWinDock
{
    internal static class EspacioDeNombres { }
}

namespace Infragistics.Win
{
    // Enumeraciones: los valores que los diseñadores usan (algunos existen solo en este sustituto).
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public enum AlphaBlendMode { Default, Standard, Optimized, Disabled }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop20, GlassTop37, GlassTop50, VerticalBump, HorizontalBump }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, Office2010, WindowsVista }
    public enum HAlign { Default, Left, Center, Right }
    public enum HeaderStyle { Default, Standard, XPThemed, WindowsXPCommand, WindowsVista }
    public enum ShowInkButton { Default, Always, Never, ShowWhenInkAvailable }
    public enum TextFlowDirection { Horizontal, Vertical }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipImage { Default, None, Error, Info, Warning, Custom }
    public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, InsetSoft, RaisedSoft, Dotted, Dashed, Etched, Rounded1, Rounded1Etched, Rounded3, Rounded4, Rounded4Thick, TwoColor, WindowsVista, WindowsVistaStatusBarPanel }
    public enum UIElementButtonStyle { Default, Button, Button3D, Borderless, Flat, FlatBorderless, Popup, PopupBorderless, ScenicRibbonButton, Office2007RibbonButton, Office2010Button, VisualStudio2005Button, WindowsXPCommandButton, WindowsXPButton, WindowsVistaButton }

    /// <summary>Apariencia: colores, letra, imagen y alineación que el control aplica donde puede.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public Color BackColorDisabled2 { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public System.Drawing.Image ImageBackground { get; set; }
        public HAlign TextHAlign { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public Alpha ThemedElementAlpha { get; set; }

        public string TextHAlignAsString
        {
            get => TextHAlign.ToString();
            set => TextHAlign = Enum.TryParse(value, true, out HAlign alineacion) ? alineacion : HAlign.Default;
        }

        public string TextVAlignAsString { get; set; }

        /// <summary>La imagen, si es una.</summary>
        internal System.Drawing.Image Imagen => Image as System.Drawing.Image;
    }

    /// <summary>La letra de una apariencia.</summary>
    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    public class TextOrientationInfo
    {
        public TextOrientationInfo(int degrees, TextFlowDirection flowDirection) { }
    }

    /// <summary>El rectángulo en pantalla de una parte de un control.</summary>
    public class UIElement
    {
        internal UIElement(Rectangle rect) { Rect = rect; }
        public Rectangle Rect { get; }
    }

    /// <summary>Lista de valores que una celda puede ofrecer.</summary>
    public interface IValueList { }

    public abstract class EmbeddableEditorBase { }

    /// <summary>Un elemento de lista: el dato que se guarda y el texto que se ve.</summary>
    public class ValueListItem
    {
        public Appearance Appearance { get; set; }
        public object DataValue { get; set; }
        public string DisplayText { get; set; }

        public override string ToString() => DisplayText ?? Convert.ToString(DataValue);

        /// <summary>Si el valor dado es el de este elemento (igual, o con el mismo texto).</summary>
        internal bool TieneValor(object valor) =>
            Equals(DataValue, valor) || (valor != null && valor != DBNull.Value && Convert.ToString(DataValue) == Convert.ToString(valor));
    }

    /// <summary>Los elementos de un combo o de un grupo de opciones; avisa a su dueño de cada cambio.</summary>
    public class ValueListItemsCollection : Collection<ValueListItem>
    {
        internal event Action Cambio;

        public ValueListItem Add(object dataValue, string displayText)
        {
            var elemento = new ValueListItem { DataValue = dataValue, DisplayText = displayText };
            Add(elemento);
            return elemento;
        }

        public void AddRange(ValueListItem[] items)
        {
            foreach (var elemento in items) Items.Add(elemento);
            Cambio?.Invoke();
        }

        protected override void InsertItem(int index, ValueListItem item)
        {
            base.InsertItem(index, item);
            Cambio?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Cambio?.Invoke();
        }

        protected override void SetItem(int index, ValueListItem item)
        {
            base.SetItem(index, item);
            Cambio?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Cambio?.Invoke();
        }
    }
}
