/*
 * One entry of a sequence library list, pairing a server function name with its comment;
 * SeqListResult returns a list of these.
 */
using System;
using System.Runtime.Serialization;


namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSEQLibEpa
{
    [DataContract]
    public class ChxFCSSEQLibEpaSeqList {
        //シーケンスリスト情報

        /* サーバ関数名(FB名)(30桁) */
        [DataMember]
        public String Name { get; set; }

        /* サーバ関数コメント(50桁) */
        [DataMember]
        public String Comment { get; set; }
    };
};
