// Espacios de nombres del módulo que algunos archivos importan sin usar ningún tipo de ellos.
namespace MdlContabilidad.Procesos { }
