using System.IO;
using log4net;
using log4net.Config;

namespace Millennium.Log
{
    public enum LogLevel
    {
        ERROR
    }

    public static class LoggerManager
    {
        /// <summary>
        /// Crea (una sola volta) il repository log4net loggerName configurato dal file.
        /// </summary>
        public static void AddToLogger(string loggerName, FileInfo configFile)
        {
            lock (typeof(LoggerManager))
            {
                foreach (var repository in LogManager.GetAllRepositories())
                {
                    if (repository.Name == loggerName)
                        return;
                }
                XmlConfigurator.Configure(LogManager.CreateRepository(loggerName), configFile);
            }
        }
    }

    /// <summary>
    /// Voce di log: la richiesta xml con il codice fiscale e la regione dell'utente.
    /// </summary>
    public class LoggerObject
    {
        private readonly string xml;
        private readonly string userCf;
        private readonly string userRegione;

        public LoggerObject(string xml, string userCf, string userRegione)
        {
            this.xml = xml;
            this.userCf = userCf;
            this.userRegione = userRegione;
        }

        public override string ToString()
        {
            return "[" + userCf + "][" + userRegione + "] " + xml;
        }
    }
}
