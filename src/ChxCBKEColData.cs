/*
 * Describes one column of exchange information: its title, data ID, input type, combo items and
 * initial index, length limit, numeric bounds and the check function with its parameter.
 * ChxCBKEInstData lists these per column, and each ChxBKEMfbItemInf refers to one. Max and Min use
 * 0 for no bound.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// DataIndex picks the initial entry of ComboItem, so it is meaningful only while ComboItem has
    /// more than DataIndex entries.
    /// </summary>
    [DataContract]
    public class ChxCBKEColData {
        /* チェック処理を行なう関数No. */
        [DataMember]
        public Int32 CheckFnc { get; set; }

        /* チェック処理を行なう関数に対するオプション値(TD_KIND_COMBO用) */
        [DataMember]
        public String CheckFncParam { get; set; }

        /* EditBoxの初期データを作成する関数に渡される引数 */
        [DataMember]
        public Int32 CmbDataFnc { get; set; }

        /* データ入力の利便性向上やユーザビリティの向上を目的として用意した任意（任意固定個数）の文字列個数 */
        [DataMember]
        public List<String> ComboItem { get; set; }

        /* データID */
        [DataMember]
        public Int32 DataID { get; set; }

        /* 初期表示するコンボデータの配列内インデックス番号。（通常0が初期値）。(ソートまたはData.chxのECHO2行目?で指定可能) */
        [DataMember]
        public Int32 DataIndex { get; set; }

        /* 数字だけのものの範囲チェック用(Max)。Editboxにデフォルトとして表示される値とデフォルト値算出処理。現状方式[,]車間で指定可能な値の最大値として使用。 0=指定なし */
        [DataMember]
        public Double Max { get; set; }

        /* アイテム文字列の最大文字長 */
        [DataMember]
        public Int32 MaxLen { get; set; }

        /* 数字だけのものの範囲チェック用(Min)。Editboxにデフォルトとして表示される値とデフォルト値算出処理。現状方式[,]車間で指定可能な値の最小値として使用。 0=指定なし */
        [DataMember]
        public Double Min { get; set; }

        /* 項目名称(交換情報の名称表記「BSC Port Number」等に両端を「"」で囲まれた状態(JACSのGetInstDataWithColDataで加工)で入っている。必要に応じて「"」を外す。) */
        [DataMember]
        public String Title { get; set; }

        /* Type match IDのリストデータ */
        [DataMember]
        public List<Int32> TitleIDAry { get; set; }

        /* 入力、リストボックス選択等の入力データ表示手段 */
        [DataMember]
        public Int32 Type { get; set; }


        /*
        * purpose      : コンストラクタ
        */
        public ChxCBKEColData() {
            // Both lists start empty for local construction; DataContractSerializer does not call
            // this constructor, so ComboItem or TitleIDAry may be null on received data.
            ComboItem = new List<String>();
            TitleIDAry = new List<Int32>();
        }
    };
};
