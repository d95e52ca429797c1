/*
 * Holds one entry of the switch label table: a label ID and four labels, for Yes, No, Turn On and
 * Turn Off. SwitchLabelListResult returns a list of these entries.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class ChxBKELabelTbl {
        // switch label table.
        private uint labelId;
        /// <summary>
        /// All four labels start null; a received entry also leaves a label null when the message
        /// omits it, so check for null before showing a label.
        /// </summary>
        private string label1 = null;            // Yes label
        private string label2 = null;            // No label
        private string label3 = null;            // Turn On label
        private string label4 = null;            // Turn Off label

        /// <summary>
        /// LabelId identifies the table entry; the class does not check it for duplicates or range.
        /// </summary>
        [DataMember]
        public uint LabelId
        {
            get
            {
                return labelId;
            }
            set
            {
                labelId = value;
            }
        }

        [DataMember]
        public string  Label1
        {
            get
            {
                return label1;
            }
            set
            {
                label1 = value;
            }
        }

        [DataMember]
        public string  Label2
        {
            get
            {
                return label2;
            }
            set
            {
                label2 = value;
            }
        }

        [DataMember]
        public string  Label3
        {
            get
            {
                return label3;
            }
            set
            {
                label3 = value;
            }
        }
        
        [DataMember]
        public string  Label4
        {
            get
            {
                return label4;
            }
            set
            {
                label4 = value;
            }
        }
    };

}
