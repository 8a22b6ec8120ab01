// Stand-in for the host client that loads this window: it signs in (no check of its own),
// creates the launch, hands it the task to open, starts it and runs the window until it closes.
//   Host.exe                                      a new run
//   Host.exe --agent AGENT SCHED TASK             opens a task saved for the task agent
//   Host.exe --process COMPANY SYSTEM PROCESSID TASK   opens a saved process task
using System;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.ExceptionHandler;
using Ice.Lib.Framework;
using Server;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        var launch = new Ice.Lib.App.Launch
        {
            Session = new Session(ServerData.Setting("Company"), ServerData.Setting("UserID")),
        };
        if (args.Length == 4 && args[0] == "--agent")
            launch.LaunchFormOptions = new ReportArgs(args[1], long.Parse(args[2]), int.Parse(args[3]));
        else if (args.Length == 5 && args[0] == "--process")
            launch.LaunchFormOptions = new ProcessArgs(args[1], args[2], args[3], int.Parse(args[4]));
        else if (args.Length > 0)
        {
            Console.Error.WriteLine("usage: Host.exe [--agent AGENT SCHED TASK | --process COMPANY SYSTEM PROCESSID TASK]");
            return 2;
        }
        try
        {
            launch.Start();
        }
        catch (Exception ex)
        {
            ExceptionBox.Show(ex);
            return 1;
        }
        Application.Run(launch.lForm);
        return 0;
    }
}
