/*
 * Returns a result code and the list of custom plant classes, of type ChxOdtPlantClass from the
 * bkhis namespace imported above.
 */
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.bkhis;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class CustomListResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public List<ChxOdtPlantClass> CustomPlantList
        {
            get; set;
        }
    }
}
