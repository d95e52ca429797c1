// An example of a client of the wrapper service: it writes a typical (TYP) file and reads it back,
// then checks the TYP folder in and prints the code that the service calls back with.
// mono example/bin/Debug/net48/Example.exe PORT TYPFOLDER
namespace Example
{
    using System;
    using System.ServiceModel;
    using System.Threading;
    using Welbetor.IA.iPCS.ChronusENG.Client.WrapperServiceInterface;

    public static class Program
    {
        public static void Main(string[] args)
        {
            string service = "net.tcp://127.0.0.1:" + args[0] + "/";
            string typFolder = args[1];
            var binding = new NetTcpBinding(SecurityMode.None);

            var typicals = new ChannelFactory<IChxBKETypicalFileAccessor>(binding, service + "IChxBKETypicalFileAccessor").CreateChannel();
            var typical = new ChxBKETypicalData { TypName = "PID_LOOP" };
            typical.FuncInfoAry.Add(Block("FIC100", "SV"));
            typical.FuncInfoAry.Add(Block("FIC200", "MV"));
            Console.WriteLine("WriteTypFile: " + typicals.WriteTypFile(typFolder, typical));
            ReadTypFileResult read = typicals.ReadTypFile(typFolder, typFolder);
            Console.WriteLine("ReadTypFile: " + read.Result);
            if (read.TypicalData != null)
            {
                Console.WriteLine("Typical: " + read.TypicalData.TypName);
                read.TypicalData.FuncInfoAry.ForEach(block => Console.WriteLine("Block: " + block.TagName));
            }

            var checkIn = new CheckIn();
            var history = new DuplexChannelFactory<IChxBKECHGHISTSVRAccess>(checkIn, binding, service + "IChxBKECHGHISTSVRAccess").CreateChannel();
            history.CheckInFileAsync(new AccessInformation { FilePath = new[] { typFolder } });
            checkIn.Completed.Wait();
            Console.WriteLine("CheckInCompleted: " + checkIn.Code);
            // Mono's duplex channel waits out its close timeout on Close; Abort ends it at once.
            ((IClientChannel)history).Abort();
        }

        private static ChxBKEFuncInfo Block(string tagName, string dataId)
        {
            var block = new ChxBKEFuncInfo { TagName = tagName };
            block.FuncDataAry.Add(new ChxBKEFuncData { Id = dataId });
            return block;
        }

        /// <summary>
        /// The client's side of the duplex contract: the service calls it when the check-in ends.
        /// </summary>
        private class CheckIn : IChxBKECHGHISTSVRAccessCallback
        {
            public ManualResetEventSlim Completed { get; } = new ManualResetEventSlim();

            public uint Code { get; private set; }

            public void CheckInCompleted(uint retCode)
            {
                Code = retCode;
                Completed.Set();
            }
        }
    }
}
