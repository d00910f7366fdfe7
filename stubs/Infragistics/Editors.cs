// Sustituto de Infragistics.Win.UltraWinEditors (la librería del proveedor no la sirve ningún registro):
// cada editor lleva dentro un control de Windows Forms (caja de texto, combo, selector de fecha,
// botones de opción) que muestra y edita el valor; los botones de la derecha avisan con EditorButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButtonBase button) { Button = button; }
        public EditorButtonBase Button { get; }
    }

    public abstract class EditorButtonBase
    {
        public string Key { get; set; } = "";
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementButtonStyle ButtonStyle { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButton : EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string key) { Key = key; }
    }

    /// <summary>Los botones de la derecha de un editor: cada uno es un botón "..." que avisa al editor.</summary>
    public class EditorButtonsCollection
    {
        private readonly Control _duenio;
        private readonly Action<EditorButtonBase> _avisar;

        internal EditorButtonsCollection(Control duenio, Action<EditorButtonBase> avisar)
        {
            _duenio = duenio;
            _avisar = avisar;
        }

        /// <summary>Los botones agregados, para quien los muestre en otro lugar (la celda de una grilla).</summary>
        internal readonly List<EditorButtonBase> Botones = new List<EditorButtonBase>();

        /// <summary>Avisa del clic en el botón como si se hubiera pulsado en el editor.</summary>
        internal void Pulsar(EditorButtonBase button) => _avisar(button);

        public void Add(EditorButtonBase button)
        {
            Botones.Add(button);
            // Every right-side button is drawn as "..." whatever its Appearance or ButtonStyle,
            // unlike Infragistics, which draws each editor button from those settings.
            var boton = new Button { Dock = DockStyle.Right, Width = 22, TabStop = false };
            // Mono no dibuja el texto de un botón tan chico: se dibuja aquí.
            boton.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, "...", boton.Font, boton.ClientRectangle, boton.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            boton.Click += (s, e) => _avisar(button);
            _duenio.Controls.Add(boton);
        }
    }

    /// <summary>Base de los editores: el control de dentro recibe el foco, y sus teclas y clics pasan al editor.</summary>
    public abstract class EditorCompuesto : Control, ISupportInitialize
    {
        private readonly Control _interior;

        protected EditorCompuesto(Control interior)
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _interior = interior;
            interior.Dock = DockStyle.Fill;
            interior.KeyDown += (s, e) => OnKeyDown(e);
            interior.KeyPress += (s, e) => OnKeyPress(e);
            interior.KeyUp += (s, e) => OnKeyUp(e);
            interior.Click += (s, e) => OnClick(e);
            interior.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(interior);
            Size = new Size(100, 21);
        }

        /// <summary>
        /// The editor's Appearance is only stored here and never applied to the inner control,
        /// whereas Infragistics takes the editor's colors and font from it.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>El color de fondo es el del control de dentro (que no admite transparencia).</summary>
        public override Color BackColor
        {
            get => _interior.BackColor;
            set
            {
                if (value.A == 255) _interior.BackColor = value;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _interior.Focus();
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class UltraTextEditor : EditorCompuesto
    {
        private readonly TextBox _caja;

        public UltraTextEditor() : this(new TextBox()) { }

        private UltraTextEditor(TextBox caja) : base(caja)
        {
            _caja = caja;
            ButtonsRight = new EditorButtonsCollection(this, b => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(b)));
            caja.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                ValueChanged?.Invoke(this, e);
            };
            caja.Leave += (s, e) => AfterExitEditMode?.Invoke(this, e);
        }

        public override string Text
        {
            get => _caja.Text;
            set => _caja.Text = value ?? "";
        }

        public object Value
        {
            get => _caja.Text;
            set => _caja.Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        }

        public bool ReadOnly { get => _caja.ReadOnly; set => _caja.ReadOnly = value; }
        public int MaxLength { get => _caja.MaxLength; set => _caja.MaxLength = value; }
        public CharacterCasing CharacterCasing { get => _caja.CharacterCasing; set => _caja.CharacterCasing = value; }
        public bool Multiline
        {
            get => _caja.Multiline;
            set
            {
                _caja.Multiline = value;
                PerformLayout();
            }
        }

        /// <summary>Con varias líneas la caja ocupa todo el alto del editor (Mono no la estira al acoplarla).</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_caja?.Multiline == true) _caja.Height = ClientSize.Height;
        }
        public ScrollBars Scrollbars { get => _caja.ScrollBars; set => _caja.ScrollBars = value; }
        public EditorButtonsCollection ButtonsRight { get; }
        /// <summary>
        /// BorderStyle, DisplayStyle and UseFlatMode are kept but change nothing in this stub,
        /// unlike Infragistics, where they set the editor's border and look.
        /// </summary>
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }

        public void Clear() => _caja.Clear();

        public event EditorButtonEventHandler EditorButtonClick;
        public event EventHandler ValueChanged;
        public event EventHandler AfterExitEditMode;
    }

    /// <summary>Editor de números: Value es un int, double o decimal según NumericType, dentro de MinValue y MaxValue.</summary>
    public class UltraNumericEditor : EditorCompuesto
    {
        private readonly TextBox _caja;
        private object _ultimo;
        private string _mascara;
        private int _decimales = -1;
        private bool _negativos = true;

        public UltraNumericEditor() : this(new TextBox { TextAlign = HorizontalAlignment.Right, Text = "0" }) { }

        private UltraNumericEditor(TextBox caja) : base(caja)
        {
            _caja = caja;
            _ultimo = Value;
            caja.KeyPress += (s, e) =>
            {
                if (!e.Handled && !Admite(e.KeyChar)) e.Handled = true;
            };
            caja.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                AvisarSiCambio();
            };
            caja.Leave += (s, e) => Value = Value;
        }

        public NumericType NumericType { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public string FormatString { get; set; }
        /// <summary>
        /// MaskDisplayMode and PromptChar are stored but unused here; the inner box shows plain
        /// text, while Infragistics shows the prompt character in the empty positions of the mask.
        /// </summary>
        public MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; } = '_';
        public bool ReadOnly { get => _caja.ReadOnly; set => _caja.ReadOnly = value; }

        /// <summary>La máscara fija los decimales y si admite negativos ("{LOC}-nnnnnnnnnn.nn": dos decimales, con signo).</summary>
        public string MaskInput
        {
            get => _mascara;
            set
            {
                _mascara = value;
                var mascara = (value ?? "").Replace("{LOC}", "");
                var punto = mascara.IndexOf('.');
                // Only the decimal count and the minus sign are taken from the mask; the number of
                // digit placeholders before the point does not limit the integer part here, as it
                // does in Infragistics. Example: "{LOC}-nnnnnnnnnn.nn" becomes "-nnnnnnnnnn.nn",
                // the point sits at index 11 of 14 characters, so there are 14 - 11 - 1 = 2
                // decimals, and negatives are allowed.
                _decimales = mascara.Length == 0 ? -1 : punto < 0 ? 0 : mascara.Length - punto - 1;
                _negativos = mascara.Length == 0 || mascara.Contains("-");
            }
        }

        public override string Text
        {
            get => _caja.Text;
            set => Value = value;
        }

        public object Value
        {
            get => Leer(_caja.Text);
            set
            {
                var texto = Formatear(Limitar(Convertir(value)));
                if (_caja.Text != texto) _caja.Text = texto;
            }
        }

        public void ResetValue() => Value = 0;

        public override void EndInit() => Value = Value;

        public event EventHandler ValueChanged;

        private void AvisarSiCambio()
        {
            var valor = Value;
            if (Equals(valor, _ultimo)) return;
            _ultimo = valor;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool Admite(char c)
        {
            var separador = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return char.IsControl(c) || char.IsDigit(c)
                   || (c == '-' && _negativos)
                   || (separador.IndexOf(c) >= 0 && NumericType != NumericType.Integer && _decimales != 0);
        }

        /// <summary>El número del texto; vacío o ilegible es cero.</summary>
        private object Leer(string texto)
        {
            var cultura = CultureInfo.CurrentCulture;
            switch (NumericType)
            {
                case NumericType.Double:
                    return double.TryParse(texto, NumberStyles.Number, cultura, out var doble) ? doble : 0d;
                case NumericType.Decimal:
                    return decimal.TryParse(texto, NumberStyles.Number, cultura, out var dec) ? dec : 0m;
                default:
                    return int.TryParse(texto, NumberStyles.Integer, cultura, out var entero) ? entero : 0;
            }
        }

        private object Convertir(object valor)
        {
            if (valor == null || valor == DBNull.Value) return Leer("");
            if (valor is string texto) return Leer(texto);
            var cultura = CultureInfo.CurrentCulture;
            switch (NumericType)
            {
                case NumericType.Double: return Convert.ToDouble(valor, cultura);
                case NumericType.Decimal: return Convert.ToDecimal(valor, cultura);
                default: return Convert.ToInt32(valor, cultura);
            }
        }

        private object Limitar(object numero)
        {
            var n = Convert.ToDouble(numero);
            if (MinValue != null && n < Convert.ToDouble(MinValue)) return Convertir(MinValue);
            if (MaxValue != null && n > Convert.ToDouble(MaxValue)) return Convertir(MaxValue);
            return numero;
        }

        private string Formatear(object numero)
        {
            var cultura = CultureInfo.CurrentCulture;
            var formateable = (IFormattable)numero;
            if (NumericType == NumericType.Integer) return formateable.ToString(null, cultura);
            if (!string.IsNullOrEmpty(FormatString)) return formateable.ToString(FormatString, cultura);
            return formateable.ToString(_decimales >= 0 ? "F" + _decimales : null, cultura);
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Combo de una lista de valores: Value es el DataValue del elemento elegido, Text su DisplayText.</summary>
    public class UltraComboEditor : EditorCompuesto
    {
        private readonly ComboBox _combo;
        private object _ultimo;

        public UltraComboEditor() : this(new ComboBox()) { }

        private UltraComboEditor(ComboBox combo) : base(combo)
        {
            _combo = combo;
            Items.Cambio += () =>
            {
                combo.Items.Clear();
                combo.Items.AddRange(Items.Cast<object>().ToArray());
                AvisarSiCambio();
            };
            combo.SelectedIndexChanged += (s, e) => AvisarSiCambio();
            combo.TextChanged += (s, e) =>
            {
                OnTextChanged(e);
                AvisarSiCambio();
            };
        }

        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();

        public DropDownStyle DropDownStyle
        {
            get => _combo.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown;
            set => _combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>Solo lectura: el combo de dentro no se puede abrir ni escribir.</summary>
        public bool ReadOnly { get => !_combo.Enabled; set => _combo.Enabled = !value; }

        public int SelectedIndex
        {
            get => _combo.SelectedIndex;
            set => Elegir(value, "");
        }

        /// <summary>El DataValue del elemento elegido o cuyo texto está escrito; si no hay, el texto (null si está vacío).</summary>
        public object Value
        {
            get
            {
                var elemento = _combo.SelectedItem as ValueListItem
                               ?? Items.FirstOrDefault(i => string.Equals(i.DisplayText, _combo.Text, StringComparison.OrdinalIgnoreCase));
                if (elemento != null) return elemento.DataValue;
                return _combo.Text.Length == 0 ? null : _combo.Text;
            }
            set
            {
                var indice = Indice(i => i.TieneValor(value));
                Elegir(indice, indice >= 0 || value == null || value == DBNull.Value ? "" : Convert.ToString(value));
            }
        }

        /// <summary>Escribir el texto elige el elemento con ese DisplayText.</summary>
        public override string Text
        {
            get => _combo.Text;
            set
            {
                var texto = value ?? "";
                Elegir(Indice(i => string.Equals(i.DisplayText, texto, StringComparison.OrdinalIgnoreCase)), texto);
            }
        }

        public event EventHandler ValueChanged;

        /// <summary>Sin botones propios: el evento existe para los diseñadores que lo enlazan, y no llega nunca.</summary>
        public event EditorButtonEventHandler EditorButtonClick { add { } remove { } }

        private int Indice(Func<ValueListItem, bool> condicion)
        {
            for (var i = 0; i < Items.Count; i++)
                if (condicion(Items[i])) return i;
            return -1;
        }

        private void Elegir(int indice, string texto)
        {
            _combo.SelectedIndex = indice < _combo.Items.Count ? indice : -1;
            if (_combo.SelectedIndex < 0 && _combo.DropDownStyle != ComboBoxStyle.DropDownList) _combo.Text = texto;
            AvisarSiCambio();
        }

        private void AvisarSiCambio()
        {
            var valor = Value;
            if (Equals(valor, _ultimo)) return;
            _ultimo = valor;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Botones de opción hechos de la lista de valores: CheckedIndex es el marcado y Value su DataValue.</summary>
    public class UltraOptionSet : Control, ISupportInitialize
    {
        private readonly List<RadioButton> _botones = new List<RadioButton>();
        private int _indice = -1;

        public UltraOptionSet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Items.Cambio += Reconstruir;
        }

        /// <summary>
        /// Appearance, BackColorInternal, BorderStyle, ItemAppearance and both item spacings are
        /// only stored in this stub, unlike Infragistics, which draws and spaces the options with
        /// them; here the buttons are laid out by OnLayout alone.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public Color BackColorInternal { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance ItemAppearance { get; set; } = new Appearance();
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }

        public int CheckedIndex
        {
            get => _indice;
            set
            {
                if (value == _indice) return;
                _indice = value;
                for (var i = 0; i < _botones.Count; i++) _botones[i].Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object Value
        {
            get => _indice >= 0 && _indice < Items.Count ? Items[_indice].DataValue : null;
            set => CheckedIndex = Items.ToList().FindIndex(i => i.TieneValor(value));
        }

        public event EventHandler ValueChanged;

        public void BeginInit() { }
        public void EndInit() { }

        private void Reconstruir()
        {
            foreach (var boton in _botones)
            {
                Controls.Remove(boton);
                boton.Dispose();
            }
            _botones.Clear();
            for (var i = 0; i < Items.Count; i++)
            {
                var indice = i;
                var boton = new RadioButton { Text = Items[i].DisplayText, Checked = i == _indice };
                boton.CheckedChanged += (s, e) =>
                {
                    if (boton.Checked) CheckedIndex = indice;
                };
                _botones.Add(boton);
                Controls.Add(boton);
            }
            PerformLayout();
        }

        /// <summary>Uno debajo de otro si caben en el alto; si no, uno al lado del otro.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var n = _botones.Count;
            if (n == 0) return;
            var vertical = Height >= n * 17;
            for (var i = 0; i < n; i++)
                _botones[i].SetBounds(vertical ? 0 : i * Width / n, vertical ? i * Height / n : 0,
                    vertical ? Width : Width / n, vertical ? Height / n : Height);
        }
    }

    /// <summary>Fecha con su selector: Value es la fecha (null si se vació) y DateTime la fecha a secas.</summary>
    public class UltraDateTimeEditor : EditorCompuesto
    {
        private readonly DateTimePicker _fecha;
        private string _mascara;
        private bool _vacio;

        public UltraDateTimeEditor() : this(new DateTimePicker { Format = DateTimePickerFormat.Short }) { }

        private UltraDateTimeEditor(DateTimePicker fecha) : base(fecha)
        {
            _fecha = fecha;
            fecha.Value = DateTime.Today;
            fecha.ValueChanged += (s, e) =>
            {
                Vaciar(false);
                OnTextChanged(e);
                ValueChanged?.Invoke(this, e);
            };
            // Vacío, abrir el calendario propone la fecha que guarda el selector: elegir esa misma no lo cambiaría.
            fecha.DropDown += (s, e) =>
            {
                if (!_vacio) return;
                Vaciar(false);
                OnTextChanged(e);
                ValueChanged?.Invoke(this, e);
            };
        }

        public object Value
        {
            get => _vacio ? null : (object)_fecha.Value;
            set
            {
                var vacio = value == null || value == DBNull.Value || (value is string texto && texto.Trim().Length == 0);
                var fecha = vacio ? _fecha.Value : Convert.ToDateTime(value, CultureInfo.CurrentCulture);
                var avisar = vacio != _vacio && fecha == _fecha.Value;
                Vaciar(vacio);
                _fecha.Value = fecha;
                if (avisar) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime DateTime
        {
            get => _fecha.Value;
            set => Value = value;
        }

        public override string Text
        {
            get => _vacio ? "" : _fecha.Text;
            set => Value = value;
        }

        /// <summary>La máscara de fecha ("dd/mm/yyyy") pasa a ser el formato del selector.</summary>
        public string MaskInput
        {
            get => _mascara;
            set
            {
                _mascara = value;
                Vaciar(_vacio);
            }
        }

        public event EventHandler ValueChanged;

        private void Vaciar(bool vacio)
        {
            _vacio = vacio;
            var mascara = _mascara ?? "";
            if (vacio)
            {
                _fecha.Format = DateTimePickerFormat.Custom;
                _fecha.CustomFormat = " ";
            }
            else if (mascara.Length > 0 && !mascara.StartsWith("{"))
            {
                _fecha.Format = DateTimePickerFormat.Custom;
                _fecha.CustomFormat = mascara.Contains(":") ? mascara : mascara.Replace("mm", "MM");
            }
            else
            {
                _fecha.Format = DateTimePickerFormat.Short;
            }
        }
    }

    public class UltraPictureBox : PictureBox
    {
        /// <summary>
        /// The shadow color is kept but not drawn in this stub, unlike Infragistics, which paints
        /// the border shadow with it.
        /// </summary>
        public Color BorderShadowColor { get; set; }

        public new object Image
        {
            get => base.Image;
            set => base.Image = value as System.Drawing.Image;
        }
    }
}
