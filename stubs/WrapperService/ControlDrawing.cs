// Stand-in for the wrapper service, which can't be had here: the control drawing assignment.
namespace WrapperService
{
    using System.Collections.Generic;
    using System.IO;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw;

    public class ChxBKEEdtCtlDrwAccessor : IChxBKEEdtCtlDrwAccessor
    {
        private object[] assignment;
        private string lastError;

        public AssignDetail ManaualAssign(string strPjtName, string strPjtGuid, string strFcsName, string strChxPath, List<string> detailList)
            => Assign(nameof(ManaualAssign), strPjtName, strPjtGuid, strFcsName, strChxPath);

        public AssignDetail AutoAssign(string strPjtName, string strPjtGuid, string strFcsName, string strChxPath, List<string> drawingList, List<string> appGuidList)
            => Assign(nameof(AutoAssign), strPjtName, strPjtGuid, strFcsName, strChxPath);

        /// <summary>
        /// What is stored for the last assignment's project, GUID, FCS and path.
        /// </summary>
        public AssignResult GetAssignResult() => assignment == null ? new AssignResult() : Read(new AssignResult(), nameof(GetAssignResult), assignment);

        /// <summary>
        /// Writes the module file into the output folder as &lt;module name&gt;.edf.
        /// </summary>
        public bool MakeEdfFile(string strModuleFilePath, string strOutputFolder, string strModuleName, string strWorkPath)
        {
            string module = Store.Folder(strModuleFilePath);
            string output = Store.Folder(strOutputFolder);
            if (!File.Exists(module) || !Directory.Exists(output))
            {
                lastError = (File.Exists(module) ? output : module) + " is missing";
                return false;
            }

            File.Copy(module, Path.Combine(output, strModuleName + ".edf"), true);
            return true;
        }

        public string GetLastError() => lastError;

        public void Dispose()
        {
        }

        private AssignDetail Assign(string operation, params object[] key)
        {
            assignment = key;
            return Read(new AssignDetail(), operation, key);
        }

        private T Read<T>(T missing, string operation, object[] key)
        {
            string file = Store.FileOf(operation, key);
            if (!File.Exists(file))
            {
                lastError = file + " is missing";
            }

            return Store.Read(missing, operation, key);
        }
    }

    public class ChxBKEDrwUtil : IChxBKEDrwUtil
    {
        public List<string> GetInstrumentList(string vpProjectName, string vpStationName)
            => Store.Read<List<string>>(null, nameof(GetInstrumentList), vpProjectName, vpStationName);
    }
}
