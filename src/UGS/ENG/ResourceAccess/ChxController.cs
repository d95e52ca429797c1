/*
 * Carries one control device over the service contract: a numeric device type, its name and its
 * description. The class only stores values; nothing checks the type code or the strings.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    [DataContract]
    public class ChxController
    {
        /// <summary>
        /// 制御機器の種類
        /// </summary>
        [DataMember]
        public long ControllerType { get; set; }

        /// <summary>
        /// 制御機器名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// 制御機器説明
        /// </summary>
        [DataMember]
        public string Description { get; set; }
    }
}
