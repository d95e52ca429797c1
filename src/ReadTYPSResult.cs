/*
 * Returns a result code and the TYPS content as one string from a read call.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ReadTYPSResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public string Typs
        {
            get; set;
        }
    }
}
