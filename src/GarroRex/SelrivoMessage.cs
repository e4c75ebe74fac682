/*
 * Holds fixed Italian user-facing messages for failures in reaching or authenticating to the
 * prescription sending service. Each message is a public static string field. Messages with two
 * sentences join them with Environment.NewLine, so each sentence shows on its own line.
 */
using System;

namespace GarroRex {
	// classe per costruire i messaggi di tipo standard .. {aggiunta di messaggi specifici}
	public static class SelrivoMessage
	{	
		/// <summary>
		/// Generic unreachable message. The timeout variants below differ by mentioning the timeout
		/// and by their leading spaces.
		/// </summary>
		public static String MSG_SERV_NON_RAGG  = "Servizio Invio Prescrizione Elettronica Dematerializzata non raggiungibile." + Environment.NewLine +
			"Se la Connessione ad Internet è attiva, contattare Help Desk del Progetto Dematerializzazione della Prescrizione Elettronica per segnalare il problema.";
        /// <summary>
        /// Starts with a space, and each of its two lines is indented by one space.
        /// </summary>
        public static String MSG_SERV_NON_RAGG_TIMEOUT =  " Servizio Invio Prescrizione Elettronica Dematerializzata non raggiungibile per Timeout." + Environment.NewLine +
            " Se la Connessione ad Internet è attiva, contattare Help Desk del Progetto Dematerializzazione della Prescrizione Elettronica per segnalare il problema.";
        /// <summary>
        /// Same text as MSG_SERV_NON_RAGG_TIMEOUT, kept as a separate field.
        /// </summary>
        public static String MSG_SERV_NON_RAGG_TIMEOUT_SAR_SAC =  " Servizio Invio Prescrizione Elettronica Dematerializzata non raggiungibile per Timeout." + Environment.NewLine +
            " Se la Connessione ad Internet è attiva, contattare Help Desk del Progetto Dematerializzazione della Prescrizione Elettronica per segnalare il problema.";
        /// <summary>
        /// One message covers a wrong user, a wrong password and an unknown user.
        /// </summary>
        public static String MSG_SERV_CRED_NOT_VALID    = "Problemi con le credenziali (utente errato, password errata, utente inesistente)" + Environment.NewLine +
			"Controllare la correttezza delle credenziali o contattare il Servizio Informatico della ULSS per segnalare il problema.";
		/// <summary>
		/// A single line with no second sentence or line break.
		/// </summary>
		public static String MSG_SERV_AUTHENTICATION_ERROR    = "Errore nella modalità di autenticazione: Verificare che le credenziali siano correttamente valorizzate" ;
		public static String MSG_SERV_PASSW_EXPIRED    = "Password scaduta" + Environment.NewLine +
			" Controllare la correttezza delle credenziali o contattare il Servizio Informatico della ULSS per segnalare il problema ";
		public static String MSG_SERV_USER_DISABLED     = "Utente disabilitato" + Environment.NewLine +
			" contattare il Servizio Informatico della ULSS per segnalare il problema";
        /// <summary>
        /// The first line ends with a colon, so the retry advice follows on the next line.
        /// </summary>
        public static String MSG_INTERNAL_SERVER_ERROR  = "Errore nel servizio di autenticazione (Internal Server Error):" + Environment.NewLine +
            "riprovare in un secondo momento.";
    }
}
