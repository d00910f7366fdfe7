// Espacios de nombres que el módulo importa sin usar ningún tipo de ellos: un tipo interno los hace existir.
namespace Common_UI { internal static class EspacioDeNombres { } }
