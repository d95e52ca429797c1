/*
 * Returns a result code and the switch label table as a list of ChxBKELabelTbl entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class SwitchLabelListResult
    {
        /// <summary>
        /// An empty list is set only for local construction; a deserialized result skips the
        /// constructor, so LabelList is null when the member is absent.
        /// </summary>
        public SwitchLabelListResult()
        {
            labelList = new List<ChxBKELabelTbl>();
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
        
        private List<ChxBKELabelTbl> labelList;
        [DataMember]
        public List<ChxBKELabelTbl> LabelList
        {
            get
            {
                return labelList;
            }
            set
            {
                labelList = value;
            }
        }
    }
}
