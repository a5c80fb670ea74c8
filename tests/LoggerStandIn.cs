using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace LogXUser.Tests
{
    /// <summary>Runs stubs/logger.py on /dev/ttyUSB0 and keeps what it prints.</summary>
    sealed class LoggerStandIn : IDisposable
    {
        public const string Port = "/dev/ttyUSB0";
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public LoggerStandIn(string arguments)
        {
            var info = new ProcessStartInfo("python3", "stubs/logger.py --port " + Port + " " + arguments)
            {
                WorkingDirectory = Harness.Root,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(info);
            process.OutputDataReceived += (s, e) =>
            {
                lock (lines)
                {
                    if (e.Data != null)
                    {
                        lines.Add(e.Data);
                    }
                }
            };
            process.BeginOutputReadLine();
            for (int k = 0; k < 100 && !File.Exists(Port); k++)
            {
                Thread.Sleep(50);
            }
            Assert.True(File.Exists(Port), "the logger stand-in did not start");
        }

        /// <summary>The frames it received, in hex.</summary>
        public string[] Received()
        {
            lock (lines)
            {
                return lines.Where(l => l.StartsWith("recv: ")).Select(l => l.Substring(6)).ToArray();
            }
        }

        public void Dispose()
        {
            Harness.Shell("kill " + process.Id);
            process.WaitForExit();
        }
    }
}
