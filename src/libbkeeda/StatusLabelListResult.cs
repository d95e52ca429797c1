/*
 * Returns a result code and the status name tables as a list of ChxBKEStsNameEDFTbl entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class StatusLabelListResult
    {
        /// <summary>
        /// The list starts empty only when built locally; DataContractSerializer skips this
        /// constructor, so StatusList is null if the message omits it.
        /// </summary>
        public StatusLabelListResult()
        {
            statusList = new List<ChxBKEStsNameEDFTbl>();
        }

        private uint result;
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }

        private List<ChxBKEStsNameEDFTbl> statusList;
        [DataMember]
        public List<ChxBKEStsNameEDFTbl> StatusList
        {
            get
            {
                return statusList;
            }
            set
            {
                statusList = value;
            }
        }
    }
}
