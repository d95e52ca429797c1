/*
 * Pairs a numeric result code with the exchange information read for a block; InstData is null if
 * the sender leaves it out.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ReadInstDataResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public ChxCBKEInstData InstData
        {
            get; set;
        }
    }
}
