// Runs the house-ad log server stand-in on its own: dotnet run --project stubs/LogServer -- [port]
using System;
using System.Threading;

HouseAdLogServer server = new HouseAdLogServer(args.Length > 0 ? int.Parse(args[0]) : 8095);
Console.WriteLine("House-ad log server stand-in on 127.0.0.1:" + server.Port);
Thread.Sleep(Timeout.Infinite);
