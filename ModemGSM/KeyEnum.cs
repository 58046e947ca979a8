/*
 * Declares the named integer constants the ModemGSM code uses for alarm repetition, status
 * reports, call and line states, SIM or phone storage, SMS list filters, delivery report groups
 * and analyzer command kinds; nothing here holds logic.
 */
namespace ModemGSM
{
 	public enum RepeatAlamrEnum
    {
         Once,
         EveryDay,
         Days
    }
 	public enum TypeStatusReportEnum
    {
         SendConfirmation,
        // confirma la ricezione
         ReceiverAlert
        // attende conferma di ricezione
    }
     public enum ActiveStatusEnum
    {
        // Busy<->Ready<->Ringing<->Offline
         Busy = -7,
        // temporaneamente non riesce a stabilire la chiamata
         NoDialtone = -6,
         /// <summary>
         /// Continues from -6 by one each, so NoCarrier is -5 and Error is -1, which makes Ready 0
         /// and the default value, with asleep ending at 5.
         /// </summary>
         NoCarrier,
         NoAnswer,
         Disconnected,
         Offline,
         Error,
        // ready
         Ready,
         Unavailable,
         unknown,
         Ringing,
         call,
         asleep
    }
    	public enum NoCallEventEnum
       {
             None = -1,
            // la chiamata non è ancora andata a buon fine
             NoCarrier,
            // è occupato
             Busy,
             NoDialTone,
             NoAnswer
       }
    	public enum StorageReadEnum
       {
            // lettura/scrittura dalla sim
             SIM,
            // lettura/scrittura dalla mem del telefonino
             Phone
       }
 	public enum LocationSMS
    {
         All,
         UnRead,
         Read,
         Unsent,
         Sent
    }
 	public enum GroupReportEnum
    {
         None = -2,
         /// <summary>
         /// WaitReport follows None as -1, leaving ReceiverOk at 0 and the three error kinds at 1
         /// to 3.
         /// </summary>
         WaitReport,
         ReceiverOk,
             
             TemporaryErrorAllowTry, 
             PermanentErrorNotTry, 
             TemporaryErrorNotTry
    }
     public enum AnalyzerCMDEnum
    {
         /// <summary>
         /// Numbering starts at 1, so SMSFormat is 12 and SMSDeleteMessageStorage is 26, and a zero
         /// value matches no member.
         /// </summary>
         Model = 1,
         LineIdentification,
         IndicatorControl,
         ActiveStatus,
         PrefOperator,
         Battery,
         Sginal,
         Alarms,
         Clock,
         ChatSet,
         Phonebook,
         
         SMSFormat,
         SMSStorage,
         SMSAdress,
         SMSHeard,
         SMSIndicator,
         SMSSaveSettings,
         SMSRestoreSettings, 
         SMSMessageService,
         SMSBroadcastMessage,
         SMSListMessage,
         SMSReadMessage,
         SMSSendMessage,
         SMSSendMessageStorage,
         SMSWriteMessageStorage,
         SMSDeleteMessageStorage
    }
}
