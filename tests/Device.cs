using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Access_ID_L2_Setup_Tool.Tests
{
    /// <summary>
    /// The device stand-in (stubs/DeviceStub.cs) on the far end of a pseudo-terminal pair whose
    /// tool side is Port, started once for all tests, a second pair, Silent, with nothing on
    /// its far end, and a third, Scripted, whose far end gives the replies a test sets with
    /// Answer. Needs socat and root, for the links under /dev.
    /// </summary>
    static class Device
    {
        public const string Port = "/dev/ttyUSB9";
        public const string Silent = "/dev/ttyUSB8";
        public const string Scripted = "/dev/ttyUSB6";
        static readonly Queue<byte[]> replies = new Queue<byte[]>();
        static FileStream script;
        static readonly List<string> output = new List<string>();
        static Process stub;

        static Device()
        {
            // The stand-in ends with this process (its input closes); the pairs of an earlier run end here.
            Process.Start("pkill", "-f device-s[a-z]*-tests").WaitForExit();
            Start("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=/tmp/device-stub-tests");
            Start("socat", "pty,raw,echo=0,link=" + Silent + " pty,raw,echo=0,link=/tmp/device-silent-tests");
            Start("socat", "pty,raw,echo=0,link=" + Scripted + " pty,raw,echo=0,link=/tmp/device-script-tests");
            SpinWait.SpinUntil(() => File.Exists("/tmp/device-stub-tests") && File.Exists(Silent) && File.Exists("/tmp/device-script-tests"), 5000);
            Restart();
            // Every frame (up to its EOF, 0x04) that reaches the scripted far end takes the next
            // reply, if any is left. Reading and writing take a stream each: under Mono a stream
            // that has read writes its read buffer back before what it is given.
            FileStream scriptIn = new FileStream("/tmp/device-script-tests", FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            script = new FileStream("/tmp/device-script-tests", FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            new Thread(() =>
            {
                while (true)
                {
                    if (scriptIn.ReadByte() == 0x04)
                    {
                        lock (replies)
                        {
                            if (replies.Count > 0)
                            {
                                Tell(replies.Dequeue());
                            }
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Starts the stand-in afresh, with its factory values and no cards.</summary>
        public static void Restart()
        {
            if (stub != null)
            {
                stub.Kill();
                stub.WaitForExit();
            }
            Forget();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStub.exe");
            stub = Start("mono", exe + " --porta /tmp/device-stub-tests --serie 654321 --firmware 2.5 --hardware 1.3");
            stub.OutputDataReceived += (s, e) => { lock (output) output.Add(e.Data); };
            stub.BeginOutputReadLine();
            Saw("Dispositivo em");
        }

        static Process Start(string file, string arguments)
        {
            return Process.Start(new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
        }

        /// <summary>The replies to the next frames that reach the scripted far end, one each; later frames get none.</summary>
        public static void Answer(params byte[][] frames)
        {
            lock (replies)
            {
                replies.Clear();
                frames.ToList().ForEach(replies.Enqueue);
            }
        }

        /// <summary>Bytes the scripted far end sends unasked.</summary>
        public static void Tell(byte[] bytes)
        {
            script.Write(bytes, 0, bytes.Length);
            script.Flush();
        }

        /// <summary>A line typed on the stand-in's input: what happens to the hardware.</summary>
        public static void Type(string line)
        {
            stub.StandardInput.WriteLine(line);
        }

        /// <summary>Forgets what the stand-in has printed so far.</summary>
        public static void Forget()
        {
            lock (output) output.Clear();
        }

        /// <summary>Waits, pumping the UI, until the stand-in prints a line holding the text.</summary>
        public static bool Saw(string text)
        {
            return Ui.WaitFor(() => { lock (output) return output.Any(line => line != null && line.Contains(text)); });
        }

        /// <summary>Connects the setup screen to a port as the user does: port, baud rate, "Conectar".</summary>
        public static FormAccessL2 Connect(string port = Port)
        {
            FormAccessL2 main = Ui.Main;
            if (main.buttonSerialConnect.Text == "Desconectar")
            {
                main.buttonSerialConnect.PerformClick();
            }
            FormAccessL2.getSerialPorts(main.comboBoxSerialPort);
            main.comboBoxSerialPort.SelectedItem = port;
            main.comboBoxBaudRate.SelectedIndex = 2;
            main.buttonSerialConnect.PerformClick();
            // The version labels are set through Invoke just after the reply releases the wait;
            // the hardware one is the last.
            Ui.WaitFor(() => port != Port || main.labelHwVersionValue.Text == "v1.3");
            return main;
        }
    }
}
