// Stand-in for the Burn host of MetatraderInstaller.exe: does Burn's part of starting the bundle.
// Burn.exe [-silent|-quiet] [-install|-repair|-uninstall] [NAME=value]...
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Burn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var stateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bundle.installed");
            // Like Burn, the process ends with the engine, whatever the application's threads still run.
            Environment.Exit(Start(new BurnEngine(stateFile), args));
        }

        /// <summary>Creates the bootstrapper application for the command line, starts it and runs the engine until Quit.</summary>
        public static int Start(BurnEngine engine, string[] args)
        {
            Create(engine, args).OnStartup();
            return engine.Run();
        }

        /// <summary>Builds the Command from the command line, sets the variables it names and creates the application.</summary>
        public static IBootstrapperApplication Create(BurnEngine engine, string[] args)
        {
            var display = Display.Full;
            var action = LaunchAction.Install;
            foreach (var arg in args)
            {
                switch (arg.ToLowerInvariant())
                {
                    case "-silent":
                    case "-quiet":
                        display = Display.None;
                        break;
                    case "-install":
                        action = LaunchAction.Install;
                        break;
                    case "-repair":
                        action = LaunchAction.Repair;
                        break;
                    case "-uninstall":
                        action = LaunchAction.Uninstall;
                        break;
                    default:
                        int equals = arg.IndexOf('=');
                        if (equals > 0)
                        {
                            var value = Marshal.StringToCoTaskMemUni(arg.Substring(equals + 1));
                            engine.SetVariableString(arg.Substring(0, equals), value);
                            Marshal.FreeCoTaskMem(value);
                        }
                        break;
                }
            }

            object command = new Command();
            typeof(Command).GetField("action", BindingFlags).SetValue(command, action);
            typeof(Command).GetField("display", BindingFlags).SetValue(command, display);
            typeof(Command).GetField("wzCommandLine", BindingFlags).SetValue(command, string.Join(" ", args));
            var typedCommand = (Command)command;

            engine.Application = new BootstrapperApplicationFactory().Create(engine, ref typedCommand);
            return engine.Application;
        }

        private const System.Reflection.BindingFlags BindingFlags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
    }
}
