// Stand-in for System.IO.Ports.SerialPort, compiled in place of the framework's class when the
// program is not built on Windows: Mono's cannot open a pseudo-terminal (it sets DTR/RTS) and never
// raises DataReceived on Linux. It holds only the members the program calls, opens the device
// path with libc and raises DataReceived from one reader thread each time bytes arrive.
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace System.IO.Ports
{
    public class SerialPort
    {
        const int O_RDWR = 2, O_NOCTTY = 0x100, O_NONBLOCK = 0x800, EAGAIN = 11;

        [DllImport("libc", SetLastError = true)]
        static extern int open(string path, int flags);
        [DllImport("libc")]
        static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        static extern IntPtr write(int fd, byte[] buffer, IntPtr count);

        readonly List<byte> received = new List<byte>();
        int fd = -1;

        public SerialPort()
        {
        }

        public SerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            PortName = portName;
            BaudRate = baudRate;
            Parity = parity;
            DataBits = dataBits;
            StopBits = stopBits;
        }

        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
        public bool IsOpen { get { return fd >= 0; } }
        public int BytesToRead { get { lock (received) return received.Count; } }

        /// <summary>The handlers never read their event arguments, whose constructor is not public: they get null.</summary>
        public event SerialDataReceivedEventHandler DataReceived;

        public static string[] GetPortNames()
        {
            return Directory.GetFiles("/dev", "ttyUSB*").Concat(Directory.GetFiles("/dev", "ttyACM*")).OrderBy(name => name).ToArray();
        }

        public void Open()
        {
            int port = open(PortName, O_RDWR | O_NOCTTY | O_NONBLOCK);
            if (port < 0)
            {
                throw new IOException("Não foi possível abrir " + PortName + " (errno " + Marshal.GetLastWin32Error() + ")");
            }
            fd = port;
            new Thread(() => ReadLoop(port)) { IsBackground = true }.Start();
        }

        /// <summary>Polls the open descriptor and ends as soon as this port is closed.</summary>
        void ReadLoop(int port)
        {
            byte[] buffer = new byte[4096];
            while (fd == port)
            {
                int count = (int)read(port, buffer, (IntPtr)buffer.Length);
                if (count <= 0)
                {
                    Thread.Sleep(10);
                    continue;
                }
                lock (received)
                {
                    received.AddRange(buffer.Take(count));
                }
                DataReceived?.Invoke(this, null);
            }
        }

        public void Close()
        {
            if (fd >= 0)
            {
                int port = fd;
                fd = -1;
                close(port);
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            lock (received)
            {
                count = Math.Min(count, received.Count);
                received.CopyTo(0, buffer, offset, count);
                received.RemoveRange(0, count);
                return count;
            }
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            if (!IsOpen)
            {
                throw new InvalidOperationException("A porta está fechada.");
            }
            byte[] data = buffer.Skip(offset).Take(count).ToArray();
            while (data.Length > 0)
            {
                int written = (int)write(fd, data, (IntPtr)data.Length);
                if (written < 0 && Marshal.GetLastWin32Error() != EAGAIN)
                {
                    throw new IOException("Erro ao escrever em " + PortName);
                }
                data = data.Skip(Math.Max(written, 0)).ToArray();
            }
        }
    }
}
