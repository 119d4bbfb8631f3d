using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using CyroDor.Entity;
using CyroDor.Error;
using CyroDor.Properties;

namespace CyroDor
{
    /// <summary>
    /// Главное окно конфигуратора. Пакеты A1 к телетреку ставятся в очередь; таймер пишет их в
    /// COM порт, отсчитывает время ожидания ответа и читает порт (событие DataReceived под Mono
    /// не приходит, поэтому чтение выполняется только в таймере).
    /// </summary>
    public partial class FormBase : Form
    {
        // длина пакета A1 уровня 0
        private const int PACKET_LENGTH = 160;
        // число символов пакета перед признаком начала "%%"
        private const int PACKET_START_OFFSET = 14;
        // время ожидания ответа в тиках таймера
        private const int ANSWER_TIMEOUT = 50;

        private readonly SerialPort serialPort = new SerialPort();
        // очередь пакетов к телетреку с именем запроса для сообщений пользователю
        internal readonly Queue<KeyValuePair<string, TxPacket>> txQueue = new Queue<KeyValuePair<string, TxPacket>>();
        // отправленный пакет, на который ожидается ответ
        internal TxPacket txCurrent;
        private string txCurrentName;
        // принятые из порта байты, еще не разобранные на пакеты
        private readonly List<byte> rxBuffer = new List<byte>();
        // счетчик идентификаторов сообщений
        private ushort messageCounter;

        public FormBase()
        {
            InitializeComponent();
            comboComPort.Items.AddRange(SerialPort.GetPortNames());
            textShortid.Text = msg.NotValue;
        }

        #region COM порт

        private void buttonConn_Click(object sender, EventArgs e)
        {
            string portName = comboComPort.Text.Trim();
            if (portName.Length == 0)
            {
                ShowMessage(msg.NeedSelectComPort);
                return;
            }
            try
            {
                serialPort.PortName = portName;
                serialPort.Open();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return;
            }
            rxBuffer.Clear();
            ShowMessage(portName);
            SetLinkState(true);
        }

        private void buttonDisconn_Click(object sender, EventArgs e)
        {
            serialPort.Close();
            textShortid.Text = msg.NotValue;
            ShowMessage("");
            SetLinkState(false);
        }

        private void SetLinkState(bool open)
        {
            comboComPort.Enabled = !open;
            buttonConn.Enabled = !open;
            buttonDisconn.Enabled = open;
        }

        private void FormBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            serialPort.Close();
        }

        #endregion

        #region Обмен пакетами A1

        private void buttonPing_Click(object sender, EventArgs e)
        {
            SendPacket(Resources.Ping, msg.PingStr);
        }

        /// <summary>
        /// Ставит пакет в очередь на отправку.
        /// </summary>
        private void SendPacket(string name, string packet)
        {
            TxPacket txPacket = new TxPacket();
            txPacket.txString = packet;
            txPacket.timeOutSet = ANSWER_TIMEOUT;
            txQueue.Enqueue(new KeyValuePair<string, TxPacket>(name, txPacket));
        }

        /// <summary>
        /// Ставит в очередь запрос или команду, закодированную для текущего телетрека.
        /// </summary>
        private void SendCommand<T>(string name, T command, Func<T, string> encoder) where T : CommonDescription
        {
            command.ShortID = textShortid.Text;
            command.MessageID = ++messageCounter;
            string packet;
            try
            {
                packet = encoder(command);
            }
            catch (A1Exception ex)
            {
                ShowMessage(ex.Message);
                return;
            }
            SendPacket(name, packet);
        }

        internal void timerExchange_Tick(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                if (txQueue.Count > 0 || txCurrent != null)
                {
                    txQueue.Clear();
                    txCurrent = null;
                    ShowMessage(Resources.waitRequestOnCommand);
                }
                return;
            }

            int count = serialPort.BytesToRead;
            if (count > 0)
            {
                byte[] data = new byte[count];
                count = serialPort.Read(data, 0, count);
                Array.Resize(ref data, count);
                ReceiveBytes(data);
            }

            if (txCurrent != null)
            {
                txCurrent.timeOutCurrent++;
                if (txCurrent.timeOutCurrent < txCurrent.timeOutSet)
                {
                    return;
                }
                txCurrent = null;
                ShowMessage(Resources.timeoutWaidRequestOnCmd.Replace("%C%", txCurrentName));
            }

            if (txQueue.Count > 0)
            {
                KeyValuePair<string, TxPacket> next = txQueue.Dequeue();
                txCurrentName = next.Key;
                txCurrent = next.Value;
                byte[] bytes = new byte[txCurrent.txString.Length];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = (byte)txCurrent.txString[i];
                }
                serialPort.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Добавляет принятые байты в буфер и разбирает из него все полные пакеты.
        /// </summary>
        internal void ReceiveBytes(byte[] data)
        {
            rxBuffer.AddRange(data);
            int position;
            while (Util.FindMessageStart(rxBuffer.ToArray(), out position))
            {
                int begin = position - PACKET_START_OFFSET;
                if (begin < 0)
                {
                    // начало пакета потеряно
                    rxBuffer.RemoveRange(0, position + 2);
                    continue;
                }
                if (rxBuffer.Count < begin + PACKET_LENGTH)
                {
                    break;
                }
                byte[] packet = rxBuffer.GetRange(begin, PACKET_LENGTH).ToArray();
                rxBuffer.RemoveRange(0, begin + PACKET_LENGTH);
                ReceivePacket(packet);
            }
        }

        private void ReceivePacket(byte[] packet)
        {
            CommonDescription answer;
            string id;
            try
            {
                PacketBlock packetBlock = CodeDecodeA1Levels.ConvertSymbolToPacketBlock(packet);
                if (!packetBlock.isCrcOk)
                {
                    ShowMessage(Resources.errorLoadSettingTT);
                    return;
                }
                id = CodeDecodeA1Levels.GetA1IDTT(packetBlock);
                answer = CodeDecodeA1Levels.DecodeLevel3Message(
                    CodeDecodeA1Levels.ConverPacket6bitTo8bit(packetBlock).data);
            }
            catch (A1Exception)
            {
                ShowMessage(Resources.errorLoadSettingTT);
                return;
            }

            if (answer.CommandID == CommandDescriptor.SRV_08)
            {
                textShortid.Text = id;
            }
            else if (id != textShortid.Text)
            {
                ShowMessage(Resources.unknownID.Replace("%ID%", id));
                return;
            }
            txCurrent = null;
            ShowMessage("");
        }

        #endregion

        private void ShowMessage(string text)
        {
            statusLabel.Text = text;
        }
    }
}
