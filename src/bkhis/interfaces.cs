/*
 * Declares WCF data and service contracts across several namespaces. The data contract classes are
 * plain property bags. Most of them pair a uint Result with a payload such as a list or a nested
 * table. The service interfaces accept or return these types, so IChxBKEDataAccessor hands back
 * the OdtUserInfListResult and AlarmProcListResult built here. The alarm table nests three levels:
 * ChxBKEAlarmProcTbl holds ChxBKEAlmProcTbl entries, and each of those holds ChxBKEAlmBaseUnit
 * entries. No behavior lives here, so renaming a data member or an operation changes the names
 * carried in messages that both sides must share.
 */
namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.bkhis
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Pairs a uint status code with a list of ChxOdtUserInf records.
    /// </summary>
    [DataContract]
    public class OdtUserInfListResult
    {
        #region private
        private uint result;
        private List<ChxOdtUserInf> odtUserInfList;
        #endregion

        /// <summary>
        /// The list starts empty here, but DataContractSerializer does not run constructors when it
        /// deserializes. On the receiving side the list is whatever the message carried, and it
        /// stays null if the member was absent.
        /// </summary>
        public OdtUserInfListResult()
        {
            this.odtUserInfList = new List<ChxOdtUserInf>();
        }

        #region Members
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }

        /// <summary>
        /// The setter accepts null and replaces the list made by the constructor, so callers cannot
        /// count on a non-null list after an assignment.
        /// </summary>
        [DataMember]
        public List<ChxOdtUserInf> OdtUserInfList
        {
            get
            {
                return odtUserInfList;
            }

            set
            {
                odtUserInfList = value;
            }
        }
        #endregion
    }

    /// <summary>
    /// Auto-implemented properties with no range checks. The short members hold -32768 to 32767,
    /// and the ushort members hold 0 to 65535.
    /// </summary>
    [DataContract]
    public class ChxOdtPlantClass
    {
        #region Members
        [DataMember]
        public string PlantName { get; set; }

        [DataMember]
        public short PlantNo { get; set; }

        [DataMember]
        public short ParentNo { get; set; }

        [DataMember]
        public short PlantType { get; set; }

        [DataMember]
        public ushort ObsOK { get; set; }

        [DataMember]
        public ushort OpeOK { get; set; }

        [DataMember]
        public ushort AckOK { get; set; }

        [DataMember]
        public ushort MsgOK { get; set; }
        /// <summary>
        /// The attribute above the blank line still applies to SysOK, since an attribute attaches
        /// to the next declaration whatever whitespace lies between.
        /// </summary>
        [DataMember]

        public ushort SysOK { get; set; }
        #endregion
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEFcsMatrixEpa
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Carries the two ushort values that IChxBKEFcsMatrixEpa returns inside MatrixEpaInfoResult.
    /// </summary>
    [DataContract]
    public class MatrixEpaInfo
    {
        [DataMember]
        public ushort BlkStsTbl { get; set; }

        [DataMember]
        public ushort StsChgTbl { get; set; }

    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEFcsMatrixEpa
{
    using System.Runtime.Serialization;

    /// <summary>
    /// This wrapper has no constructor, unlike the list results, so MatrixEpaInfo is null until it
    /// is assigned or deserialized from a message that carries it, and readers should check it.
    /// </summary>
    [DataContract]
    public class MatrixEpaInfoResult
    {
        #region private
        private uint result;
        private MatrixEpaInfo matrixEpaInfo;
        #endregion

        #region Members
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }

        [DataMember]
        public MatrixEpaInfo MatrixEpaInfo
        {
            get
            {
                return matrixEpaInfo;
            }

            set
            {
                matrixEpaInfo = value;
            }
        }

        #endregion
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Both ManaualAssign and AutoAssign return this type. A bool Result sits beside two free-form
    /// strings.
    /// </summary>
    [DataContract]
    public class AssignDetail
    {
        #region Members
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string ApmComMsg { get; set; }

        [DataMember]
        public string Info { get; set; }
        #endregion
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw
{
    using System.Runtime.Serialization;

    /// <summary>
    /// GetAssignResult returns this type, which is separate from the AssignDetail that the assign
    /// operations return. It adds the ApmGUID and DrawingNum strings to its own bool Result.
    /// </summary>
    [DataContract]
    public class AssignResult
    {
        #region Members
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string ApmGUID { get; set; }

        [DataMember]
        public string DrawingNum { get; set; }
        #endregion
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Wraps the alarm table behind a uint Result. AlarmProcTbl has no initializer, so it stays
    /// null until it is set or received.
    /// </summary>
    [DataContract]
    public class AlarmProcListResult
    {
        #region private
        private uint result;
        private ChxBKEAlarmProcTbl alarmProcTbl;
        #endregion

        #region Members
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }

        [DataMember]
        public ChxBKEAlarmProcTbl AlarmProcTbl
        {
            get
            {
                return alarmProcTbl;
            }

            set
            {
                alarmProcTbl = value;
            }
        }
        #endregion

    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Outer level of the alarm table, in which each array element is a ChxBKEAlmProcTbl. The
    /// getter returns the array itself, so changing its elements changes this object.
    /// </summary>
    [DataContract]
    public class ChxBKEAlarmProcTbl
    {
        #region private
        private ChxBKEAlmProcTbl[] arrayProc;
        #endregion

        #region Members
        [DataMember]
        public ChxBKEAlmProcTbl[] ArrayProc
        {
            get
            {
                return arrayProc;
            }

            set
            {
                arrayProc = value;
            }
        }
        #endregion
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Innermost alarm table entry, made of three ushort values and a byte array. Nothing here
    /// enforces a length for Reserved or a range for the ushorts beyond 0 to 65535.
    /// </summary>
    [DataContract]
    public class ChxBKEAlmBaseUnit
    {
        #region private
        private ushort color;
        private ushort priority;
        private ushort defColor;
        private byte[] reserved;
        #endregion

        #region Members
        [DataMember]
        public ushort Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;
            }
        }

        [DataMember]
        public ushort Priority
        {
            get
            {
                return priority;
            }

            set
            {
                priority = value;
            }
        }

        [DataMember]
        public ushort DefColor
        {
            get
            {
                return defColor;
            }

            set
            {
                defColor = value;
            }
        }
                                
        /// <summary>
        /// Reserved is stored and returned by reference, and null is accepted like any other value.
        /// </summary>
        [DataMember]
        public byte[] Reserved
        {
            get
            {
                return reserved;
            }

            set
            {
                reserved = value;
            }
        }
        #endregion
    }

}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtAlmDef
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Middle level of the nesting. The setter stores any value, so a null or empty AlmBaseUnit
    /// array is allowed.
    /// </summary>
    [DataContract]
    public class ChxBKEAlmProcTbl
    {
        #region private
        private ChxBKEAlmBaseUnit[] almBaseUnit;
        #endregion

        #region Members
        [DataMember]
        public ChxBKEAlmBaseUnit[] AlmBaseUnit
        {
            get
            {
                return almBaseUnit;
            }

            set
            {
                almBaseUnit = value;
            }
        }
        #endregion
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECSEdaInst
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Describes one data item with byte-sized table, type and size fields and two ushort values.
    /// CheckMethods is a List&lt;byte&gt; auto-property with no initializer, so it is null until a
    /// caller or the serializer fills it.
    /// </summary>
    [DataContract]
    public class DataItemInfo
    {
        [DataMember]
        public ushort Array1 { get; set; }

        [DataMember]
        public ushort Array2 { get; set; }

        [DataMember]
        public List<byte> CheckMethods { get; set; }

        [DataMember]
        public string DataItemName { get; set; }

        [DataMember]
        public byte DataSize { get; set; }

        [DataMember]
        public byte DataType { get; set; }

        [DataMember]
        public byte TableNo { get; set; }
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECSEdaInst
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Has the same shape as OdtUserInfListResult: a uint Result plus a list that the constructor
    /// creates empty.
    /// </summary>
    [DataContract]
    public class DataItemInfoResult
    {
        #region private
        private uint result;
        private List<DataItemInfo> dataItemList;
        #endregion

        /// <summary>
        /// DataContractSerializer does not run this constructor on deserialization, so a received
        /// result can have a null DataItemList.
        /// </summary>
        public DataItemInfoResult()
        {
            dataItemList = new List<DataItemInfo>();
        }

        #region Members
        [DataMember]
        public uint Result
        {
            get
            {
                return result;
            }

            set
            {
                result = value;
            }
        }

        [DataMember]
        public List<DataItemInfo> DataItemList
        {
            get
            {
                return dataItemList;
            }

            set
            {
                dataItemList = value;
            }
        }
        #endregion
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECAMSSpInstAlarm
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Statuses is typed as the IList&lt;string&gt; interface rather than a concrete list and has
    /// no initializer, so it is null until set.
    /// </summary>
    [DataContract]
    public class SpecialInstStatusInfo
    {
        [DataMember]
        public string InstName { get; set; }

        [DataMember]
        public IList<string> Statuses { get; set; }

        [DataMember]
        public bool IsPatternChecked { get; set; }

    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    /// <summary>
    /// Single operation that takes a package name and answers with a bool.
    /// </summary>
    [ServiceContract]
    public interface IChxBKCKeyCode
    {
        [OperationContract]
        bool CheckKeyCode(string packageName);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    /// <summary>
    /// Duplex contract. CallbackContract ties it to IChxBKECHGHISTSVRAccessCallback, so a WCF
    /// client must open the channel with an InstanceContext whose object implements that interface.
    /// </summary>
    [ServiceContract(CallbackContract = typeof(IChxBKECHGHISTSVRAccessCallback))]
    public interface IChxBKECHGHISTSVRAccess
    {
        /// <summary>
        /// errorObject is an out parameter, so it comes back in the reply message together with the
        /// uint return value.
        /// </summary>
        [OperationContract]
        uint CheckAccessPermission(AccessInformation accessInfo, out uint[] errorObject);

        /// <summary>
        /// Returns nothing but is not marked one-way, so the caller still waits for an empty reply.
        /// A uint code reaches the client outside any reply only through CheckInCompleted on the
        /// callback.
        /// </summary>
        [OperationContract]
        void CheckInFileAsync(AccessInformation accessInfo);

        [OperationContract]
        uint RecordLog(AccessInformation accessInfo);

        /// <summary>
        /// CreateCheckInFailFile, DeleteCheckInFailFile and IsExistCheckInFailFile all key on a
        /// project name. The first two return uint codes and the last returns a bool.
        /// </summary>
        [OperationContract]
        uint CreateCheckInFailFile(string projectName);

        [OperationContract]
        uint DeleteCheckInFailFile(string projectName);

        [OperationContract]
        bool IsExistCheckInFailFile(string projectName);

        [OperationContract]
        void DisconnectSvr();

        [OperationContract]
        void UnregisterProjectAccessor(string projectName);
    }
    /// <summary>
    /// Carries no ServiceContract attribute of its own. WCF treats it as the callback side because
    /// of the CallbackContract setting above.
    /// </summary>
    public interface IChxBKECHGHISTSVRAccessCallback
    {
        /// <summary>
        /// IsOneWay means the service sends this call without waiting for any reply from the
        /// client, and it is also why the method must return void.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void CheckInCompleted(uint retCode);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKECHGLock
    {
        /// <summary>
        /// lockedStation is an out string returned alongside the uint code. backupMode and
        /// messageFlag are passed through as raw uint values.
        /// </summary>
        [OperationContract]
        uint LockProject(string projectName, string stationName, uint backupMode, uint messageFlag, out string lockedStation);

        /// <summary>
        /// Takes only the project name, not the station name that LockProject receives.
        /// </summary>
        [OperationContract]
        uint Unlock(string projectName);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECAMSSpInstAlarm
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxCAMSSpecialInstInfoAccessor
    {
        /// <summary>
        /// Takes no arguments and returns a list of the SpecialInstStatusInfo records declared
        /// above.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<SpecialInstStatusInfo> GetSpecialAlarmStatuses();
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEDrwUtil
    {
        /// <summary>
        /// Returns the list for the given project and station names as plain strings.
        /// </summary>
        [OperationContract]
        List<String> GetInstrumentList(string vpProjectName, string vpStationName);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEEdtCtlDrw
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Extends IDisposable, but Dispose has no OperationContract attribute, so it is not one of the
    /// operations sent over the service.
    /// </summary>
    [ServiceContract]
    public interface IChxBKEEdtCtlDrwAccessor : IDisposable
    {
        /// <summary>
        /// The method name as written is the WCF operation name, so renaming it changes the
        /// contract that clients call.
        /// </summary>
        [OperationContract]
        AssignDetail ManaualAssign(string strPjtName, string strPjtGuid, string strFcsName, string strChxPath, List<string> detailList);

        /// <summary>
        /// drawingList and appGuidList are separate lists, and the signature does not require them
        /// to have the same length.
        /// </summary>
        [OperationContract]
        AssignDetail AutoAssign(string strPjtName, string strPjtGuid, string strFcsName, string strChxPath, List<string> drawingList, List<string> appGuidList);

        [OperationContract]
        AssignResult GetAssignResult();

        [OperationContract]
        bool MakeEdfFile(string strModuleFilePath, string strOutputFolder, string strModuleName, string strWorkPath);

        [OperationContract]
        string GetLastError();
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKEFcsMatrixEpa
{
    using System.ServiceModel;

    /// <summary>
    /// Declares Initialize with a project and a station name, and a matching UnInitialize. The two
    /// lookups take only a matrix name and return MatrixEpaInfoResult.
    /// </summary>
    [ServiceContract]
    public interface IChxBKEFcsMatrixEpa
    {
        [OperationContract]
        uint Initialize(string vpProjectName, string vpStationName);

        /// <summary>
        /// The FCS and PJT variants share a signature and a result type and differ only in their
        /// operation names.
        /// </summary>
        [OperationContract]
        MatrixEpaInfoResult GetTableNumberByMatrixFromFCS(string maxtrixName);

        [OperationContract]
        MatrixEpaInfoResult GetTableNumberByMatrixFromPJT(string maxtrixName);

        [OperationContract]
        void UnInitialize();
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.CAMSADPTWrapper
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Declares the same operation and result type as IChxUACSUserDefineInfoAccessor, but as a
    /// separate contract in its own namespace.
    /// </summary>
    [ServiceContract]
    public interface IChxCAMSUserDefineInfoAccessor
    {
        #region Interface For CAMS 
        [OperationContract]
        AlarmGroupNamesResult GetAlarmGroupNames(string vpProjectName);

        #endregion

    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

	[ServiceContract]
    public interface IChxCBKEDrawingSchemaAccessor
    {
        /// <summary>
        /// Initialize takes a schema folder path, while ReadInstData takes three string keys and
        /// returns ReadInstDataResult.
        /// </summary>
        [OperationContract]
        void Initialize(string schemaFolderPath);

        [OperationContract]
        ReadInstDataResult ReadInstData(string id, string subId, string inst);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxCFileProjectAtr
    {
        [OperationContract]
        bool IsVersionValid(string projectPath);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKETypicalFileAccessor
    {
        /// <summary>
        /// ReadTypFile and ReadTYPS read from a folder path and return result objects, while
        /// WriteTypFile returns a bare uint code.
        /// </summary>
        [OperationContract]
        ReadTypFileResult ReadTypFile(string typFolderPath, string chWorkingCopyFolderPath);

        [OperationContract]
        ReadTYPSResult ReadTYPS(string typFolderPath);

        [OperationContract]
        uint WriteTypFile(string typFolderPath, ChxBKETypicalData typicalData);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Each check takes a param string and the input to check and returns a uint code.
    /// ChxCheckIsHankaku is the one exception: it takes only the input and returns a bool.
    /// </summary>
    [ServiceContract]
    public interface IChxCheckFunctionAccessor
    {
        [OperationContract]
        uint ChxCheckTagName(string param, string inputData);

        [OperationContract]
        uint ChxCheckHelpNo(string param, string inputData);

        [OperationContract]
        uint ChxCheckTempUnit(string param, string inputData);

        [OperationContract]
        uint ChxCheckPressUnit(string param, string inputData);

        [OperationContract]
        uint ChxCheckDataItem(string param, string inputData);

        [OperationContract]
        uint ChxCheckAnsewrBack(string param, string inputData);

        [OperationContract]
        uint ChxCheckDigit(string param, string inputData);

        [OperationContract]
        uint ChxCheckExtFloatForMinusINF(string param, string inputData);

        [OperationContract]
        uint ChxCheckExtFloatForINF(string param, string inputData);

        [OperationContract]
        uint ChxCheckBlockID(string param, string inputData);

        [OperationContract]
        uint ChxCheckLabel(string param, string inputData);

        [OperationContract]
        uint ChxCheckAlias(string param, string inputData);

        [OperationContract]
        uint ChxCheckChannelNumber(string param, string inputData);

        [OperationContract]
        bool ChxCheckIsHankaku(string inputData);

        [OperationContract]
        uint ChxCheckPIOTagName(string param, string inputData);

        [OperationContract]
        uint ChxCheckMatrix(string param, string inputData);

        [OperationContract]
        uint ChxCheckStatusChange(string param, string inputData);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// Members have no explicit values, so they number from 0 in declaration order:
    /// BKE_DATAFUNC_UNIT is 0 and BKE_DATAFUNC_BLOCKID is 7. Inserting or reordering members shifts
    /// every later number.
    /// </summary>
    public enum DATAFUNC
    {
        BKE_DATAFUNC_UNIT,
        BKE_DATAFUNC_LABEL,
        BKE_DATAFUNC_PLANT,
        BKE_DATAFUNC_SFCSEQ,
        BKE_DATAFUNC_UNITPROC,
        BKE_DATAFUNC_MATRIX,
        BKE_DATAFUNC_DEVICE,
        BKE_DATAFUNC_BLOCKID
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// Numbered implicitly from 0, from BKE_CHKFUNC_TAG at 0 to BKE_CHKFUNC_STSCHANGE at 15. The
    /// order differs from the method order of IChxCheckFunctionAccessor: for example,
    /// BKE_CHKFUNC_EXTFLOAT_INF is 7, while the interface lists the MinusINF check first.
    /// </summary>
    public enum CHECKFUNC
    {
        BKE_CHKFUNC_TAG,
        BKE_CHKFUNC_HELP,
        BKE_CHKFUNC_TPUN,
        BKE_CHKFUNC_PRUNI,
        BKE_CHKFUNC_ITEM,
        BKE_CHKFUNC_ABID,
        BKE_CHKFUNC_DIGIT,
        BKE_CHKFUNC_EXTFLOAT_INF,
        BKE_CHKFUNC_EXTFLOAT_MINUS_INF,
        BKE_CHKFUNC_LABEL,
        BKE_CHKFUNC_ALIAS,
        BKE_CHKFUNC_BLOCKID,
        BKE_CHKFUNC_CHANNEL,
        BKE_CHKFUNC_MATRIX,
        BKE_CHKFUNC_PIOTAG,
        BKE_CHKFUNC_STSCHANGE
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    /// <summary>
    /// Implicit values run from 0 through 6 in declaration order, from BKE_INTYPE_CHAR at 0 to
    /// BKE_INTYPE_HIDE at 6.
    /// </summary>
    public enum INTYPE
    {
        BKE_INTYPE_CHAR,
        BKE_INTYPE_FLOAT,
        BKE_INTYPE_INTEGER,
        BKE_INTYPE_COMB,
        BKE_INTYPE_COMB2,
        BKE_INTYPE_READONLY,
        BKE_INTYPE_HIDE
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// WCF needs a distinct name for each operation, so the three GetTagComment overloads get
    /// separate Name values. Clients see those names, not the shared C# method name.
    /// </summary>
    [ServiceContract]
    public interface IChxBKEMfbEpa
    {
        /// <summary>
        /// typicalData is out, so the service produces it and returns it in the reply.
        /// </summary>
        [OperationContract(Name = "GetTagCommentForAllLogicChart")]
        bool GetTagComment(string vpProjectName, string vpFCSStationName, String typFilePath, String workingCopyFolderPath, out ChxBKETypicalData typicalData, bool bSkipCheck);

        /// <summary>
        /// funcInfo is ref: its value goes to the service, and the value the service sends back
        /// replaces the caller's variable.
        /// </summary>
        [OperationContract(Name = "GetTagCommentForLogicChart")]
        bool GetTagComment(string vpProjectName, string vpFCSStationName, ref ChxBKEFuncInfo funcInfo, bool bSkipCheck);

        /// <summary>
        /// Both funcInfo and funcData are ref, so each one travels to the service and back in the
        /// same call.
        /// </summary>
        [OperationContract(Name = "GetTagCommentForLogicChartElement")]
        bool GetTagComment(string vpProjectName, string vpFCSStationName, ref ChxBKEFuncInfo funcInfo, ref ChxBKEFuncData funcData, bool bSkipCheck);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBlockInfoAccessor
    {
        /// <summary>
        /// Takes one source string and returns a list of ChxBKEMfbBlockInfo. This contract does not
        /// fix the layout of that string.
        /// </summary>
        [OperationContract]
        System.Collections.Generic.List<ChxBKEMfbBlockInfo> CreateBlockInfoList(string sourceData);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxCAMSAlarmBuilder
    {
        /// <summary>
        /// Takes a project name and a folder, like the UACS builder's Import, but returns
        /// CAMSAlarmsImportResult instead of AlarmsImportResult.
        /// </summary>
        [OperationContract]
        CAMSAlarmsImportResult Import(string vpProjectName, string folder);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxUACSAlarmBuilder
    {
        [OperationContract]
        AlarmsImportResult Import(string vpProjectName, string folder);

        /// <summary>
        /// Takes an IList&lt;string&gt; of source files instead of a folder and returns the same
        /// AlarmsImportResult as Import.
        /// </summary>
        [OperationContract]
        AlarmsImportResult ImportWithFiles(string vpProjectName, IList<string> importSourceFiles);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECSEdaInst
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKECSEdaInstAccessor
    {
        /// <summary>
        /// Returns the DataItemInfoResult declared above, with isCENTUMMode passed as a plain bool
        /// on each call.
        /// </summary>
        [OperationContract]
        DataItemInfoResult GetDataItems(string strProjectName, string strFcsName, string strInstType, bool isCENTUMMode);

        /// <summary>
        /// Returns a signed int, unlike the uint codes that several operations here use, so
        /// negative values can reach the caller.
        /// </summary>
        [OperationContract]
        int GetAlarmStatusNumber(string strProjectName, string strFcsName, string strInstType);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UACSADPTWrapper
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxUACSUserDefineInfoAccessor
    {
        #region Interface for UACS
        [OperationContract]
        AlarmGroupNamesResult GetAlarmGroupNames(string vpProjectName);

        #endregion
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxConstantTypeAccessor
    {
        /// <summary>
        /// Returns a Dictionary keyed by long. sessionKey is a plain string, the same type that
        /// Open on IChxProjectAccessor returns.
        /// </summary>
        [OperationContract]
        Dictionary<long, string> ReadControllerTypeConstants(string sessionKey);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxCustomControllerInfoAccessor
    {
        /// <summary>
        /// Takes a path and returns every ChxCustomControllerInfo that the service reports for it.
        /// </summary>
        [OperationContract]
        List<ChxCustomControllerInfo> GetAllCustomControllerInfos(string path);
    }

}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxLineAccessor
    {
        /// <summary>
        /// Takes a ChxLine, the element type that ReadLines returns, together with a sessionKey
        /// string.
        /// </summary>
        [OperationContract]
        List<ChxController> ReadControllers(ChxLine line, string sessionKey);
    }

}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.UGS.ENG.ResourceAccess
{
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Open returns a string, and ReadLines and Close each take a string named sessionKey.
    /// isReadOnly travels with the project top path on Open.
    /// </summary>
    [ServiceContract]
    public interface IChxProjectAccessor
    {
        [OperationContract]
        string Open(string ussProjectTopPath, bool isReadOnly);

        [OperationContract]
        List<ChxLine> ReadLines(string sessionKey);

        [OperationContract]
        void Close(string sessionKey);
    }

}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libBKEFDALogin
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEFDACertifyManage
    {
        /// <summary>
        /// strReason is passed by ref, so the string the service sends back replaces the caller's
        /// value.
        /// </summary>
        [OperationContract]
        uint CertifyEngineer(uint nFunctionType, uint u32ProgramID, string pcszProgramName, uint u32Operation, string szProject, ref string strReason);

        /// <summary>
        /// Takes the same first four arguments as CertifyEngineer, but without the project name or
        /// the reason string.
        /// </summary>
        [OperationContract]
        bool IsLogonSystemView(uint nFunctionType, uint u32ProgramID, string pcszProgramName, uint u32Operation);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeEdtEpa
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEEdtEpaFBRDBCtrl
    {
        [OperationContract]
        GetDeviceListResult GetDeviceList(string projectName, string stationName);

        /// <summary>
        /// Adds a device tag name to the project and station pair that GetDeviceList takes.
        /// </summary>
        [OperationContract]
        GetBlockIDListResult GetBlockIDList(string projectName, string stationName, string deviceTagName);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSEQLibEpa
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKESeqLibEpa
    {
        /// <summary>
        /// seqKind is passed as a raw uint together with the project and station names.
        /// </summary>
        [OperationContract]
        SeqListResult ChxFCSSEQLibEpaGetSeqList(string projectName, string stationName, uint seqKind);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKESysVEpa
    {
        /// <summary>
        /// Both operations return result objects, one keyed by project and station and the other by
        /// project name alone.
        /// </summary>
        [OperationContract]
        GetMatrixListResult ChxSysVGetMatrixList(string project, string stnName);

        [OperationContract]
        UACSAlarmManagementTypeResult ChxSysVGetUACSAlmMngTypePjtProp(string projectName);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVEpa
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Data contract enum whose explicit values differ from declaration order: USUAL is 0, UACS is
    /// 1 and MIX is 2, so default(UACSAlarmManagementType) is BKE_UACS_ALMMNG_TYPE_USUAL.
    /// DataContractSerializer writes members by name, so renaming one changes the wire value.
    /// Serializing a number that has no member fails.
    /// </summary>
    [DataContract]
    public enum UACSAlarmManagementType : uint
    {
        [EnumMember]
        BKE_UACS_ALMMNG_TYPE_UACS = 1,
        [EnumMember]
        BKE_UACS_ALMMNG_TYPE_USUAL = 0,
        [EnumMember]
        BKE_UACS_ALMMNG_TYPE_MIX = 2
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKESysVFileAccessor
    {
        /// <summary>
        /// The default of 1 for openMode applies only to C# callers of this interface. Optional
        /// values are not carried in WCF service metadata, so proxies generated from it see a
        /// required parameter.
        /// </summary>
        [OperationContract]
        FCSConst3PropertyResult GetFCSConst3Property(string projectName, string stationName, uint openMode = 1);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSysVFile
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxEditFile
    {
        /// <summary>
        /// All three operations return a bool. The two getters deliver their strings through out
        /// parameters in the reply.
        /// </summary>
        [OperationContract]
        bool GetDrawingComment(string vpProjectPath, out string drawingComment);

        [OperationContract]
        bool GetSequenceLibraryNameDefinition(string sequenceLibrarySVAFilePath, out string sequenceLibraryName, out string sequenceLibraryComment);

        [OperationContract]
        bool SetSequenceLibraryNameDefinition(string sequenceLibrarySVAFilePath, string name, string comment);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.SysVFcsAttr
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxSysVFcsAttr
    {
        /// <summary>
        /// Takes a project name and an FCS name and returns a result object.
        /// </summary>
        [OperationContract]
        GetFcsDrawingCoutResult GetFcsDrawingCout(string project, string fcs);
    }

    /// <summary>
    /// With no explicit values, Succeed is 0 and WrapperServiceError is 5. Unlike
    /// UACSAlarmManagementType, this enum has no DataContract attribute.
    /// </summary>
    public enum FcsAttrErrorType
    {
        Succeed,                    //正常
        Project_Error,              //プロジェクトが異常
        Fcs_Error,                  //FCSが異常
        Create_Fcs_Path_Failed,     //FCSのパスを作成失敗
        Api_Interface_Failed,       //APIインターフェイスが異常
        WrapperServiceError        //WRAPPERサービスが異常
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEDataAccessor
    {
        /// <summary>
        /// BKEEdtAlmDef and bkhis here are relative names, resolved through the enclosing
        /// WrapperServiceInterface namespace to the types declared above.
        /// </summary>
        [OperationContract]
        BKEEdtAlmDef.AlarmProcListResult GetAlarmProcList(string filePath);

        [OperationContract]
        bkhis.OdtUserInfListResult GetOdtUserInfList(string filePath);

        /// <summary>
        /// The three label operations share one signature and one result type and differ only in
        /// their operation names.
        /// </summary>
        [OperationContract]
        StatusLabelListResult GetSysStsLabelList(string filePath);

        [OperationContract]
        StatusLabelListResult GetAlmStsLabelList(string filePath);

        [OperationContract]
        StatusLabelListResult GetBlkStsLabelList(string filePath);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEEdaPlantClass
    {
        /// <summary>
        /// mode is passed as a raw uint together with the project name.
        /// </summary>
        [OperationContract]
        CustomListResult CustomList(string project, uint mode);
    }
}

namespace Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    using System.Collections.Generic;
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEEdaRefCom
    {
        /// <summary>
        /// All three operations take the same arguments, a reference path and two bool flags, and
        /// each returns its own result type.
        /// </summary>
        [OperationContract]
        EngUnitListResult GetEngUnitList(string fcsReferencePath, bool isExclusive, bool isReadOnly);

        [OperationContract]
        SwitchLabelListResult GetSwitchLabelList(string fcsReferencePath, bool isExclusive, bool isReadOnly);

        [OperationContract]
        UserGroupListResult GetUserGroupTblList(string fcsReferencePath, bool isExclusive, bool isReadOnly);
    }
}

namespace  Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeeda
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IChxBKEFilePath
    {
        /// <summary>
        /// The path getters return FilePathResult. Most take only a project name, GetSystemCommPath
        /// and GetSystemEtcPath take a project name and a fileID, GetNonProjectSystemCommPath takes
        /// only a fileID, and GetEngTopPath takes nothing.
        /// </summary>
        [OperationContract]
        uint InitProject(string vpProjectName);

        [OperationContract]
        FilePathResult GetNonProjectSystemCommPath(string fileID);

        [OperationContract]
        FilePathResult GetSystemPjtReferencePath(string vpProjectName);

        [OperationContract]
        FilePathResult GetSystemCommPath(string vpProjectName, string fileID);

        [OperationContract]
        FilePathResult GetSystemEtcPath(string vpProjectName, string fileID);

        [OperationContract]
        FilePathResult GetSystemSysStsLabelEDFPath(string vpProjectName);

        [OperationContract]
        FilePathResult GetSystemAlmStsLabelEDFPath(string vpProjectName);

        [OperationContract]
        FilePathResult GetSystemBlkStsLabelEDFPath(string vpProjectName);

        [OperationContract]
        FilePathResult GetSystemAlmTblEDFPath(string vpProjectName);

        [OperationContract]
        FilePathResult GetSystemUserSeclPath(string vpProjectName);

        [OperationContract]
        FilePathResult GetEngTopPath();

        [OperationContract]
        void UnInitProject(string vpProjectName);
    }
}
