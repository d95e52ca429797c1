/*
 * Carries one access record over the service data contract: operation and program identifiers,
 * program name, operation target, function type, project and station names, a message flag and
 * file paths. Every property is a serialized member with no logic; FilePath is an array, so one
 * record can name several paths.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class AccessInformation
    {
        [DataMember]
        public uint OperationId { get; set; }

        [DataMember]
        public ushort ProgramId { get; set; }

        [DataMember]
        public string ProgramName { get; set; }

        [DataMember]
        public string OperationTarget { get; set; }

        [DataMember]
        public uint FunctionType { get; set; }

        [DataMember]
        public string ProjectName { get; set; }

        [DataMember]
        public string StationName { get; set; }

        [DataMember]
        public uint MessageFlag { get; set; }

        [DataMember]
        public string[] FilePath { get; set; }
    }
}
