/*
 * Holds the range constraints of a block's exchange information: the IDs of items whose values are
 * fixed, and a list of ChxCBKELimitItem groups, each naming the items it constrains.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxCBKELimitData {
        /* 値が固定される項目のID群 */
        [DataMember]
        public List<String> IDArray { get; set; }

        /* 制約ごとにデータを分けるいくつかのStEnumCBKELimitItemへのポインタ群。
           * ID[0];ID.txtの先頭ID
           * ID[No];ID.txtの先頭文字列には情報を表記していない?(INC*)
           * 必ず上列に指定があることが条件になっている。(DBで判断)
           * おそらく先頭から1つめ1が擬似次減分とないるとともに、2つめ2以降が前車現乗除算(前車=A,再来==B)=ABの指定があった場合対象(ABC未指定の場合の杭)で分類付けされている */
        [DataMember]
        public List<ChxCBKELimitItem> LimitItemPtrAry { get; set; }

        /*
       * purpose      : コンストラクタ
       */
        public ChxCBKELimitData() {
            // Both lists start empty locally; received objects skip this constructor and may carry
            // null.
            IDArray = new List<String>();
            LimitItemPtrAry = new List<ChxCBKELimitItem>();
        }
    };
};
