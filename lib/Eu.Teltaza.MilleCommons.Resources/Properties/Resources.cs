using System.IO;

namespace Eu.Teltaza.MilleCommons.Resources.Properties
{
    /// <summary>
    /// Risorse incorporate: fse è il certificato (DER) usato quando il file del certificato non
    /// c'è. Qui è il certificato di prova del servizio sostitutivo (stubs/certs/selrivo-test.cer).
    /// </summary>
    public class Resources
    {
        public static byte[] fse
        {
            get
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Eu.Teltaza.MilleCommons.Resources.Properties.fse.cer"))
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }
    }
}
