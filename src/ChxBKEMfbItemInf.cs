/*
 * Holds one item of an MFB box's detail map: its current value, record number, child, default-edit
 * and display flags, and the ChxCBKEColData that describes how the column is entered and checked.
 * ColData is not created here and may be null.
 */
using System;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class ChxBKEMfbItemInf //項目情報
    {
        /* 子項目フラグ */
        [DataMember]
        public Boolean ChildFlg { get; set; }

        /* 列データ(202.20) */
        [DataMember]
        public ChxCBKEColData ColData { get; set; }

        /* 現在値 */
        [DataMember]
        public String Data { get; set; }

        /* デフォルトEditＢｏｘ表示フラグ(YES:Editを表示する／NO:Editを表示しない) */
        [DataMember]
        public Boolean DefaultEdit { get; set; }

        /* 画面表示フラグ(表示："YES" / 非表示："NO") */
        [DataMember]
        public Boolean DispItem { get; set; }

        /* レコードNo.(220.5.1) */
        [DataMember]
        public Int32 RecNo { get; set; }
    }
}
