/*
 * Pairs a control device type, documented as FCS, with the name shown for it on screen. No rule
 * here ties the two values together.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    [DataContract]
    public class ChxCustomControllerInfo
    {
        /// <summary>
        /// 制御機器の種類:FCS
        /// </summary>
        [DataMember]
        public long ControllerType { get; set; }

        /// <summary>
        /// 表示用制御機器名称
        /// </summary>
        [DataMember]
        public string ControllerDisplayName { get; set; }
    }
}
