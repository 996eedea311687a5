/*
 * Runs a firmware update of a device over a serial port, either through its bootloader, using the
 * SOF/EOF frames built and parsed in this class, or while the device runs, using commands built by
 * Leaf232. The user opens a port and loads a .hex or binary image, which is flattened into one
 * byte array with a CRC-32 and a count of 400-byte packets. The user then starts one of two update
 * workers. Each worker sends an init command (size, packet count, CRC), then every packet, then a
 * final update command. After each send it blocks on the shared manualReset events until the
 * serial receive handler signals an ACK, and it asks the user whether to resend on timeout. The
 * worker field is replaced per operation, the IsBusy checks keep operations from overlapping, and
 * the button texts double as start/cancel state.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

namespace FormAccessL2_Setup_Tool
{
    public partial class FormUpdate : Form
    {

        /// <summary>
        /// Set by the constructor to the newest instance, giving code outside the form a static
        /// route to it and to its public members such as manualReset_Set.
        /// </summary>
        public static FormUpdate form = null;
        /// <summary>
        /// Creates an unopened SerialPort so serialPort is not null when FormClosed calls Close;
        /// the Abrir Porta button later replaces it with a configured port.
        /// </summary>
        public FormUpdate()
        {
            InitializeComponent();
            serialPort = new SerialPort();
            Access_ID_L2_Setup_Tool.FormAccessL2.getSerialPorts(comboBoxSerialPort);
            FormUpdate.form = this;
        }

        public static BootProtocol prot = new BootProtocol();
        /// <summary>
        /// Leaf232 instance that frames execution-mode commands through Format_Message and receives
        /// the bytes of that mode through RegexHandleData.
        /// </summary>
        public static Access_ID_L2_Setup_Tool.Leaf232 leaf232 = new Access_ID_L2_Setup_Tool.Leaf232();
        /// <summary>
        /// Holds the loaded image, shared by the loader worker, both update workers and the
        /// bootloader reply parser.
        /// </summary>
        public static Firmware firmware = new Firmware();

        /// <summary>
        /// Selects how SerialPort_DataReceived routes incoming bytes: BOOTLOADER to
        /// BootProtocolHandleData, EXECUTION to receivedDataList and leaf232.
        /// </summary>
        public enum UpdateType : byte
        {
            BOOTLOADER = 0,
            EXECUTION = 1
        }

        /// <summary>
        /// Signals from the receive path to the update workers, indexed by BootProtocol.bootACK (0)
        /// and bootMsg (1). Workers Reset an event before sending and then WaitOne in 100 ms
        /// slices, so a signal counts only if it arrives after that reset.
        /// </summary>
        public static List<System.Threading.ManualResetEvent> manualReset = new List<ManualResetEvent>();

        /// <summary>
        /// Starts as an idle worker so the IsBusy checks work before any operation has run; each
        /// operation replaces it, and every start path checks IsBusy first.
        /// </summary>
        private BackgroundWorker worker = new BackgroundWorker();
        private SerialPort serialPort;
        /// <summary>
        /// Written on the UI thread before a worker starts and read on the serial event thread in
        /// SerialPort_DataReceived.
        /// </summary>
        private UpdateType updateType;

        /// <summary>
        /// Accumulates execution-mode bytes across receive events; it is passed by reference so
        /// RegexHandleData can consume it or replace the list.
        /// </summary>
        public static List<byte> receivedDataList = new List<byte>();

        /// <summary>
        /// The loaded image plus values derived from it: the loader sets CRC_FW and n_pacotes, and
        /// BootProtocolHandleData fills comando and pacote from bootloader ACK frames.
        /// </summary>
        public class Firmware
        {
            public byte[] firmware;
            public UInt32 CRC_FW;
            /// <summary>
            /// Number of 400-byte packets, rounded up; for example 1000 bytes gives 3 and 800 bytes
            /// gives 2.
            /// </summary>
            public UInt16 n_pacotes;

            public UInt16 comando
            {
                get;
                set;
            }

            /// <summary>
            /// Packet number carried in the last CMD_CONT_FW ACK; the bootloader worker moves to
            /// the next packet only when it equals the packet just sent or is zero.
            /// </summary>
            public UInt16 pacote
            {
                get;
                set;
            }

            public Firmware()
            {
                CRC_FW = 0;
                firmware = null;
            }
            /// <summary>
            /// Computes the standard reflected CRC-32 (polynomial 0xEDB88320, initial value
            /// 0xFFFFFFFF, final inversion) bit by bit over firmware, which must not be null. An
            /// empty array gives CRC_FW 0, because the initial value is only inverted.
            /// </summary>
            public void Calc_CRC32()
            {
                UInt32 i = 0;
                UInt32 j;
                UInt32 mask;
                UInt32 crc = 0xffffffff;

                for (i = 0; i < firmware.Length; i++)
                {
                    byte b = firmware[i];
                    crc = crc ^ b;
                    for (j = 0; j < 8; j++)
                    {
                        // Negating the low bit gives 0xFFFFFFFF when it is 1 and 0 when it is 0,
                        // so the polynomial is XORed in only for odd values, without a branch.
                        mask = (UInt32)(-(crc & 1));
                        crc = (crc >> 1) ^ (0xEDB88320 & mask);
                    }
                }
                CRC_FW = ~crc;
            }
        }

        private void FormUpdate_Load(object sender, EventArgs e)
        {
            // Index bootACK (0) is the ACK event and index bootMsg (1) is the bootloader-present
            // event. Both must exist before a worker starts, because the workers index the list
            // directly.
            manualReset.Add(new ManualResetEvent(false));
            manualReset.Add(new ManualResetEvent(false));
        }
        private void FormUpdate_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The port is released with the screen, so the setup screen can open it again.
            serialPort.Close();
        }
        /// <summary>
        /// Public entry points for raising or clearing one manualReset event by index
        /// (BootProtocol.bootACK or bootMsg) from outside the workers.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        public void manualReset_Reset(int manualType)
        {
            manualReset[manualType].Reset();
        }

        #region[SerialPort]

        /// <summary>
        /// Runs on the serial port's event thread. It waits 100 ms so more of a reply can arrive,
        /// then reads everything buffered and dispatches by updateType. In bootloader mode each
        /// read is parsed on its own, while execution mode appends to receivedDataList first. Any
        /// exception, including one from the handlers, is swallowed.
        /// </summary>
        private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;
                System.Threading.Thread.Sleep(100);
                int bytes_to_read = sp.BytesToRead;
                byte[] data = new byte[bytes_to_read];
                sp.Read(data, 0, bytes_to_read);
                switch (updateType)
                {
                    case UpdateType.BOOTLOADER:
                        BootProtocolHandleData(data);
                        break;
                    case UpdateType.EXECUTION:
                        receivedDataList.AddRange(data);
                        leaf232.RegexHandleData(ref receivedDataList);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Builds one bootloader frame from a payload: SOF, payload, CRC high byte, CRC low byte
        /// and EOF, then byte stuffing. For a 2-byte payload the unstuffed frame is 6 bytes.
        /// </summary>
        private byte[] Montar_mensagem(byte[] data)
        {
            byte[] mensagem = new byte[data.Length + 4];
            ushort crc;
            mensagem[0] = BootProtocol.SOF;
            System.Array.Copy(data, 0, mensagem, 1, data.Length);
            // The buffer goes to Leaf232.Calc_CRC while its last three positions are still zero.
            crc = Access_ID_L2_Setup_Tool.Leaf232.Calc_CRC(mensagem);
            mensagem[mensagem.Length - 3] = (byte)(crc >> 8);
            mensagem[mensagem.Length - 2] = (byte)crc;
            mensagem[mensagem.Length - 1] = BootProtocol.EOF;

            // Stuffing comes last, after SOF, CRC and EOF are in place, so the CRC is computed on
            // the unstuffed bytes.
            Access_ID_L2_Setup_Tool.Leaf232.Byte_Stuffing(ref mensagem, Access_ID_L2_Setup_Tool.Leaf232.bytestuffing.ADD); //byteStuffing
            return mensagem;
        }
        #endregion

        #region [BootLoader]
        /// <summary>
        /// Wire constants of the bootloader frame (SOF, ESC, OFFSET, EOF), its command codes and
        /// its ACK/NACK codes.
        /// </summary>
        public class BootProtocol
        {
            public const byte SOF = 0x01;
            public const byte ESC = 0x10;
            public const byte OFFSET = 0x20;
            public const byte EOF = 0x04;

            public const byte CMD_INIT_FW = 0x00;
            public const byte CMD_CONT_FW = 0x01;
            public const byte CMD_UPDATE = 0x02;

            public const byte CMD_ACK = 0x0A;
            public const byte CMD_NACK = 0x0C;

            /// <summary>
            /// These two are not wire values but indices into manualReset.
            /// </summary>
            public const byte bootACK = 0x00;
            public const byte bootMsg = 0x01;


        }
        /// <summary>
        /// Signals the workers through manualReset: bootMsg when the bootloader announces itself,
        /// bootACK on a valid ACK frame.
        /// </summary>
        private void BootProtocolHandleData(byte[] data)
        {
            try
            {
                ushort i = 0;
                if (data.Length != 0)
                {

                    // Looks for the byte pair 0xB0 0x07 at any position; finding it sets bootMsg
                    // and marks the chunk so the ACK parsing below is skipped. j + 1 < Length
                    // keeps data[j + 1] in range, and a one-byte chunk is not scanned.
                    for (ushort j = 0; j + 1 < data.Length; j++)
                    {
                        if ((data[j] == 0xB0) && (data[j + 1] == 0x07))
                        {
                            manualReset[BootProtocol.bootMsg].Set();
                            i = 1;
                        }
                    }
                    // The whole chunk is treated as one frame: it must start with SOF and end with
                    // EOF.
                    if ((i == 0) && (BootProtocol.SOF == data[0]) && (BootProtocol.EOF == data[data.Length - 1]))
                    {
                        // A frame is accepted when Leaf232.Validar_Mensagem approves it, or when
                        // its two CRC bytes just before EOF are both zero.
                        if (Access_ID_L2_Setup_Tool.Leaf232.Validar_Mensagem(ref data) || ((data[data.Length - 3] == 0x00) && (data[data.Length - 2] == 0x00)))
                        {
                            // Only CMD_ACK frames raise bootACK; NACK and other frames leave the
                            // worker waiting until its timeout.
                            if (BootProtocol.CMD_ACK == data[1])
                            {
                                firmware.comando = data[2];
                                if (BootProtocol.CMD_CONT_FW == firmware.comando)
                                {
                                    // For a CMD_CONT_FW ACK, bytes 3 and 4 hold the packet number,
                                    // high byte first; for example 0x00 0x05 gives 5.
                                    firmware.pacote = (UInt16)(data[3] << 8 | data[4]);
                                }
                                // Set after comando and pacote are written, so a worker woken by
                                // it reads the values from this frame.
                                manualReset[BootProtocol.bootACK].Set();

                            }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region [SharedMethods]
        private delegate void Delegate_RichTextBox_WriteData(RichTextBox richTextBox, string dados);
        /// <summary>
        /// Appends text to a RichTextBox from any thread. On a worker thread it re-enters itself
        /// through Invoke, which blocks the worker until the UI thread has written the text. It
        /// then selects and scrolls to the new text and calls DoEvents so the box repaints. Errors
        /// are swallowed.
        /// </summary>
        private void Write_RichTextBox(RichTextBox richTextBox, string dados)
        {
            try
            {
                if (richTextBox.InvokeRequired)
                {
                    this.Invoke(new Delegate_RichTextBox_WriteData(Write_RichTextBox), new object[] { richTextBox, dados });

                }
                else
                {
                    richTextBox.AppendText(dados);
                    richTextBox.Select(richTextBox.Text.Length - dados.Length, dados.Length);
                    richTextBox.ScrollToCaret();
                    Application.DoEvents();
                }
            }
            catch { }
        }
        public delegate void Delegate_setProgressBarValue(ProgressBar progressBar, int value);
        /// <summary>
        /// Sets a ProgressBar value from any thread, marshalling through a blocking Invoke when
        /// called off the UI thread; the value must lie between the bar's Minimum and Maximum.
        /// </summary>
        public void progressBarSetValue(ProgressBar progressBar, int value)
        {
            if (progressBar.InvokeRequired)
            {
                this.Invoke(new Delegate_setProgressBarValue(progressBarSetValue), new object[] { progressBar, value }); ;
            }
            else
            {
                progressBar.Value = value;
            }
        }

        /// <summary>
        /// Writes a whole message to the port, or does nothing when the port is closed or the
        /// message is null or empty. Write errors are swallowed, so callers learn of a failed send
        /// only through a missing ACK.
        /// </summary>
        private void SendSerialData(byte[] mensagem)
        {
            try
            {
                if (!serialPort.IsOpen) return;
                if ((mensagem == null) || (mensagem.Length == 0)) return;
                serialPort.Write(mensagem, 0, mensagem.Length);
            }
            catch { }
        }

        /// <summary>
        /// Builds the framed CMD_CONT_FW message for packet pack_atual: the command, the packet
        /// number (2 bytes), the chunk length (2 bytes), both high byte first, then the chunk, all
        /// wrapped by Montar_mensagem.
        /// </summary>
        private byte[] Cont_FW_Update(byte[] fw, UInt16 pack_atual, UInt16 tam_pack)
        {
            byte[] mensage;
            Int16 tmp = 0;
            int i = 0;

            // Every packet is tam_pack bytes except the last, which gets the remainder. With a
            // 1000-byte image and tam_pack 400, packet 2 gives 1200 > 1000, so tmp = 1000 - 800 =
            // 200 and the payload is 205 bytes.
            if ((tam_pack * (pack_atual + 1)) > fw.Length)
            {
                tmp = (Int16)(fw.Length - (pack_atual * tam_pack));
                mensage = new byte[5 + tmp];
            }
            else
            {
                tmp = (Int16)tam_pack;
                mensage = new byte[5 + tmp];
            }

            mensage[0] = BootProtocol.CMD_CONT_FW;       //comando
            mensage[1] = (byte)(pack_atual >> 8);   //Pacote
            mensage[2] = (byte)pack_atual;
            mensage[3] = (byte)(tmp >> 8);          //tam
            mensage[4] = (byte)tmp;

            // Start of the chunk in the image; packet 2 of 400 bytes starts at 800.
            i = tam_pack * pack_atual;

            for (int k = 0; k < tmp; k++)
            {
                mensage[5 + k] = fw[k + i];
            }
            return Montar_mensagem(mensage);
        }
        #endregion

        #region [UI_Interactions]
        /// <summary>
        /// Re-lists the serial ports each time the list is opened, so ports attached after the form
        /// opened appear.
        /// </summary>
        private void comboBoxSerialPort_DropDown(object sender, EventArgs e)
        {
            Access_ID_L2_Setup_Tool.FormAccessL2.getSerialPorts(comboBoxSerialPort);
        }
        /// <summary>
        /// The button's text is its state. Atualizar via Bootloader starts the bootloader worker
        /// and switches the text to Cancelar Atualização, which requests cancellation and switches
        /// the text back.
        /// </summary>
        private void buttonUpdateBoot_Click(object sender, EventArgs e)
        {

            switch (buttonUpdateBoot.Text)
            {
                case "Atualizar via Bootloader":
                    if (worker.IsBusy)
                    {
                        return;
                    }
                    else
                    {
                        buttonUpdateBoot.Text = "Cancelar Atualização";
                        // Set before the worker starts, so replies from the first send onward
                        // reach BootProtocolHandleData.
                        updateType = UpdateType.BOOTLOADER;
                        // A fresh worker each run, so handlers attached for an earlier operation
                        // are not fired again.
                        worker = new BackgroundWorker();
                        worker.DoWork += new DoWorkEventHandler(Worker_Update);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_Update_Completed);
                        worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressUpdate_Changed);
                        worker.WorkerSupportsCancellation = true;
                        worker.WorkerReportsProgress = true;
                        worker.RunWorkerAsync();
                    }
                    break;
                case "Cancelar Atualização":
                    // CancelAsync only sets CancellationPending. The worker sees it within one 100
                    // ms wait and returns, but the text is restored at once without waiting for
                    // that.
                    worker.CancelAsync();
                    buttonUpdateBoot.Text = "Atualizar via Bootloader";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The same text-driven start/cancel as the bootloader button, but it runs WorkerExecUpdate
        /// with updateType EXECUTION, so replies go to leaf232 instead.
        /// </summary>
        private void buttonUpdateExec_Click(object sender, EventArgs e)
        {
            switch (buttonUpdateExec.Text)
            {
                case "Atualizar em Execução":
                    if (worker.IsBusy)
                    {
                        return;
                    }
                    buttonUpdateExec.Text = "Cancelar Atualização";
                    updateType = UpdateType.EXECUTION;
                    worker = new BackgroundWorker();
                    worker.DoWork += new DoWorkEventHandler(WorkerExecUpdate);
                    worker.RunWorkerCompleted += WorkerExecUpdate_RunWorkerCompleted;
                    worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressUpdate_Changed);
                    worker.WorkerSupportsCancellation = true;
                    worker.WorkerReportsProgress = true;
                    worker.RunWorkerAsync();
                    break;
                case "Cancelar Atualização":
                    worker.CancelAsync();
                    buttonUpdateExec.Text = "Atualizar em Execução";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Opens or closes the port, depending on the button text. Opening builds a new SerialPort
        /// on the selected name at 38400 baud, 8 data bits, no parity and one stop bit, then hooks
        /// the receive handler. If configuring or opening fails, an error box is shown and the
        /// controls stay as they were. Closing disables the log, the loader and both update buttons
        /// and resets the load progress bar.
        /// </summary>
        private void buttonSerialPort_Click(object sender, EventArgs e)
        {
            switch (buttonSerialPort.Text)
            {
                case "Abrir Porta":
                    try
                    {
                        serialPort = new SerialPort(comboBoxSerialPort.Text, 38400, Parity.None, 8, StopBits.One);
                        serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                        serialPort.Open();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Erro Ao Configurar a Comunicação Serial", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                    // Only loading is enabled after opening; the update buttons become available
                    // once an image has loaded.
                    buttonSerialPort.Text = "Fechar Porta";
                    groupBoxLOG.Enabled = true;
                    buttonLoadFW.Enabled = true;
                    progressBarLoadFW.Enabled = false;
                    break;
                case "Fechar Porta":
                    serialPort.Close();
                    groupBoxLOG.Enabled = false;
                    buttonLoadFW.Enabled = false;
                    buttonUpdateBoot.Enabled = false;
                    buttonUpdateExec.Enabled = false;
                    progressBarLoadFW.Enabled = true;
                    progressBarLoadFW.Value = progressBarLoadFW.Minimum;
                    buttonSerialPort.Text = "Abrir Porta";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts the loader worker with the chosen file path and does nothing while any worker is
        /// busy. Both update buttons are disabled first and are re-enabled only by a successful
        /// load; if the dialog is cancelled, a notice is shown and they stay disabled.
        /// </summary>
        private void buttonLoadFW_Click(object sender, EventArgs e)
        {
            if (!worker.IsBusy)
            {
                worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(Worker_LoadFirmware);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_LoadFirmware_Completed);
                progressBarLoadFW.Value = progressBarLoadFW.Minimum;
                buttonUpdateBoot.Enabled = false;
                buttonUpdateExec.Enabled = false;

                OpenFileDialog openFileDialog = new OpenFileDialog { Multiselect = false };
                if (DialogResult.OK == openFileDialog.ShowDialog())
                {
                    worker.RunWorkerAsync(openFileDialog.FileName);
                }
                else
                {
                    MessageBox.Show("Arquivo não carregado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        
        /// <summary>
        /// Loads the image into firmware.firmware on a worker thread, fills CRC_FW and n_pacotes
        /// and reports them in the log. A path containing .hex is parsed as Intel HEX text; any
        /// other file is taken as raw bytes. Any failure, including a null argument or malformed
        /// hex, sets e.Result to "erro", which the completed handler treats as a failed load.
        /// </summary>
        private void Worker_LoadFirmware(object sender, DoWorkEventArgs e)
        {
            try
            {
                string path = e.Argument as string;
                if (path.Contains(".hex"))
                {
                    string s = null;
                    string s_data = null;
                    FileStream fs;
                    StreamReader sr;
                    int index;

                    fs = File.OpenRead(path);
                    sr = new StreamReader(fs);
                    // Removing the colons and line breaks leaves one run of hex digits. In it each
                    // record is a count (2 characters), an address (4), a type (2), data (2 ×
                    // count) and a checksum (2).
                    s = sr.ReadToEnd().Replace(":", "").Replace("\r\n", "").Replace("\n", "");
                    sr.Dispose();
                    fs.Dispose();
                    
                    index = 0;
                    // n_bytes counts hex characters, not bytes: a count of 0x10 gives 32, so the
                    // record spans 10 + 32 = 42 characters. index marks the start of the current
                    // record and index_data its data field, 8 characters in.
                    int n_bytes = 2 * Convert.ToInt32(s.Substring(index, 2), 16);
                    int index_data = 8;

                    // The type field sits 6 characters into the record; records of any other type
                    // add nothing.
                    s_data = s.Substring(index + 6, 2) == "00" ? s.Substring(index_data, n_bytes) : "";
                    index_data += 10 + n_bytes;

                    // Only the data fields of data records (type 00) are joined, in file order.
                    // Addresses are not used, so the image is the concatenation of their data.
                    while (index_data < s.Length)
                    {
                        // index steps past the previous record using that record's n_bytes before
                        // n_bytes is read for the new one, while index_data already points at the
                        // new record's data; the loop ends once that position reaches the end of
                        // the string.
                        index += 10 + n_bytes;
                        n_bytes = 2 * Convert.ToInt32(s.Substring(index, 2), 16);
                        s_data += s.Substring(index + 6, 2) == "00" ? s.Substring(index_data, n_bytes) : "";
                        index_data += 10 + n_bytes;

                    }
                    // Two hex characters become one byte, so 32 data characters give 16 bytes.
                    firmware.firmware = new byte[s_data.Length / 2];
                    for (int i = 0; i < (s_data.Length / 2); i++)
                    {
                        firmware.firmware[i] = Convert.ToByte(s_data.Substring(i * 2, 2), 16);
                    }
                }
                else
                {
                    firmware.firmware = File.ReadAllBytes(path);
                }
                // Both paths end here, so the CRC and packet count describe the flattened image
                // that will be sent.
                firmware.Calc_CRC32();

                // Rounds up to whole 400-byte packets: 1000 bytes gives 2 full packets plus 1 for
                // the 200-byte remainder, 3 in all. An empty image gives 0 packets.
                if ((firmware.firmware.Length % 400) == 0)
                {
                    firmware.n_pacotes = (ushort)(firmware.firmware.Length / 400);
                }
                else
                {
                    firmware.n_pacotes = (ushort)((firmware.firmware.Length / 400) + 1);
                }
                progressBarSetValue(progressBarLoadFW, progressBarLoadFW.Maximum);
                // The placeholders are out of order: {0} is the size, {2} the packet count and {1}
                // the CRC in hexadecimal.
                Write_RichTextBox(richTextBoxLOG, String.Format("Firmware carregado.\nTamanho: {0} Bytes.\nNum de pacotes: {2}\nCRC: {1}.\n", Convert.ToString(firmware.firmware.Length, 10), Convert.ToString(firmware.CRC_FW, 16), firmware.n_pacotes));
            }
            catch (Exception) { e.Result = "erro"; }
        }

        /// <summary>
        /// Runs on the UI thread. A non-null Result means the load failed, so the update buttons
        /// stay disabled; otherwise both are enabled.
        /// </summary>
        private void Worker_LoadFirmware_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                MessageBox.Show("Arquivo não carregado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            buttonUpdateBoot.Enabled = true;
            buttonUpdateExec.Enabled = true;
        }

        /// <summary>
        /// Restores the start text however the bootloader run ended: finished, failed or cancelled.
        /// </summary>
        private void Worker_Update_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonUpdateBoot.Text = "Atualizar via Bootloader";
        }

        /// <summary>
        /// Raised on the UI thread by ReportProgress in either update worker; the percentage goes
        /// to the log progress bar.
        /// </summary>
        private void Worker_ProgressUpdate_Changed(object sender, ProgressChangedEventArgs e)
        {
            progressBarLOG.Value = e.ProgressPercentage;
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the bootloader update on a worker thread in four stages: wait for the bootloader to
        /// announce itself, send CMD_INIT_FW, send every packet with CMD_CONT_FW, then send
        /// CMD_UPDATE. Each stage resets the event it waits on, sends, and polls the event in 100
        /// ms slices, so a cancel request is seen within about 100 ms. On timeout the user is asked
        /// whether to keep waiting or resend. Declining before the last stage, or any exception,
        /// logs an error and sets Result to "erro".
        /// </summary>
        private void Worker_Update(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker backgroundWorker = sender as BackgroundWorker;
                bool ack = false;
                byte[] mensagem;
                DialogResult continua = DialogResult.None;


                continua = DialogResult.Yes;
                // The message box blocks this worker until it is acknowledged, and only then is
                // bootMsg cleared, so only an announcement arriving after that counts.
                MessageBox.Show("Reinicie o ICON ST-I", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                manualReset[BootProtocol.bootMsg].Reset();
                while (DialogResult.Yes == continua)
                {
                    // 100 slices of 100 ms give about 10 seconds per round of waiting.
                    for (int i = 0; i < 100; i++)
                    {
                        ack = manualReset[BootProtocol.bootMsg].WaitOne(100);
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (ack)
                        {
                            break;
                        }
                    }
                    // An ACK always ends the loop. No ACK with a No answer also ends it with ack
                    // still false, which the check below turns into an error.
                    if (!ack)
                    {
                        continua = MessageBox.Show("Não foram recebidas informações do bootloader. Continuar aguardando?", "Atenção", MessageBoxButtons.YesNo);
                    }
                    else if (ack)
                    {
                        break;
                    }
                }
                if (!ack)
                {
                    Write_RichTextBox(richTextBoxLOG, "ERRO: Não foram recebidas informações do bootloader.\n");
                    e.Result = "erro";
                    return;
                }

                continua = DialogResult.Yes;
                Write_RichTextBox(richTextBoxLOG, "Iniciar Atualização de Firmware\n");
                #region [INIT_FW]
                // The INIT payload is 11 bytes, all big-endian: the command, the image length (4
                // bytes), the packet count (2 bytes) and CRC_FW (4 bytes).
                byte[] msg_init = new byte[11];
                msg_init[0] = BootProtocol.CMD_INIT_FW;
                msg_init[1] = (byte)(firmware.firmware.Length >> 24);
                msg_init[2] = (byte)(firmware.firmware.Length >> 16);
                msg_init[3] = (byte)(firmware.firmware.Length >> 8);
                msg_init[4] = (byte)(firmware.firmware.Length);
                msg_init[5] = (byte)(firmware.n_pacotes >> 8);
                msg_init[6] = (byte)(firmware.n_pacotes);
                msg_init[7] = (byte)(firmware.CRC_FW >> 24);
                msg_init[8] = (byte)(firmware.CRC_FW >> 16);
                msg_init[9] = (byte)(firmware.CRC_FW >> 8);
                msg_init[10] = (byte)(firmware.CRC_FW);
                
                manualReset[BootProtocol.bootACK].Reset();
                while (DialogResult.Yes == continua)
                {
                    // The frame is rebuilt and sent again on every retry.
                    mensagem = Montar_mensagem(msg_init);
                    SendSerialData(mensagem);
                    for (int i = 0; i < 100; i++)
                    {
                        ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (ack)
                        {
                            break;
                        }
                    }
                    if (!ack)
                    {
                        continua = MessageBox.Show("ACK não recebido. Reenviar Comando?", "Atenção", MessageBoxButtons.YesNo);
                    }
                    else if (ack)
                    {
                        break;
                    }
                }
                if (!ack)
                {
                    Write_RichTextBox(richTextBoxLOG, "ERRO: ACK não recebido.");
                    e.Result = "erro";
                    return;
                }
                #endregion
                // j advances only inside the body, after an ACK, so a packet is resent until the
                // device's reply allows moving on.
                for (ushort j = 0x00; j < firmware.n_pacotes; )
                {
                    Write_RichTextBox(richTextBoxLOG, String.Format("Pacote {0} de {1}\n", j + 1, firmware.n_pacotes));
                    // Cleared for each packet so the previous packet's ACK cannot satisfy this
                    // wait.
                    manualReset[BootProtocol.bootACK].Reset();
                    continua = DialogResult.Yes;
                    firmware.comando = BootProtocol.CMD_CONT_FW;
                    while (DialogResult.Yes == continua)
                    {
                        // A 20 ms pause before each send or resend of the packet.
                        System.Threading.Thread.Sleep(20);
                        mensagem = Cont_FW_Update(firmware.firmware, j, 400);
                        SendSerialData(mensagem);
                        // 10 slices of 100 ms, about 1 second per packet, before the user is
                        // asked.
                        for (int i = 0; i < 10; i++)
                        {
                            ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                            if (backgroundWorker.CancellationPending)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (ack)
                            {
                                break;
                            }
                        }
                        if (!ack)
                        {
                            continua = MessageBox.Show("ACK não recebido. Reenviar Pacote?", "Atenção", MessageBoxButtons.YesNo);
                        }
                        else if (ack)
                        {
                            break;
                        }
                    }
                    if (!ack)
                    {
                        Write_RichTextBox(richTextBoxLOG, "ERRO: ACK não recebido.");

                        e.Result = "erro";
                        return;
                    }

                    #region[ATUALIZA BARRA DE PROGRESSO]
                    // Progress is the share of packets acknowledged, in whole percent; with 3
                    // packets it reports 33, 66 and 100.
                    backgroundWorker.ReportProgress(((j + 1) * 100) / (firmware.n_pacotes));
                    #endregion

                    System.Threading.Thread.Sleep(10);
                    if (j < firmware.n_pacotes - 1)
                    {
                        Write_RichTextBox(richTextBoxLOG, "ACK recebido.\n\n");
                        // Moves on only when the ACK's packet number equals j or is zero. Any
                        // other value leaves j unchanged, so the same packet is logged and sent
                        // again. firmware.pacote keeps its old value if the ACK was for another
                        // command.
                        if ((firmware.pacote == j) || (firmware.pacote == 0x0000))
                        {
                            j++;
                        }
                    }
                    else
                    {
                        // The last packet always ends the loop after its ACK, whatever packet
                        // number the ACK carried.
                        Write_RichTextBox(richTextBoxLOG, "ACK recebido. Envio de pacotes finalizado.\n\n");
                        j++;
                        break;
                    }
                }
                // The update command reuses msg_init. Reset before it is sent, so the last packet's
                // ACK is not counted for it.
                msg_init = new byte[2];
                // The CMD_UPDATE payload with the argument byte 0x02; execution mode sends the
                // same value as the one data byte of CmdFirmware.
                msg_init[0] = BootProtocol.CMD_UPDATE;
                msg_init[1] = 0x02;
                Write_RichTextBox(richTextBoxLOG, "Enviando comando de Atualização\n");
                manualReset[BootProtocol.bootACK].Reset();
                // continua is still Yes here, because every earlier path that sets it to No has
                // already returned.
                while (DialogResult.Yes == continua)
                {
                    mensagem = Montar_mensagem(msg_init);
                    SendSerialData(mensagem);
                    for (int i = 0; i < 100; i++)
                    {
                        ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (ack)
                        {
                            break;
                        }
                    }
                    if (!ack)
                    {
                        continua = MessageBox.Show("ACK não recebido. Reenviar Comando?", "Atenção", MessageBoxButtons.YesNo);
                    }
                    else if (ack)
                    {
                        Write_RichTextBox(richTextBoxLOG, "ACK recebido.\n\n");
                        break;
                    }
                }
            }
            catch { Write_RichTextBox(richTextBoxLOG, "ERRO: Atualização interrompida.\n"); e.Result = "erro"; }
        }   //FIM WORKER REPROGRAMAÇÃO BOOTLOADER

        /// <summary>
        /// Restores the start text however the execution-mode run ended.
        /// </summary>
        private void WorkerExecUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonUpdateExec.Text = "Atualizar em Execução";
        }
        /// <summary>
        /// Runs the update through Leaf232 commands while the device runs: InitUpdate, one
        /// ContinueUpdate per packet, then CmdFirmware, with the same wait-and-ask loops but no
        /// wait for a bootloader announcement. Replies in this mode go to leaf232.RegexHandleData,
        /// not BootProtocolHandleData, so bootACK has to be raised outside this class's parser;
        /// manualReset_Set and the static form field are public for that. There is no try block
        /// here, so an exception ends the worker and reaches the completed handler in e.Error.
        /// </summary>
        private void WorkerExecUpdate(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            bool ack = false;
            DialogResult confirmaCmd = DialogResult.None;

            Write_RichTextBox(richTextBoxLOG, "Iniciar Atualização de Firmware\n");

            #region [INIT_FW]
            Access_ID_L2_Setup_Tool.Leaf232.Command init_fw = new Access_ID_L2_Setup_Tool.Leaf232.Command();
            init_fw.Msg_type = (byte)Access_ID_L2_Setup_Tool.Leaf232.msgType.WRITE;
            init_fw.Cmd = (ushort)Access_ID_L2_Setup_Tool.Leaf232.cmdList.InitUpdate;
            // The data holds the same 10 fields as the bootloader INIT payload, without the
            // command byte: length (4), packet count (2) and CRC (4), all big-endian.
            init_fw.Data_len = 10;
            init_fw.Data = new byte[init_fw.Data_len];
            init_fw.Data[0] = (byte)(firmware.firmware.Length >> 24);
            init_fw.Data[1] = (byte)(firmware.firmware.Length >> 16);
            init_fw.Data[2] = (byte)(firmware.firmware.Length >> 8);
            init_fw.Data[3] = (byte)(firmware.firmware.Length);
            init_fw.Data[4] = (byte)(firmware.n_pacotes >> 8);
            init_fw.Data[5] = (byte)(firmware.n_pacotes);
            init_fw.Data[6] = (byte)(firmware.CRC_FW >> 24);
            init_fw.Data[7] = (byte)(firmware.CRC_FW >> 16);
            init_fw.Data[8] = (byte)(firmware.CRC_FW >> 8);
            init_fw.Data[9] = (byte)(firmware.CRC_FW);
            // Formatted once and resent unchanged on each retry.
            byte[] mensagem = leaf232.Format_Message(init_fw);
            manualReset[BootProtocol.bootACK].Reset();
            confirmaCmd = DialogResult.Yes;
            while (DialogResult.Yes == confirmaCmd)
            {
                SendSerialData(mensagem);
                // 200 slices of 100 ms, about 20 seconds, before the user is asked.
                for (int i = 0; i < 200; i++)
                {
                    ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (ack)
                    {
                        break;
                    }
                }
                if (!ack)
                {
                    confirmaCmd = MessageBox.Show("ACK não recebido. Reenviar Comando?", "Atenção", MessageBoxButtons.YesNo);
                }
                else if (ack)
                {
                    break;
                }
            }
            if (!ack)
            {
                Write_RichTextBox(richTextBoxLOG, "ERRO: ACK não recebido.");
                e.Result = "erro";
                return;
            }
            #endregion

            // Unlike the bootloader loop, j advances after every ACK; the packet number in the
            // reply is not consulted.
            for (ushort j = 0x00; j < firmware.n_pacotes; )
            {
                Write_RichTextBox(richTextBoxLOG, String.Format("Pacote {0} de {1}\n", j + 1, firmware.n_pacotes));
                manualReset[BootProtocol.bootACK].Reset();
                confirmaCmd = DialogResult.Yes;
                // A new Command for each packet; Data and Data_len are rebuilt on every send
                // attempt.
                init_fw = new Access_ID_L2_Setup_Tool.Leaf232.Command();
                #region[UPDATE_FW_CONT]
                init_fw.Msg_type = (byte)Access_ID_L2_Setup_Tool.Leaf232.msgType.WRITE;
                init_fw.Cmd = (ushort)Access_ID_L2_Setup_Tool.Leaf232.cmdList.ContinueUpdate;
                while (DialogResult.Yes == confirmaCmd)
                {
                    // A 50 ms pause before each send or resend.
                    System.Threading.Thread.Sleep(50);
                    int tam=0;
                    int offset = 0;
                    // The same split as Cont_FW_Update: with 1000 bytes, packet 2 gives 400 × 3 =
                    // 1200 > 1000, so tam = 200, taken from offset 800.
                    if ((400 * (j + 1)) > firmware.firmware.Length)
                    {
                        tam = firmware.firmware.Length - (j * 400);
                    }
                    else
                    {
                        tam = 400;
                    }
                    // The data is the packet number (2 bytes) and the chunk length (2 bytes), both
                    // high byte first, followed by the chunk.
                    init_fw.Data_len = (ushort)(4 + tam);
                    init_fw.Data = new byte[init_fw.Data_len];
                    
                    init_fw.Data[0] = (byte)(j >> 8);
                    init_fw.Data[1] = (byte)(j);
                    init_fw.Data[2] = (byte)(tam >> 8);
                    init_fw.Data[3] = (byte)(tam >> 0);
                    offset = 400 * j;
                    for (ushort i = 0; i < tam; i++)
                    {
                        init_fw.Data[4 + i] = firmware.firmware[i + offset];
                    }

                    mensagem = leaf232.Format_Message(init_fw);
                    SendSerialData(mensagem);
                    // About 1 second per packet attempt before the user is asked.
                    for (ushort i = 0; i < 10; i++)
                    {
                        ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                        if (backgroundWorker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }
                        if (ack)
                        {
                            break;
                        }
                    }
                    if (!ack)
                    {
                        confirmaCmd = MessageBox.Show("ACK não recebido. Reenviar Pacote?", "Atenção", MessageBoxButtons.YesNo);
                    }
                    else if (ack)
                    {
                        break;
                    }
                }
                #endregion
                if (!ack)
                {
                    Write_RichTextBox(richTextBoxLOG, "ERRO: ACK não recebido.");

                    e.Result = "erro";
                    return;
                }

                #region[ATUALIZA BARRA DE PROGRESSO]
                // The same rounding as the bootloader progress: 33, 66 and 100 for three packets.
                backgroundWorker.ReportProgress(((j + 1) * 100) / (firmware.n_pacotes));
                #endregion

                System.Threading.Thread.Sleep(10);
                if (j < firmware.n_pacotes - 1)
                {
                    Write_RichTextBox(richTextBoxLOG, "ACK recebido.\n\n");
                    j++;
                }
                else
                {
                    Write_RichTextBox(richTextBoxLOG, "ACK recebido. Envio de pacotes finalizado.\n\n");
                    j++;
                    break;
                }
            }

            #region[UPDATE]
            Access_ID_L2_Setup_Tool.Leaf232.Command update_fw = new Access_ID_L2_Setup_Tool.Leaf232.Command();
            update_fw.Msg_type = (byte)Access_ID_L2_Setup_Tool.Leaf232.msgType.WRITE;
            update_fw.Cmd = (ushort)Access_ID_L2_Setup_Tool.Leaf232.cmdList.CmdFirmware;
            update_fw.Data_len = 1;
            update_fw.Data = new byte[update_fw.Data_len];
            update_fw.Data[0] = 2;
            mensagem = leaf232.Format_Message(update_fw);

            Write_RichTextBox(richTextBoxLOG, "Enviando comando de Atualização.\n");
            // Reset before the command is sent, so the last packet's ACK is not counted for it.
            manualReset[BootProtocol.bootACK].Reset();
            confirmaCmd = DialogResult.Yes;
            while (DialogResult.Yes == confirmaCmd)
            {
                // Unlike SendSerialData, this writes directly, so a closed port or a failed write
                // throws and ends the worker instead of being ignored.
                serialPort.Write(mensagem, 0, mensagem.Length);
                // About 10 seconds per attempt before the user is asked.
                for (ushort i = 0; i < 100; i++)
                {
                    ack = manualReset[BootProtocol.bootACK].WaitOne(100);
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (ack)
                    {
                        break;
                    }
                }
                if (!ack)
                {
                    confirmaCmd = MessageBox.Show("ACK não recebido. Reenviar Comando?", "Atenção", MessageBoxButtons.YesNo);
                }
                else if (ack)
                {
                    Write_RichTextBox(richTextBoxLOG, "ACK recebido.\n\n");
                    break;
                }
            }
            #endregion
        }   //FIM WORKER REPROGRAMAÇÃO EXECUÇÃO
        #endregion

    }
}
