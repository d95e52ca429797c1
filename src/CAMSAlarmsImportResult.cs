/*
 * Reports the success flag and error text of a CAMS alarm import, with the same two members as
 * AlarmsImportResult.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class CAMSAlarmsImportResult
    {
        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }        
    }
}
