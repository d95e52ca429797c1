/*
 * Holds one engineering unit entry, a numeric ID and its unit string, as returned in
 * EngUnitListResult.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class ChxBKEUnitTbl {
        private uint unitId = 0;
        /// <summary>
        /// Unit starts null; an entry read from a message without it also keeps it null.
        /// </summary>
        private string unit = null;

        [DataMember]
        public uint UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                unitId = value;
            }
        }

        [DataMember]
        public string  Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }
    };
}
