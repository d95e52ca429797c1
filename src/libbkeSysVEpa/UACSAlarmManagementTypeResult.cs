/*
 * Returns a result code with a UACSAlarmManagementType value; both are set through the only
 * constructor.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa
{
    [DataContract]
    [KnownType(typeof(UACSAlarmManagementType))]
    public class UACSAlarmManagementTypeResult
    {
        [DataMember]
        public uint Result
        {
            get; set;
        }

        [DataMember]
        public UACSAlarmManagementType UACSAlarmManagementType
        {
            get; set;
        }

        /// <summary>
        /// There is no parameterless constructor; DataContractSerializer does not need one, since
        /// it builds instances without calling constructors.
        /// </summary>
        public UACSAlarmManagementTypeResult(uint result, UACSAlarmManagementType uacsAlarmManagementType)
        {
            Result = result;
            UACSAlarmManagementType = uacsAlarmManagementType;
        }
    }
}
