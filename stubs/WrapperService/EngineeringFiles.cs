// Stand-in for the wrapper service, which can't be had here: the FCS database, the engineering
// file paths, the reference tables, the data files, the plant hierarchy and the project version.
namespace WrapperService
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.bkhis;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda;

    public class ChxCBKEEdaFcsDatabase : IChxCBKEEdaFcsDatabase
    {
        private string database;

        public uint Open(string vpProjectName, string fcsStationName)
        {
            database = Store.Existing(vpProjectName, fcsStationName);
            return database == null ? 1u : 0u;
        }

        public uint Open(string fcsDatabaseFilePath)
        {
            database = Store.Existing(fcsDatabaseFilePath);
            return database == null ? 1u : 0u;
        }

        public GenerationTimeResult GetGenerationTime()
            => Store.Read(new GenerationTimeResult { Result = 1 }, nameof(GetGenerationTime), database);

        public void Close()
        {
            database = null;
        }

        public CheckSupportResult IsFCSSupportsProfinet(string vpProjectName, string fcsStationName)
            => Store.Read(new CheckSupportResult { Result = 1 }, nameof(IsFCSSupportsProfinet), vpProjectName, fcsStationName);

        public FcsMaxSeqLibraryCountResult GetMaximumSeqLibraryCount(string vpProjectName, string fcsStationName)
            => Store.Read(new FcsMaxSeqLibraryCountResult { Result = 1 }, nameof(GetMaximumSeqLibraryCount), vpProjectName, fcsStationName);
    }

    /// <summary>
    /// GetEngTopPath is DATA; every other lookup is DATA/[project/]<its name without Get and Path>[/fileID].
    /// </summary>
    public class ChxBKEFilePath : IChxBKEFilePath
    {
        private readonly HashSet<string> projects = new HashSet<string>();

        public uint InitProject(string vpProjectName)
        {
            if (Store.Existing(vpProjectName) == null)
            {
                return 1;
            }

            projects.Add(vpProjectName);
            return 0;
        }

        public FilePathResult GetNonProjectSystemCommPath(string fileID) => Lookup(null, fileID);

        public FilePathResult GetSystemPjtReferencePath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetSystemCommPath(string vpProjectName, string fileID) => Lookup(vpProjectName, fileID);

        public FilePathResult GetSystemEtcPath(string vpProjectName, string fileID) => Lookup(vpProjectName, fileID);

        public FilePathResult GetSystemSysStsLabelEDFPath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetSystemAlmStsLabelEDFPath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetSystemBlkStsLabelEDFPath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetSystemAlmTblEDFPath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetSystemUserSeclPath(string vpProjectName) => Lookup(vpProjectName);

        public FilePathResult GetEngTopPath() => new FilePathResult { Path = Store.Data };

        public void UnInitProject(string vpProjectName)
        {
            projects.Remove(vpProjectName);
        }

        private FilePathResult Lookup(string project, string fileID = null, [CallerMemberName] string lookup = null)
        {
            if (project != null && !projects.Contains(project))
            {
                return new FilePathResult { Result = 1 };
            }

            string[] parts = { project, lookup.Substring(3, lookup.Length - 7), fileID };
            return new FilePathResult { Path = Store.Folder(parts.Where(part => part != null).ToArray()) };
        }
    }

    public class ChxBKEEdaRefCom : IChxBKEEdaRefCom
    {
        public EngUnitListResult GetEngUnitList(string fcsReferencePath, bool isExclusive, bool isReadOnly)
            => Store.Read(new EngUnitListResult { Result = 1 }, nameof(GetEngUnitList), fcsReferencePath);

        public SwitchLabelListResult GetSwitchLabelList(string fcsReferencePath, bool isExclusive, bool isReadOnly)
            => Store.Read(new SwitchLabelListResult { Result = 1 }, nameof(GetSwitchLabelList), fcsReferencePath);

        public UserGroupListResult GetUserGroupTblList(string fcsReferencePath, bool isExclusive, bool isReadOnly)
            => Store.Read(new UserGroupListResult { Result = 1 }, nameof(GetUserGroupTblList), fcsReferencePath);
    }

    public class ChxBKEDataAccessor : IChxBKEDataAccessor
    {
        public AlarmProcListResult GetAlarmProcList(string filePath)
            => Store.Read(new AlarmProcListResult { Result = 1 }, nameof(GetAlarmProcList), filePath);

        public OdtUserInfListResult GetOdtUserInfList(string filePath)
            => Store.Read(new OdtUserInfListResult { Result = 1 }, nameof(GetOdtUserInfList), filePath);

        public StatusLabelListResult GetSysStsLabelList(string filePath)
            => Store.Read(new StatusLabelListResult { Result = 1 }, nameof(GetSysStsLabelList), filePath);

        public StatusLabelListResult GetAlmStsLabelList(string filePath)
            => Store.Read(new StatusLabelListResult { Result = 1 }, nameof(GetAlmStsLabelList), filePath);

        public StatusLabelListResult GetBlkStsLabelList(string filePath)
            => Store.Read(new StatusLabelListResult { Result = 1 }, nameof(GetBlkStsLabelList), filePath);
    }

    public class ChxBKEEdaPlantClass : IChxBKEEdaPlantClass
    {
        public CustomListResult CustomList(string project, uint mode)
            => Store.Read(new CustomListResult { Result = 1 }, nameof(CustomList), project, mode);
    }

    public class ChxCFileProjectAtr : IChxCFileProjectAtr
    {
        public bool IsVersionValid(string projectPath) => Store.Read(false, nameof(IsVersionValid), projectPath);
    }
}
