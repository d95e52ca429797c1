/*
 * Groups the exchange information for a block: the item strings shown on screen, one
 * ChxCBKEColData per column, a default-values flag and the range constraints in ChxCBKELimitData.
 * ReadInstDataResult returns one of these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxCBKEInstData { //交換情報

        /* データアイテム毎のアドレスを格納されたポインタ型の配列 */
        [DataMember]
        public List<ChxCBKEColData> ColDataPtrAry { get; set; }

        /* 交換情報デフォルト端のみの交換ファイルから「デフォルト値」のデータで現在表示を作るときにON。(ChxCBKEInstData::DefaultInfについて学ぶと掴みやすい) */
        [DataMember]
        public Boolean DefaultInf{ get; set; }

        /* 画面に表示する項目情報(受渡データ先頭項目) */
        [DataMember]
        public List<String> InstAry { get; set; }

        /* データ範囲制約情報 */
        [DataMember]
        public ChxCBKELimitData LimitData{ get; set; }

        /// <summary>
        /// LimitData is not created here and may be null even for local instances; the lists are
        /// null on received data that omits them.
        /// </summary>
        public ChxCBKEInstData()
        {
            InstAry = new List<String>();
            ColDataPtrAry = new List<ChxCBKEColData>();
        }
    };
};
