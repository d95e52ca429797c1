using System;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile
{
    /// <summary>
    /// Selected FCS constant values. Each summary names the record and field it maps to, so the
    /// width of each member must match that field.
    /// </summary>
    [DataContract]
    public class ChxBKESVFcsConst3Property
    {
        /// <summary>
        /// Block activation flag1 (A record/SCMDBLK_CONST2.FBACT_FLG=1)
        /// </summary>
        [DataMember]
        public UInt32 BlockActFlag { get; set; }

        /// <summary>
        /// FCS extended option（FCS/SCMDFCS_CONST.FCS_EXT_OPTN）
        /// </summary>
        [DataMember]
        public UInt16 FcsExtOption { get; set; }

        /// <summary>
        /// System cabinet upper and lower position setting（FCS/SCMDFCS_CONST.SYS_CABI_HKU）
        /// </summary>
        [DataMember]
        public Byte SystemCabinetHKU { get; set; }

        /// <summary>
        /// Calibration alarm setting, Output calibration function setting（FCS/SCMDFCS_CONST2.CAL_ALM）
        /// </summary>
        [DataMember]
        public Byte CalAlarm { get; set; }

        /// <summary>
        /// NODE COMMAND LINE(E record/SCMDNODE_DATA.CM_LINE)
        /// </summary>
        [DataMember]
        public String CommandLine { get; set; }
    }
}
