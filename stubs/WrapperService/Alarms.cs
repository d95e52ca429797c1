// Stand-in for the wrapper service, which can't be had here: the alarm groups, the alarm import
// and the special instrument alarm statuses.
namespace WrapperService
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECAMSSpInstAlarm;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.CAMSADPTWrapper;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UACSADPTWrapper;

    public class ChxUACSUserDefineInfoAccessor : IChxUACSUserDefineInfoAccessor
    {
        public AlarmGroupNamesResult GetAlarmGroupNames(string vpProjectName)
            => Store.Read(new AlarmGroupNamesResult { Result = 1 }, nameof(GetAlarmGroupNames), vpProjectName);
    }

    public class ChxCAMSUserDefineInfoAccessor : IChxCAMSUserDefineInfoAccessor
    {
        public AlarmGroupNamesResult GetAlarmGroupNames(string vpProjectName)
            => Store.Read(new AlarmGroupNamesResult { Result = 1 }, nameof(GetAlarmGroupNames), vpProjectName);
    }

    /// <summary>
    /// Copies the alarm files into the project's folder.
    /// </summary>
    public class ChxUACSAlarmBuilder : IChxUACSAlarmBuilder
    {
        public AlarmsImportResult Import(string vpProjectName, string folder)
        {
            string source = Store.Folder(folder);
            return Directory.Exists(source) ? ImportWithFiles(vpProjectName, Directory.GetFiles(source)) : Missing(source);
        }

        public AlarmsImportResult ImportWithFiles(string vpProjectName, IList<string> importSourceFiles)
        {
            string project = Store.Folder(vpProjectName);
            var sources = importSourceFiles.Select(file => Store.Folder(file)).ToList();
            string missing = Directory.Exists(project) ? sources.FirstOrDefault(file => !File.Exists(file)) : project;
            if (missing != null)
            {
                return Missing(missing);
            }

            sources.ForEach(file => File.Copy(file, Path.Combine(project, Path.GetFileName(file)), true));
            return new AlarmsImportResult { IsSuccessful = true };
        }

        private static AlarmsImportResult Missing(string path) => new AlarmsImportResult { ErrorMessage = path + " is missing" };
    }

    public class ChxCAMSAlarmBuilder : IChxCAMSAlarmBuilder
    {
        public CAMSAlarmsImportResult Import(string vpProjectName, string folder)
        {
            AlarmsImportResult result = new ChxUACSAlarmBuilder().Import(vpProjectName, folder);
            return new CAMSAlarmsImportResult { IsSuccessful = result.IsSuccessful, ErrorMessage = result.ErrorMessage };
        }
    }

    public class ChxCAMSSpecialInstInfoAccessor : IChxCAMSSpecialInstInfoAccessor
    {
        public List<SpecialInstStatusInfo> GetSpecialAlarmStatuses()
            => Store.Read<List<SpecialInstStatusInfo>>(null, nameof(GetSpecialAlarmStatuses));
    }
}
