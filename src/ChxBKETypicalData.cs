/*
 * Represents a typical read from a TYP file: drawing number, type and object names, serial number,
 * update state and the list of ChxBKEFuncInfo blocks, each holding its ChxBKEFuncData items.
 * ReadTypFileResult returns one of these.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxBKETypicalData { //TypicalData情報

        /* TYP図面番号(ChxBKETyp*.x) */
        [DataMember]
        public String DrwTYPI { get; set; }

        /* ファンクションプロパティブロック情報 */
        [DataMember]
        public List<ChxBKEFuncInfo> FuncInfoAry{ get; set; }

        /* TYP更新状態 */
        [DataMember]
        public Int32 NeedUpdate { get; set; }

        /* TYPファイルのシリアルナンバー */
        [DataMember]
        public Int32 SerialNo { get; set; }

        /* タイプ名称 */
        [DataMember]
        public String TypName { get; set; }

        /* typical object名称 */
        [DataMember]
        public String TypObjName { get; set; }

        /*
        * purpose      : コンストラクタ
        */
        public ChxBKETypicalData() {
            // FuncInfoAry starts empty only when built locally; deserialized copies skip this
            // constructor and can carry null.
            FuncInfoAry = new List<ChxBKEFuncInfo>();
        }
    };
};
