/*
 * One destination entry of an MFB box: the destination block kind, the destination checking
 * number, and the record number of the entry.
 */
using System;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxBKEMfbGCNCInfo
    {
        /* 宛先ブロック種別 */
        [DataMember]
        public Int32 DestBlkKind { get; set; }

        /* 宛先チェッキング番号 */
        [DataMember]
        public Int32 DestChkNo { get; set; }

        /* レコードNo. */
        [DataMember]
        public Int32 RecNo { get; set; }
    }
}
