/*
 * Reports whether an alarm import succeeded and, if not, the error message to show.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class AlarmsImportResult
    {
        [DataMember]
        public bool IsSuccessful { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }     
    }
}
