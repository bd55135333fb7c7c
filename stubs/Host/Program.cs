// Stand-in for the orchestration server's host program: runs StandIn.Host on the bindings named
// by the first argument (default ApplicationPoolSample/Bindings.xml) until Ctrl+C.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        var host = new StandIn.Host(args.Length > 0 ? args[0] : Path.Combine("ApplicationPoolSample", "Bindings.xml"));
        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            host.Stop();
        };
        host.Run();
    }
}
