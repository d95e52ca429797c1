// Stand-in for the wrapper service, which can't be had here: its start.
// mono WrapperService.exe PORT DATA
namespace WrapperService
{
    using System;

    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var host = WrapperServiceHost.Start(int.Parse(args[0]), args[1]))
            {
                foreach (Uri endpoint in host.Endpoints)
                {
                    Console.WriteLine(endpoint);
                }

                // Serves until its input ends or Enter is pressed.
                Console.ReadLine();
            }
        }
    }
}
