// Stand-in for Burn, the native engine of WiX 3 bundles, which cannot run here.
// It keeps the bundle's variables in memory and runs Detect, Plan and Apply on its own thread
// (Run), calling the bootstrapper application's callbacks there as Burn does. Applying records
// the bundle as installed in a state file, or removes that file for an uninstall.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Burn
{
    public class BurnEngine : IBootstrapperEngine
    {
        private const int NotFound = unchecked((int)0x80070490);
        private const int MoreData = unchecked((int)0x800700EA);
        private const int UserCancelled = unchecked((int)0x800704C7);

        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Dictionary<string, object> _variables = new Dictionary<string, object>();
        private readonly string _stateFile;
        private LaunchAction _plannedAction;
        private int _exitCode;

        public BurnEngine(string stateFile)
        {
            _stateFile = stateFile;
            // Here WixBundleInstalled depends only on the state file, whereas Burn takes it from
            // the bundle's registration on the machine.
            _variables["WixBundleInstalled"] = File.Exists(stateFile) ? 1L : 0L;
        }

        public IBootstrapperApplication Application { get; set; }

        /// <summary>The engine's loop: runs what the application asked for until Quit, and returns Quit's exit code.</summary>
        public int Run()
        {
            foreach (var action in _queue.GetConsumingEnumerable())
            {
                action();
            }
            return _exitCode;
        }

        public void Detect(IntPtr hwndParent)
        {
            _queue.Add(() =>
            {
                // Detect here always reports success and one package, and raises none of the
                // per-package or related-bundle callbacks that Burn raises.
                Application.OnDetectBegin(Convert.ToInt64(_variables["WixBundleInstalled"]) != 0, 1);
                Application.OnDetectComplete(0);
            });
        }

        public void Plan(LaunchAction action)
        {
            _queue.Add(() =>
            {
                _plannedAction = action;
                var result = Application.OnPlanBegin(1);
                Application.OnPlanComplete(result == Result.Cancel ? UserCancelled : 0);
            });
        }

        public void Apply(IntPtr hwndParent)
        {
            _queue.Add(() => Application.OnApplyComplete(ApplyPlan(), ApplyRestart.None));
        }

        public void Quit(int dwExitCode)
        {
            _exitCode = dwExitCode;
            _queue.CompleteAdding();
        }

        /// <summary>
        /// Unlike Burn, this caches and runs no packages, raises no per-package or execute
        /// callbacks and never elevates.
        /// </summary>
        private int ApplyPlan()
        {
            if (Application.OnApplyBegin() == Result.Cancel)
            {
                return UserCancelled;
            }
            bool uninstall = _plannedAction == LaunchAction.Uninstall;
            if (!uninstall && Application.OnCacheAcquireBegin("MetatraderWidgets", null, CacheOperation.Extract, null) == Result.Cancel)
            {
                return UserCancelled;
            }
            if (Application.OnProgress(50, 50) == Result.Cancel)
            {
                return UserCancelled;
            }
            try
            {
                if (uninstall)
                {
                    File.Delete(_stateFile);
                }
                else
                {
                    File.WriteAllText(_stateFile, _plannedAction.ToString());
                }
            }
            catch (Exception e)
            {
                return e.HResult;
            }
            _variables["WixBundleInstalled"] = uninstall ? 0L : 1L;
            Application.OnProgress(100, 100);
            return 0;
        }

        public int GetVariableNumeric(string wzVariable, out long pllValue)
        {
            bool found = _variables.TryGetValue(wzVariable, out var value);
            pllValue = found ? Convert.ToInt64(value) : 0;
            return found ? 0 : NotFound;
        }

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            if (!_variables.TryGetValue(wzVariable, out var value))
            {
                return NotFound;
            }
            var text = Convert.ToString(value);
            if (wzValue == IntPtr.Zero || pcchValue <= text.Length)
            {
                pcchValue = text.Length + 1;
                return MoreData;
            }
            var chars = (text + "\0").ToCharArray();
            Marshal.Copy(chars, 0, wzValue, chars.Length);
            pcchValue = text.Length;
            return 0;
        }

        public void SetVariableNumeric(string wzVariable, long llValue)
        {
            _variables[wzVariable] = llValue;
        }

        public void SetVariableString(string wzVariable, IntPtr wzValue)
        {
            _variables[wzVariable] = Marshal.PtrToStringUni(wzValue);
        }

        public void Log(LogLevel level, string wzMessage)
        {
            // The level is ignored and messages go to the console, not to the bundle log file as
            // in Burn.
            Console.WriteLine(wzMessage);
        }

        /// <summary>
        /// These all throw NotSupportedException, whereas Burn implements each of them, for example
        /// FormatString, which expands variable references.
        /// </summary>
        public void GetPackageCount(out int pcPackages) => throw new NotSupportedException();
        public int GetVariableVersion(string wzVariable, out long pqwValue) => throw new NotSupportedException();
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();
        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) => throw new NotSupportedException();
        public void EvaluateCondition(string wzCondition, out bool pf) => throw new NotSupportedException();
        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) => throw new NotSupportedException();
        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) => throw new NotSupportedException();
        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) => throw new NotSupportedException();
        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) => throw new NotSupportedException();
        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) => throw new NotSupportedException();
        public void SetVariableVersion(string wzVariable, long qwValue) => throw new NotSupportedException();
        public void CloseSplashScreen() => throw new NotSupportedException();
        public int Elevate(IntPtr hwndParent) => throw new NotSupportedException();
        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) => throw new NotSupportedException();
    }
}
