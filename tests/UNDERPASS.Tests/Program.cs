using System;

static class Program
{
    // Mono aborts while tearing down Windows Forms at the end of the run, so the exit code of the
    // runner is handed to Environment.Exit before that teardown starts.
    [STAThread]
    static int Main(string[] args)
    {
        int result = Xunit.Runner.InProc.SystemConsole.ConsoleRunner.Run(args).GetAwaiter().GetResult();
        Console.Out.Flush();
        Environment.Exit(result);
        return result;
    }
}
