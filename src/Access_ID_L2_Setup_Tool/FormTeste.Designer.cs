using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.IO.Ports;

namespace Access_ID_L2_Setup_Tool
{
    public class FormTeste : Form
    {

        #region ACK e REPORT

        public const byte ACK = 0;
        public const byte REPORT = 1;
        #endregion

        #region Variaveis

        public bool continue_program;
        public bool info_received = true;

        public static FormTeste form = null;
        public static bool cont_leitura = false;

        public static Leaf232 leaf232 = new Leaf232();
        public static List<byte> receivedDataList = new List<byte>();
        public static List<ManualResetEvent> manualReset = new List<ManualResetEvent>();

        public static FormConfTimeoutIdent formConfTimeoutIdent = new FormConfTimeoutIdent();
        public static FormConfLogout formConfLogout = new FormConfLogout();
        public static FormModoPassageiro formModoPassageiro = new FormModoPassageiro();
        public static FormConfiguracaoCaracteres formConfiguracaoCaracteres = new FormConfiguracaoCaracteres();
        public static FormConfListaCartao formConfListaCartao = new FormConfListaCartao();
        public static FormEscreverCartao formEscreverCartao = new FormEscreverCartao();
        public static FormEscreverCartaoREAD formEscreverCartaoREAD = new FormEscreverCartaoREAD();
        public static FormListaCartao formListaCartao = new FormListaCartao();
        #endregion

        #region CONSTRUTOR


        public FormTeste()
        {
            InitializeComponent();
            form = this;
        }

        #endregion

        #region INITIALIZATIONS

        private void FormTeste_Load(object sender, EventArgs e)
        {
            manualReset.Add(new ManualResetEvent(false));
            manualReset.Add(new ManualResetEvent(false));
        }

        #endregion

        #region DELEGATES




        public delegate void Delegate_EnableOrDisableControl(Control control, bool state);
        public delegate void Delegate_MsgLOG(string msg, string type, string direction);
        public delegate void Delegate_controlChangeText(Control control, string text);
        public delegate void Delegate_setProgressBarValue(ProgressBar progressBar, int value);
        #endregion

        #region FUNCTIONS
        public void reportEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { msg, "REPORT", "RX" });
        }
        public void ackEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { msg, "ACK", "RX" });
        }
        public void nackEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { msg, "NACK", "RX" });

        }
        public void bootEventHandler(string msg)
        {
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { msg, "BOOT", "RX" });
        }

        public void manualReset_Set(int manualType)
        {
            manualReset[manualType].Set();
        }
        public void MsgLOG(string msg, string type, string direction)
        {
            Color cor = new Color();
            int tam = richTextBoxLOG.Text.Length;
            string time = String.Format("[{1}:{2}:{3}]", direction,
                                     DateTime.Now.ToString("HH"),
                                     DateTime.Now.ToString("mm"),
                                     DateTime.Now.ToString("ss"));
            string msg_com_tipo = String.Format("{0} - [{1}][{2}]: {3}\n", time, direction, type, msg);
            switch (type)
            {
                case "COMANDO":
                    cor = Color.Black;
                    break;
                case "REPORT":
                    cor = Color.ForestGreen;
                    break;
                case "NACK":
                    cor = Color.Red;
                    break;
                case "BOOT":
                    cor = Color.DodgerBlue;
                    break;
                default:
                    cor = Color.Purple;
                    break;
            }
            try
            {

                richTextBoxLOG.AppendText(msg_com_tipo);
                richTextBoxLOG.Select(tam, msg_com_tipo.Length);
                richTextBoxLOG.SelectionColor = cor;
            }
            catch { }
            richTextBoxLOG.ScrollToCaret();
            Application.DoEvents();
        }

        #endregion

        #region TODAS AS OPERACOES
        #region requisição informações

        #region Ident
        private void buttonReqIdent_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ReqIdentificacao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Identificação", "COMANDO", "TX" });
        }
        #endregion

        #region Leitura Timeout Ident
        private void buttonLerTimeout_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ConfTimeoutIdent;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Timeout Identificação", "COMANDO", "TX" });
        }
        #endregion

        #region Timer Logout Status
        private void buttonStatusLogout_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ConfLogout;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status Logout", "COMANDO", "TX" });
        }
        #endregion

        #region Status Buzzer
        private void buttonReqStatusBuzzer_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ConfBuzzer;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Verificar Status Buzzer", "COMANDO", "TX" });
        }

        #endregion

        #region Leitura Caracteres por Cartao 
        private void buttonReqCaracteresCartao_Click(object sender, EventArgs e)
        {

            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ConfCaracteresCartao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Número De Caracteres Por Cartão", "COMANDO", "TX" });

        }
        #endregion

        #region Leitura Status da Lista de Cartao 
        private void buttonReqListaCartao_Click(object sender, EventArgs e)
        {

            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ConfListaCartao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Configuração Lista de Cartão", "COMANDO", "TX" });

        }
        #endregion

        #region Status do Cartao 
        private void buttonReqEscrevrCartao_Click(object sender, EventArgs e)
        {

            formEscreverCartaoREAD.ShowDialog();

            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.EscreverCartao;
            command.Data_len = 4;
            uint number = (uint)(ulong)formEscreverCartaoREAD.numericUpDownNumCartao.Value;

            command.Data = new byte[command.Data_len];
            command.Data[0] = (byte)(number >> 24);
            command.Data[1] = (byte)(number >> 16);
            command.Data[2] = (byte)(number >> 8);
            command.Data[3] = (byte)(number);

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formEscreverCartaoREAD.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status do Cartão", "COMANDO", "TX" });
            }

        }
        #endregion

        #region Lista de Cartao
        private void buttonReqListadeCartao_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ListaCartao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Lista de Cartões", "COMANDO", "TX" });
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                manualReset[REPORT].Reset();
                for (int i = 0; i < 200; i++)
                {
                    bool status1 = manualReset[REPORT].WaitOne(100);
                    Application.DoEvents();
                    if (status1) break;
                }
            }

            while (cont_leitura)
            {
                cont_leitura = false;
                command.Msg_type = (byte)Leaf232.msgType.ACK;
                command.Cmd = (byte)Leaf232.cmdList.ListaCartao;
                command.Data_len = 0;
                buffer = leaf232.Format_Message(command);

                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                manualReset[REPORT].Reset();
                for (int i = 0; i < 200; i++)
                {
                    bool status2 = manualReset[REPORT].WaitOne(100);
                    Application.DoEvents();
                    if (status2) break;
                }
            }
        }
        #endregion

        #region Numero de Cartao
        private void buttonNumeroCartoes_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.NumeroCartao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Número De Cartões Na Lista Salva Na Memória Do Identificador de Motorista", "COMANDO", "TX" });
        }

        #endregion

        #region Status Saidas
        private void buttonReqSaida1_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 1;

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status da Saída 1", "COMANDO", "TX" });
        }
        private void buttonReqSaida2_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 2;

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status da Saída 2", "COMANDO", "TX" });
        }
        #endregion

        #region Status Ignição
        private void buttonReqIgn_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.Ignicao;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status Ignição", "COMANDO", "TX" });
        }
        #endregion

        #region Verifica Modo Passageiro
        private void buttonReqModoPassageiro_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.READ;
            command.Cmd = (byte)Leaf232.cmdList.ModoPassageiro;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Requisitar Status do Modo Passageiro", "COMANDO", "TX" });

        }
        #endregion

        #endregion

        #region configurações

        #region Timeout Ident
        private void buttonConfTimeoutIdent_Click(object sender, EventArgs e)
        {
            formConfTimeoutIdent.ShowDialog();
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfTimeoutIdent;
            command.Data_len = 2;
            ushort time = (ushort)formConfTimeoutIdent.numericUpDownTime.Value;
            command.Data = new byte[command.Data_len];
            command.Data[0] = (byte)(time >> 8);
            command.Data[1] = (byte)(time);

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formConfTimeoutIdent.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Configuração Timeout Identificação", "COMANDO", "TX" });
            }

        }
        #endregion

        #region Logout
        private void buttonConfLogout_Click(object sender, EventArgs e)
        {
            formConfLogout.ShowDialog();

            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfLogout;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            if (formConfLogout.radioButtonHab.Checked)
            {
                command.Data[0] = 1;
            }
            else if (formConfLogout.radioButtonDes.Checked)
            {
                command.Data[0] = 0;
            }


            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formConfLogout.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Configuração do Logout", "COMANDO", "TX" });
            }

        }
        #endregion

        #region Buzzer
        private void buttonAtivarBuzzer_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfBuzzer;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 1;

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Ativar Buzzer", "COMANDO", "TX" });
        }
        private void buttonDesativarBuzzer_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfBuzzer;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 0;

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Desativar Buzzer", "COMANDO", "TX" });
        }

        #endregion

        #region Configuração  do Número de Caracteres do Cartão 

        private void buttonCaracteresCartao_Click(object sender, EventArgs e)
        {
            formConfiguracaoCaracteres.ShowDialog();
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfCaracteresCartao;
            command.Data_len = 2;
            command.Data = new byte[command.Data_len];
            command.Data[0] = (byte)formConfiguracaoCaracteres.numericUpDownMaximo.Value;
            command.Data[1] = (byte)formConfiguracaoCaracteres.numericUpDownMinimo.Value;

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formConfiguracaoCaracteres.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Configurar Caracteres Cartão", "COMANDO", "TX" });
            }

        }

        #endregion

        #region Padrão de Fábrica 
        private void buttonPadraoFabrica_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.RedefinirPadraoFabrica;
            command.Data_len = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Redefinir Para Padrão de Fábrica", "COMANDO", "TX" });

        }
        #endregion

        #region Lista de Cartão 
        private void buttonListaCartao_Click(object sender, EventArgs e)
        {
            formConfListaCartao.ShowDialog();
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ConfListaCartao;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            if (formConfListaCartao.radioButtonHab.Checked)
            {
                command.Data[0] = 1;
            }
            else if (formConfListaCartao.radioButtonDes.Checked)
            {
                command.Data[0] = 0;
            }


            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formConfListaCartao.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Configurar Lista de Cartão", "COMANDO", "TX" });
            }

        }
        #endregion

        #region Apagar ouAdicionar Cartao 

        private void buttonEscreverCartao_Click(object sender, EventArgs e)
        {

            formEscreverCartao.ShowDialog();
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.EscreverCartao;
            command.Data_len = 5;
            uint number = (uint)(ulong)formEscreverCartao.numericUpDownNumCartao.Value;

            command.Data = new byte[command.Data_len];

            if (formEscreverCartao.radioButtonApaga.Checked)
            {
                command.Data[0] = 0x00;
            }
            else if (formEscreverCartao.radioButtonAdiciona.Checked)
            {
                command.Data[0] = 0x01;
            }
            command.Data[1] = (byte)(number >> 24);
            command.Data[2] = (byte)(number >> 16);
            command.Data[3] = (byte)(number >> 8);
            command.Data[4] = (byte)(number);

            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formEscreverCartao.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Escrever/Apagar Cartão", "COMANDO", "TX" });
            }

        }


        #endregion

        #region Lista Cartões 
        private void buttonListaCartoes_Click(object sender, EventArgs e)
        {
            formListaCartao.ShowDialog();

            bool verifica = true;
            int bytesCartoes = formListaCartao.listBox1.Items.Count * 4;
            bool primeiroQuadro = true;
            while (verifica)
            {
                bytesCartoes = formListaCartao.listBox1.Items.Count * 4;
                if (bytesCartoes > 160)
                {
                    Leaf232.Command command = new Leaf232.Command();
                    command.Msg_type = (byte)Leaf232.msgType.WRITE;
                    command.Cmd = (byte)Leaf232.cmdList.ListaCartao;
                    command.Data_len = (40 * 4) + 2;
                    command.Data = new byte[command.Data_len];

                    if (formListaCartao.radioButtonDelete.Checked)
                    {
                        command.Data[0] = 0x00;
                    }
                    else if (formListaCartao.radioButtonSobreescreve.Checked)
                    {
                        if (primeiroQuadro)
                        {
                            command.Data[0] = 0x01;
                            primeiroQuadro = false;
                        }
                        else
                        {
                            command.Data[0] = 0x02;

                        }
                    }
                    else if (formListaCartao.radioButtonAdiciona.Checked)
                    {
                        command.Data[0] = 0x02;
                    }
                    command.Data[1] = 40;
                    for (int i = 0; i < 40; i++)
                    {
                        uint number = (uint)Convert.ToUInt64(formListaCartao.listBox1.Items[i]);
                        command.Data[i * 4 + 2] = (byte)(number >> 24);
                        command.Data[i * 4 + 3] = (byte)(number >> 16);
                        command.Data[i * 4 + 4] = (byte)(number >> 8);
                        command.Data[i * 4 + 5] = (byte)(number);
                    }
                    Byte[] buffer = leaf232.Format_Message(command);
                    manualReset[ACK].Reset();
                    if (FormAccessL2.serial.IsOpen == true && formListaCartao.verifica)
                    {
                        this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Inserir Lista de Cartões", "COMANDO", "TX" });
                        FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                        for (int i = 0; i < 2000; i++)
                        {
                            bool status = manualReset[ACK].WaitOne(100);
                            Application.DoEvents();
                            if (status) break;
                        }
                    }

                    for (int i = 0; i < 40; i++)
                    {
                        formListaCartao.listBox1.Items.RemoveAt(0);
                    }
                    Application.DoEvents();
                }

                else if (bytesCartoes <= 160)
                {

                    Leaf232.Command command = new Leaf232.Command();
                    command.Msg_type = (byte)Leaf232.msgType.WRITE;
                    command.Cmd = (byte)Leaf232.cmdList.ListaCartao;
                    command.Data_len = (byte)(2 + (formListaCartao.listBox1.Items.Count * 4));
                    command.Data = new byte[command.Data_len];

                    if (formListaCartao.radioButtonDelete.Checked)
                    {
                        command.Data[0] = 0x00;
                    }
                    else if (formListaCartao.radioButtonSobreescreve.Checked)
                    {
                        if (primeiroQuadro)
                        {
                            command.Data[0] = 0x01;
                            primeiroQuadro = false;
                        }
                        else
                        {
                            command.Data[0] = 0x02;

                        }
                    }
                    else if (formListaCartao.radioButtonAdiciona.Checked)
                    {
                        command.Data[0] = 0x02;
                    }
                    command.Data[1] = (byte)(formListaCartao.listBox1.Items.Count);
                    for (int i = 0; i < formListaCartao.listBox1.Items.Count; i++)
                    {
                        uint number = (uint)Convert.ToUInt64(formListaCartao.listBox1.Items[i]);
                        command.Data[i * 4 + 2] = (byte)(number >> 24);
                        command.Data[i * 4 + 3] = (byte)(number >> 16);
                        command.Data[i * 4 + 4] = (byte)(number >> 8);
                        command.Data[i * 4 + 5] = (byte)(number);
                    }
                    Byte[] buffer = leaf232.Format_Message(command);
                    manualReset[ACK].Reset();
                    if (FormAccessL2.serial.IsOpen == true && formListaCartao.verifica)
                    {
                        FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                        this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Inserir Lista de Cartões", "COMANDO", "TX" });
                        for (int i = 0; i < 2000; i++)
                        {
                            bool status = manualReset[ACK].WaitOne(100);
                            Application.DoEvents();
                            if (status) break;
                        }
                    }
                    verifica = false;
                    formListaCartao.listBox1.Items.Clear();
                    Application.DoEvents();
                }
            }
        }

        #endregion
        #endregion

        #region acionamento

        #region Saidas

        private void buttonSaida1_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 2;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 1;
            command.Data[1] = 1;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Ativar Saída 1", "COMANDO", "TX" });
        }
        private void buttonAtivarSaida2_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 2;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 2;
            command.Data[1] = 1;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Ativar Saída 2", "COMANDO", "TX" });

        }
        private void buttonDesativarSaida1_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 2;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 1;
            command.Data[1] = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Desativar Saída 1", "COMANDO", "TX" });
        }
        private void buttonDesativarSaida2_Click(object sender, EventArgs e)
        {
            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.Saidas;
            command.Data_len = 2;
            command.Data = new byte[command.Data_len];
            command.Data[0] = 2;
            command.Data[1] = 0;
            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
            }
            this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Desativar Saída 2", "COMANDO", "TX" });
        }

        #endregion

        #region Modo Passageiro
        private void buttonModoPassageiro_Click(object sender, EventArgs e)
        {

            formModoPassageiro.ShowDialog();

            Leaf232.Command command = new Leaf232.Command();
            command.Msg_type = (byte)Leaf232.msgType.WRITE;
            command.Cmd = (byte)Leaf232.cmdList.ModoPassageiro;
            command.Data_len = 1;
            command.Data = new byte[command.Data_len];
            if (formModoPassageiro.radioButtonPassHab.Checked)
            {
                command.Data[0] = 1;
            }
            else if (formModoPassageiro.radioButtonPassDes.Checked)
            {
                command.Data[0] = 0;
            }


            Byte[] buffer = leaf232.Format_Message(command);
            if (FormAccessL2.serial.IsOpen == true && formModoPassageiro.verifica)
            {
                FormAccessL2.serial.Write(buffer, 0, buffer.Length);
                this.Invoke(new Delegate_MsgLOG(MsgLOG), new object[] { "Configurar Modo Passageiro", "COMANDO", "TX" });
            }

        }
        #endregion

        #endregion

        #endregion

        #region TODOS OS BOTOES

        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxConf;
        private System.Windows.Forms.Button buttonConfTimeoutIdent;
        public System.Windows.Forms.GroupBox groupBoxSaidas;
        private System.Windows.Forms.Button buttonDesativarBuzzer;
        private System.Windows.Forms.Button buttonPadraoFabrica;
        private System.Windows.Forms.Button buttonAtivarBuzzer;
        public System.Windows.Forms.GroupBox groupBoxRequisitar;
        private System.Windows.Forms.Button buttonReqStatusBuzzer;
        private System.Windows.Forms.Button buttonReqIdent;
        private System.Windows.Forms.Button buttonLerTimeout;
        private System.Windows.Forms.Button buttonReqIgn;
        private System.Windows.Forms.Button buttonReqSaida1;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        public System.Windows.Forms.GroupBox groupBoxLOG;
        public System.Windows.Forms.RichTextBox richTextBoxLOG;
        private System.Windows.Forms.Button buttonConfLogout;
        private System.Windows.Forms.Button buttonStatusLogout;
        private System.Windows.Forms.Button buttonDesativarSaida2;
        private System.Windows.Forms.Button buttonDesativarSaida1;
        private System.Windows.Forms.Button buttonAtivarSaida2;
        private System.Windows.Forms.Button buttonSaida1;
        private System.Windows.Forms.Button buttonReqSaida2;
        private System.Windows.Forms.Button buttonModoPassageiro;
        private System.Windows.Forms.Button buttonReqModoPassageiro;
        private System.Windows.Forms.Button buttonNumeroCartoes;
        private System.Windows.Forms.Button buttonReqCaracteresCartao;
        private System.Windows.Forms.Button buttonCaracteresCartao;
        private System.Windows.Forms.Button buttonListaCartao;
        private System.Windows.Forms.Button buttonReqListaCartao;
        private System.Windows.Forms.Button buttonEscreverCartao;
        private System.Windows.Forms.Button buttonReqEscrevrCartao;
        private System.Windows.Forms.Button buttonListaCartoes;
        private System.Windows.Forms.Button buttonReqListadeCartao;
        private System.Windows.Forms.ToolTip toolTip1;
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region INITIALIZATIONS COMPONENTS

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTeste));
            this.groupBoxConf = new System.Windows.Forms.GroupBox();
            this.buttonListaCartoes = new System.Windows.Forms.Button();
            this.buttonEscreverCartao = new System.Windows.Forms.Button();
            this.buttonListaCartao = new System.Windows.Forms.Button();
            this.buttonCaracteresCartao = new System.Windows.Forms.Button();
            this.buttonModoPassageiro = new System.Windows.Forms.Button();
            this.buttonPadraoFabrica = new System.Windows.Forms.Button();
            this.buttonConfLogout = new System.Windows.Forms.Button();
            this.buttonConfTimeoutIdent = new System.Windows.Forms.Button();
            this.groupBoxSaidas = new System.Windows.Forms.GroupBox();
            this.buttonDesativarSaida2 = new System.Windows.Forms.Button();
            this.buttonDesativarSaida1 = new System.Windows.Forms.Button();
            this.buttonAtivarSaida2 = new System.Windows.Forms.Button();
            this.buttonSaida1 = new System.Windows.Forms.Button();
            this.buttonDesativarBuzzer = new System.Windows.Forms.Button();
            this.buttonAtivarBuzzer = new System.Windows.Forms.Button();
            this.groupBoxRequisitar = new System.Windows.Forms.GroupBox();
            this.buttonReqListadeCartao = new System.Windows.Forms.Button();
            this.buttonReqEscrevrCartao = new System.Windows.Forms.Button();
            this.buttonReqListaCartao = new System.Windows.Forms.Button();
            this.buttonNumeroCartoes = new System.Windows.Forms.Button();
            this.buttonReqIdent = new System.Windows.Forms.Button();
            this.buttonStatusLogout = new System.Windows.Forms.Button();
            this.buttonLerTimeout = new System.Windows.Forms.Button();
            this.buttonReqCaracteresCartao = new System.Windows.Forms.Button();
            this.buttonReqModoPassageiro = new System.Windows.Forms.Button();
            this.buttonReqSaida2 = new System.Windows.Forms.Button();
            this.buttonReqStatusBuzzer = new System.Windows.Forms.Button();
            this.buttonReqIgn = new System.Windows.Forms.Button();
            this.buttonReqSaida1 = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.groupBoxLOG = new System.Windows.Forms.GroupBox();
            this.richTextBoxLOG = new System.Windows.Forms.RichTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxConf.SuspendLayout();
            this.groupBoxSaidas.SuspendLayout();
            this.groupBoxRequisitar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.groupBoxLOG.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxConf
            // 
            this.groupBoxConf.Controls.Add(this.buttonListaCartoes);
            this.groupBoxConf.Controls.Add(this.buttonEscreverCartao);
            this.groupBoxConf.Controls.Add(this.buttonListaCartao);
            this.groupBoxConf.Controls.Add(this.buttonCaracteresCartao);
            this.groupBoxConf.Controls.Add(this.buttonModoPassageiro);
            this.groupBoxConf.Controls.Add(this.buttonPadraoFabrica);
            this.groupBoxConf.Controls.Add(this.buttonConfLogout);
            this.groupBoxConf.Controls.Add(this.buttonConfTimeoutIdent);
            this.groupBoxConf.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxConf.Location = new System.Drawing.Point(656, 19);
            this.groupBoxConf.Name = "groupBoxConf";
            this.groupBoxConf.Size = new System.Drawing.Size(197, 262);
            this.groupBoxConf.TabIndex = 17;
            this.groupBoxConf.TabStop = false;
            this.groupBoxConf.Text = "Configurações";
            // 
            // buttonListaCartoes
            // 
            this.buttonListaCartoes.Location = new System.Drawing.Point(9, 196);
            this.buttonListaCartoes.Name = "buttonListaCartoes";
            this.buttonListaCartoes.Size = new System.Drawing.Size(179, 23);
            this.buttonListaCartoes.TabIndex = 32;
            this.buttonListaCartoes.Text = "Enviar Lista Cartões";
            this.toolTip1.SetToolTip(this.buttonListaCartoes, "Enviar Lista de Cartões");
            this.buttonListaCartoes.UseVisualStyleBackColor = true;
            this.buttonListaCartoes.Click += new System.EventHandler(this.buttonListaCartoes_Click);
            // 
            // buttonEscreverCartao
            // 
            this.buttonEscreverCartao.Location = new System.Drawing.Point(9, 167);
            this.buttonEscreverCartao.Name = "buttonEscreverCartao";
            this.buttonEscreverCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonEscreverCartao.TabIndex = 32;
            this.buttonEscreverCartao.Text = "Escrever Cartão";
            this.toolTip1.SetToolTip(this.buttonEscreverCartao, "Adicionar/Remover Cartão ");
            this.buttonEscreverCartao.UseVisualStyleBackColor = true;
            this.buttonEscreverCartao.Click += new System.EventHandler(this.buttonEscreverCartao_Click);
            // 
            // buttonListaCartao
            // 
            this.buttonListaCartao.Location = new System.Drawing.Point(9, 138);
            this.buttonListaCartao.Name = "buttonListaCartao";
            this.buttonListaCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonListaCartao.TabIndex = 31;
            this.buttonListaCartao.Text = "Status Lista de Cartão";
            this.toolTip1.SetToolTip(this.buttonListaCartao, "Redefinir Status da Lista de Cartão");
            this.buttonListaCartao.UseVisualStyleBackColor = true;
            this.buttonListaCartao.Click += new System.EventHandler(this.buttonListaCartao_Click);
            // 
            // buttonCaracteresCartao
            // 
            this.buttonCaracteresCartao.Location = new System.Drawing.Point(9, 109);
            this.buttonCaracteresCartao.Name = "buttonCaracteresCartao";
            this.buttonCaracteresCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonCaracteresCartao.TabIndex = 25;
            this.buttonCaracteresCartao.Text = "Caracteres Cartão";
            this.toolTip1.SetToolTip(this.buttonCaracteresCartao, "Redefinir Caracteres de Cartão");
            this.buttonCaracteresCartao.UseVisualStyleBackColor = true;
            this.buttonCaracteresCartao.Click += new System.EventHandler(this.buttonCaracteresCartao_Click);
            // 
            // buttonModoPassageiro
            // 
            this.buttonModoPassageiro.Location = new System.Drawing.Point(9, 51);
            this.buttonModoPassageiro.Name = "buttonModoPassageiro";
            this.buttonModoPassageiro.Size = new System.Drawing.Size(179, 23);
            this.buttonModoPassageiro.TabIndex = 24;
            this.buttonModoPassageiro.Text = "Modo Passageiro";
            this.toolTip1.SetToolTip(this.buttonModoPassageiro, "Redefinir Modo Passageiro");
            this.buttonModoPassageiro.UseVisualStyleBackColor = true;
            this.buttonModoPassageiro.Click += new System.EventHandler(this.buttonModoPassageiro_Click);
            // 
            // buttonPadraoFabrica
            // 
            this.buttonPadraoFabrica.Location = new System.Drawing.Point(9, 225);
            this.buttonPadraoFabrica.Name = "buttonPadraoFabrica";
            this.buttonPadraoFabrica.Size = new System.Drawing.Size(179, 23);
            this.buttonPadraoFabrica.TabIndex = 21;
            this.buttonPadraoFabrica.Text = "Padrão de Fábrica";
            this.toolTip1.SetToolTip(this.buttonPadraoFabrica, "Redefinir Padrões de Fábrica");
            this.buttonPadraoFabrica.UseVisualStyleBackColor = true;
            this.buttonPadraoFabrica.Click += new System.EventHandler(this.buttonPadraoFabrica_Click);
            // 
            // buttonConfLogout
            // 
            this.buttonConfLogout.Location = new System.Drawing.Point(9, 80);
            this.buttonConfLogout.Name = "buttonConfLogout";
            this.buttonConfLogout.Size = new System.Drawing.Size(179, 23);
            this.buttonConfLogout.TabIndex = 24;
            this.buttonConfLogout.Text = "Logout";
            this.toolTip1.SetToolTip(this.buttonConfLogout, "Redefinir Logout");
            this.buttonConfLogout.UseVisualStyleBackColor = true;
            this.buttonConfLogout.Click += new System.EventHandler(this.buttonConfLogout_Click);
            // 
            // buttonConfTimeoutIdent
            // 
            this.buttonConfTimeoutIdent.Location = new System.Drawing.Point(9, 22);
            this.buttonConfTimeoutIdent.Name = "buttonConfTimeoutIdent";
            this.buttonConfTimeoutIdent.Size = new System.Drawing.Size(179, 23);
            this.buttonConfTimeoutIdent.TabIndex = 23;
            this.buttonConfTimeoutIdent.Text = "Timeout Identificação";
            this.toolTip1.SetToolTip(this.buttonConfTimeoutIdent, "Redefinir Timneout de Identificação");
            this.buttonConfTimeoutIdent.UseVisualStyleBackColor = true;
            this.buttonConfTimeoutIdent.Click += new System.EventHandler(this.buttonConfTimeoutIdent_Click);
            // 
            // groupBoxSaidas
            // 
            this.groupBoxSaidas.Controls.Add(this.buttonDesativarSaida2);
            this.groupBoxSaidas.Controls.Add(this.buttonDesativarSaida1);
            this.groupBoxSaidas.Controls.Add(this.buttonAtivarSaida2);
            this.groupBoxSaidas.Controls.Add(this.buttonSaida1);
            this.groupBoxSaidas.Controls.Add(this.buttonDesativarBuzzer);
            this.groupBoxSaidas.Controls.Add(this.buttonAtivarBuzzer);
            this.groupBoxSaidas.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxSaidas.Location = new System.Drawing.Point(656, 287);
            this.groupBoxSaidas.Name = "groupBoxSaidas";
            this.groupBoxSaidas.Size = new System.Drawing.Size(197, 201);
            this.groupBoxSaidas.TabIndex = 16;
            this.groupBoxSaidas.TabStop = false;
            this.groupBoxSaidas.Text = "Acionamento";
            // 
            // buttonDesativarSaida2
            // 
            this.buttonDesativarSaida2.Location = new System.Drawing.Point(9, 105);
            this.buttonDesativarSaida2.Name = "buttonDesativarSaida2";
            this.buttonDesativarSaida2.Size = new System.Drawing.Size(179, 23);
            this.buttonDesativarSaida2.TabIndex = 25;
            this.buttonDesativarSaida2.Text = "Desativar Saída 2";
            this.toolTip1.SetToolTip(this.buttonDesativarSaida2, "Desativar Saída 2");
            this.buttonDesativarSaida2.UseVisualStyleBackColor = true;
            this.buttonDesativarSaida2.Click += new System.EventHandler(this.buttonDesativarSaida2_Click);
            // 
            // buttonDesativarSaida1
            // 
            this.buttonDesativarSaida1.Location = new System.Drawing.Point(9, 76);
            this.buttonDesativarSaida1.Name = "buttonDesativarSaida1";
            this.buttonDesativarSaida1.Size = new System.Drawing.Size(179, 23);
            this.buttonDesativarSaida1.TabIndex = 24;
            this.buttonDesativarSaida1.Text = "Desativar Saída 1";
            this.toolTip1.SetToolTip(this.buttonDesativarSaida1, "Desativar Saída 1");
            this.buttonDesativarSaida1.UseVisualStyleBackColor = true;
            this.buttonDesativarSaida1.Click += new System.EventHandler(this.buttonDesativarSaida1_Click);
            // 
            // buttonAtivarSaida2
            // 
            this.buttonAtivarSaida2.Location = new System.Drawing.Point(9, 51);
            this.buttonAtivarSaida2.Name = "buttonAtivarSaida2";
            this.buttonAtivarSaida2.Size = new System.Drawing.Size(179, 23);
            this.buttonAtivarSaida2.TabIndex = 23;
            this.buttonAtivarSaida2.Text = "Ativar Saída 2";
            this.toolTip1.SetToolTip(this.buttonAtivarSaida2, "Ativar Saída 2");
            this.buttonAtivarSaida2.UseVisualStyleBackColor = true;
            this.buttonAtivarSaida2.Click += new System.EventHandler(this.buttonAtivarSaida2_Click);
            // 
            // buttonSaida1
            // 
            this.buttonSaida1.Location = new System.Drawing.Point(9, 22);
            this.buttonSaida1.Name = "buttonSaida1";
            this.buttonSaida1.Size = new System.Drawing.Size(179, 23);
            this.buttonSaida1.TabIndex = 22;
            this.buttonSaida1.Text = "Ativar Saída 1";
            this.toolTip1.SetToolTip(this.buttonSaida1, "Ativar Saída 1");
            this.buttonSaida1.UseVisualStyleBackColor = true;
            this.buttonSaida1.Click += new System.EventHandler(this.buttonSaida1_Click);
            // 
            // buttonDesativarBuzzer
            // 
            this.buttonDesativarBuzzer.Location = new System.Drawing.Point(9, 164);
            this.buttonDesativarBuzzer.Name = "buttonDesativarBuzzer";
            this.buttonDesativarBuzzer.Size = new System.Drawing.Size(179, 23);
            this.buttonDesativarBuzzer.TabIndex = 16;
            this.buttonDesativarBuzzer.Text = "Desativar Buzzer";
            this.toolTip1.SetToolTip(this.buttonDesativarBuzzer, "Desativar Buzzer");
            this.buttonDesativarBuzzer.UseVisualStyleBackColor = true;
            this.buttonDesativarBuzzer.Click += new System.EventHandler(this.buttonDesativarBuzzer_Click);
            // 
            // buttonAtivarBuzzer
            // 
            this.buttonAtivarBuzzer.Location = new System.Drawing.Point(9, 135);
            this.buttonAtivarBuzzer.Name = "buttonAtivarBuzzer";
            this.buttonAtivarBuzzer.Size = new System.Drawing.Size(179, 23);
            this.buttonAtivarBuzzer.TabIndex = 15;
            this.buttonAtivarBuzzer.Text = "Ativar Buzzer";
            this.toolTip1.SetToolTip(this.buttonAtivarBuzzer, "Ativar Buzzer");
            this.buttonAtivarBuzzer.UseVisualStyleBackColor = true;
            this.buttonAtivarBuzzer.Click += new System.EventHandler(this.buttonAtivarBuzzer_Click);
            // 
            // groupBoxRequisitar
            // 
            this.groupBoxRequisitar.Controls.Add(this.buttonReqListadeCartao);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqEscrevrCartao);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqListaCartao);
            this.groupBoxRequisitar.Controls.Add(this.buttonNumeroCartoes);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqIdent);
            this.groupBoxRequisitar.Controls.Add(this.buttonStatusLogout);
            this.groupBoxRequisitar.Controls.Add(this.buttonLerTimeout);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqCaracteresCartao);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqModoPassageiro);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqSaida2);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqStatusBuzzer);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqIgn);
            this.groupBoxRequisitar.Controls.Add(this.buttonReqSaida1);
            this.groupBoxRequisitar.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBoxRequisitar.Location = new System.Drawing.Point(18, 93);
            this.groupBoxRequisitar.Name = "groupBoxRequisitar";
            this.groupBoxRequisitar.Size = new System.Drawing.Size(197, 395);
            this.groupBoxRequisitar.TabIndex = 15;
            this.groupBoxRequisitar.TabStop = false;
            this.groupBoxRequisitar.Text = "Requisitar";
            // 
            // buttonReqListadeCartao
            // 
            this.buttonReqListadeCartao.Location = new System.Drawing.Point(6, 368);
            this.buttonReqListadeCartao.Name = "buttonReqListadeCartao";
            this.buttonReqListadeCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonReqListadeCartao.TabIndex = 18;
            this.buttonReqListadeCartao.Text = "Lista de Cartões";
            this.buttonReqListadeCartao.UseVisualStyleBackColor = true;
            this.buttonReqListadeCartao.Click += new System.EventHandler(this.buttonReqListadeCartao_Click);
            // 
            // buttonReqEscrevrCartao
            // 
            this.buttonReqEscrevrCartao.Location = new System.Drawing.Point(6, 281);
            this.buttonReqEscrevrCartao.Name = "buttonReqEscrevrCartao";
            this.buttonReqEscrevrCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonReqEscrevrCartao.TabIndex = 31;
            this.buttonReqEscrevrCartao.Text = "Status Cartão";
            this.toolTip1.SetToolTip(this.buttonReqEscrevrCartao, "Solicitar Status Cartão");
            this.buttonReqEscrevrCartao.UseVisualStyleBackColor = true;
            this.buttonReqEscrevrCartao.Click += new System.EventHandler(this.buttonReqEscrevrCartao_Click);
            // 
            // buttonReqListaCartao
            // 
            this.buttonReqListaCartao.Location = new System.Drawing.Point(6, 339);
            this.buttonReqListaCartao.Name = "buttonReqListaCartao";
            this.buttonReqListaCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonReqListaCartao.TabIndex = 30;
            this.buttonReqListaCartao.Text = "Status Lista de Cartão";
            this.buttonReqListaCartao.UseVisualStyleBackColor = true;
            this.buttonReqListaCartao.Click += new System.EventHandler(this.buttonReqListaCartao_Click);
            // 
            // buttonNumeroCartoes
            // 
            this.buttonNumeroCartoes.Location = new System.Drawing.Point(6, 252);
            this.buttonNumeroCartoes.Name = "buttonNumeroCartoes";
            this.buttonNumeroCartoes.Size = new System.Drawing.Size(179, 23);
            this.buttonNumeroCartoes.TabIndex = 28;
            this.buttonNumeroCartoes.Text = "Número de Cartões";
            this.toolTip1.SetToolTip(this.buttonNumeroCartoes, "Solicitar Número de Cartões");
            this.buttonNumeroCartoes.UseVisualStyleBackColor = true;
            this.buttonNumeroCartoes.Click += new System.EventHandler(this.buttonNumeroCartoes_Click);
            // 
            // buttonReqIdent
            // 
            this.buttonReqIdent.Location = new System.Drawing.Point(6, 310);
            this.buttonReqIdent.Name = "buttonReqIdent";
            this.buttonReqIdent.Size = new System.Drawing.Size(179, 23);
            this.buttonReqIdent.TabIndex = 22;
            this.buttonReqIdent.Text = "Identificação";
            this.toolTip1.SetToolTip(this.buttonReqIdent, "Requisitar Identificação");
            this.buttonReqIdent.UseVisualStyleBackColor = true;
            this.buttonReqIdent.Click += new System.EventHandler(this.buttonReqIdent_Click);
            // 
            // buttonStatusLogout
            // 
            this.buttonStatusLogout.Location = new System.Drawing.Point(6, 194);
            this.buttonStatusLogout.Name = "buttonStatusLogout";
            this.buttonStatusLogout.Size = new System.Drawing.Size(179, 23);
            this.buttonStatusLogout.TabIndex = 25;
            this.buttonStatusLogout.Text = "Status Logout";
            this.toolTip1.SetToolTip(this.buttonStatusLogout, "Solicitar Status Logout");
            this.buttonStatusLogout.UseVisualStyleBackColor = true;
            this.buttonStatusLogout.Click += new System.EventHandler(this.buttonStatusLogout_Click);
            // 
            // buttonLerTimeout
            // 
            this.buttonLerTimeout.Location = new System.Drawing.Point(6, 165);
            this.buttonLerTimeout.Name = "buttonLerTimeout";
            this.buttonLerTimeout.Size = new System.Drawing.Size(179, 23);
            this.buttonLerTimeout.TabIndex = 24;
            this.buttonLerTimeout.Text = "Timeout Identificação";
            this.toolTip1.SetToolTip(this.buttonLerTimeout, "Solicitar Timeout Identificação");
            this.buttonLerTimeout.UseVisualStyleBackColor = true;
            this.buttonLerTimeout.Click += new System.EventHandler(this.buttonLerTimeout_Click);
            // 
            // buttonReqCaracteresCartao
            // 
            this.buttonReqCaracteresCartao.Location = new System.Drawing.Point(6, 223);
            this.buttonReqCaracteresCartao.Name = "buttonReqCaracteresCartao";
            this.buttonReqCaracteresCartao.Size = new System.Drawing.Size(179, 23);
            this.buttonReqCaracteresCartao.TabIndex = 29;
            this.buttonReqCaracteresCartao.Text = "Caracteres Cartão";
            this.toolTip1.SetToolTip(this.buttonReqCaracteresCartao, "Solicitar Caracteres Cartão");
            this.buttonReqCaracteresCartao.UseVisualStyleBackColor = true;
            this.buttonReqCaracteresCartao.Click += new System.EventHandler(this.buttonReqCaracteresCartao_Click);
            // 
            // buttonReqModoPassageiro
            // 
            this.buttonReqModoPassageiro.Location = new System.Drawing.Point(6, 136);
            this.buttonReqModoPassageiro.Name = "buttonReqModoPassageiro";
            this.buttonReqModoPassageiro.Size = new System.Drawing.Size(179, 23);
            this.buttonReqModoPassageiro.TabIndex = 27;
            this.buttonReqModoPassageiro.Text = "Status Modo Passageiro";
            this.toolTip1.SetToolTip(this.buttonReqModoPassageiro, "Solicitar Status Modo Passageiro");
            this.buttonReqModoPassageiro.UseVisualStyleBackColor = true;
            this.buttonReqModoPassageiro.Click += new System.EventHandler(this.buttonReqModoPassageiro_Click);
            // 
            // buttonReqSaida2
            // 
            this.buttonReqSaida2.Location = new System.Drawing.Point(6, 48);
            this.buttonReqSaida2.Name = "buttonReqSaida2";
            this.buttonReqSaida2.Size = new System.Drawing.Size(179, 23);
            this.buttonReqSaida2.TabIndex = 26;
            this.buttonReqSaida2.Text = "Status Saída 2";
            this.toolTip1.SetToolTip(this.buttonReqSaida2, "Solicitar Status Saída 2");
            this.buttonReqSaida2.UseVisualStyleBackColor = true;
            this.buttonReqSaida2.Click += new System.EventHandler(this.buttonReqSaida2_Click);
            // 
            // buttonReqStatusBuzzer
            // 
            this.buttonReqStatusBuzzer.Location = new System.Drawing.Point(6, 107);
            this.buttonReqStatusBuzzer.Name = "buttonReqStatusBuzzer";
            this.buttonReqStatusBuzzer.Size = new System.Drawing.Size(179, 23);
            this.buttonReqStatusBuzzer.TabIndex = 19;
            this.buttonReqStatusBuzzer.Text = "Status Buzzer";
            this.toolTip1.SetToolTip(this.buttonReqStatusBuzzer, "Solicitar Status Buzzer");
            this.buttonReqStatusBuzzer.UseVisualStyleBackColor = true;
            this.buttonReqStatusBuzzer.Click += new System.EventHandler(this.buttonReqStatusBuzzer_Click);
            // 
            // buttonReqIgn
            // 
            this.buttonReqIgn.Location = new System.Drawing.Point(6, 78);
            this.buttonReqIgn.Name = "buttonReqIgn";
            this.buttonReqIgn.Size = new System.Drawing.Size(179, 23);
            this.buttonReqIgn.TabIndex = 17;
            this.buttonReqIgn.Text = "Status Ignição ";
            this.toolTip1.SetToolTip(this.buttonReqIgn, "Solicitar Status Ignição");
            this.buttonReqIgn.UseVisualStyleBackColor = true;
            this.buttonReqIgn.Click += new System.EventHandler(this.buttonReqIgn_Click);
            // 
            // buttonReqSaida1
            // 
            this.buttonReqSaida1.Location = new System.Drawing.Point(6, 19);
            this.buttonReqSaida1.Name = "buttonReqSaida1";
            this.buttonReqSaida1.Size = new System.Drawing.Size(179, 23);
            this.buttonReqSaida1.TabIndex = 16;
            this.buttonReqSaida1.Text = "Status Saída 1";
            this.toolTip1.SetToolTip(this.buttonReqSaida1, "Solicitar Status Saída 1");
            this.buttonReqSaida1.UseVisualStyleBackColor = true;
            this.buttonReqSaida1.Click += new System.EventHandler(this.buttonReqSaida1_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(15, 19);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(197, 68);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxLogo.TabIndex = 13;
            this.pictureBoxLogo.TabStop = false;
            // 
            // groupBoxLOG
            // 
            this.groupBoxLOG.Controls.Add(this.richTextBoxLOG);
            this.groupBoxLOG.Location = new System.Drawing.Point(218, 12);
            this.groupBoxLOG.Name = "groupBoxLOG";
            this.groupBoxLOG.Size = new System.Drawing.Size(441, 476);
            this.groupBoxLOG.TabIndex = 12;
            this.groupBoxLOG.TabStop = false;
            this.groupBoxLOG.Text = "LOG";
            // 
            // richTextBoxLOG
            // 
            this.richTextBoxLOG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxLOG.Font = new System.Drawing.Font("Consolas", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxLOG.Location = new System.Drawing.Point(3, 16);
            this.richTextBoxLOG.Name = "richTextBoxLOG";
            this.richTextBoxLOG.ReadOnly = true;
            this.richTextBoxLOG.Size = new System.Drawing.Size(435, 457);
            this.richTextBoxLOG.TabIndex = 1;
            this.richTextBoxLOG.Text = "";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FormTeste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 501);
            this.Controls.Add(this.groupBoxConf);
            this.Controls.Add(this.groupBoxSaidas);
            this.Controls.Add(this.groupBoxRequisitar);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.groupBoxLOG);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormTeste";
            this.Text = "Ferramenta de Testes";
            this.Load += new System.EventHandler(this.FormTeste_Load);
            this.groupBoxConf.ResumeLayout(false);
            this.groupBoxSaidas.ResumeLayout(false);
            this.groupBoxRequisitar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.groupBoxLOG.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
