using System.Runtime.Serialization;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.SysVFcsAttr
{
    /// <summary>
    /// Number defaults to 0 and ErrorType to Succeed only for local construction. A received message
    /// sets them from the wire, or leaves them at the type defaults if a member is omitted.
    /// </summary>
    [DataContract]
    public class GetFcsDrawingCoutResult
    {
        FcsAttrErrorType errorType = FcsAttrErrorType.Succeed;

        [DataMember]
        public FcsAttrErrorType ErrorType
        {
            get
            {
                return errorType;
            }

            set
            {
                errorType = value;
            }
        }

        int number = 0;

        [DataMember]
        public int Number
        {
            get
            {
                return number;
            }

            set
            {
                number = value;
            }
        }
    }
}
