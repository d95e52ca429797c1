/*
 * Returns a result code and the FCS CONST3 property set held in ChxBKESVFcsConst3Property.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile
{
    [DataContract]
    public class FCSConst3PropertyResult
    {
        uint result = 0;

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

        /// <summary>
        /// The null property and Result of 0 apply only to local construction; a received message
        /// sets both from the wire, or leaves the type defaults if a member is omitted.
        /// </summary>
        ChxBKESVFcsConst3Property fcsConst3Property = null;

        [DataMember]
        public ChxBKESVFcsConst3Property FcsConst3Property
        {
            get
            {
                return fcsConst3Property;
            }

            set
            {
                fcsConst3Property = value;
            }
        }
    }
}
