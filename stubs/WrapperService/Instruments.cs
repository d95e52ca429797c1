// Stand-in for the wrapper service, which can't be had here: the instrument data items, the
// drawing schema exchange data, and the device, block ID and sequence lists.
namespace WrapperService
{
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.BKECSEdaInst;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeEdtEpa;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libbkeSEQLibEpa;

    public class ChxBKECSEdaInstAccessor : IChxBKECSEdaInstAccessor
    {
        public DataItemInfoResult GetDataItems(string strProjectName, string strFcsName, string strInstType, bool isCENTUMMode)
            => Store.Read(new DataItemInfoResult { Result = 1 }, nameof(GetDataItems), strProjectName, strFcsName, strInstType);

        public int GetAlarmStatusNumber(string strProjectName, string strFcsName, string strInstType)
            => Store.Read(-1, nameof(GetAlarmStatusNumber), strProjectName, strFcsName, strInstType);
    }

    public class ChxCBKEDrawingSchemaAccessor : IChxCBKEDrawingSchemaAccessor
    {
        private string schemaFolder;

        public void Initialize(string schemaFolderPath)
        {
            schemaFolder = Store.Existing(schemaFolderPath);
        }

        public ReadInstDataResult ReadInstData(string id, string subId, string inst)
            => Store.Read(new ReadInstDataResult { Result = 1 }, nameof(ReadInstData), schemaFolder, id, subId, inst);
    }

    public class ChxBKEEdtEpaFBRDBCtrl : IChxBKEEdtEpaFBRDBCtrl
    {
        public GetDeviceListResult GetDeviceList(string projectName, string stationName)
            => Store.Read(new GetDeviceListResult { Result = 1 }, nameof(GetDeviceList), projectName, stationName);

        public GetBlockIDListResult GetBlockIDList(string projectName, string stationName, string deviceTagName)
            => Store.Read(new GetBlockIDListResult { Result = 1 }, nameof(GetBlockIDList), projectName, stationName, deviceTagName);
    }

    public class ChxBKESeqLibEpa : IChxBKESeqLibEpa
    {
        public SeqListResult ChxFCSSEQLibEpaGetSeqList(string projectName, string stationName, uint seqKind)
            => Store.Read(new SeqListResult { Result = 1 }, nameof(ChxFCSSEQLibEpaGetSeqList), projectName, stationName, seqKind);
    }
}
