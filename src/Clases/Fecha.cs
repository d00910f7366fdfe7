/*
 * Converts between Spanish month names and their 1-based numbers, using a twelve-entry array that
 * the constructor builds.
 */
namespace MdlContabilidad.Clases
{
    public class Fecha
    {
        private readonly string[] cmes;

        public Fecha()
        {
            cmes = new[]{ "Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio",
                          "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"};
        }
        public string[] retronarMes()
        {
            return cmes;
        }
        public string toMes(int numero)
        {
            // Expects 1 to 12. For example, 3 gives "Marzo", while 0 or 13 throws
            // IndexOutOfRangeException.
            return cmes[numero - 1];
        }
        public int toNumeroMes(string Mes)
        {
            int index = 0;

            for (index = 0; index < cmes.Length; index++)
            {

                if (cmes[index].Equals(Mes))
                {
                    break;
                }
            }
            // The match is exact and case-sensitive. An unknown name leaves index at 12, so the
            // method returns 13.
            return index + 1;
        }
    }

}
