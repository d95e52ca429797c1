// Stand-in for the wrapper service, which can't be had here: the key code, access and
// certification checks, which stay in force (the stand-in passes none), and the input checks.
namespace WrapperService
{
    using System.Linq;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libBKEFDALogin;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface.libeng;

    public class ChxBKCKeyCode : IChxBKCKeyCode
    {
        public bool CheckKeyCode(string packageName) => false;
    }

    public class ChxBKEFDAAccessPermission : IChxBKEFDAAccessPermission
    {
        internal const uint Refused = 1;

        public uint CheckAccessPermission(uint nFunctionType, ushort nProgID, uint nActionID, uint nMsgOut, string projectName, string stationName, string fileName) => Refused;
    }

    public class ChxBKEFDACertifyManage : IChxBKEFDACertifyManage
    {
        public uint CertifyEngineer(uint nFunctionType, uint u32ProgramID, string pcszProgramName, uint u32Operation, string szProject, ref string strReason)
        {
            strReason = "The wrapper service stand-in certifies no engineer.";
            return ChxBKEFDAAccessPermission.Refused;
        }

        public bool IsLogonSystemView(uint nFunctionType, uint u32ProgramID, string pcszProgramName, uint u32Operation) => false;
    }

    /// <summary>
    /// Knows none of the real rules: a non-empty input passes (0), an empty one fails (1).
    /// </summary>
    public class ChxCheckFunctionAccessor : IChxCheckFunctionAccessor
    {
        public uint ChxCheckTagName(string param, string inputData) => Check(inputData);

        public uint ChxCheckHelpNo(string param, string inputData) => Check(inputData);

        public uint ChxCheckTempUnit(string param, string inputData) => Check(inputData);

        public uint ChxCheckPressUnit(string param, string inputData) => Check(inputData);

        public uint ChxCheckDataItem(string param, string inputData) => Check(inputData);

        public uint ChxCheckAnsewrBack(string param, string inputData) => Check(inputData);

        public uint ChxCheckDigit(string param, string inputData) => Check(inputData);

        public uint ChxCheckExtFloatForMinusINF(string param, string inputData) => Check(inputData);

        public uint ChxCheckExtFloatForINF(string param, string inputData) => Check(inputData);

        public uint ChxCheckBlockID(string param, string inputData) => Check(inputData);

        public uint ChxCheckLabel(string param, string inputData) => Check(inputData);

        public uint ChxCheckAlias(string param, string inputData) => Check(inputData);

        public uint ChxCheckChannelNumber(string param, string inputData) => Check(inputData);

        /// <summary>
        /// Half-width: ASCII or half-width katakana.
        /// </summary>
        public bool ChxCheckIsHankaku(string inputData) => inputData.All(c => c <= '~' || (c >= '\uFF61' && c <= '\uFF9F'));

        public uint ChxCheckPIOTagName(string param, string inputData) => Check(inputData);

        public uint ChxCheckMatrix(string param, string inputData) => Check(inputData);

        public uint ChxCheckStatusChange(string param, string inputData) => Check(inputData);

        private static uint Check(string inputData) => string.IsNullOrEmpty(inputData) ? 1u : 0u;
    }
}
