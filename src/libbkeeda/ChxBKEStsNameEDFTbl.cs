/*
 * Holds one status name table: its name, digit count, a bit pattern of the digits in use, a byte
 * list named Dummy and the list of status strings. StatusLabelListResult returns a list of these
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class ChxBKEStsNameEDFTbl
    {
        private List<System.Byte> dummy;
        private List<String> stsStringList;

        /// <summary>
        /// Both lists start empty for local use; DataContractSerializer skips this constructor, so
        /// a received table keeps null for any omitted list.
        /// </summary>
        public ChxBKEStsNameEDFTbl()
        {
            dummy = new List<System.Byte>();
            stsStringList = new List<String>();
        }

        /*
        * Property
        */
        [DataMember]
        public string StsTblName //30桁の記号文字
        {
            get;
            set;
        }

        [DataMember]
        public System.Int16 Digit //ステータステーブルの桁数
        {
            get;
            set;
        }

        [DataMember]
        public System.UInt16 Table //ステータステーブルの使用桁を表す2進パターン
        {
            get;
            set;
        }

        [DataMember]
        public List<System.Byte> Dummy
        {
            get
            {
                return dummy;
            }
            set
            {
                dummy = value;
            }
        }

        [DataMember]
        public List<string> StsStringList
        {
            get
            {
                return stsStringList;
            }
            set
            {
                stsStringList = value;
            }
        }
    }
}
