using System.Collections.Generic;

namespace Eu.Teltaza.MilleCommons.Beans
{
    /// <summary>
    /// Dati della prescrizione scambiati con il chiamante: messaggi inviati e ricevuti, versione del
    /// dataset e parametri regionali.
    /// </summary>
    public class ResponseMetadata
    {
        public string ReceivedResponseMessage { get; set; }
        public string SentRequestMessage { get; set; }
        public string DataSetVersion { get; set; }
        public RegionalParameters RegionalParameters { get; } = new RegionalParameters();
    }

    public class RegionalParameters : Dictionary<string, string>
    {
        public string GetParameter(string name)
        {
            return TryGetValue(name, out string value) ? value : null;
        }

        public void AddParameter(string name, string value)
        {
            this[name] = value;
        }
    }

    /// <summary>
    /// Tipo di prescrizione: il valore numerico è il codice dispReg inviato (91 = 9.1, ...).
    /// </summary>
    public enum SelrivoPrescriptionType
    {
        DispReg0 = 0,
        DispReg1 = 1,
        DispReg3 = 3,
        DispReg4 = 4,
        DispReg9 = 9,
        DispReg9_1 = 91,
        DispReg9_2 = 92,
        DispReg9_3 = 93,
        DispReg9_4 = 94
    }
}

namespace Eu.Teltaza.MilleCommons.Beans.ReturnTypes
{
    public enum ServerResponseStatusType
    {
        OK,
        OK_WITH_ERROR,
        OK_WITH_SHOW,
        NOTSENT,
        DOGE_PROBLEM,
        NOT_REACHABLE
    }
}
