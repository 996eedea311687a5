/*
 * Implements a byte-stuffed serial frame protocol. Format_Message builds an outgoing frame of SOF,
 * a two-byte length, message type, two-byte command, data, a CRC-16 and EOF, then escapes reserved
 * bytes. Incoming bytes collect in a caller-owned list that RegexHandleData scans as hex text. It
 * cuts out each complete frame and passes it to Parser, leaving the bytes after the last complete
 * frame in the list for the next call. Parser unstuffs the frame and checks its CRC through
 * Validar_Mensagem, decodes the header and dispatches on command and message type. Its branches
 * release wait handles on the update, setup and test forms, write decoded values into the setup
 * form, or pass a text to the open test form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Access_ID_L2_Setup_Tool;
using FormAccessL2_Setup_Tool;
namespace Access_ID_L2_Setup_Tool
{   
    /// <summary>
    /// Leaf232 has no instance fields, so any instance of it behaves the same; Format_Message and
    /// RegexHandleData need an instance, while CRC, stuffing, validation and Parser are static.
    /// </summary>
    public class Leaf232
    {
        #region FRAME CONFIG
        /// <summary>
        /// SOF and EOF mark the two ends of a frame and ESC starts an escape. A byte between them
        /// that equals any of these three is sent as ESC followed by the byte plus OFFSET, so 0x04
        /// becomes 0x10 0x24.
        /// </summary>
        public const byte SOF = 0x01;
        public const byte ESC = 0x10;
        public const byte OFFSET = 0x20;
        public const byte EOF = 0x04;
        /* MSG TYPE */
        public enum msgType : byte
        {
            /// <summary>
            /// Message types are single bits, and Parser compares Msg_type for equality, so a type
            /// byte with more than one bit set matches no branch.
            /// </summary>
            REPORT = 0x02,
            READ = 0x04,
            WRITE = 0x08,
            ACK = 0x40,
            NACK = 0x80
        }

        /* CMD */
        public enum cmdList : ushort
        {
            /// <summary>
            /// ReqInfo is the only two-byte command. Sent high byte first it is 0x10 0x01, and both
            /// are reserved bytes, so after stuffing it goes out as 0x10 0x30 0x10 0x21.
            /// </summary>
            ReqInfo = 0x1001,
            /// <summary>
            /// Members without a value count up from the one before, so ContinueUpdate through
            /// ReqIdentificacao are 0x02 to 0x06.
            /// </summary>
            InitUpdate = 0x01,
            ContinueUpdate,
            CmdFirmware,
            EvtFirmware,
            ReqVersFwHw,
            ReqIdentificacao,
            EvtIdentificacao = 0x15,
            /// <summary>
            /// EvtTimeoutIdent through NumeroCartao run from 0x29 to 0x32, and ConfigParams through
            /// Ignicao from 0x3A to 0x3C; changing one explicit value shifts every implicit member
            /// that follows it.
            /// </summary>
            EvtTimeoutIdent = 0x29,
            ConfTimeoutIdent,
            ConfLogout,
            ConfBuzzer,
            ConfCaracteresCartao,
            RedefinirPadraoFabrica,
            ConfListaCartao,
            EscreverCartao,
            ListaCartao,
            NumeroCartao,
            Saidas = 0x36,
            ConfigParams = 0x3a,
            ConfigTabEvtAct,
            Ignicao,
            ModoPassageiro = 0x4b,
        }

        /// <summary>
        /// Selects the direction for Byte_Stuffing: ADD escapes reserved bytes before sending, and
        /// CLEAR undoes that on a received frame.
        /// </summary>
        public enum bytestuffing
        {
            ADD,
            CLEAR
        }

        #region STRUCTSTYPE
        /// <summary>
        /// Holds the content of one frame, either to be sent or as decoded. Format_Message copies
        /// the first Data_len bytes of Data, so Data must hold at least that many. Parser sets
        /// Data_len to the length field minus 3.
        /// </summary>
        public struct Command
        {
            public ushort Data_len;
            public byte Msg_type;
            public ushort Cmd;
            public byte[] Data;

            public Command(ushort data_len, byte msg_type, ushort cmd, byte[] data)
            {
                Data_len = data_len;
                Msg_type = msg_type;
                Cmd = cmd;
                Data = data;
            }
        }
        /// <summary>
        /// Holds a received frame after unstuffing: Msg is the whole array from SOF to EOF, Len is
        /// its length field (type, command and data bytes), and Rx_cmd holds the decoded header and
        /// data.
        /// </summary>
        public struct Frame
        {
            public byte[] Msg;
            public ushort Len;
            public Command Rx_cmd;

            public Frame(byte[] msg, ushort len, Command rx_cmd)
            {
                Msg = msg;
                Len = len;
                Rx_cmd = rx_cmd;
            }
        }
        #endregion
        #endregion

        #region PROTOCOL FUNCTIONS
        /// <summary>
        /// Builds a complete stuffed frame. Before stuffing, the layout is SOF, length (2 bytes,
        /// big-endian), type, command (2 bytes, big-endian), data, CRC (2 bytes, big-endian), EOF.
        /// For example, one data byte gives a length of 4 and an unstuffed frame of 10 bytes.
        /// </summary>
        public byte[] Format_Message(Command Tx)
        {
            // Scratch buffer of 900 bytes. With six header bytes before the data, Data_len may be
            // at most 894.
            byte[] msg = new byte[900], temp, full_msg;
            ushort curr_crc;
            int indice = 0;

            msg[indice++] = Leaf232.SOF;
            // Skips the two length bytes; they are filled in after the data has been written and
            // the size is known.
            indice += 2;

            msg[indice++] = Tx.Msg_type;

            // The command goes out high byte first.
            msg[indice++] = (byte)(Tx.Cmd >> 8);
            msg[indice++] = ((byte)Tx.Cmd);
            for (int i = 0; i < Tx.Data_len; i++)
            {
                msg[indice++] = Tx.Data[i];
            }
            // The length counts the bytes from the type through the end of the data. Here indice
            // is 6 + Data_len, so the value is 3 + Data_len.
            msg[1] = (byte)((indice - 3) >> 8);
            msg[2] = (byte)((indice - 3));
            // Adds three slots for the CRC and EOF. They are still zero when Calc_CRC runs, and
            // Calc_CRC leaves out the SOF and the last three bytes, so the CRC covers exactly the
            // length, type, command and data.
            temp = new byte[indice + 3];
            Array.Copy(msg, 0, temp, 0, indice);
            curr_crc = Calc_CRC(temp);
            temp[indice++] = (byte)(curr_crc >> 8);
            temp[indice++] = (byte)curr_crc;
            temp[indice] = Leaf232.EOF;
            // Stuffing runs after the CRC is computed, so the CRC covers the unescaped bytes;
            // Validar_Mensagem reverses this order by unstuffing before it checks.
            Byte_Stuffing(ref temp, bytestuffing.ADD);

            return temp;
        }
        /// <summary>
        /// Computes a CRC-16 with polynomial 0x1021 and start value 0, shifting in each byte most
        /// significant bit first. It covers frame[1] through frame[Length - 4], so the caller
        /// passes the whole frame with SOF at the front and three trailing bytes (CRC high, CRC
        /// low, EOF, or placeholders) at the end. Arrays shorter than 5 bytes give 0.
        /// </summary>
        public static ushort Calc_CRC(byte[] frame)
        {
            ushort j;
            // The CRC is kept as an int. Bits shifted above bit 15 are never tested again and
            // never move back down, and the final cast to ushort drops them.
            int curr_crc = 0;
            for (int i = 1; i < frame.Length - 3; i++)
            {
                j = frame[i];
                for (byte x = 0; x < 8; x++)
                {
                    // Tests bit 7 - x of the data byte XORed with bit 15 of the CRC. When that bit
                    // is set, the shifted CRC is XORed with the polynomial.
                    if (((((j & 0xff) << (8 + x)) ^ curr_crc) & 0x8000) != 0)
                    {
                        curr_crc = (curr_crc << 1);
                        curr_crc = curr_crc ^ 0x1021;
                    }
                    else
                    {
                        curr_crc = (curr_crc << 1);
                    }
                }
            }
            return (ushort)curr_crc;
        }
        /// <summary>
        /// Replaces the caller's array with a new one of the stuffed or unstuffed size. The first
        /// and last bytes (SOF and EOF) are copied unchanged, and only the bytes between them are
        /// escaped or unescaped. An empty array throws at frame[0].
        /// </summary>
        public static void Byte_Stuffing(ref byte[] frame, bytestuffing tipo)
        {
            // Twice the input length is enough for ADD, where at most every inner byte doubles;
            // CLEAR only shrinks the frame.
            byte[] bytestuffingframe = new byte[frame.Length * 2];
            // c is the write position in the output. It starts at 1 because index 0 receives the
            // copied first byte before the loop.
            int c = 1;
            switch (tipo)
            {
                case bytestuffing.ADD:
                    bytestuffingframe[0] = frame[0];

                    for (int i = 1; i < frame.Length - 1; i++)
                    {
                        // Example: 0x10 becomes 0x10 0x30, and 0x01 becomes 0x10 0x21.
                        if (frame[i] == SOF || frame[i] == ESC || frame[i] == EOF)
                        {
                            bytestuffingframe[c++] = ESC;
                            bytestuffingframe[c++] = (byte)(frame[i] + OFFSET);
                        }
                        else
                        {
                            bytestuffingframe[c++] = frame[i];
                        }
                    }
                    bytestuffingframe[c++] = frame[frame.Length - 1];
                    // Trims the result to the c bytes actually written.
                    frame = new byte[c];
                    Array.Copy(bytestuffingframe, frame, frame.Length);
                    break;
                case bytestuffing.CLEAR:
                    bytestuffingframe[0] = frame[0];
                    for (int i = 1;
                        i < frame.Length - 1; i++)
                    {
                        // Any of the three reserved bytes inside the frame is taken as an escape
                        // marker. The marker is dropped, and the byte after it is read with ++i
                        // and reduced by OFFSET, so 0x10 0x24 yields 0x04.
                        if (frame[i] == SOF || frame[i] == ESC || frame[i] == EOF)
                        {
                            bytestuffingframe[c++] = (byte)(frame[++i] - OFFSET);
                        }
                        else
                        {
                            bytestuffingframe[c++] = frame[i];
                        }
                    }
                    bytestuffingframe[c++] = frame[frame.Length - 1];
                    frame = new byte[c];
                    Array.Copy(bytestuffingframe, frame, frame.Length);
                    break;

            }
        }
        /// <summary>
        /// Unstuffs frame in place, so after the call the caller's variable holds the unstuffed
        /// array whether or not the check passes. It then compares the big-endian CRC stored just
        /// before EOF with one computed over the same frame. SOF, EOF and the length field are not
        /// checked here.
        /// </summary>
        public static bool Validar_Mensagem(ref byte[] frame)
        {
            ushort CRC, My_CRC = 0;

            Byte_Stuffing(ref frame, bytestuffing.CLEAR);
            CRC = (ushort)(frame[frame.Length - 3] << 8 | frame[frame.Length - 2]);
            My_CRC = Calc_CRC(frame);

            if (CRC == My_CRC)
            {
                return true;
            }

            return false;
        }
        public static FormTeste formTeste = new FormTeste();
        
        
        /// <summary>
        /// Handles one complete frame as cut out by RegexHandleData. A frame whose CRC does not
        /// match is dropped without any message. A valid frame is decoded into a Frame and
        /// dispatched by command, then by message type within that command; commands not in the
        /// switch are ignored.
        /// </summary>
        public static void Parser(byte[] data)
        {
            
          
                // Validar_Mensagem replaces data with the unstuffed array, and every offset below
                // refers to that array.
                if ((Validar_Mensagem(ref data)))
                {   
                    Leaf232.Frame frameRx = new Leaf232.Frame();
                    frameRx.Msg = data;
                    // Header offsets in the unstuffed frame: bytes 1-2 are the length, byte 3 the
                    // type, bytes 4-5 the command, and the data starts at byte 6.
                    int indice = 1;
                    frameRx.Len = frameRx.Msg[indice++];
                    frameRx.Len <<= 8;
                    frameRx.Len += frameRx.Msg[indice++];
                    frameRx.Rx_cmd.Msg_type = frameRx.Msg[indice++];

                    // The command is big-endian, so bytes 0x10 0x01 decode to ReqInfo.
                    frameRx.Rx_cmd.Cmd = frameRx.Msg[indice++];
                    frameRx.Rx_cmd.Cmd <<= 8;
                    frameRx.Rx_cmd.Cmd += frameRx.Msg[indice++];
                    // Subtracts the type and command bytes from the length field. For a length of
                    // 5, the data is two bytes, copied from offsets 6 and 7.
                    frameRx.Rx_cmd.Data_len = (ushort)(frameRx.Len - 3);
                    frameRx.Rx_cmd.Data = new byte[frameRx.Rx_cmd.Data_len];
                    Array.Copy(frameRx.Msg, 6, frameRx.Rx_cmd.Data, 0, frameRx.Rx_cmd.Data_len);
                    switch (frameRx.Rx_cmd.Cmd)
                    {
                        case (ushort)Leaf232.cmdList.InitUpdate:
                        case (ushort)Leaf232.cmdList.ContinueUpdate:
                        case (ushort)Leaf232.cmdList.CmdFirmware:
                            
                                // Update commands only react to an ACK. The command that was
                                // acknowledged is stored, and the update screen's ACK wait is
                                // released.
                                if((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                                {
                                    FormUpdate.firmware.comando = frameRx.Rx_cmd.Cmd;
                                    FormUpdate.form.manualReset_Set(FormUpdate.BootProtocol.bootACK);
                                }
                            
                            break;
                        case (ushort)Leaf232.cmdList.EvtIdentificacao:
                            // This report needs at least five data bytes: byte 0 says how the
                            // identification happened, and bytes 1-4 are the card ID, big-endian.
                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                // As in the other test-form branches, the report becomes text only
                                // while a FormTeste is among the open forms; otherwise nothing
                                // happens.
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string dadosCartao = "";
                                   

                                    // 0x81 and 0x82 are the login and logout codes with bit 7 set,
                                    // shown as passenger-mode identifications. Any other value
                                    // leaves the description empty, and only the card ID is shown.
                                    if (frameRx.Rx_cmd.Data[0] == 1)
                                    {
                                        dadosCartao += "A Identificação Foi Feita Durante um Login";
                                    }
                                    else if(frameRx.Rx_cmd.Data[0] == 2)
                                    {
                                        dadosCartao += "A Identificação Foi Feita Durante um Logout";
                                    }
                                    else if (frameRx.Rx_cmd.Data[0] == 0x81)
                                    {
                                        dadosCartao += "Modo Passageiro: A Identificação Foi Feita Durante um Login";
                                    }
                                    else if (frameRx.Rx_cmd.Data[0] == 0x82)
                                    {
                                        dadosCartao += "Modo Passageiro: A Identificação Foi Feita Durante um Logout";
                                    }

                                    // Example: bytes 00 00 01 02 give card ID 258.
                                    UInt32 cartaoId = frameRx.Rx_cmd.Data[1];
                                    cartaoId <<= 8;
                                    cartaoId += frameRx.Rx_cmd.Data[2];
                                    cartaoId <<= 8;
                                    cartaoId += frameRx.Rx_cmd.Data[3];
                                    cartaoId <<= 8;
                                    cartaoId += frameRx.Rx_cmd.Data[4];
                                    dadosCartao += " - Com o Cartão de ID: " + cartaoId;

                                    FormTeste.form.reportEventHandler(dadosCartao);
                                }

                            }
                            break;
                        case (ushort)Leaf232.cmdList.ReqVersFwHw:

                            // Unlike most test-form branches, this one writes the versions to
                            // FormAccessL2 whether or not the test form is open. The test form's
                            // REPORT wait is released only if the form is open.
                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    FormTeste.form.manualReset_Set(FormTeste.REPORT);
                                }
                                // Builds the firmware version from bytes 0-1 and the hardware
                                // version from bytes 2-3, as plain decimals: bytes 1, 3, 2, 0 give
                                // "v1.3" and "v2.0".
                                String s1 = "v" + frameRx.Rx_cmd.Data[0].ToString() + "." + frameRx.Rx_cmd.Data[1].ToString();
                                String s2 = "v" + frameRx.Rx_cmd.Data[2].ToString() + "." + frameRx.Rx_cmd.Data[3].ToString();

                                // Releases the main form's REPORT wait before the labels are
                                // written.
                                FormAccessL2.form.manualReset_Set(FormAccessL2.REPORT);
                                if (FormAccessL2.form != null)
                                {
                                    FormAccessL2.form.labelSetValue(FormAccessL2.form.labelFwVersionValue, s1);
                                    FormAccessL2.form.labelSetValue(FormAccessL2.form.labelHwVersionValue, s2);
                                }


                            }
                            break;
                        case (ushort)Leaf232.cmdList.ReqIdentificacao:

                            // Only the ACK is handled; a REPORT for this command does nothing.
                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string dadosCartao = "Uma Nova Identificação Foi Requirida";

                                    FormTeste.form.ackEventHandler(dadosCartao);
                                }
                            }

                            break;

                        case (ushort)Leaf232.cmdList.EvtTimeoutIdent:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string evtTimeoutIdent = "";

                                    // Byte 0 is 1 for a login timeout and 2 for a logout timeout.
                                    // Any other value still sends an empty text to the test form.
                                    if (frameRx.Rx_cmd.Data[0] == 0x1)
                                    {
                                        evtTimeoutIdent += "Tipo de Timeout: Login \n";
                                    }
                                    else if(frameRx.Rx_cmd.Data[0] == 0x2)
                                    {
                                        evtTimeoutIdent += "Tipo de Timeout: Logout \n";
                                    }

                                    FormTeste.form.reportEventHandler(evtTimeoutIdent);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ConfTimeoutIdent:

                            // This and the following configuration commands answer a read with a
                            // REPORT carrying the current setting, and a write with an ACK.
                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string tempoTimeoutIdentConf;
                                    // Reads the timeout in seconds, big-endian over bytes 0-1:
                                    // 0x00 0x3C gives 60 seconds, and 0 means the timeout is off.
                                    UInt16 tempoRtc = frameRx.Rx_cmd.Data[0];
                                    tempoRtc <<= 8;
                                    tempoRtc += frameRx.Rx_cmd.Data[1];

                                    if(tempoRtc == 0)
                                    {
                                        tempoTimeoutIdentConf = "O Timeout de Identificação Está Desabilitado";
                                    }
                                    else
                                    {
                                        tempoTimeoutIdentConf = "O Timeout de Identificação é de " + tempoRtc + " segundos";
                                    }

                                    FormTeste.form.reportEventHandler(tempoTimeoutIdentConf);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string tempoTimeoutIdentConf = "Timeout de Identificação Configurado";

                                    FormTeste.form.ackEventHandler(tempoTimeoutIdentConf);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ConfLogout:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confLogout;
                                    byte estadoLogout = frameRx.Rx_cmd.Data[0];

                                    // Only 0x01 counts as enabled; every other value is reported
                                    // as disabled.
                                    if (estadoLogout == 0x01)
                                    {
                                        confLogout = "Logout Habilitado: Irá Requisitar Identificação Durante o Logout";
                                    }
                                    else
                                    {
                                        confLogout = "Logout Desabilitado: Não Irá Requisitar Identificação Durante o Logout";
                                    }

                                    FormTeste.form.reportEventHandler(confLogout);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confLogout = "Configuração Logout Realizada Com Sucesso!";

                                    FormTeste.form.ackEventHandler(confLogout);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ConfBuzzer:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confBuzzer;
                                    byte estadoBuzzer = frameRx.Rx_cmd.Data[0];

                                    // As with logout, any value other than 0x01 is shown as
                                    // disabled.
                                    if (estadoBuzzer == 0x01)
                                    {
                                        confBuzzer = "Buzzer Habilitado";
                                    }
                                    else
                                    {
                                        confBuzzer = "Buzzer Desabilitado";
                                    }

                                    FormTeste.form.reportEventHandler(confBuzzer);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confBuzzer = "Buzzer Configurado";

                                    FormTeste.form.ackEventHandler(confBuzzer);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ConfCaracteresCartao:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string caracteresCartao;

                                    // Byte 0 is the maximum and byte 1 the minimum number of card
                                    // characters, both shown as decimals.
                                    caracteresCartao = "Valor Máximo De Caracteres: " + frameRx.Rx_cmd.Data[0] + "\n";
                                    caracteresCartao += "Valor Minímo De Caracteres: " + frameRx.Rx_cmd.Data[1] + "\n";

                                    FormTeste.form.reportEventHandler(caracteresCartao);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string caracteresCartao = "Configuração de Caracteres Do Cartão Realizada Com Sucesso";

                                    FormTeste.form.ackEventHandler(caracteresCartao);
                                }
                            }

                            if ((byte)Leaf232.msgType.NACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string caracteresCartao = "Erro Ao Configurar Caracteres Do Cartão";

                                    FormTeste.form.ackEventHandler(caracteresCartao);
                                }
                            }

                            break;

                        case (ushort)Leaf232.cmdList.RedefinirPadraoFabrica:

                            // Only the ACK is handled for this command.
                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string padraoFabrica = "Padrão de Fábrica Redefinido";

                                    FormTeste.form.ackEventHandler(padraoFabrica);
                                }
                            }

                            break;

                        case (ushort)Leaf232.cmdList.ConfListaCartao:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confListaCartao = "";

                                    // Only 0 and 1 have a text; any other value sends an empty
                                    // string.
                                    if(frameRx.Rx_cmd.Data[0] == 0)
                                    {
                                        confListaCartao = "Lista de Cartões Desabilitada";
                                    }
                                    else if(frameRx.Rx_cmd.Data[0] == 1)
                                    {
                                        confListaCartao = "Lista de Cartões Habilitada";
                                    }

                                    FormTeste.form.reportEventHandler(confListaCartao);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confListaCartao = "Configuração da Lista de Cartões Realizada com Sucesso";

                                    FormTeste.form.ackEventHandler(confListaCartao);
                                }
                            }
                            if ((byte)Leaf232.msgType.NACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string confListaCartao = "Erro Ao Configurar Lista de Cartões";

                                    FormTeste.form.ackEventHandler(confListaCartao);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.EscreverCartao:
                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string escritaCartao = "";

                                    // Bytes 0-3 are the card ID. Only Data[4] (found flag) decides
                                    // the message shown.
                                    byte cartaoEncontrado = frameRx.Rx_cmd.Data[4];

                                    // Values other than 0 and 1 send an empty text.
                                    if(cartaoEncontrado == 0)
                                    {
                                        escritaCartao += "Cartão Não Encontrado";
                                    }
                                    else if (cartaoEncontrado == 1)
                                    {
                                        escritaCartao += "Cartão Encontrado";
                                    }

                                    FormTeste.form.reportEventHandler(escritaCartao);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string escritaCartao = "Comando de Escrever Cartão Realizada Com Sucesso";

                                    FormTeste.form.ackEventHandler(escritaCartao);
                                }
                            }
                            if ((byte)Leaf232.msgType.NACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string escritaCartao = "Erro Ao Realizar Comando de Escrever Cartão";

                                    FormTeste.form.ackEventHandler(escritaCartao);
                                }
                            }
                            break;

                        case (ushort)Leaf232.cmdList.ListaCartao:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string atualizarLista = "";

                                    // A first byte of 0x28 sets the static FormTeste.cont_leitura
                                    // flag. Other values leave the flag as it was, because it is
                                    // never cleared here.
                                    if(frameRx.Rx_cmd.Data[0] == 0x28)
                                    {
                                        FormTeste.cont_leitura = true;
                                    }

                                    // Card IDs follow byte 0 as 4-byte big-endian groups, so the
                                    // data length must be 1 plus a multiple of 4. For example, 9
                                    // data bytes give two IDs, from bytes 1-4 and 5-8.
                                    for (int i = 1; i < frameRx.Rx_cmd.Data.Length; i+=4)
                                    {
                                        UInt32 cartaoId = frameRx.Rx_cmd.Data[i];
                                        cartaoId <<= 8;
                                        cartaoId += frameRx.Rx_cmd.Data[i + 1];
                                        cartaoId <<= 8;
                                        cartaoId += frameRx.Rx_cmd.Data[i + 2];
                                        cartaoId <<= 8;
                                        cartaoId += frameRx.Rx_cmd.Data[i + 3];

                                        atualizarLista += "\nCartão de ID: " + cartaoId + " - Cadastrado";
                                    }

                                    // Releases the REPORT wait before the list text is handed to
                                    // the form.
                                    FormTeste.form.manualReset_Set(FormTeste.REPORT);
                                    FormTeste.form.reportEventHandler(atualizarLista);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {

                                    if(Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                    {
                                        // Releases the test form's ACK wait before the success
                                        // text is shown.
                                        FormTeste.form.manualReset_Set(FormTeste.ACK);
                                    }
                                   
                                    string atualizarLista = "Lista de Cartões Recebida Com Sucesso";

                                    FormTeste.form.ackEventHandler(atualizarLista);
                                }
                            }
                            if ((byte)Leaf232.msgType.NACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string atualizarLista = "Erro Ao Enviar/Receber Lista de Cartões";

                                    FormTeste.form.ackEventHandler(atualizarLista);
                                }
                            }

                            break;

                        case (ushort)Leaf232.cmdList.NumeroCartao:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string resposta;

                                    // Reads the card count, big-endian over bytes 0-1.
                                    UInt16 quantidadeCartoes = frameRx.Rx_cmd.Data[0];
                                    quantidadeCartoes <<= 8;
                                    quantidadeCartoes += frameRx.Rx_cmd.Data[1];


                                    resposta = "O Número de Cartões Na Lista Salva Na Memória Do Identificador de Motorista é " + quantidadeCartoes + " Cartões";

                                    FormTeste.form.reportEventHandler(resposta);
                                }
                            }

                            break;

                        case (ushort)Leaf232.cmdList.Saidas:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string resposta;

                                    // Byte 0 is the output number (1 or 2) and byte 1 its state: 0
                                    // inactive, 1 active, 2 short circuit. Any other output
                                    // number, or a state of 3 or more, produces no text.
                                    byte numeroSaida = frameRx.Rx_cmd.Data[0];
                                    byte estadoSaida = frameRx.Rx_cmd.Data[1];

                                    if(0x01 == numeroSaida && estadoSaida < 0x03 && estadoSaida >= 0x00)
                                    {
                                        if (estadoSaida == 0x01)
                                        {
                                            resposta = "Saída 1 ATIVA";
                                        }
                                        else if (estadoSaida == 0x02)
                                        {
                                            resposta = "CURTO-CIRCUITO detectado na Saída 1 ";
                                        }
                                        else
                                        {
                                            resposta = "Saída 1 INATIVA";
                                        }

                                        FormTeste.form.reportEventHandler(resposta);
                                    }
                                    else if (0x02 == numeroSaida && estadoSaida < 0x03 && estadoSaida >= 0x00)
                                    {
                                        if (estadoSaida == 0x01)
                                        {
                                            resposta = "Saída 2 ATIVA";
                                        }
                                        else if (estadoSaida == 0x02)
                                        {
                                            resposta = "CURTO-CIRCUITO detectado na Saída 2 ";
                                        }
                                        else
                                        {
                                            resposta = "Saída 2 INATIVA";
                                        }

                                        FormTeste.form.reportEventHandler(resposta);
                                    }
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string resposta;

                                    resposta = "Saída Configurada Com Sucesso";

                                    FormTeste.form.ackEventHandler(resposta);
                                }
                            }

                            if ((byte)Leaf232.msgType.NACK == frameRx.Rx_cmd.Msg_type)
                            {

                               
                                    string resposta;

                                    resposta = "Erro ao Configurar Saída";

                                    FormTeste.form.nackEventHandler(resposta);
                               
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ConfigParams:

                            // Write Operation Response
                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                // A write ACK releases the ACK event directly, not through
                                // manualReset_Set.
                                FormAccessL2.manualReset[FormAccessL2.ACK].Set();
                            }
                            // Read Operation Response
                            else if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                // Layout of the REPORT payload. Bytes 0-1 are DebounceIgnLigada
                                // and 2-3 are DebounceIgnDesligada. Bytes 4-10 hold the Saida1
                                // fields and 11-17 the Saida2 fields, each as ModoFuncionamento,
                                // Status, Timer (2 bytes), Duty (1 byte), PeriodoBloqueio (2
                                // bytes). Bytes 18-20 are skipped, 21-22 are
                                // TimeoutLoginPassageiro, 23-24 TimeoutLogoutPassageiro, and 25
                                // ConfBuzzer. Two-byte values are big-endian, and at least 26 data
                                // bytes are needed.
                                FormAccessL2.Parameters writeParametersUI = new FormAccessL2.Parameters();
                                indice = 0;

                                writeParametersUI.DebounceIgnLigada = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.DebounceIgnLigada = (UInt16)(writeParametersUI.DebounceIgnLigada << 8);
                                writeParametersUI.DebounceIgnLigada = (UInt16)(writeParametersUI.DebounceIgnLigada + frameRx.Rx_cmd.Data[indice++]);

                                writeParametersUI.DebounceIgnDesligada = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.DebounceIgnDesligada = (UInt16)(writeParametersUI.DebounceIgnDesligada << 8);
                                writeParametersUI.DebounceIgnDesligada = (UInt16)(writeParametersUI.DebounceIgnDesligada + frameRx.Rx_cmd.Data[indice++]);

                                writeParametersUI.Saida1ModoFuncionamento = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida1Status  = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida1Timer = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida1Timer = (UInt16)(writeParametersUI.Saida1Timer << 8);
                                writeParametersUI.Saida1Timer = (UInt16)(writeParametersUI.Saida1Timer + frameRx.Rx_cmd.Data[indice++]);
                                // Scales the raw duty byte from 0-255 to 0-100 by dividing by 2.56
                                // and rounding: 128 gives 50, and 255 gives 99.6, rounded to 100.
                                writeParametersUI.Saida1Duty = (byte)Math.Round(Convert.ToDouble(frameRx.Rx_cmd.Data[indice++] / 2.56));
                                writeParametersUI.Saida1PeriodoBloqueio = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida1PeriodoBloqueio = (UInt16)(writeParametersUI.Saida1PeriodoBloqueio << 8);
                                writeParametersUI.Saida1PeriodoBloqueio = (UInt16)(writeParametersUI.Saida1PeriodoBloqueio + frameRx.Rx_cmd.Data[indice++]);

                                writeParametersUI.Saida2ModoFuncionamento = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida2Status = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida2Timer = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida2Timer = (UInt16)(writeParametersUI.Saida2Timer << 8);
                                writeParametersUI.Saida2Timer = (UInt16)(writeParametersUI.Saida2Timer + frameRx.Rx_cmd.Data[indice++]);
                                writeParametersUI.Saida2Duty = (byte)Math.Round(Convert.ToDouble(frameRx.Rx_cmd.Data[indice++] / 2.56));
                                writeParametersUI.Saida2PeriodoBloqueio = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.Saida2PeriodoBloqueio = (UInt16)(writeParametersUI.Saida2PeriodoBloqueio << 8);
                                writeParametersUI.Saida2PeriodoBloqueio = (UInt16)(writeParametersUI.Saida2PeriodoBloqueio + frameRx.Rx_cmd.Data[indice++]);
                                // Bytes 18-20 are not read into Parameters.
                                indice += 3;

                                writeParametersUI.TimeoutLoginPassageiro = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.TimeoutLoginPassageiro = (UInt16)(writeParametersUI.TimeoutLoginPassageiro << 8);
                                writeParametersUI.TimeoutLoginPassageiro = (UInt16)(writeParametersUI.TimeoutLoginPassageiro + frameRx.Rx_cmd.Data[indice++]);

                                writeParametersUI.TimeoutLogoutPassageiro = frameRx.Rx_cmd.Data[indice++];
                                writeParametersUI.TimeoutLogoutPassageiro = (UInt16)(writeParametersUI.TimeoutLogoutPassageiro << 8);
                                writeParametersUI.TimeoutLogoutPassageiro = (UInt16)(writeParametersUI.TimeoutLogoutPassageiro + frameRx.Rx_cmd.Data[indice++]);

                                writeParametersUI.ConfBuzzer = frameRx.Rx_cmd.Data[indice++];


                                // Releases the REPORT wait before the values are written to the
                                // UI.
                                FormAccessL2.form.manualReset_Set(FormAccessL2.REPORT);
                                FormAccessL2.form.Write_Parameters_To_UI(ref writeParametersUI);
                            }
                            break;

                        case (ushort)Leaf232.cmdList.ConfigTabEvtAct:

                            // Write Operation Response
                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                FormAccessL2.form.manualReset_Set(0);
                            }
                            // Read Operation Response
                            else if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                // The REPORT payload starts with one count byte per event
                                // (Eventos.numberOfEvents of them), followed by as many (event
                                // index, action index) pairs as the counts add up to. Each pair
                                // carries its own event index, so the counts are only summed to
                                // know how many pairs follow. Example: counts 2, 0, 1 and zeros
                                // for the rest give three pairs, read from the byte right after
                                // the counts.
                                FormAccessL2.Eventos evtActTable = new FormAccessL2.Eventos();
                                int totalPairs = 0;
                                indice = 0; // Vai pegar do primeiro Evento (IGN_LIGADA) até EVT_PASS_TIMEOUT_LOGOUT

                                // Obtendo a Quantidade de Ações que cada evento possui.
                                for (int i = 0; i < FormAccessL2.Eventos.numberOfEvents; i++)
                                {
                                    totalPairs += frameRx.Rx_cmd.Data[indice++];
                                }

                                // Distribuindo para as variáveis de cada evento.
                                for (int i = 0; i < totalPairs; i++)
                                {
                                    // Each pair takes two bytes, even when getPair ignores it
                                    // because its event index is above 11.
                                    getPair(ref evtActTable, frameRx.Rx_cmd.Data[indice], frameRx.Rx_cmd.Data[(indice + 1)]);
                                    indice += 2;
                                }

                                FormAccessL2.form.manualReset_Set(FormAccessL2.REPORT);
                                FormAccessL2.form.Write_Table_To_UI(evtActTable);
                            }
                            break;
                        case (ushort)Leaf232.cmdList.Ignicao:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string ignicao;

                                    // 0 means off and 1 means on; any other value is reported as
                                    // an unknown state.
                                    byte estadoIgnicao = frameRx.Rx_cmd.Data[0];

                                    if (estadoIgnicao == 0x00)
                                    {
                                        ignicao = "Ignição do Access ID L2 Desativada";
                                    }
                                    else if (0x01 == estadoIgnicao)
                                    {
                                        ignicao = "Ignição do Access ID L2 Ativada";
                                    }
                                    else
                                    {
                                        ignicao = "Não foi Possível Verificar o Estado da Ignição";
                                    }
                                    FormTeste.form.reportEventHandler(ignicao);
                                }
                            }

                            break;
                        case (ushort)Leaf232.cmdList.ModoPassageiro:

                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string modoPassageiro;
                                    
                                    byte ativacao = frameRx.Rx_cmd.Data[0];

                                    // Only 0x01 counts as enabled.
                                    if (ativacao == 0x01)
                                    {
                                        modoPassageiro = "Modo Passageiro Habilitado";
                                    }
                                    else
                                    {
                                        modoPassageiro = "Modo Passageiro Desabilitado";
                                    }
                                    FormTeste.form.reportEventHandler(modoPassageiro);
                                }
                            }

                            if ((byte)Leaf232.msgType.ACK == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    string modoPassageiro = "Modo Passageiro Configurado Com Sucesso";

                                    FormTeste.form.ackEventHandler(modoPassageiro);

                                }
                            }
                            break;
                        case (ushort)Leaf232.cmdList.ReqInfo:
                            // As with ReqVersFwHw, the serial number reaches FormAccessL2 whether
                            // or not the test form is open.
                            if ((byte)Leaf232.msgType.REPORT == frameRx.Rx_cmd.Msg_type)
                            {
                                if (Application.OpenForms.OfType<FormTeste>().Count() > 0)
                                {
                                    FormTeste.form.manualReset_Set(FormTeste.REPORT);
                                }

                                // The serial number is 24 bits, big-endian over bytes 1-3, and
                                // byte 0 is not read. For example, bytes 01 02 03 give 66051.
                                UInt32 serialNumber = frameRx.Rx_cmd.Data[1];
                                serialNumber <<= 8;
                                serialNumber += frameRx.Rx_cmd.Data[2];
                                serialNumber <<= 8;
                                serialNumber += frameRx.Rx_cmd.Data[3];
                             
                                FormAccessL2.form.manualReset_Set(FormAccessL2.REPORT);
                                if (FormAccessL2.form != null)
                                {
                                    FormAccessL2.form.labelSetValue(FormAccessL2.form.labelSerialNumberValue, serialNumber.ToString());
                                   
                                }
                            }

                            break;
                        
                    }
                }

        }
        /// <summary>
        /// Appends "ac&lt;action&gt;," to the string field of the event with index 0 to 11, so
        /// repeated calls build a comma-terminated list. For example, event 2 with actions 5 and
        /// then 7 adds "ac5,ac7," to evtCurtoSaida1. Indices outside 0-11 change nothing.
        /// </summary>
        public static void getPair(ref FormAccessL2.Eventos eventos, int evtIndex, int actIndex)
        {
            switch (evtIndex)
            {
                case (0):
                    eventos.evtIgnLigada += "ac" + actIndex + ",";
                    break;
                case (1):
                    eventos.evtIgnDesligada += "ac" + actIndex + ",";
                    break;
                case (2):
                    eventos.evtCurtoSaida1 += "ac" + actIndex + ",";
                    break;
                case (3):
                    eventos.evtCurtoSaida2 += "ac" + actIndex + ",";
                    break;
                case (4):
                    eventos.evtIdentificacaoOkLogin += "ac" + actIndex + ",";
                    break;
                case (5):
                    eventos.evtIdentificacaoOkLogout += "ac" + actIndex + ",";
                    break;
                case (6):
                    eventos.evtTimeoutIdentLogin += "ac" + actIndex + ",";
                    break;
                case (7):
                    eventos.evtTimeoutIdentLogout += "ac" + actIndex + ",";
                    break;
                case (8):
                    eventos.evtIdentPassLogin += "ac" + actIndex + ",";
                    break;
                case (9):
                    eventos.evtIdentPassLogout += "ac" + actIndex + ",";
                    break;

                case (10):
                    eventos.evtTimeoutPassLogin += "ac" + actIndex + ",";
                    break;
                case (11):
                    eventos.evtTimeoutPassLogout += "ac" + actIndex + ",";
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Parses a hex string two characters per byte, starting at each even offset: "0A1B" gives
        /// 0x0A, 0x1B. The length must be even, because the last Substring needs two characters.
        /// Convert.ToByte with base 16 accepts either letter case.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2),16))
                             .ToArray();
        }
        /// <summary>
        /// Consumes what it recognizes from the caller's receive buffer, which may hold several
        /// frames, part of a frame, or a boot event.
        /// </summary>
        public void RegexHandleData(ref List<byte> data) {
            // Matches on the hex text, so each pattern starts at an even character offset and
            // takes whole pairs, one pair per byte.
            Regex rx1 = new Regex("(?<=^(..)*)B007.{8}"); // Evento de inicialização do Equipamento
            // Lazy match from "01" to the first "04" that is followed by the end of the text or
            // another "01". This splits back-to-back frames.
            Regex rx2 = new Regex("(?<=^(..)*)01((..)+?)04(?=(\\Z|01))"); // Quadro que contém os bytes 0x01 e 0x04


            // Both searches run over this one snapshot of the text. Frames matched here are still
            // parsed even after a boot match has cleared data.
            string dadosRx = FormAccessL2.ByteArrayToString(data.ToArray());
            MatchCollection matches1 = rx1.Matches(dadosRx);
            MatchCollection matches2 = rx2.Matches(dadosRx);
            // Each boot match raises the boot event and empties the whole buffer, including any
            // frames in it. Their hex was already matched above, so they are still passed to
            // Parser below, and RemoveRange then removes nothing from the empty list.
            for (int i = 0; i < matches1.Count; i++)
            {
              
                    FormTeste.form.bootEventHandler("Inicialização do Equipamento");
                    data.Clear();
                
                
            }

            // Example: with 12 bytes buffered (24 hex characters) and a 16-character frame at
            // offset 0, 8 characters (4 bytes) follow it, so 12 - 4 = 8 bytes are removed. The
            // trailing count comes from the snapshot, and those bytes stay at the end of data, so
            // the formula still holds after earlier matches have shortened the list. Bytes in
            // front of a frame are removed along with it.
            for (int i = 0; i < matches2.Count; i++)
            {
                byte[] bytesRegex = Leaf232.StringToByteArray(matches2[i].Value);
                // The bytes up to the end of this frame are removed; those after it, the start of
                // the next frame, stay for the next call.
                data.RemoveRange(0, Math.Max(0, data.Count - (dadosRx.Length - matches2[i].Index - matches2[i].Length) / 2));
                // Each frame is parsed after its bytes have left the buffer, and Parser works on
                // its own array built from the match text.
                Leaf232.Parser(bytesRegex);

            }
                }
        #endregion
    }

    }
