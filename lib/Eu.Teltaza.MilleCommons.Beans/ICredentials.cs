namespace Eu.Teltaza.MilleCommons.Beans
{
    /// <summary>
    /// Credenziali dell'utente per i servizi demat: utente e password del servizio di asserzione,
    /// pincode del medico e proxy.
    /// </summary>
    public interface ICredentials
    {
        string Username { get; }
        string Password { get; }
        string Pincode { get; }
        bool ProxyEnabled { get; }
        string ProxyServer { get; }
        string ProxyUsername { get; }
        string ProxyPassword { get; }
    }
}
