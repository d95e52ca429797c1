/*
 * Returns a result code and the user group table as a list of ChxBKEUserGroupTbl entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class UserGroupListResult
    {
        /// <summary>
        /// The list starts empty only when built locally; DataContractSerializer does not run this
        /// constructor, so UserGroupList is null if the message omits it.
        /// </summary>
        public UserGroupListResult()
        {
            userGroupList = new List<ChxBKEUserGroupTbl>();
        }

        private uint result;
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }
            set
            {
                result = value;
            }
        }
        
        private List<ChxBKEUserGroupTbl> userGroupList;
        [DataMember]
        public List<ChxBKEUserGroupTbl> UserGroupList
        {
            get
            {
                return userGroupList;
            }
            set
            {
                userGroupList = value;
            }
        }
    }
}
