/*
 * Returns a result code and a list of matrix names; the list is null unless the sender or caller
 * sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa
{
    [DataContract]
    public class GetMatrixListResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public List<string> MatrixName
        {
            get; set;
        }
    }
}
