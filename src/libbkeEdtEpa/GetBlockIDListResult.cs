/*
 * Returns a result code, a list of block IDs and a Newest flag from a block ID query.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeEdtEpa
{
    /// <summary>
    /// It has no DataContract attribute, so DataContractSerializer serializes it by its public
    /// read-write properties.
    /// </summary>
    public class GetBlockIDListResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public List<string> BlockIDList
        {
            get; set;
        }

        [DataMember]
        public bool Newest
        {
            get; set;
        }
    }
}
