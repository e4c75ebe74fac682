using System.Xml;

namespace TraceExtension
{
    /// <summary>
    /// Ultima richiesta SOAP inviata, tenuta per il log degli errori.
    /// </summary>
    public class TraceExtension
    {
        public static XmlDocument XmlRequest { get; set; }
    }
}
