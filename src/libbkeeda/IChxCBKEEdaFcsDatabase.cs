/*
 * Declares a WCF contract to open an FCS database by project and station or by file path, read its
 * generation time, close it, and query station capabilities.
 */
using System.ServiceModel;

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    [ServiceContract]
    public interface IChxCBKEEdaFcsDatabase
    {
        /// <summary>
        /// Each Open overload needs its own Name value because WCF rejects two operations that
        /// share one name.
        /// </summary>
        [OperationContract(Name="OpenFromRegisteredVPProject")]
        uint Open(string vpProjectName, string fcsStationName);
        [OperationContract(Name = "OpenFCSDatabaseFile")]
        uint Open(string fcsDatabaseFilePath);

        [OperationContract]
        GenerationTimeResult GetGenerationTime();

        [OperationContract]
        void Close();

        [OperationContract]
        CheckSupportResult IsFCSSupportsProfinet(string vpProjectName, string fcsStationName);

        [OperationContract]
        FcsMaxSeqLibraryCountResult GetMaximumSeqLibraryCount(string vpProjectName, string fcsStationName);
    }
}
