using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECAMSSpInstAlarm;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECSEdaInst;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEFcsMatrixEpa;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.bkhis;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.CAMSADPTWrapper;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libBKEFDALogin;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeEdtEpa;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSEQLibEpa;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libeng;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.SysVFcsAttr;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UACSADPTWrapper;
using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess;
using Xunit;
using static WrapperServiceInterface.Tests.WrapperServiceFixture;

namespace WrapperServiceInterface.Tests
{
    /// <summary>
    /// Each job of the library: a client calls the contract through a channel to the wrapper
    /// service stand-in and gets back, intact, what was stored for what it sent.
    /// </summary>
    public class JobTests : IClassFixture<WrapperServiceFixture>
    {
        private readonly WrapperServiceFixture service;
        private readonly string data;

        /// <summary>
        /// xUnit builds one WrapperServiceFixture for the whole class and passes it to every test,
        /// so the service and its data folder last across tests. data is the root that relative
        /// keys and paths resolve against.
        /// </summary>
        public JobTests(WrapperServiceFixture service)
        {
            this.service = service;
            data = service.Data;
        }

        [Fact]
        public void FcsDatabase()
        {
            var database = service.Channel<IChxCBKEEdaFcsDatabase>();
            // The first Open fails because nothing exists yet under FcsDatabase/FCS. The Puts
            // below create that entry, so the identical Open in the next assertion returns 0.
            Assert.NotEqual(0u, database.Open("FcsDatabase", "FCS"));
            var time = service.Put(service.Make<GenerationTimeResult>(), "GetGenerationTime", "FcsDatabase", "FCS");
            var fileTime = service.Put(service.Make<GenerationTimeResult>(), "GetGenerationTime", "FcsDatabase", "fcs.db");
            Assert.Equal(0u, database.Open("FcsDatabase", "FCS"));
            // GetGenerationTime takes no arguments and reads under whatever the last Open chose,
            // so it answers time here and fileTime after the path Open.
            Same(time, database.GetGenerationTime());
            // The one-argument Open takes a full path, and it must reach the same entry that Put
            // stored with the relative parts FcsDatabase and fcs.db.
            Assert.Equal(0u, database.Open(Path.Combine(data, "FcsDatabase", "fcs.db")));
            Same(fileTime, database.GetGenerationTime());
            database.Close();
            Assert.Equal(1u, database.GetGenerationTime().Result);
            // These two lookups take the project and station directly and need no Open.
            Same(service.Put(service.Make<CheckSupportResult>(), "IsFCSSupportsProfinet", "FcsDatabase", "FCS"), database.IsFCSSupportsProfinet("FcsDatabase", "FCS"));
            Same(service.Put(service.Make<FcsMaxSeqLibraryCountResult>(), "GetMaximumSeqLibraryCount", "FcsDatabase", "FCS"), database.GetMaximumSeqLibraryCount("FcsDatabase", "FCS"));
        }

        [Fact]
        public void EngineeringFilePaths()
        {
            var paths = service.Channel<IChxBKEFilePath>();
            Directory.CreateDirectory(Path.Combine(data, "FilePaths"));
            // InitProject needs an existing project folder. The project none has no folder, and
            // FilePaths passes only because of the CreateDirectory above.
            Assert.NotEqual(0u, paths.InitProject("none"));
            // Until InitProject succeeds on this channel, project lookups return Result 1 instead
            // of a path.
            Assert.Equal(1u, paths.GetSystemPjtReferencePath("FilePaths").Result);
            Assert.Equal(0u, paths.InitProject("FilePaths"));
            // Each path is built from the data folder, the project if any, the method name without
            // its Get prefix and Path suffix, and the fileID. GetSystemPjtReferencePath has 25
            // characters, and Substring(3, 18) leaves SystemPjtReference, which gives
            // data/FilePaths/SystemPjtReference. GetEngTopPath is the data folder itself, and
            // GetNonProjectSystemCommPath has no project part.
            var lookups = new Dictionary<string, FilePathResult>
            {
                { data, paths.GetEngTopPath() },
                { Path.Combine(data, "NonProjectSystemComm", "ID"), paths.GetNonProjectSystemCommPath("ID") },
                { Path.Combine(data, "FilePaths", "SystemPjtReference"), paths.GetSystemPjtReferencePath("FilePaths") },
                { Path.Combine(data, "FilePaths", "SystemComm", "ID"), paths.GetSystemCommPath("FilePaths", "ID") },
                { Path.Combine(data, "FilePaths", "SystemEtc", "ID"), paths.GetSystemEtcPath("FilePaths", "ID") },
                { Path.Combine(data, "FilePaths", "SystemSysStsLabelEDF"), paths.GetSystemSysStsLabelEDFPath("FilePaths") },
                { Path.Combine(data, "FilePaths", "SystemAlmStsLabelEDF"), paths.GetSystemAlmStsLabelEDFPath("FilePaths") },
                { Path.Combine(data, "FilePaths", "SystemBlkStsLabelEDF"), paths.GetSystemBlkStsLabelEDFPath("FilePaths") },
                { Path.Combine(data, "FilePaths", "SystemAlmTblEDF"), paths.GetSystemAlmTblEDFPath("FilePaths") },
                { Path.Combine(data, "FilePaths", "SystemUserSecl"), paths.GetSystemUserSeclPath("FilePaths") },
            };
            foreach (var lookup in lookups)
            {
                Same(new FilePathResult { Path = lookup.Key }, lookup.Value);
            }

            // UnInitProject drops the project from this channel's set, so the lookups fail again
            // with Result 1.
            paths.UnInitProject("FilePaths");
            Assert.Equal(1u, paths.GetSystemUserSeclPath("FilePaths").Result);
        }

        [Fact]
        public void ReferenceTables()
        {
            var refCom = service.Channel<IChxBKEEdaRefCom>();
            string reference = Path.Combine(data, "Reference");
            // The isExclusive and isReadOnly flags differ in each call, but they are not part of
            // the key, so each table comes back by its reference path alone.
            Same(service.Put(service.Make<EngUnitListResult>(), "GetEngUnitList", reference), refCom.GetEngUnitList(reference, true, false));
            Same(service.Put(service.Make<SwitchLabelListResult>(), "GetSwitchLabelList", reference), refCom.GetSwitchLabelList(reference, false, true));
            Same(service.Put(service.Make<UserGroupListResult>(), "GetUserGroupTblList", reference), refCom.GetUserGroupTblList(reference, false, false));
        }

        [Fact]
        public void DataFiles()
        {
            var files = service.Channel<IChxBKEDataAccessor>();
            Same(service.Put(service.Make<AlarmProcListResult>(), "GetAlarmProcList", "DataFiles"), files.GetAlarmProcList("DataFiles"));
            Same(service.Put(service.Make<OdtUserInfListResult>(), "GetOdtUserInfList", "DataFiles"), files.GetOdtUserInfList("DataFiles"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetSysStsLabelList", "DataFiles"), files.GetSysStsLabelList("DataFiles"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetAlmStsLabelList", "DataFiles"), files.GetAlmStsLabelList("DataFiles"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetBlkStsLabelList", "DataFiles"), files.GetBlkStsLabelList("DataFiles"));
        }

        [Fact]
        public void PlantHierarchy()
        {
            var plant = service.Channel<IChxBKEEdaPlantClass>();
            // The mode is part of the key, so mode 3, for which nothing was stored, gets the
            // default Result 1.
            Same(service.Put(service.Make<CustomListResult>(), "CustomList", "Plant", 2u), plant.CustomList("Plant", 2));
            Assert.Equal(1u, plant.CustomList("Plant", 3).Result);
        }

        [Fact]
        public void AccessPermissionAndCertification()
        {
            Assert.NotEqual(0u, service.Channel<IChxBKEFDAAccessPermission>().CheckAccessPermission(1, 2, 3, 0, "Permission", "FCS", "file"));
            var certify = service.Channel<IChxBKEFDACertifyManage>();
            string reason = null;
            Assert.NotEqual(0u, certify.CertifyEngineer(1, 2, "program", 3, "Permission", ref reason));
            Assert.NotEmpty(reason);
            Assert.False(certify.IsLogonSystemView(1, 2, "program", 3));
        }

        [Fact]
        public void KeyCode()
        {
            Assert.False(service.Channel<IChxBKCKeyCode>().CheckKeyCode("package"));
        }

        [Fact]
        public void ChangeHistoryServer()
        {
            var callback = new CheckInCallback();
            // CheckInFileAsync answers through a callback contract, so this channel is duplex. It
            // is built directly from the fixture's binding and address, with the callback object
            // that collects the codes.
            var history = DuplexChannelFactory<IChxBKECHGHISTSVRAccess>.CreateChannel(callback, service.Binding, service.Address<IChxBKECHGHISTSVRAccess>());
            uint[] errorObject;
            Assert.NotEqual(0u, history.CheckAccessPermission(new AccessInformation { ProjectName = "History" }, out errorObject));
            // The refusal also fills errorObject with at least one code.
            Assert.NotEmpty(errorObject);

            // CheckInFileAsync resolves each FilePath against the data folder and requires every
            // one to exist as a file or a folder.
            Directory.CreateDirectory(Path.Combine(data, "History"));
            uint code;
            // History exists but History/none does not, so the callback reports a nonzero code.
            // TryTake waits up to 10 seconds for the code to arrive.
            history.CheckInFileAsync(new AccessInformation { FilePath = new[] { "History", Path.Combine("History", "none") } });
            Assert.True(callback.Codes.TryTake(out code, 10000));
            Assert.NotEqual(0u, code);
            // A full path to the existing folder passes, so the code is 0.
            history.CheckInFileAsync(new AccessInformation { FilePath = new[] { Path.Combine(data, "History") } });
            Assert.True(callback.Codes.TryTake(out code, 10000));
            Assert.Equal(0u, code);

            // RecordLog, CreateCheckInFailFile and the fail-file checks all need the History
            // folder made above. Create, check, delete and check again must run in this order,
            // because deleting a fail file that is missing returns 1.
            Assert.Equal(0u, history.RecordLog(new AccessInformation { ProjectName = "History", ProgramName = "editor", FilePath = new[] { "History" } }));
            Assert.Equal(0u, history.CreateCheckInFailFile("History"));
            Assert.True(history.IsExistCheckInFailFile("History"));
            Assert.Equal(0u, history.DeleteCheckInFailFile("History"));
            Assert.False(history.IsExistCheckInFailFile("History"));
            history.UnregisterProjectAccessor("History");
            history.DisconnectSvr();
        }

        [Fact]
        public void ProjectLock()
        {
            // The lock table is static in the service, so a second channel, standing for another
            // station, sees ENG1's hold.
            var station1 = service.Channel<IChxBKECHGLock>();
            string lockedStation;
            Assert.Equal(0u, station1.LockProject("Lock", "ENG1", 0, 1, out lockedStation));
            // A refused lock reports the current holder in lockedStation.
            Assert.NotEqual(0u, service.Channel<IChxBKECHGLock>().LockProject("Lock", "ENG2", 0, 1, out lockedStation));
            Assert.Equal("ENG1", lockedStation);
            Assert.Equal(0u, station1.Unlock("Lock"));
            // Unlock frees the project whatever the station, so ENG2 can now take it.
            Assert.Equal(0u, service.Channel<IChxBKECHGLock>().LockProject("Lock", "ENG2", 0, 1, out lockedStation));
        }

        [Fact]
        public void ControlDrawingAssignment()
        {
            var drawing = service.Channel<IChxBKEEdtCtlDrwAccessor>();
            // Both assign calls key on the project, GUID, FCS and path. The drawing, application
            // and detail lists are not part of the key.
            object[] key = { "Drawing", "GUID", "FCS", "chx" };
            var manual = service.Put(service.Make<AssignDetail>(), "ManaualAssign", key);
            var auto = service.Put(service.Make<AssignDetail>(), "AutoAssign", key);
            var result = service.Put(service.Make<AssignResult>(), "GetAssignResult", key);
            Same(manual, drawing.ManaualAssign("Drawing", "GUID", "FCS", "chx", new List<string> { "DR0001", "DR0002" }));
            // GetAssignResult has no arguments and reads under the key of the last ManaualAssign
            // or AutoAssign on this channel, so it must come after one of them.
            Same(result, drawing.GetAssignResult());
            Same(auto, drawing.AutoAssign("Drawing", "GUID", "FCS", "chx", new List<string> { "DR0001" }, new List<string> { "APP1" }));

            string module = Path.Combine(data, "Drawing", "module.txt");
            // No folder is created here. data/Drawing must already exist from the entries stored
            // above, or WriteAllText throws.
            File.WriteAllText(module, "module");
            // MakeEdfFile copies the module file into the output folder as MOD.edf, overwriting
            // any older copy.
            Assert.True(drawing.MakeEdfFile(module, "Drawing", "MOD", "work"));
            Assert.Equal("module", File.ReadAllText(Path.Combine(data, "Drawing", "MOD.edf")));
            // The module path is missing, so the call fails and GetLastError names the missing
            // path.
            Assert.False(drawing.MakeEdfFile(Path.Combine("Drawing", "none"), "Drawing", "MOD", "work"));
            Assert.Contains(Path.Combine("Drawing", "none"), drawing.GetLastError());
            ((IDisposable)drawing).Dispose();
            // Disposing the channel must leave it Closed.
            Assert.Equal(CommunicationState.Closed, ((ICommunicationObject)drawing).State);

            var instruments = service.Put(service.Make<List<string>>(), "GetInstrumentList", "Drawing", "FCS");
            Same(instruments, service.Channel<IChxBKEDrwUtil>().GetInstrumentList("Drawing", "FCS"));
        }

        [Fact]
        public void MatrixTables()
        {
            var matrix = service.Channel<IChxBKEFcsMatrixEpa>();
            var fcs = service.Put(service.Make<MatrixEpaInfoResult>(), "GetTableNumberByMatrixFromFCS", "Matrix", "FCS", "MTX");
            var pjt = service.Put(service.Make<MatrixEpaInfoResult>(), "GetTableNumberByMatrixFromPJT", "Matrix", "FCS", "MTX");
            // Before Initialize no station is chosen, so reads fall back to Result 1.
            Assert.Equal(1u, matrix.GetTableNumberByMatrixFromFCS("MTX").Result);
            // Initialize needs the Matrix/FCS folder, which the Puts above made. The matrix reads
            // that follow are keyed by that folder and the matrix name.
            Assert.Equal(0u, matrix.Initialize("Matrix", "FCS"));
            Same(fcs, matrix.GetTableNumberByMatrixFromFCS("MTX"));
            Same(pjt, matrix.GetTableNumberByMatrixFromPJT("MTX"));
            matrix.UnInitialize();
            // UnInitialize clears the station, so the read fails again.
            Assert.Equal(1u, matrix.GetTableNumberByMatrixFromPJT("MTX").Result);
            Same(service.Put(service.Make<GetMatrixListResult>(), "ChxSysVGetMatrixList", "Matrix", "FCS"), service.Channel<IChxBKESysVEpa>().ChxSysVGetMatrixList("Matrix", "FCS"));
        }

        [Fact]
        public void AlarmGroupsAndImport()
        {
            // The UACS and CAMS accessors read under the same operation name and project, so one
            // stored value answers both.
            var groups = service.Put(service.Make<AlarmGroupNamesResult>(), "GetAlarmGroupNames", "Alarms");
            Same(groups, service.Channel<IChxUACSUserDefineInfoAccessor>().GetAlarmGroupNames("Alarms"));
            Same(groups, service.Channel<IChxCAMSUserDefineInfoAccessor>().GetAlarmGroupNames("Alarms"));

            string alarms = Path.Combine(data, "AlarmSource");
            Directory.CreateDirectory(alarms);
            File.WriteAllText(Path.Combine(alarms, "uacs.csv"), "alarm");
            // Import copies every file of the source folder into data/Alarms, overwriting any that
            // already exist.
            Assert.True(service.Channel<IChxUACSAlarmBuilder>().Import("Alarms", alarms).IsSuccessful);
            Assert.True(File.Exists(Path.Combine(data, "Alarms", "uacs.csv")));
            // Every source file is checked before any is copied. none.csv is missing, so the
            // import fails and the message names it.
            var missing = service.Channel<IChxUACSAlarmBuilder>().ImportWithFiles("Alarms", new List<string> { Path.Combine(alarms, "uacs.csv"), "none.csv" });
            Assert.False(missing.IsSuccessful);
            Assert.Contains("none.csv", missing.ErrorMessage);
            // The CAMS import goes through the UACS import, so a missing source folder gives the
            // same failure, with its path in the message.
            var cams = service.Channel<IChxCAMSAlarmBuilder>().Import("Alarms", Path.Combine(data, "none"));
            Assert.False(cams.IsSuccessful);
            Assert.Contains("none", cams.ErrorMessage);

            Same(service.Put(service.Make<List<SpecialInstStatusInfo>>(), "GetSpecialAlarmStatuses"), service.Channel<IChxCAMSSpecialInstInfoAccessor>().GetSpecialAlarmStatuses());
            var type = service.Put(new UACSAlarmManagementTypeResult(0, UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_MIX), "ChxSysVGetUACSAlmMngTypePjtProp", "Alarms");
            Same(type, service.Channel<IChxBKESysVEpa>().ChxSysVGetUACSAlmMngTypePjtProp("Alarms"));
        }

        [Fact]
        public void InstrumentDataItems()
        {
            var instruments = service.Channel<IChxBKECSEdaInstAccessor>();
            Same(service.Put(service.Make<DataItemInfoResult>(), "GetDataItems", "Instruments", "FCS", "PID"), instruments.GetDataItems("Instruments", "FCS", "PID", true));
            // isCENTUMMode is not part of the key, and the stored 8 comes back as it is.
            Assert.Equal(service.Put(8, "GetAlarmStatusNumber", "Instruments", "FCS", "PID"), instruments.GetAlarmStatusNumber("Instruments", "FCS", "PID"));
            // Nothing is stored for PVI, so the count falls back to -1.
            Assert.Equal(-1, instruments.GetAlarmStatusNumber("Instruments", "FCS", "PVI"));
        }

        [Fact]
        public void DrawingSchemaExchangeData()
        {
            var schema = service.Channel<IChxCBKEDrawingSchemaAccessor>();
            string folder = Path.Combine(data, "Schema");
            var inst = service.Put(service.Make<ReadInstDataResult>(), "ReadInstData", folder, "ID", "SUB", "INST");
            // Before Initialize there is no schema folder, so the read gets Result 1.
            Assert.Equal(1u, schema.ReadInstData("ID", "SUB", "INST").Result);
            // Initialize keeps the folder only if it exists. The Put above made it, and later
            // reads are keyed by it.
            schema.Initialize(folder);
            Same(inst, schema.ReadInstData("ID", "SUB", "INST"));
        }

        [Fact]
        public void TypicalFiles()
        {
            var typicals = service.Channel<IChxBKETypicalFileAccessor>();
            string typ = Path.Combine(data, "Typicals");
            var typical = service.Make<ChxBKETypicalData>();
            // The typical data written to the folder must read back unchanged, with Result 0.
            Assert.Equal(0u, typicals.WriteTypFile(typ, typical));
            var read = typicals.ReadTypFile(typ, "work");
            Assert.Equal(0u, read.Result);
            Same(typical, read.TypicalData);
            // ReadTYPS returns the text of TYPS.txt in the folder.
            File.WriteAllText(Path.Combine(typ, "TYPS.txt"), "TYPS");
            Assert.Equal("TYPS", typicals.ReadTYPS(typ).Typs);
            // Writing under a parent folder that does not exist must fail.
            Assert.NotEqual(0u, typicals.WriteTypFile(Path.Combine(data, "none", "Typicals"), typical));
            // A folder path that ends in a separator must still be accepted.
            Assert.Equal(0u, typicals.WriteTypFile(Path.Combine(data, "NewTypicals") + Path.DirectorySeparatorChar, typical));
        }

        [Fact]
        public void InputChecks()
        {
            var checks = service.Channel<IChxCheckFunctionAccessor>();
            // Each check passes any non-empty input and fails an empty one. The rules that the
            // method names suggest are not tested.
            var all = new Func<string, string, uint>[]
            {
                checks.ChxCheckTagName, checks.ChxCheckHelpNo, checks.ChxCheckTempUnit, checks.ChxCheckPressUnit,
                checks.ChxCheckDataItem, checks.ChxCheckAnsewrBack, checks.ChxCheckDigit, checks.ChxCheckExtFloatForMinusINF,
                checks.ChxCheckExtFloatForINF, checks.ChxCheckBlockID, checks.ChxCheckLabel, checks.ChxCheckAlias,
                checks.ChxCheckChannelNumber, checks.ChxCheckPIOTagName, checks.ChxCheckMatrix, checks.ChxCheckStatusChange,
            };
            foreach (var check in all)
            {
                Assert.Equal(0u, check("param", "FIC100"));
                Assert.NotEqual(0u, check("param", string.Empty));
            }

            // Half-width means every character is at most '~' or lies between U+FF61 and U+FF9F.
            // The ASCII text, the space and the half-width katakana all pass.
            Assert.True(checks.ChxCheckIsHankaku("FIC100 ｱｲｳ"));
            // Full-width letters and digits lie between '~' and U+FF61, so this input fails.
            Assert.False(checks.ChxCheckIsHankaku("ＦＩＣ１００"));
        }

        [Fact]
        public void TagCommentsAndBlockInfo()
        {
            var mfb = service.Channel<IChxBKEMfbEpa>();
            var all = service.Put(service.Make<ChxBKETypicalData>(), "GetTagCommentForAllLogicChart", "TagComments", "FCS", "typ", "work");
            var chart = service.Put(service.Make<ChxBKEFuncInfo>(), "GetTagCommentForLogicChart", "TagComments", "FCS", "TAG");
            var element = service.Put(service.Make<ChxBKEFuncData>(), "GetTagCommentForLogicChartElement", "TagComments", "FCS", "TAG");
            ChxBKETypicalData typical;
            // The all-chart overload fills an out value keyed by project, station, typ and work.
            Assert.True(mfb.GetTagComment("TagComments", "FCS", "typ", "work", out typical, false));
            Same(all, typical);
            var funcInfo = new ChxBKEFuncInfo { TagName = "TAG" };
            // The chart overload looks up funcInfo by its TagName and replaces it with the stored
            // value.
            Assert.True(mfb.GetTagComment("TagComments", "FCS", ref funcInfo, false));
            Same(chart, funcInfo);
            var funcData = new ChxBKEFuncData();
            // The previous call replaced funcInfo, so it is reset to carry only the tag name
            // again.
            funcInfo = new ChxBKEFuncInfo { TagName = "TAG" };
            Assert.True(mfb.GetTagComment("TagComments", "FCS", ref funcInfo, ref funcData, true));
            Same(element, funcData);
            var unknown = new ChxBKEFuncInfo { TagName = "NONE", Inst = "inst" };
            // For an unknown tag the call returns false and leaves the passed funcInfo as it was,
            // Inst included.
            Assert.False(mfb.GetTagComment("TagComments", "FCS", ref unknown, false));
            Assert.Equal("inst", unknown.Inst);

            Same(service.Put(service.Make<List<ChxBKEMfbBlockInfo>>(), "CreateBlockInfoList", "TagComments"), service.Channel<IChxBlockInfoAccessor>().CreateBlockInfoList("TagComments"));
        }

        [Fact]
        public void ProjectResources()
        {
            var project = service.Channel<IChxProjectAccessor>();
            // Open gives no session key for a project folder that does not exist.
            string none = project.Open("none", true);
            Assert.Null(none);
            // A null session key maps to no project, so reads return null and Close does nothing
            // instead of throwing.
            Assert.Null(project.ReadLines(none));
            project.Close(none);
            var lines = service.Put(service.Make<List<ChxLine>>(), "ReadLines", "Resources");
            // Indexing lines[1] requires Make to build a list of at least two lines. The
            // controllers are keyed by the project and that line's ID.
            var controllers = service.Put(service.Make<List<ChxController>>(), "ReadControllers", "Resources", lines[1].ID);
            var constants = service.Put(service.Make<Dictionary<long, string>>(), "ReadControllerTypeConstants", "Resources");
            // Open maps a new GUID session key to the project folder. The readers below resolve
            // the key back to the folder that the Puts used.
            string session = project.Open("Resources", true);
            Same(lines, project.ReadLines(session));
            Same(controllers, service.Channel<IChxLineAccessor>().ReadControllers(lines[1], session));
            Same(constants, service.Channel<IChxConstantTypeAccessor>().ReadControllerTypeConstants(session));
            // This reader takes a path, not a session key.
            Same(service.Put(service.Make<List<ChxCustomControllerInfo>>(), "GetAllCustomControllerInfos", "Resources"), service.Channel<IChxCustomControllerInfoAccessor>().GetAllCustomControllerInfos("Resources"));
            project.Close(session);
            // Close removes the session, so the same key now reads null.
            Assert.Null(project.ReadLines(session));
        }

        [Fact]
        public void DeviceBlockIDAndSequenceLists()
        {
            var fbr = service.Channel<IChxBKEEdtEpaFBRDBCtrl>();
            Same(service.Put(service.Make<GetDeviceListResult>(), "GetDeviceList", "Lists", "FCS"), fbr.GetDeviceList("Lists", "FCS"));
            Same(service.Put(service.Make<GetBlockIDListResult>(), "GetBlockIDList", "Lists", "FCS", "DEV"), fbr.GetBlockIDList("Lists", "FCS", "DEV"));
            var sequences = service.Channel<IChxBKESeqLibEpa>();
            // The sequence kind is part of the key, so each of the three kinds gets its own stored
            // list.
            foreach (uint kind in new[] { ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SBLFNC, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SFCSEQ, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_UNITPROC })
            {
                Same(service.Put(service.Make<SeqListResult>(), "ChxFCSSEQLibEpaGetSeqList", "Lists", "FCS", kind), sequences.ChxFCSSEQLibEpaGetSeqList("Lists", "FCS", kind));
            }
        }

        [Fact]
        public void SystemViewFiles()
        {
            // openMode is not part of the key.
            Same(service.Put(service.Make<FCSConst3PropertyResult>(), "GetFCSConst3Property", "SystemView", "FCS"), service.Channel<IChxBKESysVFileAccessor>().GetFCSConst3Property("SystemView", "FCS", 1));

            var edit = service.Channel<IChxEditFile>();
            string comment, name;
            // Put hands back the stored comment. The compared value is null if GetDrawingComment
            // returns false.
            Assert.Equal(service.Put("comment", "GetDrawingComment", "SystemView"), edit.GetDrawingComment("SystemView", out comment) ? comment : null);
            string sva = Path.Combine(data, "SystemView", "SEQLIB.sva");
            // Nothing is stored for the .sva file yet, so Get returns false. Set writes under the
            // Get operation name, so the next Get returns the pair.
            Assert.False(edit.GetSequenceLibraryNameDefinition(sva, out name, out comment));
            Assert.True(edit.SetSequenceLibraryNameDefinition(sva, "SEQLIB", "library"));
            Assert.True(edit.GetSequenceLibraryNameDefinition(sva, out name, out comment));
            Assert.Equal(new[] { "SEQLIB", "library" }, new[] { name, comment });

            var attr = service.Channel<IChxSysVFcsAttr>();
            // A missing project gives Project_Error before the FCS is looked at. An existing
            // project with a missing FCS folder gives Fcs_Error.
            Assert.Equal(FcsAttrErrorType.Project_Error, attr.GetFcsDrawingCout("none", "FCS").ErrorType);
            Assert.Equal(FcsAttrErrorType.Fcs_Error, attr.GetFcsDrawingCout("SystemView", "none").ErrorType);
            // The count is the number of files directly in data/SystemView/FCS, since
            // Directory.GetFiles does not recurse. The test expects exactly one file there by this
            // point.
            Same(new GetFcsDrawingCoutResult { Number = 1 }, attr.GetFcsDrawingCout("SystemView", "FCS"));
        }

        [Fact]
        public void ProjectVersion()
        {
            var project = service.Channel<IChxCFileProjectAtr>();
            // Put returns the stored true, so Version is passed. A path with nothing stored gets
            // the default false.
            Assert.True(project.IsVersionValid(service.Put(true, "IsVersionValid", "Version") ? "Version" : null));
            Assert.False(project.IsVersionValid("none"));
        }

        /// <summary>
        /// Without a synchronization context, WCF delivers callbacks on its own thread. They reach
        /// Codes while the test thread blocks in TryTake.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false)]
        private class CheckInCallback : IChxBKECHGHISTSVRAccessCallback
        {
            /// <summary>
            /// Codes is a BlockingCollection, so each reply is queued in order and taken once by
            /// the waiting test.
            /// </summary>
            public BlockingCollection<uint> Codes { get; } = new BlockingCollection<uint>();

            public void CheckInCompleted(uint retCode)
            {
                Codes.Add(retCode);
            }
        }
    }
}
