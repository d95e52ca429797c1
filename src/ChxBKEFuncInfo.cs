/*
 * Holds one function property block of a typical: its composite kind, checking number, tag name,
 * detail-edit value, the identification and instance lines from the exchange file, and the
 * ChxBKEFuncData items shown for it. ChxBKETypicalData keeps a list of these blocks.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxBKEFuncInfo
    {

        /* コンポジット種別 */
        [DataMember]
        public Int32 BlockKind { get; set; }

        /* チェッキング番号 */
        [DataMember]
        public Int32 ChkNo { get; set; }

        /* 識別情報（CS1）(交換ファイルの5行目【40桁】) */
        [DataMember]
        public String CsSrc { get; set; }

        /* プロパティ判別用 */
        [DataMember]
        public Int32 DtlEdit { get; set; }

        /* ファンクションデータ */
        [DataMember]
        public List<ChxBKEFuncData> FuncDataAry { get; set; }

        /* 固有情報(交換ファイルの6行目【40桁】) */
        [DataMember]
        public String Inst { get; set; }

        /* タグ名 */
        [DataMember]
        public String TagName { get; set; }

        /*
        * purpose      : コンストラクタ
        */
        public ChxBKEFuncInfo() {
            // The list starts empty only for local construction; a deserialized block skips this
            // constructor and keeps null if the member is absent.
            FuncDataAry = new List<ChxBKEFuncData>();
        }
    };
};
