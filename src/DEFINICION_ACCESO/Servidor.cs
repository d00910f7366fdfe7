/*
 * Sets the SOL_CLIENTCOM.com_host.SERVICE_COM appSettings value in the executable's .config file
 * to the given URL and saves the file, all inside the constructor.
 */
using System.Xml;

namespace MdlContabilidad.DEFINICION_ACCESO
{
    public class Servidor
    {
        private readonly XmlDocument configXml = new XmlDocument();
        private readonly string ficConfig = "";
        public Servidor(string ejecutablePath, string Url)
        {
            ficConfig = ejecutablePath + ".config";
            configXml.Load(ficConfig);
            cfgSetValue("configuration/appSettings", "SOL_CLIENTCOM.com_host.SERVICE_COM", Url);
            configXml.Save(ficConfig);
        }
        private void cfgSetValue(string seccion, string clave, string valor)
        {
            // Finds the add element by its key attribute. A missing key leaves the file content
            // unchanged, although the constructor still saves it.
            XmlNode node = configXml.SelectSingleNode(seccion + "/add[@key=\"" + clave + "\"]");
            if (node != null)
                node.Attributes["value"].InnerText = valor;
        }
    }
}
