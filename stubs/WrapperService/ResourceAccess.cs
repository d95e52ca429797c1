// Stand-in for the wrapper service, which can't be had here: the project resources, read through
// a session key that IChxProjectAccessor.Open gives for an existing project folder.
namespace WrapperService
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess;

    public class ChxProjectAccessor : IChxProjectAccessor
    {
        private static readonly ConcurrentDictionary<string, string> Sessions = new ConcurrentDictionary<string, string>();

        public string Open(string ussProjectTopPath, bool isReadOnly)
        {
            string project = Store.Existing(ussProjectTopPath);
            if (project == null)
            {
                return null;
            }

            string sessionKey = Guid.NewGuid().ToString();
            Sessions[sessionKey] = project;
            return sessionKey;
        }

        public List<ChxLine> ReadLines(string sessionKey) => Store.Read<List<ChxLine>>(null, nameof(ReadLines), Project(sessionKey));

        public void Close(string sessionKey)
        {
            string project;
            Sessions.TryRemove(sessionKey ?? string.Empty, out project);
        }

        /// <summary>
        /// The project folder of an open session, else null.
        /// </summary>
        internal static string Project(string sessionKey)
        {
            string project;
            Sessions.TryGetValue(sessionKey ?? string.Empty, out project);
            return project;
        }
    }

    public class ChxLineAccessor : IChxLineAccessor
    {
        public List<ChxController> ReadControllers(ChxLine line, string sessionKey)
            => Store.Read<List<ChxController>>(null, nameof(ReadControllers), ChxProjectAccessor.Project(sessionKey), line.ID);
    }

    public class ChxConstantTypeAccessor : IChxConstantTypeAccessor
    {
        public Dictionary<long, string> ReadControllerTypeConstants(string sessionKey)
            => Store.Read<Dictionary<long, string>>(null, nameof(ReadControllerTypeConstants), ChxProjectAccessor.Project(sessionKey));
    }

    public class ChxCustomControllerInfoAccessor : IChxCustomControllerInfoAccessor
    {
        public List<ChxCustomControllerInfo> GetAllCustomControllerInfos(string path)
            => Store.Read<List<ChxCustomControllerInfo>>(null, nameof(GetAllCustomControllerInfos), path);
    }
}
