/*
 * One constraint group: the IDs of the items it applies to and the SET parameter its check
 * function uses.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxCBKELimitItem {
        /* 制約対象項目のID群 */
        [DataMember]
        public List<String> IDArray{ get; set; }

        /* CHK_LMIT_UMのSETパラメータ。CHK_FUNC_HLINKで使用する */
        [DataMember]
        public String SetParam { get; set; }


        /*
        * purpose      : コンストラクタ
        */
        public ChxCBKELimitItem() {
            // The list is empty for local use, and null when deserialized without it.
            IDArray = new List<String>();
        }
    };
};
