// Stand-in for the wrapper service, which can't be had here: the matrix tables, the system view
// properties and files, and the FCS drawing count.
namespace WrapperService
{
    using System.IO;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEFcsMatrixEpa;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.SysVFcsAttr;

    public class ChxBKEFcsMatrixEpa : IChxBKEFcsMatrixEpa
    {
        private string station;

        public uint Initialize(string vpProjectName, string vpStationName)
        {
            station = Store.Existing(vpProjectName, vpStationName);
            return station == null ? 1u : 0u;
        }

        public MatrixEpaInfoResult GetTableNumberByMatrixFromFCS(string maxtrixName)
            => Store.Read(new MatrixEpaInfoResult { Result = 1 }, nameof(GetTableNumberByMatrixFromFCS), station, maxtrixName);

        public MatrixEpaInfoResult GetTableNumberByMatrixFromPJT(string maxtrixName)
            => Store.Read(new MatrixEpaInfoResult { Result = 1 }, nameof(GetTableNumberByMatrixFromPJT), station, maxtrixName);

        public void UnInitialize()
        {
            station = null;
        }
    }

    public class ChxBKESysVEpa : IChxBKESysVEpa
    {
        public GetMatrixListResult ChxSysVGetMatrixList(string project, string stnName)
            => Store.Read(new GetMatrixListResult { Result = 1 }, nameof(ChxSysVGetMatrixList), project, stnName);

        public UACSAlarmManagementTypeResult ChxSysVGetUACSAlmMngTypePjtProp(string projectName)
            => Store.Read(new UACSAlarmManagementTypeResult(1, UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_USUAL), nameof(ChxSysVGetUACSAlmMngTypePjtProp), projectName);
    }

    public class ChxBKESysVFileAccessor : IChxBKESysVFileAccessor
    {
        public FCSConst3PropertyResult GetFCSConst3Property(string projectName, string stationName, uint openMode)
            => Store.Read(new FCSConst3PropertyResult { Result = 1 }, nameof(GetFCSConst3Property), projectName, stationName);
    }

    public class ChxEditFile : IChxEditFile
    {
        public bool GetDrawingComment(string vpProjectPath, out string drawingComment)
        {
            drawingComment = null;
            return Store.TryRead(ref drawingComment, nameof(GetDrawingComment), vpProjectPath);
        }

        /// <summary>
        /// The definition is stored as its name and its comment.
        /// </summary>
        public bool GetSequenceLibraryNameDefinition(string sequenceLibrarySVAFilePath, out string sequenceLibraryName, out string sequenceLibraryComment)
        {
            string[] definition = Store.Read<string[]>(null, nameof(GetSequenceLibraryNameDefinition), sequenceLibrarySVAFilePath);
            sequenceLibraryName = definition?[0];
            sequenceLibraryComment = definition?[1];
            return definition != null;
        }

        public bool SetSequenceLibraryNameDefinition(string sequenceLibrarySVAFilePath, string name, string comment)
            => Store.Write(new[] { name, comment }, nameof(GetSequenceLibraryNameDefinition), sequenceLibrarySVAFilePath);
    }

    public class ChxSysVFcsAttr : IChxSysVFcsAttr
    {
        public GetFcsDrawingCoutResult GetFcsDrawingCout(string project, string fcs)
        {
            if (Store.Existing(project) == null)
            {
                return new GetFcsDrawingCoutResult { ErrorType = FcsAttrErrorType.Project_Error };
            }

            string folder = Store.Existing(project, fcs);
            if (folder == null)
            {
                return new GetFcsDrawingCoutResult { ErrorType = FcsAttrErrorType.Fcs_Error };
            }

            return new GetFcsDrawingCoutResult { Number = Directory.GetFiles(folder).Length };
        }
    }
}
