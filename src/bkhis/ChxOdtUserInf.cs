/*
 * Holds one user record as a WCF data contract, and OdtUserInfListResult in interfaces.cs carries
 * a list of these records. Each property stores and returns its private field with no checks or
 * conversion. Because DataContract is opt-in, the serializer reads and writes only the eleven
 * [DataMember] properties, by their property names, and never touches the private fields directly.
 */
namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.bkhis
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ChxOdtUserInf
    {
        #region private
        private string loginName;
        private string initials;
        private uint logoutTime;
        /// <summary>
        /// This array and aux3E below are kept by reference, no length is enforced on either, and
        /// null is accepted.
        /// </summary>
        private byte[] accessID;
        private byte userOutPasswd;
        private byte logoutMode;
        /// <summary>
        /// userNo and userGrpNo are ushort, so each holds 0 through 65535; larger values cannot
        /// reach them without an explicit cast that wraps.
        /// </summary>
        private ushort userNo;
        private ushort userGrpNo;
        private byte userOK;
        private byte resetPassword;
        private byte[] aux3E;
        #endregion

        #region Members
        /// <summary>
        /// Each property name is also its serialized member name, so renaming one changes the
        /// message format that both ends of a service call must share.
        /// </summary>
        [DataMember]
        public string LoginName
        {
            get
            {
                return this.loginName;
            }
            set
            {
                this.loginName = value;
            }
        }

        [DataMember]
        public string Initials
        {
            get
            {
                return this.initials;
            }
            set
            {
                this.initials = value;
            }
        }

        [DataMember]
        public uint LogoutTime
        {
            get
            {
                return this.logoutTime;
            }
            set
            {
                this.logoutTime = value;
            }
        }

        /// <summary>
        /// The getter hands back the stored array itself, so writing into the returned array
        /// changes this record as well.
        /// </summary>
        [DataMember]
        public byte[] AccessID
        {
            get
            {
                return this.accessID;
            }
            set
            {
                this.accessID = value;
            }
        }

        [DataMember]
        public byte UserOutPasswd
        {
            get
            {
                return this.userOutPasswd;
            }
            set
            {
                this.userOutPasswd = value;
            }
        }

        [DataMember]
        public byte LogoutMode
        {
            get
            {
                return this.logoutMode;
            }
            set
            {
                this.logoutMode = value;
            }
        }

        [DataMember]
        public ushort UserNo
        {
            get
            {
                return this.userNo;
            }
            set
            {
                this.userNo = value;
            }
        }

        [DataMember]
        public ushort UserGrpNo
        {
            get
            {
                return this.userGrpNo;
            }
            set
            {
                this.userGrpNo = value;
            }
        }

        [DataMember]
        public byte UserOK
        {
            get
            {
                return this.userOK;
            }
            set
            {
                this.userOK = value;
            }
        }

        [DataMember]
        public byte ResetPassword
        {
            get
            {
                return this.resetPassword;
            }
            set
            {
                this.resetPassword = value;
            }
        }

        [DataMember]
        public byte[] Aux3E
        {
            get
            {
                return this.aux3E;
            }
            set
            {
                this.aux3E = value;
            }
        }
        #endregion
    }
}
