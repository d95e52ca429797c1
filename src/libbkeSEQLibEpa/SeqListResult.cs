/*
 * Returns a result code with the sequence library entries; SeqList is null unless set, since no
 * constructor creates it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSEQLibEpa
{
    [DataContract]
    public class SeqListResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public List<ChxFCSSEQLibEpaSeqList> SeqList
        {
            get; set;
        }
    }
}
