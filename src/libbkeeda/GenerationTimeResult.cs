/*
 * Returns a result code and a generation time split into whole seconds and a millisecond part,
 * kept as separate fields.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class GenerationTimeResult
    {
        [DataMember]
        public uint Result
        {
            get; set; 
        }

        [DataMember]
        public uint U32Sec
        {
            get;set;
        }


        [DataMember]
        public ushort U16MSec
        {
            get;set;
        }
    }
}
