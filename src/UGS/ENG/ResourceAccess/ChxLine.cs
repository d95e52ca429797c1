using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    [DataContract]
    public class ChxLine
    {
        /// <summary>
        /// Nothing here enforces which of the four address members are filled; per their comments a
        /// single line uses only the Line1 members and a duplexed line adds the Line2 members.
        /// </summary>
        [DataMember]
        public long ID { get; set; }

        /// <summary>
        /// 回線種別
        /// </summary>
        [DataMember]
        public long LineType { get; set; }

        /// <summary>
        /// TCPアドレス(1重化時)又はTCPアドレス(2重化時の)番号1
        /// </summary>
        [DataMember]
        public string Line1TCPAddress { get; set; }

        /// <summary>
        /// TCPアドレス(2重化時の)番号2
        /// </summary>
        [DataMember]
        public string Line2TCPAddress { get; set; }

        /// <summary>
        /// シリアルデバイス(1重化時)又はシリアルデバイス(2重化時の)番号1
        /// </summary>
        [DataMember]
        public string Line1SerialDevice { get; set; }

        /// <summary>
        /// シリアルデバイス(2重化時の)番号2
        /// </summary>
        [DataMember]
        public string Line2SerialDevice { get; set; }
    }
}
