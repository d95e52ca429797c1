/*
 * Returns a result code and the maximum counts reported for an FCS of Sebol user functions, SFC
 * sequences and unit procedures, the three kinds named in ChxWrapperConstants.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class FcsMaxSeqLibraryCountResult
    {
        [DataMember]
        public uint Result
        {
            get; set; 
        }

        [DataMember]
        public int MaxSebolUserFunction
        {
            get;set;
        }

        [DataMember]
        public int MaxSfcSequence
        {
            get;set;
        }

        [DataMember]
        public int MaxUnitProcedure
        {
            get;
            set;
        }
    }
}
