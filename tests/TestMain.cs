/*
 * Directs Mono's registry to a new temp folder, then runs this assembly's tests through the NUnit
 * console runner in the same process on the STA main thread. It deletes the folder afterwards and
 * returns the runner's result as the exit code.
 */
using System;
using System.IO;
using System.Linq;

namespace BillingRegister.Tests
{
    static class TestMain
    {
        [STAThread]
        static int Main(string[] args)
        {
            // The tests' HKLM: a fresh folder, so no run touches the machine's own registry.
            string registry = Path.Combine(Path.GetTempPath(), "br-tests-registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(registry);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);

            string[] runnerArgs = { typeof(TestMain).Assembly.Location, "-nologo", "-domain:None", "-nothread", "-noresult" };
            // Any arguments given on the command line are appended after the fixed ones.
            int failures = NUnit.ConsoleRunner.Runner.Main(runnerArgs.Concat(args).ToArray());
            Directory.Delete(registry, true);
            return failures;
        }
    }
}
