/*
 * Describes one MFB box block: its type, checking number and tag name, the identification and
 * instance lines of the exchange file, item details keyed by string, and a list of destination
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// No constructor creates DetailDataMap or GCNCInfAry, so both stay null until a caller or the
    /// received message sets them.
    /// </summary>
    [DataContract]
    public class ChxBKEMfbBlockInfo //MFB box 情報
    {
        /* BOXブロック種別 */
        [DataMember]
        public Int32 BlockType { get; set; }

        /* チェッキング番号 */
        [DataMember]
        public Int32 ChkNo { get; set; }

        /* 識別情報（CS1）(交換ファイルの5行目【40桁】) */
        [DataMember]
        public String CsSrc { get; set; }

        /* 設定画面の情報無し */
        [DataMember]
        public Dictionary<String, ChxBKEMfbItemInf> DetailDataMap { get; set; }

        /* 宛先情報(交換ファイルの8行目～31行目【40桁】) */
        [DataMember]
        public List<ChxBKEMfbGCNCInfo> GCNCInfAry { get; set; }

        /* 固有情報(交換ファイルの6行目【40桁】) */
        [DataMember]
        public String Inst { get; set; }

        /* タグ名 */
        [DataMember]
        public String TagName { get; set; }
    }
}
