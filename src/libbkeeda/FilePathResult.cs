/*
 * Returns a result code and a file path from a path lookup.
 */
using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [DataContract]
    public class FilePathResult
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
        /// Result starts at 0 and Path at null for local construction; a received result takes both
        /// from the message.
        /// </summary>
        private string path;
        [DataMember]
        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }
    }
}
