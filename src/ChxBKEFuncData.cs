/*
 * Describes one function-data item of a function property block: its tag list IDs, how the value
 * is entered (InputType), combo box choices and their count, length and numeric bounds, check and
 * placement function numbers, display rows and its parent or child role. Items are collected in
 * ChxBKEFuncInfo.FuncDataAry and cross the service as a data contract. Max and Min use 0 to mean
 * no bound, and DispNo and SubDispNo count rows from 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// All members are plain auto-properties with no validation, so the ranges noted beside them,
    /// such as ChildFlg 0 to 2 or EditChkFlg 0 or 1, hold only if the code that fills them keeps
    /// them.
    /// </summary>
    [DataContract]
    public class ChxBKEFuncData { 
        //ファンクションデータ情報

        /* 物理taglist表示名 */
        [DataMember]
        public String Id { get; set; }

        /* サブtaglist表示名 */
        [DataMember]
        public String SubId { get; set; }

        /* InputType */
        [DataMember]
        public Int32 InputType { get; set;  }

        /* ( Type == TD_KIND_COMBO)のEditBoxの初期値 */
        [DataMember]
        public List<String> CmbDataArray { get; set; }

        /* ( Type == TD_KIND_COMBO)のEditBox配列数 */
        [DataMember]
        public Int32 DataIndex { get; set; }

        /* 設定可能な文字の最大長(MAX_FUNCDATA_LEN) */
        [DataMember]
        public Int32 MaxLen { get; set; }

        /* 子フラグ(0:独立、1:親、2:子) */
        [DataMember]
        public Int32 ChildFlg { get; set; }

        /* edit boxの編集を無効にするフラグ。タグネームを表示する項目など。(0:Disable / 1:Enable) */
        [DataMember]
        public Int32 EditChkFlg { get; set; }

        /* チェック関数番号(TYPのチェック番号;「自」モジュールで実施可能なチェックのみ反映可) */
        [DataMember]
        public Int32 ChkFuncNo { get; set; }

        /* 依存関係のチェックを行なう関数情報。TD_CHKFUNC_ISXDEPENDのチェック関数で使用する。 */
        [DataMember]
        public String ChkFuncParam { get; set; }

        /* 配置計算関数(TYPのコンバートコード-BKE、TYPの相対配置指定機能-配置計算アルゴリズム)) */
        [DataMember]
        public Int32 CombFuncNo { get; set; }

        /* 設定画面に表示するタイトル(Composite型のため直接参照してはいけない。タイトルを取得する場合はChxBKEFuncTitle::getFuncTitleメソッドを使用) */
        [DataMember]
        public String Title { get; set; }

        /* 種別データ画面とプロパティ画面で異なる項目の依存情報(プロパティ) */
        [DataMember]
        public String TypicalData { get; set; }

        /* TYP生成時に使用する配置情報(特別なTYP用) */
        [DataMember]
        public String TypObjectData { get; set; }

        /* 項目配列番号 */
        [DataMember]
        public String ArrayNo { get; set; }

        /* CSVのExport/Import時にstringを部分的に置換する情報 */
        [DataMember]
        public String ReplaceStr { get; set; }

        /* Type komentのタイトル。(Cabinet building with tooltip) */
        [DataMember]
        public String TypComment { get; set; }

        /* 表示行番号(0オリジン) */
        [DataMember]
        public Int32 DispNo { get; set; }

        /* 最大値(EDT_KIND_INT(Editboxに数字の入力))、0=指定なし、DBL_MAXも同じ */
        [DataMember]
        public Double Max { get; set; }

        /* 最小値(EDT_KIND_INT(Editboxに数字の入力))、0=指定なし */
        [DataMember]
        public Double Min { get; set; }

        /* 変更前のInputType。ファイル読み込みで CHXEDT DISPNO -1(表示しない)にするときに退避。(TD_KIND_COMBOのとき使用) */
        [DataMember]
        public Int32 SaveInputType { get; set; }

        /* サブ表示行番号(0オリジン) */
        [DataMember]
        public Int32 SubDispNo { get; set; }


        /*
        * purpose      : コンストラクタ
        */
        public ChxBKEFuncData() {
            // An empty CmbDataArray lets locally built items add combo entries at once.
            // DataContractSerializer does not run this constructor, so a received item whose
            // message omits CmbDataArray has it null; check it before iterating.
            CmbDataArray = new List<String>();
        }
    };
};
