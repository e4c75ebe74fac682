using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using log4net;
using Millennium.Log;

namespace DAO.Millewin
{
    /// <summary>
    /// Accesso unico a impostazioni, certificati e file di debug dell'applicazione; le cartelle
    /// sono sotto la cartella base dell'applicazione.
    /// </summary>
    public class ManagerProxy
    {
        private static readonly ManagerProxy instance = new ManagerProxy();

        public PropertiesManager PropertiesManager { get; } = new PropertiesManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config"));
        public CertManager CertManager { get; } = new CertManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "certificati"));
        public DebugMessageManager DebugMessageManager { get; } = new DebugMessageManager(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "debug"));

        public static ManagerProxy getInstance()
        {
            return instance;
        }

        internal static string LocalPath(string relativePath)
        {
            return relativePath.Replace('\\', Path.DirectorySeparatorChar);
        }
    }

    /// <summary>
    /// Impostazioni da config/&lt;bundle&gt;.xml, nella forma
    /// &lt;entry key="..." regione="..."&gt;valore&lt;/entry&gt;: il valore della regione prima di
    /// quello generale (senza regione).
    /// </summary>
    public class PropertiesManager
    {
        private readonly string folder;

        public PropertiesManager(string folder)
        {
            this.folder = folder;
        }

        public object getResourceForRegion(string bundle, string key, string codiceRegione)
        {
            var file = Path.Combine(folder, bundle + ".xml");
            if (!File.Exists(file))
                return null;
            var document = new XmlDocument();
            document.Load(file);
            string general = null;
            foreach (XmlElement entry in document.DocumentElement.SelectNodes("entry"))
            {
                if (entry.GetAttribute("key") != key)
                    continue;
                var regione = entry.GetAttribute("regione");
                if (regione.Length == 0)
                    general = entry.InnerText;
                else if (regione == codiceRegione)
                    return entry.InnerText;
            }
            return general;
        }
    }

    /// <summary>
    /// Certificati da certificati/&lt;regione&gt;/&lt;asl&gt;/, poi certificati/&lt;regione&gt;/,
    /// poi certificati/.
    /// </summary>
    public class CertManager
    {
        private readonly string folder;

        public CertManager(string folder)
        {
            this.folder = folder;
        }

        public X509Certificate2 getResourceForAsl(string relativePath, string codiceRegione, string codiceAsl)
        {
            var path = FindFile(ManagerProxy.LocalPath(relativePath), codiceRegione, codiceAsl);
            return path == null ? null : new X509Certificate2(path);
        }

        internal string FindFile(string relativePath, string codiceRegione, string codiceAsl)
        {
            var candidates = new[]
            {
                string.IsNullOrEmpty(codiceRegione) || string.IsNullOrEmpty(codiceAsl) ? null : Path.Combine(folder, codiceRegione, codiceAsl, relativePath),
                string.IsNullOrEmpty(codiceRegione) ? null : Path.Combine(folder, codiceRegione, relativePath),
                Path.Combine(folder, relativePath)
            };
            foreach (var candidate in candidates)
            {
                if (candidate != null && File.Exists(candidate))
                    return candidate;
            }
            return null;
        }
    }

    /// <summary>
    /// Scambi forzati per il debug: debug/&lt;progetto&gt;/&lt;scambio&gt;.response.xml prende il posto
    /// della risposta del servizio, .request.xml quello della richiesta.
    /// </summary>
    public class DebugMessageManager
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(DebugMessageManager));

        private readonly string folder;

        public DebugMessageManager(string folder)
        {
            this.folder = folder;
        }

        public string GetForcedExchangeFile(string projectId, string exchangeName, bool response = true)
        {
            var file = Path.Combine(folder, projectId, exchangeName + (response ? ".response.xml" : ".request.xml"));
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }

        public void MsgDbg(string message, LogLevel level)
        {
            Logger.Logger.Log(typeof(DebugMessageManager), Logger.Logger.Repository.LevelMap[level.ToString()], message, null);
        }
    }
}
