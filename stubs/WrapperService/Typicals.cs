// Stand-in for the wrapper service, which can't be had here: the typical (TYP) files, the MFB tag
// comments and the block info.
namespace WrapperService
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;

    /// <summary>
    /// The TYP folder alone is the key of ReadTypFile: WriteTypFile, which stores what it reads,
    /// is given no working copy folder.
    /// </summary>
    public class ChxBKETypicalFileAccessor : IChxBKETypicalFileAccessor
    {
        public ReadTypFileResult ReadTypFile(string typFolderPath, string chWorkingCopyFolderPath)
            => Store.Read(new ReadTypFileResult { Result = 1 }, nameof(ReadTypFile), typFolderPath);

        /// <summary>
        /// Reads the TYPS text file (TYPS.txt) in the TYP folder.
        /// </summary>
        public ReadTYPSResult ReadTYPS(string typFolderPath)
        {
            string typs = Path.Combine(Store.Folder(typFolderPath), "TYPS.txt");
            return File.Exists(typs) ? new ReadTYPSResult { Typs = File.ReadAllText(typs) } : new ReadTYPSResult { Result = 1 };
        }

        public uint WriteTypFile(string typFolderPath, ChxBKETypicalData typicalData)
            => Store.Write(new ReadTypFileResult { TypicalData = typicalData }, nameof(ReadTypFile), typFolderPath) ? 0u : 1u;
    }

    /// <summary>
    /// A ref value's TagName is the last part of its key.
    /// </summary>
    public class ChxBKEMfbEpa : IChxBKEMfbEpa
    {
        public bool GetTagComment(string vpProjectName, string vpFCSStationName, String typFilePath, String workingCopyFolderPath, out ChxBKETypicalData typicalData, bool bSkipCheck)
        {
            typicalData = null;
            return Store.TryRead(ref typicalData, "GetTagCommentForAllLogicChart", vpProjectName, vpFCSStationName, typFilePath, workingCopyFolderPath);
        }

        public bool GetTagComment(string vpProjectName, string vpFCSStationName, ref ChxBKEFuncInfo funcInfo, bool bSkipCheck)
            => Store.TryRead(ref funcInfo, "GetTagCommentForLogicChart", vpProjectName, vpFCSStationName, funcInfo.TagName);

        public bool GetTagComment(string vpProjectName, string vpFCSStationName, ref ChxBKEFuncInfo funcInfo, ref ChxBKEFuncData funcData, bool bSkipCheck)
            => Store.TryRead(ref funcData, "GetTagCommentForLogicChartElement", vpProjectName, vpFCSStationName, funcInfo.TagName);
    }

    public class ChxBlockInfoAccessor : IChxBlockInfoAccessor
    {
        public List<ChxBKEMfbBlockInfo> CreateBlockInfoList(string sourceData)
            => Store.Read<List<ChxBKEMfbBlockInfo>>(null, nameof(CreateBlockInfoList), sourceData);
    }
}
