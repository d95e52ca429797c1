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

        public JobTests(WrapperServiceFixture service)
        {
            this.service = service;
            data = service.Data;
        }

        [Fact]
        public void J1FcsDatabase()
        {
            var database = service.Channel<IChxCBKEEdaFcsDatabase>();
            Assert.NotEqual(0u, database.Open("J1", "FCS"));
            var time = service.Put(service.Make<GenerationTimeResult>(), "GetGenerationTime", "J1", "FCS");
            var fileTime = service.Put(service.Make<GenerationTimeResult>(), "GetGenerationTime", "J1", "fcs.db");
            Assert.Equal(0u, database.Open("J1", "FCS"));
            Same(time, database.GetGenerationTime());
            Assert.Equal(0u, database.Open(Path.Combine(data, "J1", "fcs.db")));
            Same(fileTime, database.GetGenerationTime());
            database.Close();
            Assert.Equal(1u, database.GetGenerationTime().Result);
            Same(service.Put(service.Make<CheckSupportResult>(), "IsFCSSupportsProfinet", "J1", "FCS"), database.IsFCSSupportsProfinet("J1", "FCS"));
            Same(service.Put(service.Make<FcsMaxSeqLibraryCountResult>(), "GetMaximumSeqLibraryCount", "J1", "FCS"), database.GetMaximumSeqLibraryCount("J1", "FCS"));
        }

        [Fact]
        public void J2EngineeringFilePaths()
        {
            var paths = service.Channel<IChxBKEFilePath>();
            Directory.CreateDirectory(Path.Combine(data, "J2"));
            Assert.NotEqual(0u, paths.InitProject("none"));
            Assert.Equal(1u, paths.GetSystemPjtReferencePath("J2").Result);
            Assert.Equal(0u, paths.InitProject("J2"));
            var lookups = new Dictionary<string, FilePathResult>
            {
                { data, paths.GetEngTopPath() },
                { Path.Combine(data, "NonProjectSystemComm", "ID"), paths.GetNonProjectSystemCommPath("ID") },
                { Path.Combine(data, "J2", "SystemPjtReference"), paths.GetSystemPjtReferencePath("J2") },
                { Path.Combine(data, "J2", "SystemComm", "ID"), paths.GetSystemCommPath("J2", "ID") },
                { Path.Combine(data, "J2", "SystemEtc", "ID"), paths.GetSystemEtcPath("J2", "ID") },
                { Path.Combine(data, "J2", "SystemSysStsLabelEDF"), paths.GetSystemSysStsLabelEDFPath("J2") },
                { Path.Combine(data, "J2", "SystemAlmStsLabelEDF"), paths.GetSystemAlmStsLabelEDFPath("J2") },
                { Path.Combine(data, "J2", "SystemBlkStsLabelEDF"), paths.GetSystemBlkStsLabelEDFPath("J2") },
                { Path.Combine(data, "J2", "SystemAlmTblEDF"), paths.GetSystemAlmTblEDFPath("J2") },
                { Path.Combine(data, "J2", "SystemUserSecl"), paths.GetSystemUserSeclPath("J2") },
            };
            foreach (var lookup in lookups)
            {
                Same(new FilePathResult { Path = lookup.Key }, lookup.Value);
            }

            paths.UnInitProject("J2");
            Assert.Equal(1u, paths.GetSystemUserSeclPath("J2").Result);
        }

        [Fact]
        public void J3ReferenceTables()
        {
            var refCom = service.Channel<IChxBKEEdaRefCom>();
            string reference = Path.Combine(data, "J3");
            Same(service.Put(service.Make<EngUnitListResult>(), "GetEngUnitList", reference), refCom.GetEngUnitList(reference, true, false));
            Same(service.Put(service.Make<SwitchLabelListResult>(), "GetSwitchLabelList", reference), refCom.GetSwitchLabelList(reference, false, true));
            Same(service.Put(service.Make<UserGroupListResult>(), "GetUserGroupTblList", reference), refCom.GetUserGroupTblList(reference, false, false));
        }

        [Fact]
        public void J4DataFiles()
        {
            var files = service.Channel<IChxBKEDataAccessor>();
            Same(service.Put(service.Make<AlarmProcListResult>(), "GetAlarmProcList", "J4"), files.GetAlarmProcList("J4"));
            Same(service.Put(service.Make<OdtUserInfListResult>(), "GetOdtUserInfList", "J4"), files.GetOdtUserInfList("J4"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetSysStsLabelList", "J4"), files.GetSysStsLabelList("J4"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetAlmStsLabelList", "J4"), files.GetAlmStsLabelList("J4"));
            Same(service.Put(service.Make<StatusLabelListResult>(), "GetBlkStsLabelList", "J4"), files.GetBlkStsLabelList("J4"));
        }

        [Fact]
        public void J5PlantHierarchy()
        {
            var plant = service.Channel<IChxBKEEdaPlantClass>();
            Same(service.Put(service.Make<CustomListResult>(), "CustomList", "J5", 2u), plant.CustomList("J5", 2));
            Assert.Equal(1u, plant.CustomList("J5", 3).Result);
        }

        [Fact]
        public void J6AccessPermissionAndCertification()
        {
            Assert.NotEqual(0u, service.Channel<IChxBKEFDAAccessPermission>().CheckAccessPermission(1, 2, 3, 0, "J6", "FCS", "file"));
            var certify = service.Channel<IChxBKEFDACertifyManage>();
            string reason = null;
            Assert.NotEqual(0u, certify.CertifyEngineer(1, 2, "program", 3, "J6", ref reason));
            Assert.NotEmpty(reason);
            Assert.False(certify.IsLogonSystemView(1, 2, "program", 3));
        }

        [Fact]
        public void J7KeyCode()
        {
            Assert.False(service.Channel<IChxBKCKeyCode>().CheckKeyCode("package"));
        }

        [Fact]
        public void J8ChangeHistoryServer()
        {
            var callback = new CheckInCallback();
            var history = DuplexChannelFactory<IChxBKECHGHISTSVRAccess>.CreateChannel(callback, service.Binding, service.Address<IChxBKECHGHISTSVRAccess>());
            uint[] errorObject;
            Assert.NotEqual(0u, history.CheckAccessPermission(new AccessInformation { ProjectName = "J8" }, out errorObject));
            Assert.NotEmpty(errorObject);

            Directory.CreateDirectory(Path.Combine(data, "J8"));
            uint code;
            history.CheckInFileAsync(new AccessInformation { FilePath = new[] { "J8", Path.Combine("J8", "none") } });
            Assert.True(callback.Codes.TryTake(out code, 10000));
            Assert.NotEqual(0u, code);
            history.CheckInFileAsync(new AccessInformation { FilePath = new[] { Path.Combine(data, "J8") } });
            Assert.True(callback.Codes.TryTake(out code, 10000));
            Assert.Equal(0u, code);

            Assert.Equal(0u, history.RecordLog(new AccessInformation { ProjectName = "J8", ProgramName = "editor", FilePath = new[] { "J8" } }));
            Assert.Equal(0u, history.CreateCheckInFailFile("J8"));
            Assert.True(history.IsExistCheckInFailFile("J8"));
            Assert.Equal(0u, history.DeleteCheckInFailFile("J8"));
            Assert.False(history.IsExistCheckInFailFile("J8"));
            history.UnregisterProjectAccessor("J8");
            history.DisconnectSvr();
        }

        [Fact]
        public void J9ProjectLock()
        {
            var station1 = service.Channel<IChxBKECHGLock>();
            string lockedStation;
            Assert.Equal(0u, station1.LockProject("J9", "ENG1", 0, 1, out lockedStation));
            Assert.NotEqual(0u, service.Channel<IChxBKECHGLock>().LockProject("J9", "ENG2", 0, 1, out lockedStation));
            Assert.Equal("ENG1", lockedStation);
            Assert.Equal(0u, station1.Unlock("J9"));
            Assert.Equal(0u, service.Channel<IChxBKECHGLock>().LockProject("J9", "ENG2", 0, 1, out lockedStation));
        }

        [Fact]
        public void J10ControlDrawingAssignment()
        {
            var drawing = service.Channel<IChxBKEEdtCtlDrwAccessor>();
            object[] key = { "J10", "GUID", "FCS", "chx" };
            var manual = service.Put(service.Make<AssignDetail>(), "ManaualAssign", key);
            var auto = service.Put(service.Make<AssignDetail>(), "AutoAssign", key);
            var result = service.Put(service.Make<AssignResult>(), "GetAssignResult", key);
            Same(manual, drawing.ManaualAssign("J10", "GUID", "FCS", "chx", new List<string> { "DR0001", "DR0002" }));
            Same(result, drawing.GetAssignResult());
            Same(auto, drawing.AutoAssign("J10", "GUID", "FCS", "chx", new List<string> { "DR0001" }, new List<string> { "APP1" }));

            string module = Path.Combine(data, "J10", "module.txt");
            File.WriteAllText(module, "module");
            Assert.True(drawing.MakeEdfFile(module, "J10", "MOD", "work"));
            Assert.Equal("module", File.ReadAllText(Path.Combine(data, "J10", "MOD.edf")));
            Assert.False(drawing.MakeEdfFile(Path.Combine("J10", "none"), "J10", "MOD", "work"));
            Assert.Contains(Path.Combine("J10", "none"), drawing.GetLastError());
            ((IDisposable)drawing).Dispose();
            Assert.Equal(CommunicationState.Closed, ((ICommunicationObject)drawing).State);

            var instruments = service.Put(service.Make<List<string>>(), "GetInstrumentList", "J10", "FCS");
            Same(instruments, service.Channel<IChxBKEDrwUtil>().GetInstrumentList("J10", "FCS"));
        }

        [Fact]
        public void J11MatrixTables()
        {
            var matrix = service.Channel<IChxBKEFcsMatrixEpa>();
            var fcs = service.Put(service.Make<MatrixEpaInfoResult>(), "GetTableNumberByMatrixFromFCS", "J11", "FCS", "MTX");
            var pjt = service.Put(service.Make<MatrixEpaInfoResult>(), "GetTableNumberByMatrixFromPJT", "J11", "FCS", "MTX");
            Assert.Equal(1u, matrix.GetTableNumberByMatrixFromFCS("MTX").Result);
            Assert.Equal(0u, matrix.Initialize("J11", "FCS"));
            Same(fcs, matrix.GetTableNumberByMatrixFromFCS("MTX"));
            Same(pjt, matrix.GetTableNumberByMatrixFromPJT("MTX"));
            matrix.UnInitialize();
            Assert.Equal(1u, matrix.GetTableNumberByMatrixFromPJT("MTX").Result);
            Same(service.Put(service.Make<GetMatrixListResult>(), "ChxSysVGetMatrixList", "J11", "FCS"), service.Channel<IChxBKESysVEpa>().ChxSysVGetMatrixList("J11", "FCS"));
        }

        [Fact]
        public void J12AlarmGroupsAndImport()
        {
            var groups = service.Put(service.Make<AlarmGroupNamesResult>(), "GetAlarmGroupNames", "J12");
            Same(groups, service.Channel<IChxUACSUserDefineInfoAccessor>().GetAlarmGroupNames("J12"));
            Same(groups, service.Channel<IChxCAMSUserDefineInfoAccessor>().GetAlarmGroupNames("J12"));

            string alarms = Path.Combine(data, "J12alarms");
            Directory.CreateDirectory(alarms);
            File.WriteAllText(Path.Combine(alarms, "uacs.csv"), "alarm");
            Assert.True(service.Channel<IChxUACSAlarmBuilder>().Import("J12", alarms).IsSuccessful);
            Assert.True(File.Exists(Path.Combine(data, "J12", "uacs.csv")));
            var missing = service.Channel<IChxUACSAlarmBuilder>().ImportWithFiles("J12", new List<string> { Path.Combine(alarms, "uacs.csv"), "none.csv" });
            Assert.False(missing.IsSuccessful);
            Assert.Contains("none.csv", missing.ErrorMessage);
            var cams = service.Channel<IChxCAMSAlarmBuilder>().Import("J12", Path.Combine(data, "none"));
            Assert.False(cams.IsSuccessful);
            Assert.Contains("none", cams.ErrorMessage);

            Same(service.Put(service.Make<List<SpecialInstStatusInfo>>(), "GetSpecialAlarmStatuses"), service.Channel<IChxCAMSSpecialInstInfoAccessor>().GetSpecialAlarmStatuses());
            var type = service.Put(new UACSAlarmManagementTypeResult(0, UACSAlarmManagementType.BKE_UACS_ALMMNG_TYPE_MIX), "ChxSysVGetUACSAlmMngTypePjtProp", "J12");
            Same(type, service.Channel<IChxBKESysVEpa>().ChxSysVGetUACSAlmMngTypePjtProp("J12"));
        }

        [Fact]
        public void J13InstrumentDataItems()
        {
            var instruments = service.Channel<IChxBKECSEdaInstAccessor>();
            Same(service.Put(service.Make<DataItemInfoResult>(), "GetDataItems", "J13", "FCS", "PID"), instruments.GetDataItems("J13", "FCS", "PID", true));
            Assert.Equal(service.Put(8, "GetAlarmStatusNumber", "J13", "FCS", "PID"), instruments.GetAlarmStatusNumber("J13", "FCS", "PID"));
            Assert.Equal(-1, instruments.GetAlarmStatusNumber("J13", "FCS", "PVI"));
        }

        [Fact]
        public void J14DrawingSchemaExchangeData()
        {
            var schema = service.Channel<IChxCBKEDrawingSchemaAccessor>();
            string folder = Path.Combine(data, "J14");
            var inst = service.Put(service.Make<ReadInstDataResult>(), "ReadInstData", folder, "ID", "SUB", "INST");
            Assert.Equal(1u, schema.ReadInstData("ID", "SUB", "INST").Result);
            schema.Initialize(folder);
            Same(inst, schema.ReadInstData("ID", "SUB", "INST"));
        }

        [Fact]
        public void J15TypicalFiles()
        {
            var typicals = service.Channel<IChxBKETypicalFileAccessor>();
            string typ = Path.Combine(data, "J15");
            var typical = service.Make<ChxBKETypicalData>();
            Assert.Equal(0u, typicals.WriteTypFile(typ, typical));
            var read = typicals.ReadTypFile(typ, "work");
            Assert.Equal(0u, read.Result);
            Same(typical, read.TypicalData);
            File.WriteAllText(Path.Combine(typ, "TYPS.txt"), "TYPS");
            Assert.Equal("TYPS", typicals.ReadTYPS(typ).Typs);
            Assert.NotEqual(0u, typicals.WriteTypFile(Path.Combine(data, "none", "J15"), typical));
            Assert.Equal(0u, typicals.WriteTypFile(Path.Combine(data, "J15new") + Path.DirectorySeparatorChar, typical));
        }

        [Fact]
        public void J16InputChecks()
        {
            var checks = service.Channel<IChxCheckFunctionAccessor>();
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

            Assert.True(checks.ChxCheckIsHankaku("FIC100 ｱｲｳ"));
            Assert.False(checks.ChxCheckIsHankaku("ＦＩＣ１００"));
        }

        [Fact]
        public void J17TagCommentsAndBlockInfo()
        {
            var mfb = service.Channel<IChxBKEMfbEpa>();
            var all = service.Put(service.Make<ChxBKETypicalData>(), "GetTagCommentForAllLogicChart", "J17", "FCS", "typ", "work");
            var chart = service.Put(service.Make<ChxBKEFuncInfo>(), "GetTagCommentForLogicChart", "J17", "FCS", "TAG");
            var element = service.Put(service.Make<ChxBKEFuncData>(), "GetTagCommentForLogicChartElement", "J17", "FCS", "TAG");
            ChxBKETypicalData typical;
            Assert.True(mfb.GetTagComment("J17", "FCS", "typ", "work", out typical, false));
            Same(all, typical);
            var funcInfo = new ChxBKEFuncInfo { TagName = "TAG" };
            Assert.True(mfb.GetTagComment("J17", "FCS", ref funcInfo, false));
            Same(chart, funcInfo);
            var funcData = new ChxBKEFuncData();
            funcInfo = new ChxBKEFuncInfo { TagName = "TAG" };
            Assert.True(mfb.GetTagComment("J17", "FCS", ref funcInfo, ref funcData, true));
            Same(element, funcData);
            var unknown = new ChxBKEFuncInfo { TagName = "NONE", Inst = "inst" };
            Assert.False(mfb.GetTagComment("J17", "FCS", ref unknown, false));
            Assert.Equal("inst", unknown.Inst);

            Same(service.Put(service.Make<List<ChxBKEMfbBlockInfo>>(), "CreateBlockInfoList", "J17"), service.Channel<IChxBlockInfoAccessor>().CreateBlockInfoList("J17"));
        }

        [Fact]
        public void J18ProjectResources()
        {
            var project = service.Channel<IChxProjectAccessor>();
            string none = project.Open("none", true);
            Assert.Null(none);
            Assert.Null(project.ReadLines(none));
            project.Close(none);
            var lines = service.Put(service.Make<List<ChxLine>>(), "ReadLines", "J18");
            var controllers = service.Put(service.Make<List<ChxController>>(), "ReadControllers", "J18", lines[1].ID);
            var constants = service.Put(service.Make<Dictionary<long, string>>(), "ReadControllerTypeConstants", "J18");
            string session = project.Open("J18", true);
            Same(lines, project.ReadLines(session));
            Same(controllers, service.Channel<IChxLineAccessor>().ReadControllers(lines[1], session));
            Same(constants, service.Channel<IChxConstantTypeAccessor>().ReadControllerTypeConstants(session));
            Same(service.Put(service.Make<List<ChxCustomControllerInfo>>(), "GetAllCustomControllerInfos", "J18"), service.Channel<IChxCustomControllerInfoAccessor>().GetAllCustomControllerInfos("J18"));
            project.Close(session);
            Assert.Null(project.ReadLines(session));
        }

        [Fact]
        public void J19DeviceBlockIDAndSequenceLists()
        {
            var fbr = service.Channel<IChxBKEEdtEpaFBRDBCtrl>();
            Same(service.Put(service.Make<GetDeviceListResult>(), "GetDeviceList", "J19", "FCS"), fbr.GetDeviceList("J19", "FCS"));
            Same(service.Put(service.Make<GetBlockIDListResult>(), "GetBlockIDList", "J19", "FCS", "DEV"), fbr.GetBlockIDList("J19", "FCS", "DEV"));
            var sequences = service.Channel<IChxBKESeqLibEpa>();
            foreach (uint kind in new[] { ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SBLFNC, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_SFCSEQ, ChxWrapperConstants.CHX_BKE_FCSSEQLIB_SEQKIND_UNITPROC })
            {
                Same(service.Put(service.Make<SeqListResult>(), "ChxFCSSEQLibEpaGetSeqList", "J19", "FCS", kind), sequences.ChxFCSSEQLibEpaGetSeqList("J19", "FCS", kind));
            }
        }

        [Fact]
        public void J20SystemViewFiles()
        {
            Same(service.Put(service.Make<FCSConst3PropertyResult>(), "GetFCSConst3Property", "J20", "FCS"), service.Channel<IChxBKESysVFileAccessor>().GetFCSConst3Property("J20", "FCS", 1));

            var edit = service.Channel<IChxEditFile>();
            string comment, name;
            Assert.Equal(service.Put("comment", "GetDrawingComment", "J20"), edit.GetDrawingComment("J20", out comment) ? comment : null);
            string sva = Path.Combine(data, "J20", "SEQLIB.sva");
            Assert.False(edit.GetSequenceLibraryNameDefinition(sva, out name, out comment));
            Assert.True(edit.SetSequenceLibraryNameDefinition(sva, "SEQLIB", "library"));
            Assert.True(edit.GetSequenceLibraryNameDefinition(sva, out name, out comment));
            Assert.Equal(new[] { "SEQLIB", "library" }, new[] { name, comment });

            var attr = service.Channel<IChxSysVFcsAttr>();
            Assert.Equal(FcsAttrErrorType.Project_Error, attr.GetFcsDrawingCout("none", "FCS").ErrorType);
            Assert.Equal(FcsAttrErrorType.Fcs_Error, attr.GetFcsDrawingCout("J20", "none").ErrorType);
            Same(new GetFcsDrawingCoutResult { Number = 1 }, attr.GetFcsDrawingCout("J20", "FCS"));
        }

        [Fact]
        public void J21ProjectVersion()
        {
            var project = service.Channel<IChxCFileProjectAtr>();
            Assert.True(project.IsVersionValid(service.Put(true, "IsVersionValid", "J21") ? "J21" : null));
            Assert.False(project.IsVersionValid("none"));
        }

        [CallbackBehavior(UseSynchronizationContext = false)]
        private class CheckInCallback : IChxBKECHGHISTSVRAccessCallback
        {
            public BlockingCollection<uint> Codes { get; } = new BlockingCollection<uint>();

            public void CheckInCompleted(uint retCode)
            {
                Codes.Add(retCode);
            }
        }
    }
}
