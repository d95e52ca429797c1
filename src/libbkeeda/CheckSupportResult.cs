/*
 * Returns a result code and whether the FCS supports PROFINET, as two independent values.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class CheckSupportResult
    {
        [DataMember]
        public uint Result { get; set; }

        [DataMember]
        public bool IsFCSSupportsProfinet { get; set; }
    }
}
