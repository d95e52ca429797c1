// Stand-in for the wrapper service, which can't be had here: the change history server and the
// project lock server.
namespace WrapperService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;

    public class ChxBKECHGHISTSVRAccess : IChxBKECHGHISTSVRAccess
    {
        public uint CheckAccessPermission(AccessInformation accessInfo, out uint[] errorObject)
        {
            errorObject = new[] { ChxBKEFDAAccessPermission.Refused };
            return ChxBKEFDAAccessPermission.Refused;
        }

        /// <summary>
        /// Answers later through the caller's CheckInCompleted: 0 when every FilePath exists.
        /// </summary>
        public void CheckInFileAsync(AccessInformation accessInfo)
        {
            var callback = OperationContext.Current.GetCallbackChannel<IChxBKECHGHISTSVRAccessCallback>();
            bool exists = accessInfo.FilePath.Select(path => Store.Folder(path)).All(path => File.Exists(path) || Directory.Exists(path));
            Task.Run(() => callback.CheckInCompleted(exists ? 0u : 1u));
        }

        /// <summary>
        /// Appends a line per call to the project's log.
        /// </summary>
        public uint RecordLog(AccessInformation accessInfo)
        {
            string project = Store.Existing(accessInfo.ProjectName);
            if (project == null)
            {
                return 1;
            }

            File.AppendAllText(Path.Combine(project, "RecordLog.log"), string.Join("\t", accessInfo.OperationId, accessInfo.ProgramId, accessInfo.ProgramName,
                accessInfo.OperationTarget, accessInfo.FunctionType, accessInfo.StationName, accessInfo.MessageFlag,
                string.Join(";", accessInfo.FilePath ?? new string[0])) + Environment.NewLine);
            return 0;
        }

        public uint CreateCheckInFailFile(string projectName)
        {
            if (Store.Existing(projectName) == null)
            {
                return 1;
            }

            File.Create(CheckInFailFile(projectName)).Dispose();
            return 0;
        }

        public uint DeleteCheckInFailFile(string projectName)
        {
            if (!IsExistCheckInFailFile(projectName))
            {
                return 1;
            }

            File.Delete(CheckInFailFile(projectName));
            return 0;
        }

        public bool IsExistCheckInFailFile(string projectName) => File.Exists(CheckInFailFile(projectName));

        public void DisconnectSvr()
        {
        }

        public void UnregisterProjectAccessor(string projectName)
        {
        }

        private static string CheckInFailFile(string projectName) => Path.Combine(Store.Folder(projectName), "CheckInFailFile");
    }

    /// <summary>
    /// One lock per project, held by one station for every caller.
    /// </summary>
    public class ChxBKECHGLock : IChxBKECHGLock
    {
        private static readonly Dictionary<string, string> Holders = new Dictionary<string, string>();

        public uint LockProject(string projectName, string stationName, uint backupMode, uint messageFlag, out string lockedStation)
        {
            lock (Holders)
            {
                if (!Holders.TryGetValue(projectName, out lockedStation))
                {
                    Holders[projectName] = lockedStation = stationName;
                }

                return lockedStation == stationName ? 0u : 1u;
            }
        }

        public uint Unlock(string projectName)
        {
            lock (Holders)
            {
                return Holders.Remove(projectName) ? 0u : 1u;
            }
        }
    }
}
