using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace CyroDor.Tests
{
    /// <summary>
    /// A pseudo-terminal pair made by socat: the program opens PortName, the test plays the
    /// teletrack on the other end.
    /// </summary>
    internal sealed class Pty : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanralin-test-" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly FileStream device;

        public Pty()
        {
            Directory.CreateDirectory(dir);
            socat = Process.Start(new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0}/a pty,raw,echo=0,link={0}/b", dir)) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(dir + "/b")); i++)
            {
                Thread.Sleep(50);
            }
            device = new FileStream(dir + "/b", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public string PortName
        {
            get { return dir + "/a"; }
        }

        /// <summary>
        /// What the program wrote to the port: count bytes, or null if they don't come.
        /// </summary>
        public byte[] Read(int count)
        {
            var task = Task.Run(() =>
            {
                var data = new byte[count];
                for (int done = 0; done < count;)
                {
                    done += device.Read(data, done, count - done);
                }
                return data;
            });
            return task.Wait(5000) ? task.Result : null;
        }

        public void Write(byte[] data)
        {
            device.Write(data, 0, data.Length);
            device.Flush();
        }

        public void Dispose()
        {
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
