/*
 * Returns a result code and the ChxBKETypicalData read from a TYP file; TypicalData is null if the
 * message omits it.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ReadTypFileResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public ChxBKETypicalData TypicalData
        {
            get; set;
        }
    }
}
