using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorviMex.Tests
{
    /// <summary>
    /// The test's side of the board: the master of a pseudo-terminal whose slave the program opens.
    /// </summary>
    sealed class PtyBoard : IDisposable
    {
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800;
        readonly int master, slave;
        public readonly string Path;

        public PtyBoard()
        {
            master = posix_openpt(O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new InvalidOperationException("no pseudo-terminal: " + Marshal.GetLastWin32Error());
            Path = Marshal.PtrToStringAnsi(ptsname(master));
            // The board keeps its own slave open, or the master reads EIO once the program closes.
            slave = open(Path, O_RDWR | O_NOCTTY);
        }

        /// <summary>All the bytes the program has written since the last call.</summary>
        public List<byte> Read()
        {
            var got = new List<byte>();
            var buf = new byte[256];
            int n;
            while ((n = (int)read(master, buf, (IntPtr)buf.Length)) > 0)
                for (int i = 0; i < n; i++) got.Add(buf[i]);
            return got;
        }

        public void Write(params byte[] data) { write(master, data, (IntPtr)data.Length); }

        public void Dispose() { close(slave); close(master); }
    }
}
