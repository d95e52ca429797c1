/*
 * Returns a numeric result code together with the list of alarm group names from a service call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    [DataContract]
    public class AlarmGroupNamesResult
    {
        private uint result = 0;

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

        /// <summary>
        /// The initializer gives an empty list only for local construction; DataContractSerializer
        /// skips field initializers, so an omitted member leaves the list null.
        /// </summary>
        private List<string> alarmGroupNames = new List<string>();
        [DataMember]
        public List<string> AlarmGroupNames
        {
            get
            {
                return alarmGroupNames;
            }
            set
            {
                alarmGroupNames = value;
            }

        }
    }
}
