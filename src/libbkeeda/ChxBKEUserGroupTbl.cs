/*
 * Holds one user group entry, its sequential ID and name, as returned in UserGroupListResult.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class ChxBKEUserGroupTbl
    {
        // ユーザグループ名テーブル
        private uint userGroupID = 0;    // Sequential ID (1, 2, 3, ...)
        /// <summary>
        /// The name arrives space padded to 30 letters, so trim it before comparing it with other
        /// text.
        /// </summary>
        private string userGroupName = null;    // 30 letters string, space padded,

        [DataMember]
        public uint UserGroupID
        {
            get
            {
                return userGroupID;
            }
            set
            {
                userGroupID = value;
            }
        }


        [DataMember]
        public string UserGroupName
        {
            get
            {
                return userGroupName;
            }
            set
            {
                userGroupName = value;
            }
        }
    };
}
