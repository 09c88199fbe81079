using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace BRAVOTIX.Tests
{
    /// <summary>
    /// A fresh drive stand-in (stubs/drive.py) on the drive's end of the serial line that
    /// stubs/start.sh opened, started the way that script starts it, with its first contents.
    /// </summary>
    public sealed class Drive : IDisposable
    {
        private readonly Process process;

        public Drive()
        {
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Drive).Assembly.Location), "..", "..", "..", ".."));
            string port = Environment.GetEnvironmentVariable("BRAVOTIX_DRIVE_PORT") ?? "/tmp/bravotix-drive";
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", "stubs/drive.py " + port) { WorkingDirectory = root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true });
            Assert.Equal("ready", process.StandardOutput.ReadLine());
        }

        /// <summary>Changes a register in the drive, as its own working would.</summary>
        public void Set(int address, int value)
        {
            process.StandardInput.WriteLine(address + " " + value);
        }

        public int Get(int address)
        {
            process.StandardInput.WriteLine(address);
            return int.Parse(process.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
