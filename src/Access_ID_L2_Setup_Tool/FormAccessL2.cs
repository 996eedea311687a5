/*
 * Edits the device configuration, saves and loads it as INI files, and exchanges it with the
 * device over a serial link in Leaf232 frames. The configuration is a set of numeric parameters
 * plus an event-to-action table. Data goes from the UI into a Config (Read_Config_From_UI) and
 * then into an INI file or a byte payload. Going the other way, a file becomes a Config
 * (Read_Config_From_File) and is pushed back to the controls by Write_Parameters_To_UI and
 * Write_Table_To_UI. Incoming serial bytes are appended on the port's event thread to the shared
 * receivedDataList and handed to leaf232, while button handlers send a frame and poll the ACK or
 * REPORT ManualResetEvent for a reply. FormAccessL2_Load must create those two events before any
 * command is sent, and the static form field lets the thread-marshalling helpers reach this window
 * from other threads.
 */
using Access_ID_L2_Setup_Tool;
using IniParser;
using IniParser.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace Access_ID_L2_Setup_Tool
{
    public partial class FormAccessL2 : Form
    {
        #region Variable Definition
        /// <summary>
        /// The single live window, set by the constructor. The marshalling helpers below re-invoke
        /// themselves through this instance, so it must be assigned before any of them runs off the
        /// UI thread.
        /// </summary>
        public static FormAccessL2 form = null;
        /// <summary>
        /// Each delegate matches one UI helper below so that the helper can pass itself to
        /// Control.Invoke when called from a non-UI thread, such as the serial data thread.
        /// </summary>
        public delegate void Delegate_EnableOrDisableControl(Control control, bool state);
        public delegate void Delegate_CheckBoxState(CheckBox checkBox, CheckState checkstate);
        public delegate void Delegate_ListViewAdd(ListView listView, ListViewItem item);
        public delegate void Delegate_ListViewClear(ListView listView);
        public delegate void Delegate_NumericUpDownValue(NumericUpDown numericUpDown, decimal value);
        public delegate void Delegate_ComboBoxIndex(ComboBox comboBox, int index);

        public delegate void Delegate_setLabelValue(Label label, string text);
        public delegate void Delegate_setProgressBarValue(ProgressBar progressBar, int value);
        public delegate void Delegate_controlChangeText(Control control, string text);

        /// <summary>
        /// Created once when the type initializes. toolStripMenuItemUpdate_Click replaces it with a
        /// new instance before each ShowDialog.
        /// </summary>
        public static FormAccessL2_Setup_Tool.FormUpdate formUpdate = new FormAccessL2_Setup_Tool.FormUpdate();
        /// <summary>
        /// Starts as an unconfigured port. buttonSerialConnect_Click replaces it with a fresh 8N1
        /// port on every connect, and deviceConnectionUI(false) closes whichever instance is
        /// current.
        /// </summary>
        public static SerialPort serial = new SerialPort();
        /// <summary>
        /// Byte buffer shared between DataReceivedHandler, which appends on the serial event
        /// thread, and leaf232.RegexHandleData, which gets it by reference and so can change or
        /// replace the list.
        /// </summary>
        public static List<byte> receivedDataList = new List<byte>();

        /// <summary>
        /// Index into manualReset for the event the send handlers wait on after a WRITE. It is
        /// valid only because FormAccessL2_Load adds the ACK event first.
        /// </summary>
        public const int ACK = 0;
        /// <summary>
        /// Index into manualReset for the event the connect and read handlers wait on after a READ
        /// request. It is the second event added in FormAccessL2_Load.
        /// </summary>
        public const int REPORT = 1;

        /// <summary>
        /// Flat copy of every numeric setting. The UI, the INI file and the 26-byte ConfigParams
        /// payload all use these fields, and the payload sends each ushort as two bytes, high byte
        /// first.
        /// </summary>
        public struct Parameters
        {
            /// <summary>
            /// Debounce values come from controls capped at 65535, so they always fit a ushort. The
            /// designer tooltips give the unit as seconds.
            /// </summary>
            public ushort DebounceIgnLigada { get; set; }
            public ushort DebounceIgnDesligada { get; set; }
            /// <summary>
            /// Holds the combo index plus one, so the three listed modes are stored as 1, 2 and 3.
            /// Write_Parameters_To_UI subtracts the one again.
            /// </summary>
            public byte Saida1ModoFuncionamento { get; set; }
            /// <summary>
            /// Holds the status combo index directly, 0 for the first item and 1 for the second.
            /// </summary>
            public byte Saida1Status { get; set; }
            public ushort Saida1Timer { get; set; }
            /// <summary>
            /// Percentage taken from a NumericUpDown with no Maximum set, so the control's default
            /// range of 0 to 100 applies. buttonEnviarCFG_Click scales it to 0..255.
            /// </summary>
            public byte Saida1Duty { get; set; }
            public ushort Saida1PeriodoBloqueio { get; set; }
            public byte Saida2ModoFuncionamento { get; set; }
            public byte Saida2Status { get; set; }
            public ushort Saida2Timer { get; set; }
            public byte Saida2Duty { get; set; }
            public ushort Saida2PeriodoBloqueio { get; set; }
            public ushort TimeoutLoginPassageiro { get; set; }
            public ushort TimeoutLogoutPassageiro { get; set; }
            public byte ConfBuzzer { get; set; }
        }

        /// <summary>
        /// One string per event, each a run of "acN," tokens naming action indices. For example,
        /// "ac0,ac9," means actions 0 and 9. The field order matches event indices 0..11 used by
        /// the list view and the send payload.
        /// </summary>
        public struct Eventos
        {
            /// <summary>
            /// Matches the twelve string properties below. The code that builds the table
            /// hard-codes indices 0 to 11 rather than reading this constant.
            /// </summary>
            public const int numberOfEvents = 12;
            public string evtIgnLigada { get; set; }
            public string evtIgnDesligada { get; set; }
            public string evtCurtoSaida1 { get; set; }
            public string evtCurtoSaida2 { get; set; }
            public string evtIdentificacaoOkLogin { get; set; }
            public string evtIdentificacaoOkLogout { get; set; }
            public string evtTimeoutIdentLogin { get; set; }
            public string evtTimeoutIdentLogout { get; set; }
            public string evtIdentPassLogin { get; set; }
            public string evtIdentPassLogout { get; set; }
            public string evtTimeoutPassLogin { get; set; }
            public string evtTimeoutPassLogout { get; set; }
        }

        /// <summary>
        /// Pairs parameters and event strings so that one value moves between UI, file and serial
        /// code. As a struct it is copied on assignment.
        /// </summary>
        public struct Config
        {
            public Parameters parameters;
            public Eventos eventos;
        }

        /// <summary>
        /// Builds outgoing frames (Format_Message) and parses incoming bytes (RegexHandleData). It
        /// is shared by every handler in this form.
        /// </summary>
        public static Leaf232 leaf232 = new Leaf232();
        /// <summary>
        /// Holds two events, ACK at index 0 and REPORT at index 1, added in FormAccessL2_Load. It
        /// is empty until then, so any indexed access before the form loads throws.
        /// </summary>
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>();
        /// <summary>
        /// One parser reused for reading and writing every INI configuration file.
        /// </summary>
        public static FileIniDataParser iniParser = new FileIniDataParser();
        /// <summary>
        /// A single event/action dialog reused across openings. Its listViewEvtAct is the table
        /// that Read_Config_From_UI reads and Write_Table_To_UI fills.
        /// </summary>
        public static FormEvtAcoes formEvtAcoes = new FormEvtAcoes();
        public static FormTeste formTeste = new FormTeste();

        #endregion

        #region Formulário inicial e alteração de UI
        /// <summary>
        /// InitializeComponent must run first, because publishing the instance in form lets other
        /// threads marshal calls into these controls.
        /// </summary>
        public FormAccessL2()
        {
            InitializeComponent();
            FormAccessL2.form = this;
        }

        /// <summary>
        /// Runs once when the window first loads. Setting the combo indices here means
        /// Read_Config_From_UI never sees -1 in these boxes unless code clears them later.
        /// </summary>
        private void FormAccessL2_Load(object sender, EventArgs e)
        {
            // The order matters: the first event becomes ACK (0) and the second REPORT (1). Both
            // start unsignalled.
            manualReset.Add(new ManualResetEvent(false));
            manualReset.Add(new ManualResetEvent(false));

            // Index 0 selects the first listed item in each combo: buzzer inactive, outputs
            // inactive, and normal mode, which is stored as mode 1.
            comboBoxConfBuzzer.SelectedIndex = 0;
            comboBoxStatus1.SelectedIndex = 0;
            comboBoxStatus2.SelectedIndex = 0;
            comboBoxModoFuncionamento2.SelectedIndex = 0;
            comboBoxModoFuncionamento1.SelectedIndex = 0;
        }

        /// <summary>
        /// Public entry point that signals one of the two waits by index (ACK or REPORT), releasing
        /// a handler blocked in WaitOne.
        /// </summary>
        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }

        /// <summary>
        /// Clears the chosen event so that a later WaitOne blocks until a fresh Set. The send
        /// handlers clear an event just before each Write, so a signal left over from an earlier
        /// exchange is not taken as the new reply.
        /// </summary>
        public void manualReset_Reset(int manualType)
        {
            manualReset[manualType].Reset();
        }

        /// <summary>
        /// The same pattern as the other helpers: off the UI thread, it calls itself again through
        /// Invoke with the same arguments and returns; on the UI thread, it applies the change.
        /// Invoke blocks the caller until the UI thread runs the delegate.
        /// </summary>
        private void checkBoxState(CheckBox checkbox, CheckState checkState)
        {
            if (checkbox.InvokeRequired)
            {
                checkbox.Invoke(new Delegate_CheckBoxState(FormAccessL2.form.checkBoxState), new object[] { checkbox, checkState });
                return;
            }
            checkbox.CheckState = checkState;
        }

        /// <summary>
        /// Marshals through the main form's Invoke rather than the list view's own. Either way, the
        /// delegate runs on the thread that owns the form's handle.
        /// </summary>
        private void listViewClear(ListView listView)
        {
            if (listView.InvokeRequired)
            {
                FormAccessL2.form.Invoke(new Delegate_ListViewClear(FormAccessL2.form.listViewClear), new object[] { listView });
                return;
            }
            listView.Items.Clear();
        }

        /// <summary>
        /// Appends one row, marshalling through the main form when called off the UI thread. Rows
        /// appear in call order.
        /// </summary>
        private void listViewAdd(ListView listView, ListViewItem item)
        {
            if (listView.InvokeRequired)
            {
                FormAccessL2.form.Invoke(new Delegate_ListViewAdd(FormAccessL2.form.listViewAdd), new object[] { listView, item });
                return;
            }
            listView.Items.Add(item);
        }

        /// <summary>
        /// Clamps the value to the control's range before assigning it, because setting
        /// NumericUpDown.Value outside Minimum..Maximum throws.
        /// </summary>
        private void numericUpDownValue(NumericUpDown numericUpDown, decimal value)
        {
            if (numericUpDown.InvokeRequired)
            {
                numericUpDown.Invoke(new Delegate_NumericUpDownValue(FormAccessL2.form.numericUpDownValue), new object[] { numericUpDown, value });
                return;
            }

            //Saturar em Máximo e Mínimo

            if (value > numericUpDown.Maximum)
            {
                // For example, a duty of 150 on a control with the default maximum of 100 is shown
                // as 100, and a stored value of 70000 on a control capped at 65535 is shown as
                // 65535.
                numericUpDown.Value = numericUpDown.Maximum;
                return;
            }
            else if (value < numericUpDown.Minimum)
            {
                numericUpDown.Value = numericUpDown.Minimum;
                return;
            }
            numericUpDown.Value = value;
        }

        /// <summary>
        /// No clamping is done here. Setting SelectedIndex below -1 or at or beyond the item count
        /// throws ArgumentOutOfRangeException, and -1 clears the selection.
        /// </summary>
        private void comboBoxIndex(ComboBox comboBox, int index)
        {
            if (comboBox.InvokeRequired)
            {
                comboBox.Invoke(new Delegate_ComboBoxIndex(FormAccessL2.form.comboBoxIndex), new object[] { comboBox, index });
                return;
            }
            comboBox.SelectedIndex = index;
        }

        /// <summary>
        /// Public so that code outside this form can enable or disable any control, whatever thread
        /// it runs on.
        /// </summary>
        public void controlEnable(Control control, bool state)
        {
            //Alterar UI threadsafe
            if (control.InvokeRequired)
            {
                control.Invoke(new Delegate_EnableOrDisableControl(FormAccessL2.form.controlEnable), new object[] { control, state });
                return;
            }
            control.Enabled = state;
        }

        /// <summary>
        /// Used for the connect button caption, which buttonSerialConnect_Click also reads back to
        /// decide between connecting and disconnecting.
        /// </summary>
        private void controlChangeText(Control control, string text)
        {
            //Alterar UI threadsafe
            if (control.InvokeRequired)
            {
                control.Invoke(new Delegate_controlChangeText(FormAccessL2.form.controlChangeText), new object[] { control, text });
                return;
            }
            control.Text = text;
        }

        /// <summary>
        /// Public thread-safe text setter for the device information labels.
        /// </summary>
        public void labelSetValue(Label label, string text)
        {
            //Alterar UI threadsafe
            if (label.InvokeRequired)
            {
                label.Invoke(new Delegate_setLabelValue(FormAccessL2.form.labelSetValue), new object[] { label, text });
                return;
            }
            label.Text = text;
        }

        /// <summary>
        /// A value outside the progress bar's Minimum..Maximum makes the assignment throw. The
        /// callers here pass only Minimum or Maximum.
        /// </summary>
        public void progressBarSetValue(ProgressBar progressBar, int value)
        {
            if (progressBar.InvokeRequired)
            {
                progressBar.Invoke(new Delegate_setProgressBarValue(FormAccessL2.form.progressBarSetValue), new object[] { progressBar, value });
                return;
            }
            progressBar.Value = value;
        }

        /// <summary>
        /// Moves the window between its connected and disconnected states. The disconnected path
        /// also closes the port and restores the placeholder device information, so it is used both
        /// for a user disconnect and for a failed connect.
        /// </summary>
        public void deviceConnectionUI(bool enabled)
        {
            if (enabled)
            {
                this.progressBarSetValue(progressBarConnect, progressBarConnect.Maximum);
                this.controlChangeText(buttonSerialConnect, "Desconectar");
                // These Enabled settings are assigned directly, not through controlEnable, so this
                // method is meant for the UI thread, as all its callers here are.
                buttonEnviarCFG.Enabled = true;
                toolStripMenuItemTest.Enabled = true;
                toolStripMenuItemUpdate.Enabled = true;
                buttonLerCFG.Enabled = true;
                buttonEvtAct.Enabled = true;
            }
            else
            {
                // The IsOpen check lets this run on a port that was never opened, such as the
                // initial instance or one whose Open failed.
                if (serial.IsOpen)
                {
                    serial.Close();
                }

                this.progressBarSetValue(progressBarConnect, progressBarConnect.Minimum);
                this.controlChangeText(buttonSerialConnect, "Conectar");
                buttonEnviarCFG.Enabled = false;
                buttonLerCFG.Enabled = false;
                toolStripMenuItemTest.Enabled = false;
                toolStripMenuItemUpdate.Enabled = false;
                buttonEvtAct.Enabled = false;
                // Puts back the placeholder texts from the designer, so stale version and
                // serial-number values do not survive a disconnect.
                this.labelSetValue(labelFwVersionValue, "v_._");
                this.labelSetValue(labelHwVersionValue, "v_._");
                this.labelSetValue(labelSerialNumberValue, "________");
            }
        }

        /// <summary>
        /// The port list is rebuilt on every call, so ports that have vanished drop out. The chosen
        /// port stays chosen while it is listed; otherwise the first entry is selected.
        /// </summary>
        public static void getSerialPorts(ComboBox comboBox)
        {
            // Snapshot of the port names the system reports now. The current selection is saved
            // before the list is cleared so it can be restored afterwards.
            string[] ports = SerialPort.GetPortNames();
            string chosen = comboBox.Text;
            comboBox.Items.Clear();

            //Filtar na combobox
            foreach (string item in ports)
            {
                // Skips a name when FindString, a case-insensitive match on the start of an item,
                // already finds an item beginning with it.
                if (comboBox.FindString(item) == -1)
                {
                    comboBox.Items.Add(item);
                }

                // Clearing the items leaves no selection, so the first name added becomes
                // selected. Later iterations see an index of 0 and leave it alone.
                if (comboBox.Items.Count > 0 && comboBox.SelectedIndex == -1)
                {
                    comboBox.SelectedIndex = 0;
                }
            }
            // If the previously chosen port is still listed, it replaces the default first-entry
            // selection.
            if (comboBox.Items.Contains(chosen))
            {
                comboBox.SelectedItem = chosen;
            }
        }

        /// <summary>
        /// Hex text with no separators. For example, bytes {0x01, 0xAB, 0xFF} become "01-AB-FF"
        /// from BitConverter and then "01ABFF".
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            return BitConverter.ToString(ba).Replace("-", "");
        }

        /// <summary>
        /// Raised by SerialPort on a worker thread, not the UI thread. Anything it updates on
        /// screen must go through the Invoke-based helpers.
        /// </summary>
        private void DataReceivedHandler(
                        object sender,
                        SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = (SerialPort)sender;

                // Reads exactly the bytes available at this moment. A frame split across events is
                // kept whole because the bytes build up in receivedDataList between calls.
                int bytes = sp.BytesToRead;
                byte[] buf = new byte[bytes];
                sp.Read(buf, 0, bytes);
                receivedDataList.AddRange(buf);

                // Passed by reference, so the parser can consume matched bytes and leave any
                // partial frame for the next event.
                leaf232.RegexHandleData(ref FormAccessL2.receivedDataList);
            }
            catch (Exception error)
            {
                // Errors from reading or parsing are reported in a message box from this worker
                // thread instead of escaping the event handler.
                MessageBox.Show(error.Message);
            }
        }
        #endregion

        #region Arquivo
        /// <summary>
        /// Returns true only when the user confirms the dialog and the write completes. Cancelling
        /// the dialog and any exception both return false, and the menu handler then shows the same
        /// error message in either case.
        /// </summary>
        private bool saveCFG()
        {
            IniData iniData = new IniData();

            try
            {
                // Both sections and all their keys are created before values are assigned. The
                // writer methods below then only set values on keys that already exist.
                iniData.Sections.AddSection("PARAMETROS");
                iniData["PARAMETROS"].AddKey("DebounceIgnLigada");
                iniData["PARAMETROS"].AddKey("DebounceIgnDesligada");
                iniData["PARAMETROS"].AddKey("Saida1ModoFuncionamento");
                iniData["PARAMETROS"].AddKey("Saida1Status");
                iniData["PARAMETROS"].AddKey("Saida1Timer");
                iniData["PARAMETROS"].AddKey("Saida1Duty");
                iniData["PARAMETROS"].AddKey("Saida1PeriodoBloqueio");
                iniData["PARAMETROS"].AddKey("Saida2ModoFuncionamento");
                iniData["PARAMETROS"].AddKey("Saida2Status");
                iniData["PARAMETROS"].AddKey("Saida2Timer");
                iniData["PARAMETROS"].AddKey("Saida2Duty");
                iniData["PARAMETROS"].AddKey("Saida2PeriodoBloqueio");
                iniData["PARAMETROS"].AddKey("TimeoutLoginPassageiro");
                iniData["PARAMETROS"].AddKey("TimeoutLogoutPassageiro");
                iniData["PARAMETROS"].AddKey("ConfBuzzer");

                iniData.Sections.AddSection("EVENTOSEACOES");
                iniData["EVENTOSEACOES"].AddKey("IgnON");
                iniData["EVENTOSEACOES"].AddKey("IgnOFF");
                iniData["EVENTOSEACOES"].AddKey("CurtoSaida1");
                iniData["EVENTOSEACOES"].AddKey("CurtoSaida2");
                iniData["EVENTOSEACOES"].AddKey("IdentCorretaLogin");
                iniData["EVENTOSEACOES"].AddKey("IdentCorretaLogout");
                iniData["EVENTOSEACOES"].AddKey("TimeoutIdentLogin");
                iniData["EVENTOSEACOES"].AddKey("TimeoutIdentLogout");
                iniData["EVENTOSEACOES"].AddKey("IdentPassLogin");
                iniData["EVENTOSEACOES"].AddKey("IdentPassLogout");
                iniData["EVENTOSEACOES"].AddKey("TimeoutPassLogin");
                iniData["EVENTOSEACOES"].AddKey("TimeoutPassLogout");

                // Values are taken from the UI before the dialog opens, so the file holds what was
                // on screen when Save was chosen.
                Config configuration = this.Read_Config_From_UI();
                this.Write_Parameters_To_File(ref iniData, configuration.parameters);
                this.Write_Table_To_File(ref iniData, configuration.eventos);

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Salvar Arquivo de Configuração";
                saveFileDialog.Filter = "ini files (*.ini)|*.ini|All files (*.*)|*.*";
                saveFileDialog.DefaultExt = ".ini";
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file. Closing the StreamWriter
                    // flushes it and closes the underlying FileStream.
                    FileStream fileStream = new FileStream(saveFileDialog.FileName, FileMode.Create);
                    StreamWriter streamWriter = new StreamWriter(fileStream);
                    FormAccessL2.iniParser.WriteData(streamWriter, iniData);
                    streamWriter.Close();
                    return true;
                }
                return false;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each parameter as its decimal integer text. Read_Config_From_File parses these
        /// keys back with the same names.
        /// </summary>
        private void Write_Parameters_To_File(ref IniData inidata, Parameters parameters)
        {
            inidata["PARAMETROS"]["DebounceIgnLigada"] = parameters.DebounceIgnLigada.ToString();
            inidata["PARAMETROS"]["DebounceIgnDesligada"] = parameters.DebounceIgnDesligada.ToString();
            inidata["PARAMETROS"]["Saida1ModoFuncionamento"] = parameters.Saida1ModoFuncionamento.ToString();
            inidata["PARAMETROS"]["Saida1Status"] = parameters.Saida1Status.ToString();
            inidata["PARAMETROS"]["Saida1Timer"] = parameters.Saida1Timer.ToString();
            inidata["PARAMETROS"]["Saida1Duty"] = parameters.Saida1Duty.ToString();
            inidata["PARAMETROS"]["Saida1PeriodoBloqueio"] = parameters.Saida1PeriodoBloqueio.ToString();
            inidata["PARAMETROS"]["Saida2ModoFuncionamento"] = parameters.Saida2ModoFuncionamento.ToString();
            inidata["PARAMETROS"]["Saida2Status"] = parameters.Saida2Status.ToString();
            inidata["PARAMETROS"]["Saida2Timer"] = parameters.Saida2Timer.ToString();
            inidata["PARAMETROS"]["Saida2Duty"] = parameters.Saida2Duty.ToString();
            inidata["PARAMETROS"]["Saida2PeriodoBloqueio"] = parameters.Saida2PeriodoBloqueio.ToString();
            inidata["PARAMETROS"]["TimeoutLoginPassageiro"] = parameters.TimeoutLoginPassageiro.ToString();
            inidata["PARAMETROS"]["TimeoutLogoutPassageiro"] = parameters.TimeoutLogoutPassageiro.ToString();
            inidata["PARAMETROS"]["ConfBuzzer"] = parameters.ConfBuzzer.ToString();
        }

        /// <summary>
        /// Copies the "acN," strings unchanged. Coming from Read_Config_From_UI they are never
        /// null, only empty when an event has no actions.
        /// </summary>
        private void Write_Table_To_File(ref IniData inidata, Eventos eventos)
        {
            inidata["EVENTOSEACOES"]["IgnON"] = eventos.evtIgnLigada;
            inidata["EVENTOSEACOES"]["IgnOFF"] = eventos.evtIgnDesligada;
            inidata["EVENTOSEACOES"]["CurtoSaida1"] = eventos.evtCurtoSaida1;
            inidata["EVENTOSEACOES"]["CurtoSaida2"] = eventos.evtCurtoSaida2;
            inidata["EVENTOSEACOES"]["IdentCorretaLogin"] = eventos.evtIdentificacaoOkLogin;
            inidata["EVENTOSEACOES"]["IdentCorretaLogout"] = eventos.evtIdentificacaoOkLogout;
            inidata["EVENTOSEACOES"]["TimeoutIdentLogin"] = eventos.evtTimeoutIdentLogin;
            inidata["EVENTOSEACOES"]["TimeoutIdentLogout"] = eventos.evtTimeoutIdentLogout;
            inidata["EVENTOSEACOES"]["IdentPassLogin"] = eventos.evtIdentPassLogin;
            inidata["EVENTOSEACOES"]["IdentPassLogout"] = eventos.evtIdentPassLogout;
            inidata["EVENTOSEACOES"]["TimeoutPassLogin"] = eventos.evtTimeoutPassLogin;
            inidata["EVENTOSEACOES"]["TimeoutPassLogout"] = eventos.evtTimeoutPassLogout;
        }

        /// <summary>
        /// Rebuilds the event/action list view from the twelve strings. It clears the list first,
        /// then for each event in field order and each action index in ascending order adds one row
        /// when that action's token is present. Null strings are skipped, which the default
        /// configuration relies on because it sets only four events.
        /// </summary>
        public void Write_Table_To_UI(Eventos eventos)
        {
            this.listViewClear(FormAccessL2.formEvtAcoes.listViewEvtAct);

            string evt = null;

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIgnLigada;
                // The leading "ac" and trailing comma make the match exact per index. For example,
                // "ac11," contains neither "ac1," nor "ac0,", so only action 11 is listed for it.
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    // Each row shows the event name in column 0 and the action name in column 1,
                    // the same two texts Read_Config_From_UI compares to map rows back to indices.
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[0].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIgnDesligada;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[1].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtCurtoSaida1;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[2].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtCurtoSaida2;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[3].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIdentificacaoOkLogin;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[4].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIdentificacaoOkLogout;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[5].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtTimeoutIdentLogin;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[6].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtTimeoutIdentLogout;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[7].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIdentPassLogin;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[8].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtIdentPassLogout;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[9].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtTimeoutPassLogin;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[10].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }
            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                evt = eventos.evtTimeoutPassLogout;
                if (evt != null && evt.Contains("ac" + action + ","))
                {
                    ListViewItem itemTable = new ListViewItem(new string[] { FormEvtAcoes.eventos.Names[11].ToString(), FormEvtAcoes.acoes.Names[action].ToString() }, -1);
                    this.listViewAdd(FormAccessL2.formEvtAcoes.listViewEvtAct, itemTable);
                }
            }
        }

        /// <summary>
        /// Builds a Config from the controls and the event/action list view. Numeric values are
        /// cast straight from the controls, and each event string is rebuilt from list rows whose
        /// first column equals that event's name.
        /// </summary>
        public Config Read_Config_From_UI()
        {
            Config configuration = new Config();

            // The casts cannot wrap here: the controls cap these fields at 65535 and the duty
            // fields at the default 100, both of which fit their target types.
            configuration.parameters.DebounceIgnLigada = (ushort)this.numericUpDownIgnOn.Value;
            configuration.parameters.DebounceIgnDesligada = (ushort)this.numericUpDownIgnOff.Value;
            configuration.parameters.Saida1Timer = (ushort)this.numericUpDownTimer1.Value;
            configuration.parameters.Saida1Duty = (byte)this.numericUpDownDutyOn1.Value;
            configuration.parameters.Saida1PeriodoBloqueio = (ushort)this.numericUpDownPeriodoBloqueio1.Value;
            configuration.parameters.Saida2Timer = (ushort)this.numericUpDownTimer2.Value;
            configuration.parameters.Saida2Duty = (byte)this.numericUpDownDutyOn2.Value;
            configuration.parameters.Saida2PeriodoBloqueio = (ushort)this.numericUpDownPeriodoBloqueio2.Value;
            configuration.parameters.TimeoutLoginPassageiro = (ushort)this.numericUpDownTimeoutLogin.Value;
            configuration.parameters.TimeoutLogoutPassageiro = (ushort)this.numericUpDownTimeoutLogout.Value;
            // Mode is stored as index plus one, so "Modo Normal" at index 0 becomes 1 and "Modo
            // Progressivo" at index 2 becomes 3.
            configuration.parameters.Saida1ModoFuncionamento = (byte)(this.comboBoxModoFuncionamento1.SelectedIndex + 1);
            // Status and buzzer are stored as the raw combo index, 0 or 1.
            configuration.parameters.Saida1Status = (byte)this.comboBoxStatus1.SelectedIndex;
            configuration.parameters.Saida2ModoFuncionamento = (byte)(this.comboBoxModoFuncionamento2.SelectedIndex + 1);
            configuration.parameters.Saida2Status = (byte)this.comboBoxStatus2.SelectedIndex;
            configuration.parameters.ConfBuzzer = (byte)this.comboBoxConfBuzzer.SelectedIndex;

            // Starts empty rather than null, so Contains works on it here and in
            // buttonEnviarCFG_Click.
            configuration.eventos.evtIgnLigada = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                // A row belongs to event 0 when its text matches the event name exactly. Its
                // second column is then compared against every action name to find the action
                // index.
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[0])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            // Only the first occurrence of an action is kept. Tokens follow
                            // list-view row order, so rows for actions 3 and then 0 give
                            // "ac3,ac0,".
                            if (!configuration.eventos.evtIgnLigada.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIgnLigada += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtIgnDesligada = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[1])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtIgnDesligada.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIgnDesligada += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtCurtoSaida1 = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[2])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtCurtoSaida1.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtCurtoSaida1 += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtCurtoSaida2 = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[3])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtCurtoSaida2.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtCurtoSaida2 += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtIdentificacaoOkLogin = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[4])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtIdentificacaoOkLogin.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIdentificacaoOkLogin += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtIdentificacaoOkLogout = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[5])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtIdentificacaoOkLogout.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIdentificacaoOkLogout += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtTimeoutIdentLogin = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[6])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtTimeoutIdentLogin.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtTimeoutIdentLogin += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtTimeoutIdentLogout = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[7])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtTimeoutIdentLogout.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtTimeoutIdentLogout += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtIdentPassLogin = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[8])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtIdentPassLogin.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIdentPassLogin += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtIdentPassLogout = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[9])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtIdentPassLogout.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtIdentPassLogout += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtTimeoutPassLogin = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[10])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtTimeoutPassLogin.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtTimeoutPassLogin += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            configuration.eventos.evtTimeoutPassLogout = "";
            foreach (ListViewItem itemSelect in FormAccessL2.formEvtAcoes.listViewEvtAct.Items)
            {
                if (itemSelect.Text == (string)FormEvtAcoes.eventos.Names[11])
                {
                    for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
                    {
                        if (itemSelect.SubItems[1].Text == (string)FormEvtAcoes.acoes.Names[action])
                        {
                            if (!configuration.eventos.evtTimeoutPassLogout.Contains("ac" + action + ","))
                            {
                                configuration.eventos.evtTimeoutPassLogout += "ac" + action + ",";
                            }
                        }
                    }
                }
            }

            return configuration;
        }

        /// <summary>
        /// Turns the two INI sections back into a Config. Any missing or non-numeric parameter
        /// makes a Parse call throw, and the caller turns that into an error message.
        /// </summary>
        private Config Read_Config_From_File(ref IniData iniData)
        {
            Config configuration = new Config();

            // Values are parsed as int and then narrowed. In C#'s default unchecked context an
            // out-of-range value wraps, so 70000 becomes 70000 - 65536 = 4464 before
            // Write_Parameters_To_UI clamps anything.
            configuration.parameters.DebounceIgnLigada = (ushort)int.Parse(iniData["PARAMETROS"]["DebounceIgnLigada"]);
            configuration.parameters.DebounceIgnDesligada = (ushort)int.Parse(iniData["PARAMETROS"]["DebounceIgnDesligada"]);
            configuration.parameters.Saida1ModoFuncionamento = (byte)int.Parse(iniData["PARAMETROS"]["Saida1ModoFuncionamento"]);
            configuration.parameters.Saida1Status = (byte)int.Parse(iniData["PARAMETROS"]["Saida1Status"]);
            configuration.parameters.Saida1Timer = (ushort)int.Parse(iniData["PARAMETROS"]["Saida1Timer"]);
            // Duty is parsed as a double, so a fractional value is accepted and the byte cast
            // drops the fraction, turning 50.7 into 50.
            configuration.parameters.Saida1Duty = (byte)double.Parse(iniData["PARAMETROS"]["Saida1Duty"]);
            configuration.parameters.Saida1PeriodoBloqueio = (ushort)int.Parse(iniData["PARAMETROS"]["Saida1PeriodoBloqueio"]);
            configuration.parameters.Saida2ModoFuncionamento = (byte)int.Parse(iniData["PARAMETROS"]["Saida2ModoFuncionamento"]);
            configuration.parameters.Saida2Status = (byte)int.Parse(iniData["PARAMETROS"]["Saida2Status"]);
            configuration.parameters.Saida2Timer = (ushort)int.Parse(iniData["PARAMETROS"]["Saida2Timer"]);
            configuration.parameters.Saida2Duty = (byte)double.Parse(iniData["PARAMETROS"]["Saida2Duty"]);
            configuration.parameters.Saida2PeriodoBloqueio = (ushort)int.Parse(iniData["PARAMETROS"]["Saida2PeriodoBloqueio"]);
            configuration.parameters.TimeoutLoginPassageiro = (ushort)int.Parse(iniData["PARAMETROS"]["TimeoutLoginPassageiro"]);
            configuration.parameters.TimeoutLogoutPassageiro = (ushort)int.Parse(iniData["PARAMETROS"]["TimeoutLogoutPassageiro"]);
            configuration.parameters.ConfBuzzer = (byte)int.Parse(iniData["PARAMETROS"]["ConfBuzzer"]);

            // Event strings are taken unchanged. Write_Table_To_UI skips any that are null and
            // matches tokens in the rest.
            configuration.eventos.evtIgnLigada = iniData["EVENTOSEACOES"]["IgnON"];
            configuration.eventos.evtIgnDesligada = iniData["EVENTOSEACOES"]["IgnOFF"];
            configuration.eventos.evtCurtoSaida1 = iniData["EVENTOSEACOES"]["CurtoSaida1"];
            configuration.eventos.evtCurtoSaida2 = iniData["EVENTOSEACOES"]["CurtoSaida2"];
            configuration.eventos.evtIdentificacaoOkLogin = iniData["EVENTOSEACOES"]["IdentCorretaLogin"];
            configuration.eventos.evtIdentificacaoOkLogout = iniData["EVENTOSEACOES"]["IdentCorretaLogout"];
            configuration.eventos.evtTimeoutIdentLogin = iniData["EVENTOSEACOES"]["TimeoutIdentLogin"];
            configuration.eventos.evtTimeoutIdentLogout = iniData["EVENTOSEACOES"]["TimeoutIdentLogout"];
            configuration.eventos.evtIdentPassLogin = iniData["EVENTOSEACOES"]["IdentPassLogin"];
            configuration.eventos.evtIdentPassLogout = iniData["EVENTOSEACOES"]["IdentPassLogout"];
            configuration.eventos.evtTimeoutPassLogin = iniData["EVENTOSEACOES"]["TimeoutPassLogin"];
            configuration.eventos.evtTimeoutPassLogout = iniData["EVENTOSEACOES"]["TimeoutPassLogout"];

            return configuration;
        }

        /// <summary>
        /// Shows an open dialog limited to .ini files and returns the chosen path, or null when the
        /// dialog is cancelled or closed.
        /// </summary>
        private string getConfigProfilePath()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = "c:\\";
                openFileDialog.Filter = "ini files (*.ini)|*.ini";
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    return openFileDialog.FileName;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Pushes the parameters into the controls through the clamping, thread-safe helpers.
        /// Numeric values out of range are clamped, but combo indices are not, so a bad mode,
        /// status or buzzer value throws and the callers catch it.
        /// </summary>
        public void Write_Parameters_To_UI(ref Parameters parameters)
        {
            // Duty values above the default maximum of 100 are shown as 100. The 65535-capped
            // fields cannot exceed their ushort source.
            this.numericUpDownValue(this.numericUpDownIgnOn, parameters.DebounceIgnLigada);
            this.numericUpDownValue(this.numericUpDownIgnOff, parameters.DebounceIgnDesligada);
            this.numericUpDownValue(this.numericUpDownDutyOn1, parameters.Saida1Duty);
            this.numericUpDownValue(this.numericUpDownTimer1, parameters.Saida1Timer);
            this.numericUpDownValue(this.numericUpDownPeriodoBloqueio1, parameters.Saida1PeriodoBloqueio);
            this.numericUpDownValue(this.numericUpDownDutyOn2, parameters.Saida2Duty);
            this.numericUpDownValue(this.numericUpDownTimer2, parameters.Saida2Timer);
            this.numericUpDownValue(this.numericUpDownPeriodoBloqueio2, parameters.Saida2PeriodoBloqueio);
            this.numericUpDownValue(this.numericUpDownTimeoutLogin, parameters.TimeoutLoginPassageiro);
            this.numericUpDownValue(this.numericUpDownTimeoutLogout, parameters.TimeoutLogoutPassageiro);

            // Status must be 0 or 1, because the status combos hold two items. A stored 2 throws
            // in comboBoxIndex.
            this.comboBoxIndex(this.comboBoxStatus1, parameters.Saida1Status);
            this.comboBoxIndex(this.comboBoxStatus2, parameters.Saida2Status);
            // Converts the stored mode back to an index. Mode 1 gives index 0, mode 0 gives -1 and
            // clears the selection, and mode 4 gives 3, which is past the three items and throws.
            this.comboBoxIndex(this.comboBoxModoFuncionamento1, parameters.Saida1ModoFuncionamento - 1);
            this.comboBoxIndex(this.comboBoxModoFuncionamento2, parameters.Saida2ModoFuncionamento - 1);
            this.comboBoxIndex(this.comboBoxConfBuzzer, parameters.ConfBuzzer);
        }
        #endregion

        #region Botoes e combobox
        /// <summary>
        /// Rebuilds the port list each time the drop-down opens, so ports plugged in after start-up
        /// appear.
        /// </summary>
        private void comboBoxSerialPort_DropDown(object sender, EventArgs e)
        {
            FormAccessL2.getSerialPorts(this.comboBoxSerialPort);
        }

        /// <summary>
        /// Connect becomes available only after a baud rate is chosen, because connecting parses
        /// this combo's text as an integer.
        /// </summary>
        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            buttonSerialConnect.Enabled = true;
        }

        /// <summary>
        /// Toggles the connection according to the button caption. Connecting opens a new port,
        /// then asks for device information and for the firmware and hardware versions, waiting up
        /// to two seconds for a REPORT signal each time. The link counts as up only if both replies
        /// arrive.
        /// </summary>
        private void buttonSerialConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption is the only connection state kept here. deviceConnectionUI switches
                // it between "Conectar" and "Desconectar".
                switch (buttonSerialConnect.Text)
                {
                    case "Conectar":
                        //Instanciar porta serial
                        FormAccessL2.serial = new SerialPort
                        {
                            BaudRate = int.Parse(comboBoxBaudRate.Text),
                            PortName = comboBoxSerialPort.Text,
                            Parity = Parity.None,
                            DataBits = 8,
                            StopBits = StopBits.One
                        };

                        // The handler is attached before Open so that no bytes that arrive right
                        // after opening are missed.
                        FormAccessL2.serial.DataReceived += new SerialDataReceivedEventHandler(this.DataReceivedHandler);

                        //Conectar ao dispositivo
                        FormAccessL2.serial.Open();

                        // READ request with no payload. Leaf232.Format_Message wraps it into the
                        // bytes that are written to the port.
                        Leaf232.Command msgCommand = new Leaf232.Command
                        {
                            Msg_type = (byte)Leaf232.msgType.READ,
                            Cmd = (ushort)Leaf232.cmdList.ReqInfo,
                            Data_len = 0x00
                        };

                        byte[] msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);

                        // Reset before Write so that a REPORT left signalled by earlier traffic
                        // does not end the wait at once.
                        FormAccessL2.manualReset[REPORT].Reset();
                        FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

                        var resultRequestConnectReport = false;

                        // Up to 20 waits of 100 ms, which is 2 seconds in total, stopping at the
                        // first signal.
                        for (int request = 0; request < 20; request++)
                        {
                            resultRequestConnectReport = FormAccessL2.manualReset[REPORT].WaitOne(100);
                            if (resultRequestConnectReport)
                                break;

                            // Pumping messages between waits lets calls that the serial thread
                            // marshals onto the UI thread with Invoke run. Without it, Invoke
                            // would block while this thread sits in WaitOne.
                            Application.DoEvents();
                        }

                        Application.DoEvents();

                        msgCommand = new Leaf232.Command
                        {
                            Msg_type = (byte)Leaf232.msgType.READ,
                            Cmd = (ushort)Leaf232.cmdList.ReqVersFwHw,
                            Data_len = 0x00
                        };

                        msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);

                        FormAccessL2.manualReset[REPORT].Reset();
                        FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

                        bool result = false;

                        for (int request = 0; request < 20; request++)
                        {
                            result = FormAccessL2.manualReset[REPORT].WaitOne(100);
                            if (result)
                                break;

                            Application.DoEvents();
                        }

                        Application.DoEvents();

                        // Both replies are required. The non-short-circuit & gives the same result
                        // here as &&, since both flags are already set.
                        if (resultRequestConnectReport & result)
                        {
                            this.deviceConnectionUI(true);
                        }
                        else
                        {
                            // Closes the port and restores the disconnected layout before
                            // reporting the failure.
                            this.deviceConnectionUI(false);
                            MessageBox.Show("Erro na comunicação com o equipamento", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        break;

                    case "Desconectar":
                        this.deviceConnectionUI(false);
                        break;

                    // Any other caption is treated as a disconnect request.
                    default:
                        this.deviceConnectionUI(false);
                        break;
                }
            }
            catch (Exception)
            {
                // Covers failures while building or opening the port, for example a baud text that
                // is not a number, an empty or busy port, or an exception from the write.
                MessageBox.Show("Erro Ao Configurar a Comunicação Serial", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Closes the serial link and resets the window before opening a fresh update dialog, so
        /// this form does not hold the port while the dialog is shown.
        /// </summary>
        private void toolStripMenuItemUpdate_Click(object sender, EventArgs e)
        {
            this.deviceConnectionUI(false);
            FormAccessL2.formUpdate = new FormAccessL2_Setup_Tool.FormUpdate();
            FormAccessL2.formUpdate.ShowDialog();
        }

        /// <summary>
        /// saveCFG returns false on cancel as well as on error, so both show the error message.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveCFG())
            {
                MessageBox.Show("Arquivo salvo", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Erro ao salvar arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a chosen INI file into the controls and the event table. A cancelled dialog is
        /// reported as a path error, and any failure while reading or applying the file is reported
        /// as a read error.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string file = getConfigProfilePath();

            if (file != null)
            {
                try
                {
                    // Parsing and applying share one try block. The parameters are applied before
                    // the table, so if the table step throws, the new parameter values stay on
                    // screen.
                    IniData iniData = FormAccessL2.iniParser.ReadFile(file);
                    Config configuration = this.Read_Config_From_File(ref iniData);
                    this.Write_Parameters_To_UI(ref configuration.parameters);
                    this.Write_Table_To_UI(configuration.eventos);

                    MessageBox.Show("Configuração carregada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    MessageBox.Show("Erro ao tentar ler o arquivo", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Erro no acesso ao caminho especificado", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zeroes every numeric control and selects the first item of each combo. The event/action
        /// table in formEvtAcoes is left unchanged.
        /// </summary>
        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.numericUpDownIgnOn.Value = 0;
            this.numericUpDownIgnOff.Value = 0;
            this.comboBoxModoFuncionamento1.SelectedIndex = 0;
            this.comboBoxStatus1.SelectedIndex = 0;
            this.numericUpDownTimer1.Value = 0;
            this.numericUpDownDutyOn1.Value = 0;
            this.numericUpDownPeriodoBloqueio1.Value = 0;
            this.comboBoxModoFuncionamento2.SelectedIndex = 0;
            this.comboBoxStatus2.SelectedIndex = 0;
            this.numericUpDownTimer2.Value = 0;
            this.numericUpDownDutyOn2.Value = 0;
            this.numericUpDownPeriodoBloqueio2.Value = 0;
            this.numericUpDownTimeoutLogin.Value = 0;
            this.numericUpDownTimeoutLogout.Value = 0;
            this.comboBoxConfBuzzer.SelectedIndex = 0;
        }

        /// <summary>
        /// Applies built-in defaults. Both outputs are set to mode 1, which is combo index 0,
        /// status 0, and every timer, duty, period and timeout at zero, with one second for both
        /// debounce values.
        /// </summary>
        private void abrirDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parameters parametersDefault = new Parameters
            {
                DebounceIgnLigada = 1,
                DebounceIgnDesligada = 1,
                Saida1ModoFuncionamento = 1,
                Saida1Status = 0,
                Saida1Timer = 0,
                Saida1Duty = 0,
                Saida1PeriodoBloqueio = 0,
                Saida2ModoFuncionamento = 1,
                Saida2Status = 0,
                Saida2Timer = 0,
                Saida2Duty = 0,
                Saida2PeriodoBloqueio = 0,
                TimeoutLoginPassageiro = 0,
                TimeoutLogoutPassageiro = 0,
                ConfBuzzer = 0
            };

            // Only four events are given actions, indices 0 and 9. The other eight fields stay
            // null and are skipped by Write_Table_To_UI, so the table shows only these rows.
            Eventos eventos = new Eventos
            {
                evtIgnLigada = "ac0,",
                evtIgnDesligada = "ac0,",
                evtIdentificacaoOkLogin = "ac9,",
                evtIdentificacaoOkLogout = "ac9,"
            };

            // Throws only if a value cannot be shown, which these defaults avoid because every
            // index is 0 and every number is in range.
            try
            {
                this.Write_Parameters_To_UI(ref parametersDefault);
                this.Write_Table_To_UI(eventos);
                MessageBox.Show("Configuração default carregada", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                MessageBox.Show("Erro ao carregar configuração default", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends two READ requests, parameters first and then the event/action table, each followed
        /// by a wait of up to two seconds on REPORT. The replies are not applied here, and only the
        /// second wait decides which message is shown.
        /// </summary>
        private void buttonLerCFG_Click(object sender, EventArgs e)
        {
            Leaf232.Command msgCommand = new Leaf232.Command
            {
                Cmd = (ushort)Leaf232.cmdList.ConfigParams,
                Msg_type = (byte)Leaf232.msgType.READ,
                Data_len = 0x00
            };

            byte[] msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);

            // Reset before Write so that only a REPORT signalled after this request ends the wait.
            FormAccessL2.manualReset[REPORT].Reset();
            FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

            // The outcome of this first wait is not kept. A missing parameter reply still lets the
            // table request go out.
            for (int request = 0; request < 20; request++)
            {
                if (FormAccessL2.manualReset[REPORT].WaitOne(100))
                    break;

                Application.DoEvents();
            }

            Application.DoEvents();

            msgCommand = new Leaf232.Command
            {
                Cmd = (ushort)Leaf232.cmdList.ConfigTabEvtAct,
                Msg_type = (byte)Leaf232.msgType.READ,
                Data_len = 0x00
            };
            
            msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);
            // Same effect as manualReset[REPORT].Reset(), done through the public wrapper before
            // the second request.
            this.manualReset_Reset(REPORT);

            var result = false;

            FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

            for (int request = 0; request < 20; request++)
            {
                result = FormAccessL2.manualReset[REPORT].WaitOne(100);
                if (result)
                    break;

                Application.DoEvents();
            }

            Application.DoEvents();

            if (!result)
            {
                MessageBox.Show("Erro ao ler Tabela de Eventos e Ações", "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Tabela de Eventos e Ações recebida com sucesso", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Sends the configuration in two WRITE frames: a 26-byte ConfigParams payload, then the
        /// event/action table. After each it waits for ACK, 2 seconds for the first and 4 for the
        /// second, and reports each failure separately.
        /// </summary>
        private void buttonEnviarCFG_Click(object sender, EventArgs e)
        {
            Leaf232.Command msgCommand = new Leaf232.Command
            {
                Cmd = (ushort)Leaf232.cmdList.ConfigParams,
                Msg_type = (byte)Leaf232.msgType.WRITE
            };

            Config configuration = this.Read_Config_From_UI();

            // Fixed 26-byte layout. Each ushort takes two bytes, high byte first, and each mode,
            // status and buzzer value takes one.
            msgCommand.Data = new byte[26];
            // Big-endian split. For example, 300 (0x012C) gives Data[0] = 0x01 and Data[1] = 0x2C.
            msgCommand.Data[0] = (byte)(configuration.parameters.DebounceIgnLigada >> 8);
            msgCommand.Data[1] = (byte)(configuration.parameters.DebounceIgnLigada);
            msgCommand.Data[2] = (byte)(configuration.parameters.DebounceIgnDesligada >> 8);
            msgCommand.Data[3] = (byte)(configuration.parameters.DebounceIgnDesligada);
            msgCommand.Data[4] = configuration.parameters.Saida1ModoFuncionamento;
            msgCommand.Data[5] = configuration.parameters.Saida1Status;
            msgCommand.Data[6] = (byte)(configuration.parameters.Saida1Timer >> 8);
            msgCommand.Data[7] = (byte)(configuration.parameters.Saida1Timer);
            // Duty is entered as a percentage and scaled to a 0..255 byte by multiplying by 2.56
            // and rounding. For example, 50 % becomes Math.Round(128.0) = 128, and 25 % becomes
            // 64. 100 % would give 256, so it is held at 255.
            msgCommand.Data[8] = (byte)Math.Min(255, Math.Round(configuration.parameters.Saida1Duty * (2.56)));
            msgCommand.Data[9] = (byte)(configuration.parameters.Saida1PeriodoBloqueio >> 8);
            msgCommand.Data[10] = (byte)(configuration.parameters.Saida1PeriodoBloqueio);
            msgCommand.Data[11] = configuration.parameters.Saida2ModoFuncionamento;
            msgCommand.Data[12] = configuration.parameters.Saida2Status;
            msgCommand.Data[13] = (byte)(configuration.parameters.Saida2Timer >> 8);
            msgCommand.Data[14] = (byte)(configuration.parameters.Saida2Timer);
            msgCommand.Data[15] = (byte)Math.Min(255, Math.Round(configuration.parameters.Saida2Duty * (2.56)));
            msgCommand.Data[16] = (byte)(configuration.parameters.Saida2PeriodoBloqueio >> 8);
            msgCommand.Data[17] = (byte)(configuration.parameters.Saida2PeriodoBloqueio);
            // Bytes 18 to 20 are always sent as zero, and no Parameters field feeds them.
            msgCommand.Data[18] = 0;
            msgCommand.Data[19] = 0;
            msgCommand.Data[20] = 0;
            msgCommand.Data[21] = (byte)(configuration.parameters.TimeoutLoginPassageiro >> 8);
            msgCommand.Data[22] = (byte)(configuration.parameters.TimeoutLoginPassageiro);
            msgCommand.Data[23] = (byte)(configuration.parameters.TimeoutLogoutPassageiro >> 8);
            msgCommand.Data[24] = (byte)(configuration.parameters.TimeoutLogoutPassageiro);
            msgCommand.Data[25] = configuration.parameters.ConfBuzzer;
            // The payload length is set after the data is filled in. Format_Message receives both
            // the array and Data_len.
            msgCommand.Data_len = 26;

            byte[] msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);
            // Reset before Write so that only an ACK for this frame ends the wait.
            FormAccessL2.manualReset[ACK].Reset();

            bool resultState1 = false;
            FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

            // Unlike the read handlers, these waits do not call DoEvents between tries, so the
            // window does not respond for up to 2 seconds here.
            for (int request = 0; request < 20; request++)
            {
                resultState1 = FormAccessL2.manualReset[ACK].WaitOne(100);
                if (resultState1)
                    break;
            }

            Application.DoEvents();

            // The 900-byte buffer is working space. It is cut to the real length before framing.
            msgCommand = new Leaf232.Command
            {
                Msg_type = (byte)Leaf232.msgType.WRITE,
                Cmd = (ushort)Leaf232.cmdList.ConfigTabEvtAct,
                Data_len = 0x00,
                Data = new byte[900]
            };

            // The first Names.Length bytes hold one action count per event, indexed like the
            // Eventos fields. The (event, action) byte pairs start right after them. For example,
            // with 12 names and actions 0 and 9 on ignition-on, Data[0] = 2, Data[12..15] = 00 00
            // 00 09 and Data_len ends at 16.
            msgCommand.Data_len = (ushort)FormEvtAcoes.eventos.Names.Length;

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIgnLigada.Contains("ac" + action + ","))
                {
                    // Each match counts one more action for this event and appends its event code
                    // and action index. The event code in each pair equals the index of the count
                    // byte, here 0x00.
                    msgCommand.Data[0]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x00;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIgnDesligada.Contains("ac" + action + ","))
                {
                    msgCommand.Data[1]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x01;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtCurtoSaida1.Contains("ac" + action + ","))
                {
                    msgCommand.Data[2]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x02;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtCurtoSaida2.Contains("ac" + action + ","))
                {
                    msgCommand.Data[3]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x03;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIdentificacaoOkLogin.Contains("ac" + action + ","))
                {
                    msgCommand.Data[4]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x04;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIdentificacaoOkLogout.Contains("ac" + action + ","))
                {
                    msgCommand.Data[5]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x05;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtTimeoutIdentLogin.Contains("ac" + action + ","))
                {
                    msgCommand.Data[6]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x06;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtTimeoutIdentLogout.Contains("ac" + action + ","))
                {
                    msgCommand.Data[7]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x07;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIdentPassLogin.Contains("ac" + action + ","))
                {
                    msgCommand.Data[8]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x08;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtIdentPassLogout.Contains("ac" + action + ","))
                {
                    msgCommand.Data[9]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x09;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtTimeoutPassLogin.Contains("ac" + action + ","))
                {
                    msgCommand.Data[10]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0A;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            for (int action = 0; action < FormEvtAcoes.acoes.Names.Length; action++)
            {
                if (configuration.eventos.evtTimeoutPassLogout.Contains("ac" + action + ","))
                {
                    msgCommand.Data[11]++;
                    msgCommand.Data[msgCommand.Data_len++] = 0x0B;
                    msgCommand.Data[msgCommand.Data_len++] = (byte)action;
                }
            }

            // Trims the buffer to the counts plus the pairs actually written, so the frame carries
            // no unused trailing zeros.
            Array.Resize<byte>(ref msgCommand.Data, msgCommand.Data_len);

            msgBytes = FormAccessL2.leaf232.Format_Message(msgCommand);
            FormAccessL2.manualReset[ACK].Reset();

            var resultState2 = false;
            FormAccessL2.serial.Write(msgBytes, 0, msgBytes.Length);

            // Up to 40 waits of 100 ms, 4 seconds in total, twice the allowance given to the
            // parameter frame.
            for (int request = 0; request < 40; request++)
            {
                resultState2 = FormAccessL2.manualReset[ACK].WaitOne(100);
                if (resultState2)
                    break;
            }

            Application.DoEvents();

            // Starts as null, and += on a null string concatenates as if it were empty. A null
            // result after both checks means both frames were acknowledged.
            string outputError = null;

            if (!resultState1)
            {
                outputError += "Erro ao configurar Parâmetros!\n";
            }

            if (!resultState2)
            {
                outputError += "Erro ao configurar Tabela de Eventos e Ações!";
            }

            // Either or both failures are reported together in one message box.
            if (outputError != null)
            {
                MessageBox.Show(outputError, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Configuração Realizada Com Sucesso!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Opens the event/action editor. The editor is modal, so the port list is refreshed only
        /// after it closes.
        /// </summary>
        private void buttonEvtAct_Click(object sender, EventArgs e)
        {
            // Enables the connect button whatever baud rate is selected.
            this.controlEnable(FormAccessL2.form.buttonSerialConnect, true);
            // The same instance is reused, so rows edited earlier are still there when it opens
            // again. Read_Config_From_UI reads them from its list view.
            FormAccessL2.formEvtAcoes.ShowDialog();
            // Refreshes the port list after the dialog closes, keeping the current choice while
            // that port is still present.
            FormAccessL2.getSerialPorts(FormAccessL2.form.comboBoxSerialPort);
        }

        /// <summary>
        /// Opens the shared test window as a modal dialog. The menu item is enabled only while
        /// connected.
        /// </summary>
        private void toolStripMenuItemTest_Click(object sender, EventArgs e)
        {
            FormAccessL2.formTeste.ShowDialog();
        }
        #endregion
    }
}
