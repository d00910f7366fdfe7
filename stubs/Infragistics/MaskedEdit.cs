// Sustituto de Infragistics.Win.UltraWinMaskedEdit (la librería del proveedor no la sirve ningún registro):
// una caja de texto con máscara de entrada. La caja muestra la máscara entera (datos, literales y
// caracteres de relleno); Text y Value devuelven el contenido según DataMode.
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }

    /// <summary>
    /// Una máscara de entrada: cada posición es un literal o un lugar para un dato. '#', '9', '0' y 'n'
    /// piden dígito; 'A' y 'a' letra o dígito; '?' y 'L' letra; '&amp;' y 'C' cualquier carácter; '&gt;' y '&lt;'
    /// pasan a mayúsculas o minúsculas lo que sigue; '\' hace literal el carácter siguiente; los marcadores
    /// entre llaves ({LOC}) se saltan. Lo demás es literal.
    /// </summary>
    internal sealed class Mascara
    {
        private const string Lugares = "#90nAa?L&C";
        private readonly List<char> _tipos = new List<char>();
        private readonly List<char> _literales = new List<char>();
        private readonly List<CharacterCasing> _cajas = new List<CharacterCasing>();

        public Mascara(string mascara)
        {
            var caja = CharacterCasing.Normal;
            for (var i = 0; i < mascara.Length; i++)
            {
                var c = mascara[i];
                var fin = c == '{' ? mascara.IndexOf('}', i) : -1;
                if (fin > i) i = fin;
                else if (c == '>') caja = CharacterCasing.Upper;
                else if (c == '<') caja = CharacterCasing.Lower;
                else if (c == '\\' && i + 1 < mascara.Length) Agregar('\0', mascara[++i], caja);
                else Agregar(Lugares.IndexOf(c) >= 0 ? c : '\0', c, caja);
            }
        }

        private void Agregar(char tipo, char literal, CharacterCasing caja)
        {
            _tipos.Add(tipo);
            _literales.Add(literal);
            _cajas.Add(caja);
        }

        public int Largo => _tipos.Count;
        public bool EsLiteral(int i) => _tipos[i] == '\0';

        /// <summary>La primera posición de dato desde la dada, o -1.</summary>
        public int Siguiente(int desde)
        {
            for (var i = Math.Max(desde, 0); i < Largo; i++)
                if (!EsLiteral(i)) return i;
            return -1;
        }

        /// <summary>La última posición de dato antes de la dada, o -1.</summary>
        public int Anterior(int antes)
        {
            for (var i = Math.Min(antes, Largo) - 1; i >= 0; i--)
                if (!EsLiteral(i)) return i;
            return -1;
        }

        /// <summary>El primer literal desde la posición dada, o -1.</summary>
        public int LiteralDesde(int desde, out char literal)
        {
            for (var i = Math.Max(desde, 0); i < Largo; i++)
                if (EsLiteral(i))
                {
                    literal = _literales[i];
                    return i;
                }
            literal = '\0';
            return -1;
        }

        /// <summary>El carácter como se guarda en la posición (con su mayúscula o minúscula), o '\0' si no cabe.</summary>
        public char Admitir(int i, char c)
        {
            bool vale;
            switch (_tipos[i])
            {
                case '#': case '9': case '0': case 'n': vale = char.IsDigit(c); break;
                case 'A': case 'a': vale = char.IsLetterOrDigit(c); break;
                case '?': case 'L': vale = char.IsLetter(c); break;
                case '&': case 'C': vale = !char.IsControl(c); break;
                default: vale = false; break;
            }
            if (!vale) return '\0';
            return _cajas[i] == CharacterCasing.Upper ? char.ToUpper(c) : _cajas[i] == CharacterCasing.Lower ? char.ToLower(c) : c;
        }

        /// <summary>
        /// Reparte un texto, con o sin literales, sobre las posiciones: un literal igual al de la máscara se
        /// salta, el carácter de relleno o un espacio deja vacía la posición y lo que no cabe se descarta.
        /// Las posiciones vacías quedan en '\0'.
        /// </summary>
        public char[] Repartir(string texto, char relleno)
        {
            var datos = new char[Largo];
            var p = 0;
            foreach (var c in texto ?? "")
            {
                while (p < Largo && EsLiteral(p) && _literales[p] != c) p++;
                if (p >= Largo) break;
                if (EsLiteral(p) || c == relleno || c == ' ')
                {
                    p++;
                    continue;
                }
                var dato = Admitir(p, c);
                if (dato == '\0') continue;
                datos[p++] = dato;
            }
            return datos;
        }

        /// <summary>
        /// El texto de los datos según el modo: IncludeBoth es la máscara entera con el relleno;
        /// IncludePromptChars los datos y el relleno sin literales; IncludeLiteralsWithPadding la máscara
        /// entera con espacios por relleno; IncludeLiterals y Raw (este sin literales) llegan hasta el
        /// último dato, con un espacio por cada posición vacía entre medio.
        /// </summary>
        public string Formatear(char[] datos, MaskMode modo, char relleno)
        {
            var ultimo = -1;
            for (var i = 0; i < Largo; i++)
                if (!EsLiteral(i) && datos[i] != '\0') ultimo = i;
            var texto = new StringBuilder();
            for (var i = 0; i < Largo; i++)
            {
                var literal = EsLiteral(i);
                var dato = literal ? _literales[i] : datos[i];
                switch (modo)
                {
                    case MaskMode.IncludeBoth:
                        texto.Append(dato != '\0' ? dato : relleno);
                        break;
                    case MaskMode.IncludePromptChars:
                        if (!literal) texto.Append(dato != '\0' ? dato : relleno);
                        break;
                    case MaskMode.IncludeLiteralsWithPadding:
                        texto.Append(dato != '\0' ? dato : ' ');
                        break;
                    case MaskMode.IncludeLiterals:
                        if (i <= ultimo) texto.Append(dato != '\0' ? dato : ' ');
                        break;
                    default:
                        if (i <= ultimo && !literal) texto.Append(dato != '\0' ? dato : ' ');
                        break;
                }
            }
            return texto.ToString();
        }
    }

    /// <summary>
    /// Caja con máscara. Sin InputMask es texto libre. Con máscara, lo que se escribe ocupa las posiciones
    /// de dato; asignar Text o Value reparte el texto dado (con o sin literales) sobre la máscara, y leerlos
    /// da el contenido según DataMode (Raw: "1001" para "10.01.__" con la máscara "##.##.##").
    /// </summary>
    public class UltraMaskedEdit : EditorCompuesto
    {
        private readonly TextBox _caja;
        private string _inputMask = "";
        private Mascara _mascara;
        private char[] _datos = new char[0];
        private char _relleno = '_';
        private bool _escribiendo;
        private string _ultimo = "";

        public UltraMaskedEdit() : this(new TextBox()) { }

        private UltraMaskedEdit(TextBox caja) : base(caja)
        {
            _caja = caja;
            caja.KeyPress += Tecla;
            caja.KeyDown += Suprimir;
            caja.TextChanged += CajaCambiada;
        }

        public MaskMode DataMode { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }
        public int NonAutoSizeHeight { get; set; }
        public string NullText { get; set; }
        public new int Padding { get; set; }
        public bool ReadOnly { get => _caja.ReadOnly; set => _caja.ReadOnly = value; }

        /// <summary>Cambiar la máscara vuelve a repartir el contenido (sin literales) sobre la nueva.</summary>
        public string InputMask
        {
            get => _inputMask;
            set
            {
                value = value ?? "";
                if (value == _inputMask) return;
                var contenido = Contenido(MaskMode.Raw);
                _inputMask = value;
                _mascara = value.Length == 0 ? null : new Mascara(value);
                Poner(contenido);
            }
        }

        public char PromptChar
        {
            get => _relleno;
            set
            {
                _relleno = value;
                if (_mascara != null) Mostrar(-1);
            }
        }

        public override string Text
        {
            get => Contenido(DataMode);
            set => Poner(value);
        }

        public object Value
        {
            get => Contenido(DataMode);
            set => Poner(value == null || value == DBNull.Value ? "" : Convert.ToString(value));
        }

        public event EventHandler ValueChanged;

        private string Contenido(MaskMode modo) => _mascara == null ? _caja.Text : _mascara.Formatear(_datos, modo, _relleno);

        private void Poner(string texto)
        {
            if (_mascara == null)
            {
                _caja.Text = texto ?? "";
                return;
            }
            _datos = _mascara.Repartir(texto, _relleno);
            Mostrar(-1);
        }

        /// <summary>Pone la máscara entera en la caja; true si el texto cambió.</summary>
        private bool Escribir()
        {
            var texto = _mascara.Formatear(_datos, MaskMode.IncludeBoth, _relleno);
            if (_caja.Text == texto) return false;
            _escribiendo = true;
            try
            {
                _caja.Text = texto;
            }
            finally
            {
                _escribiendo = false;
            }
            return true;
        }

        /// <summary>Muestra los datos, deja el cursor donde se pide (-1: donde esté) y avisa de los cambios.</summary>
        private void Mostrar(int cursor)
        {
            var cambio = Escribir();
            if (cursor >= 0) _caja.SelectionStart = Math.Min(cursor, _caja.TextLength);
            if (cambio) OnTextChanged(EventArgs.Empty);
            AvisarSiCambio();
        }

        /// <summary>Un cambio que no hizo la máscara (pegar, o texto libre): se reparte de nuevo y se avisa.</summary>
        private void CajaCambiada(object sender, EventArgs e)
        {
            if (_escribiendo) return;
            if (_mascara != null)
            {
                var cursor = _caja.SelectionStart;
                _datos = _mascara.Repartir(_caja.Text, _relleno);
                if (Escribir()) _caja.SelectionStart = Math.Min(cursor, _caja.TextLength);
            }
            OnTextChanged(e);
            AvisarSiCambio();
        }

        private void AvisarSiCambio()
        {
            var valor = Contenido(DataMode);
            if (valor == _ultimo) return;
            _ultimo = valor;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Vacía las posiciones de dato de la selección.</summary>
        private void BorrarSeleccion()
        {
            var fin = Math.Min(_caja.SelectionStart + _caja.SelectionLength, _datos.Length);
            for (var i = _caja.SelectionStart; i < fin; i++) _datos[i] = '\0';
        }

        /// <summary>
        /// Una tecla escrita va a la siguiente posición de dato que la admita; escribir el literal que cierra
        /// el tramo empezado salta hasta después de él; retroceso vacía la posición anterior.
        /// </summary>
        private void Tecla(object sender, KeyPressEventArgs e)
        {
            var c = e.KeyChar;
            if (e.Handled || _mascara == null || _caja.ReadOnly || (char.IsControl(c) && c != '\b')) return;
            e.Handled = true;
            var cursor = _caja.SelectionStart;
            var habiaSeleccion = _caja.SelectionLength > 0;
            if (habiaSeleccion) BorrarSeleccion();
            if (c == '\b')
            {
                var anterior = habiaSeleccion ? -1 : _mascara.Anterior(cursor);
                if (anterior >= 0)
                {
                    _datos[anterior] = '\0';
                    cursor = anterior;
                }
                Mostrar(cursor);
                return;
            }
            // Tras la primera posición de dato vacía (un clic a la derecha de lo escrito) se escribe en ella.
            var vacia = _mascara.Siguiente(0);
            while (vacia >= 0 && _datos[vacia] != '\0') vacia = _mascara.Siguiente(vacia + 1);
            var p = _mascara.Siguiente(vacia >= 0 && vacia < cursor ? vacia : cursor);
            var dato = p >= 0 ? _mascara.Admitir(p, c) : '\0';
            if (dato != '\0')
            {
                _datos[p] = dato;
                cursor = p + 1;
                while (cursor < _mascara.Largo && _mascara.EsLiteral(cursor)) cursor++;
            }
            else if (cursor > 0 && !_mascara.EsLiteral(cursor - 1))
            {
                var literal = _mascara.LiteralDesde(cursor, out var caracter);
                if (literal >= 0 && caracter == c) cursor = literal + 1;
            }
            Mostrar(cursor);
        }

        /// <summary>Suprimir vacía la selección o la posición de dato del cursor.</summary>
        private void Suprimir(object sender, KeyEventArgs e)
        {
            if (e.Handled || _mascara == null || _caja.ReadOnly || e.KeyCode != Keys.Delete) return;
            var cursor = _caja.SelectionStart;
            if (_caja.SelectionLength > 0) BorrarSeleccion();
            else
            {
                var p = _mascara.Siguiente(cursor);
                if (p >= 0) _datos[p] = '\0';
            }
            e.Handled = e.SuppressKeyPress = true;
            Mostrar(cursor);
        }
    }
}
