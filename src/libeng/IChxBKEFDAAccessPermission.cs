/*
 * Declares a one-operation WCF contract that checks access permission for a function, program and
 * action against a project, station and file.
 */
using System.ServiceModel;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libeng
{
    [ServiceContract]
    public interface IChxBKEFDAAccessPermission
    {
        [OperationContract]
        uint CheckAccessPermission(uint nFunctionType, ushort nProgID, uint nActionID, uint nMsgOut, string projectName, string stationName, string fileName);
    }
}
