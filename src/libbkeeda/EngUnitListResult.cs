/*
 * Returns a result code and the engineering unit table as a list of ChxBKEUnitTbl entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class EngUnitListResult
    {
        /// <summary>
        /// The constructor gives an empty list for local results; a deserialized result skips it,
        /// so EngUnitList is null when the member is missing.
        /// </summary>
        public EngUnitListResult()
        {
            engUnitList = new List<ChxBKEUnitTbl>();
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

        private List<ChxBKEUnitTbl> engUnitList;

        [DataMember]
        public List<ChxBKEUnitTbl> EngUnitList
        {
            get
            {
                return engUnitList;
            }
            set
            {
                engUnitList = value;
            }
        }
    }
}
