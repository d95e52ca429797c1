/*
 * Returns a result code, the device names found and a Newest flag; it has the same layout as
 * GetBlockIDListResult but is marked as a data contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeEdtEpa
{
    [DataContract]
    public class GetDeviceListResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public List<string> DeviceList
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
