/*
 * Drives a configuration window for A1-protocol trackers over a serial port, with an optional SQL
 * Server or MySQL database behind it. Button handlers read a tab into a config object, encode it
 * through SendCommand and queue it. timerExchange_Tick then sends one packet at a time.
 * ReceiveBytes cuts 160-byte frames out of the incoming stream, and ReceivePacket decodes each
 * frame and fills the matching tab. The connected short ID in textShortid is shared state: SRV_08
 * answers set it, outgoing commands carry it, and answers from other IDs are rejected. Database
 * handlers use dbManager, which exists only after toolDBSett_Click has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using CyroDor.DAL;
using CyroDor.Entity;
using CyroDor.Error;
using CyroDor.Properties;
using MySql.Data.MySqlClient;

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
        /// <summary>
        /// Display name of txCurrent, taken from the key of its queue entry; it is used only to
        /// build the timeout message in timerExchange_Tick.
        /// </summary>
        private string txCurrentName;
        // принятые из порта байты, еще не разобранные на пакеты
        private readonly List<byte> rxBuffer = new List<byte>();
        // счетчик идентификаторов сообщений
        private ushort messageCounter;
        // настройки сотовых операторов
        private readonly GsmOperatorSetting gsmOperatorSetting = new GsmOperatorSetting();
        // база данных, открывается кнопкой настройки БД
        internal DbDataManager dbManager;
        // сообщение в БД с последним запросом GPS данных
        private int srvPacketId = -1;
        // запросы текстовых команд: код команды - кодирование запроса
        private readonly Dictionary<int, Func<SimpleQuery, string>> queryEncoders = new Dictionary<int, Func<SimpleQuery, string>>
        {
            { (int)CommandDescriptor.SMSConfigQuery, EncodeA1.EncodeSmsAddrConfigQuery },
            { (int)CommandDescriptor.PhoneConfigQuery, EncodeA1.EncodePhoneNumberConfigQuery },
            { (int)CommandDescriptor.EventConfigQuery, EncodeA1.EncodeEventConfigQuery },
            { (int)CommandDescriptor.UniqueConfigQuery, EncodeA1.EncodeUniqueConfigQuery },
            { (int)CommandDescriptor.IdConfigQuery, EncodeA1.EncodeIdConfigQuery },
            { (int)CommandDescriptor.GprsBaseConfigQuery, EncodeA1.EncodeGprsBaseConfigQuery },
            { (int)CommandDescriptor.GprsEmailConfigQuery, EncodeA1.EncodeGprsEmailConfigQuery },
            { (int)CommandDescriptor.GprsSocketConfigQuery, EncodeA1.EncodeGprsSocketConfigQuery },
            { (int)CommandDescriptor.GprsFtpConfigQuery, EncodeA1.EncodeGprsFtpConfigQuery },
            { (int)CommandDescriptor.GprsProviderConfigQuery, EncodeA1.EncodeGprsProviderConfigQuery }
        };
        // пакет текстовой команды, ответ на который выводится в журнал
        private TxPacket textCommandPacket;

        /// <summary>
        /// Builds the initial form state in this order: port list, placeholder short ID, event mask
        /// rows, Mono input hooks, operator list, saved database fields, and finally the command
        /// table handed to SrvCommands.
        /// </summary>
        public FormBase()
        {
            InitializeComponent();
            comboComPort.Items.AddRange(SerialPort.GetPortNames());
            textShortid.Text = msg.NotValue;
            // Exactly 32 rows are created, with a 1-based number in column 0 and the mask value in
            // column 1. ReadEventConfig and ShowEventConfig index this grid by EventMask position,
            // so the mask must not be longer than the row count.
            for (int i = 0; i < 32; i++)
            {
                gridEventMask.Rows.Add(i + 1, 0);
            }
            // под Mono набранное число не всегда попадает в Value, поэтому оно переносится при вводе
            foreach (NumericUpDown number in new[] { numberTimer1, numberTimer2, numberDistance1, numberDistance2,
                numberMinSpeed, numberSpeedChange, numberCourseBend, numberMode, numberCommandTimeout })
            {
                number.TextChanged += number_TextChanged;
            }
            gsmOperatorSetting.LoadDictionary();
            FillOperators();
            ShowDbSettings();

            // The text command table consists of every queryEncoders key plus DataGpsQuery, each
            // named by its enum member. buttonRunTextCommand sends every numeric code other than
            // DataGpsQuery through queryEncoders, so the two sets are kept identical here.
            Dictionary<int, string> commands = new Dictionary<int, string>();
            foreach (int code in queryEncoders.Keys)
            {
                commands.Add(code, ((CommandDescriptor)code).ToString());
            }
            commands.Add((int)CommandDescriptor.DataGpsQuery, CommandDescriptor.DataGpsQuery.ToString());
            SrvCommands.CommandDescriptor.Init(commands);
        }

        #region COM порт

        private void buttonConn_Click(object sender, EventArgs e)
        {
            string portName = comboComPort.Text.Trim();
            // An empty or whitespace-only port name stops here, before the port is touched.
            if (portName.Length == 0)
            {
                ShowMessage(msg.NeedSelectComPort);
                return;
            }
            try
            {
                serialPort.PortName = portName;
                // If Open fails, the exception text is shown and the controls stay in the
                // disconnected state.
                serialPort.Open();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return;
            }
            // Bytes left over from an earlier connection are discarded, so they cannot combine
            // with the first bytes of the new session into a false packet.
            rxBuffer.Clear();
            ShowMessage(portName);
            SetLinkState(true);
        }

        private void buttonDisconn_Click(object sender, EventArgs e)
        {
            serialPort.Close();
            // After a reconnect, answers are compared against this placeholder until an SRV_08
            // answer sets the real ID again (see ReceivePacket).
            textShortid.Text = msg.NotValue;
            ShowMessage("");
            SetLinkState(false);
        }

        /// <summary>
        /// Keeps the connect and disconnect buttons mutually exclusive, and locks the port name
        /// while the port is open.
        /// </summary>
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
            // The ping string is queued as is, bypassing SendCommand, so it uses no message ID and
            // carries no short ID. Like any other packet, it still waits ANSWER_TIMEOUT ticks for
            // a reply.
            SendPacket(Resources.Ping, msg.PingStr);
        }

        /// <summary>
        /// Ставит пакет в очередь на отправку.
        /// </summary>
        private void SendPacket(string name, string packet)
        {
            TxPacket txPacket = new TxPacket();
            txPacket.txString = packet;
            // Each packet gets its own timeout budget; timeOutCurrent is counted up only while
            // this packet is txCurrent.
            txPacket.timeOutSet = ANSWER_TIMEOUT;
            txQueue.Enqueue(new KeyValuePair<string, TxPacket>(name, txPacket));
        }

        /// <summary>
        /// Ставит в очередь запрос или команду, закодированную для текущего телетрека;
        /// false, если команда не прошла проверку.
        /// </summary>
        private bool SendCommand<T>(string name, T command, Func<T, string> encoder) where T : CommonDescription
        {
            // ShortID comes from the connected tracker field. Commands are therefore addressed to
            // the ID set by the last SRV_08 answer, or to the placeholder if there has been none.
            command.ShortID = textShortid.Text;
            // The counter is incremented before encoding and wraps from 65535 to 0. A command
            // rejected by the encoder still uses up an ID.
            command.MessageID = ++messageCounter;
            string packet;
            try
            {
                // The encoder does the validation. An A1Exception means nothing is queued, the
                // error text goes to the status bar and the caller gets false.
                packet = encoder(command);
            }
            catch (A1Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
            SendPacket(name, packet);
            return true;
        }

        /// <summary>
        /// Each tick does three steps in a fixed order: read whatever the port holds, age the
        /// packet in flight, then send the next queued packet if nothing is in flight. Reading
        /// first lets an answer that arrives in this tick clear txCurrent before it can be counted
        /// as timed out.
        /// </summary>
        internal void timerExchange_Tick(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                // With the port closed, nothing can be sent or answered, so pending work is
                // dropped and the message is shown once. On later ticks the queue and txCurrent
                // are both empty, so the tick returns quietly.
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
                // Read may return fewer bytes than BytesToRead reported, so the array is trimmed
                // to the actual count before parsing.
                count = serialPort.Read(data, 0, count);
                Array.Resize(ref data, count);
                ReceiveBytes(data);
            }

            if (txCurrent != null)
            {
                // Example: with timeOutSet 50, the packet is dropped on the tick where the
                // incremented counter reaches 50. While the counter is below 50 the tick returns
                // here, which keeps exactly one packet in flight.
                txCurrent.timeOutCurrent++;
                if (txCurrent.timeOutCurrent < txCurrent.timeOutSet)
                {
                    return;
                }
                ShowMessage(Resources.timeoutWaidRequestOnCmd.Replace("%C%", txCurrentName));
                // When a text command times out, the timeout message is also copied from the
                // status bar into the command log.
                if (TextCommandPending)
                {
                    Log(statusLabel.Text);
                }
                txCurrent = null;
            }

            // This point is reached only when no packet is in flight. The next packet therefore
            // leaves in the same tick the previous one timed out, or on the first tick after its
            // answer.
            if (txQueue.Count > 0)
            {
                KeyValuePair<string, TxPacket> next = txQueue.Dequeue();
                txCurrentName = next.Key;
                txCurrent = next.Value;
                // txString is converted to bytes only at the moment the packet is written.
                byte[] bytes = CodeDecodeA1Levels.StringToByteArray(txCurrent.txString);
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
            // FindMessageStart rescans a fresh copy of the whole buffer on every pass. Each pass
            // therefore either removes bytes or breaks, which is what lets the loop end.
            while (Util.FindMessageStart(rxBuffer.ToArray(), out position))
            {
                // The marker sits PACKET_START_OFFSET bytes into a packet, so the packet begins
                // that far before it. Example: a marker at 20 gives begin 6; the packet is bytes
                // 6..165 and needs at least 166 buffered bytes.
                int begin = position - PACKET_START_OFFSET;
                // Example: a marker at 10 gives begin -4. The 12 bytes up to and including the two
                // bytes at the marker are dropped, and the search continues after them.
                if (begin < 0)
                {
                    // начало пакета потеряно
                    rxBuffer.RemoveRange(0, position + 2);
                    continue;
                }
                // An incomplete packet stays in the buffer untouched. The next ReceiveBytes call
                // appends more bytes and finds the same marker again.
                if (rxBuffer.Count < begin + PACKET_LENGTH)
                {
                    break;
                }
                byte[] packet = rxBuffer.GetRange(begin, PACKET_LENGTH).ToArray();
                // The bytes in front of begin are removed along with the packet, so anything
                // before a packet start is discarded as noise.
                rxBuffer.RemoveRange(0, begin + PACKET_LENGTH);
                ReceivePacket(packet);
            }
        }

        /// <summary>
        /// Decodes one 160-byte frame through the A1 layers: block and CRC check, tracker ID from
        /// the block, then the 6-bit payload widened to 8 bits and decoded as a level 3 message. A
        /// bad CRC and an A1Exception both show the same load error and leave txCurrent set. The
        /// request can then still time out or be answered by a later frame.
        /// </summary>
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
                    CodeDecodeA1Levels.ConvertPacket6bitTo8bit(packetBlock).data);
            }
            catch (A1Exception)
            {
                ShowMessage(Resources.errorLoadSettingTT);
                return;
            }

            // An SRV_08 answer is accepted from any tracker and makes its ID the connected short
            // ID; every other answer must come from that ID.
            if (answer.CommandID == CommandDescriptor.SRV_08)
            {
                textShortid.Text = id;
            }
            else if (id != textShortid.Text)
            {
                // A frame from another tracker does not end the wait. txCurrent stays set and the
                // request keeps counting toward its timeout.
                ShowMessage(Resources.unknownID.Replace("%ID%", id));
                if (TextCommandPending)
                {
                    Log(statusLabel.Text);
                }
                return;
            }
            // The log entry is written before txCurrent is cleared, because TextCommandPending
            // compares against txCurrent.
            if (TextCommandPending)
            {
                Log(FormatProperties(answer));
            }
            // Clearing txCurrent lets the next tick send the next queued packet.
            txCurrent = null;
            ShowMessage("");
            ShowAnswer(answer);
        }

        /// <summary>
        /// Показывает ответ телетрека на вкладке, соответствующей типу ответа.
        /// </summary>
        private void ShowAnswer(CommonDescription answer)
        {
            // Only these five answer types update a tab. Any other decoded answer still ends the
            // wait in ReceivePacket but changes no field.
            if (answer is EventConfig)
            {
                ShowEventConfig((EventConfig)answer);
            }
            else if (answer is GprsBaseConfig)
            {
                ShowGprsBaseConfig((GprsBaseConfig)answer);
            }
            else if (answer is PhoneNumberConfig)
            {
                ShowPhoneNumberConfig((PhoneNumberConfig)answer);
            }
            else if (answer is GprsEmailConfig)
            {
                ShowGprsEmailConfig((GprsEmailConfig)answer);
            }
            else if (answer is DataGpsAnswer)
            {
                ShowDataGps((DataGpsAnswer)answer);
            }
        }

        #endregion

        #region Настройки телетрека

        private void buttonRequestEvents_Click(object sender, EventArgs e)
        {
            // A query carries no payload, so an empty SimpleQuery is encoded; SendCommand fills in
            // the short ID and message ID.
            SendCommand(Resources.requestEvents, new SimpleQuery(), EncodeA1.EncodeEventConfigQuery);
        }

        private void buttonSetEvents_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.setEvents, ReadEventConfig(), EncodeA1.EncodeEventConfigSet);
        }

        private void buttonRequestGprs_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.requestGprsSetting, new SimpleQuery(), EncodeA1.EncodeGprsBaseConfigQuery);
        }

        private void buttonSetGprs_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.setGprsSetting, ReadGprsBaseConfig(), EncodeA1.EncodeGprsBaseConfigSet);
        }

        private void buttonRequestPhones_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.requestPhonesSetting, new SimpleQuery(), EncodeA1.EncodePhoneNumberConfigQuery);
        }

        private void buttonSetPhones_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.setPhonesSetting, ReadPhoneNumberConfig(), EncodeA1.EncodePhoneNumberConfigSet);
        }

        private void buttonRequestServer_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.requestServerSetting, new SimpleQuery(), EncodeA1.EncodeGprsEmailConfigQuery);
        }

        private void buttonSetServer_Click(object sender, EventArgs e)
        {
            SendCommand(Resources.setServerSetting, ReadGprsEmailConfig(), EncodeA1.EncodeGprsEmailConfigSet);
        }

        private void buttonRequeAll_Click(object sender, EventArgs e)
        {
            // The four requests are queued back to back and go out in this order, each one after
            // the previous answer or timeout. Each goes through SendCommand separately, so one
            // failed encoding does not stop the rest.
            buttonRequestEvents_Click(sender, e);
            buttonRequestGprs_Click(sender, e);
            buttonRequestPhones_Click(sender, e);
            buttonRequestServer_Click(sender, e);
        }

        private void buttonSetFrFile_Click(object sender, EventArgs e)
        {
            // Each set command reads its own tab and is validated separately. A tab that fails
            // encoding shows its error while the remaining tabs are still queued, and the status
            // bar keeps the last error.
            buttonSetEvents_Click(sender, e);
            buttonSetGprs_Click(sender, e);
            buttonSetPhones_Click(sender, e);
            buttonSetServer_Click(sender, e);
        }

        private EventConfig ReadEventConfig()
        {
            // The decimal-to-integer casts assume each control's Minimum and Maximum fit the
            // target type. SpeedChange is signed, so that field may hold negative values.
            EventConfig config = new EventConfig();
            config.Timer1 = (ushort)numberTimer1.Value;
            config.Timer2 = (ushort)numberTimer2.Value;
            config.Distance1 = (ushort)numberDistance1.Value;
            config.Distance2 = (ushort)numberDistance2.Value;
            config.MinSpeed = (ushort)numberMinSpeed.Value;
            config.SpeedChange = (sbyte)numberSpeedChange.Value;
            config.CourseBend = (ushort)numberCourseBend.Value;
            for (int i = 0; i < config.EventMask.Length; i++)
            {
                // Convert.ToUInt16 turns an empty (null) cell into 0, and throws on text that is
                // not a number in the UInt16 range.
                config.EventMask[i] = Convert.ToUInt16(gridEventMask.Rows[i].Cells[1].Value);
            }
            return config;
        }

        private void ShowEventConfig(EventConfig config)
        {
            // Assigning NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. Every value shown here must therefore lie within these
            // controls' ranges, whether it comes from the tracker, a file or the database.
            numberTimer1.Value = config.Timer1;
            numberTimer2.Value = config.Timer2;
            numberDistance1.Value = config.Distance1;
            numberDistance2.Value = config.Distance2;
            numberMinSpeed.Value = config.MinSpeed;
            numberSpeedChange.Value = config.SpeedChange;
            numberCourseBend.Value = config.CourseBend;
            for (int i = 0; i < config.EventMask.Length; i++)
            {
                gridEventMask.Rows[i].Cells[1].Value = config.EventMask[i];
            }
        }

        private GprsBaseConfig ReadGprsBaseConfig()
        {
            GprsBaseConfig config = new GprsBaseConfig();
            // Mode is the only numeric field; the text fields are copied as typed, without
            // trimming.
            config.Mode = (ushort)numberMode.Value;
            config.ApnServer = textApnServer.Text;
            config.ApnLogin = textApnLogin.Text;
            config.ApnPassword = textApnPassword.Text;
            config.DnsServer = textDnsServer.Text;
            config.DialNumber = textDialNumber.Text;
            config.GprsLogin = textGprsLogin.Text;
            config.GprsPassword = textGprsPassword.Text;
            return config;
        }

        private void ShowGprsBaseConfig(GprsBaseConfig config)
        {
            // Fills the same controls that ReadGprsBaseConfig reads, so a read followed by a show
            // reproduces the tab.
            numberMode.Value = config.Mode;
            textApnServer.Text = config.ApnServer;
            textApnLogin.Text = config.ApnLogin;
            textApnPassword.Text = config.ApnPassword;
            textDnsServer.Text = config.DnsServer;
            textDialNumber.Text = config.DialNumber;
            textGprsLogin.Text = config.GprsLogin;
            textGprsPassword.Text = config.GprsPassword;
        }

        private PhoneNumberConfig ReadPhoneNumberConfig()
        {
            PhoneNumberConfig config = new PhoneNumberConfig();
            // The three accept numbers and the three names are separate fields; nothing here pairs
            // or checks them.
            config.NumberSOS = textNumberSOS.Text;
            config.NumberDspt = textNumberDspt.Text;
            config.NumberAccept1 = textNumberAccept1.Text;
            config.NumberAccept2 = textNumberAccept2.Text;
            config.NumberAccept3 = textNumberAccept3.Text;
            config.Name1 = textName1.Text;
            config.Name2 = textName2.Text;
            config.Name3 = textName3.Text;
            return config;
        }

        private void ShowPhoneNumberConfig(PhoneNumberConfig config)
        {
            textNumberSOS.Text = config.NumberSOS;
            textNumberDspt.Text = config.NumberDspt;
            textNumberAccept1.Text = config.NumberAccept1;
            textNumberAccept2.Text = config.NumberAccept2;
            textNumberAccept3.Text = config.NumberAccept3;
            textName1.Text = config.Name1;
            textName2.Text = config.Name2;
            textName3.Text = config.Name3;
        }

        private GprsEmailConfig ReadGprsEmailConfig()
        {
            GprsEmailConfig config = new GprsEmailConfig();
            // Covers only the SMTP and POP3 fields; ShowGprsEmailConfig writes back exactly these
            // six controls.
            config.SmtpServer = textSmtpServer.Text;
            config.SmtpLogin = textSmtpLogin.Text;
            config.SmtpPassword = textSmtpPassword.Text;
            config.Pop3Server = textPop3Server.Text;
            config.Pop3Login = textPop3Login.Text;
            config.Pop3Password = textPop3Password.Text;
            return config;
        }

        private void ShowGprsEmailConfig(GprsEmailConfig config)
        {
            textSmtpServer.Text = config.SmtpServer;
            textSmtpLogin.Text = config.SmtpLogin;
            textSmtpPassword.Text = config.SmtpPassword;
            textPop3Server.Text = config.Pop3Server;
            textPop3Login.Text = config.Pop3Login;
            textPop3Password.Text = config.Pop3Password;
        }

        #endregion

        #region Текущее состояние

        private void buttonRequestGpsData_Click(object sender, EventArgs e)
        {
            DataGpsQuery query = new DataGpsQuery();
            // последняя запись со всеми полями (биты 0..10)
            query.LastRecords = 1;
            query.WhatSend = 0x7FF;
            // When encoding fails, the method stops before the database step, so no message row is
            // written for a query that was never queued.
            if (!SendCommand(Resources.requestGpsData, query, EncodeA1.EncodeDataGpsQuery))
            {
                return;
            }

            // запрос записывается в БД, если она открыта и телетрек в ней зарегистрирован
            int mobitelId;
            // Cleared first, so a GPS answer is not stored under an earlier query's message ID
            // when this query is not recorded.
            srvPacketId = -1;
            if (dbManager != null && dbManager.dictMobitelID.TryGetValue(textShortid.Text, out mobitelId))
            {
                query.MobitelID = mobitelId;
                int messageId;
                // The message row comes first because the query row is keyed by its messageId.
                // srvPacketId is set only when both writes return OK.
                if (ShowDbStatus(dbManager.SaveA1MessagesForOnline(serialPort.PortName, (int)query.CommandID, mobitelId, query.MessageID, out messageId))
                    && ShowDbStatus(dbManager.SaveDataGpsQuery(messageId, query)))
                {
                    srvPacketId = messageId;
                }
            }
        }

        private void ShowDataGps(DataGpsAnswer answer)
        {
            // Only the last record of the answer is shown, but all of them are stored. An empty
            // list leaves both the fields and the database untouched.
            List<DataGps> records = answer.DataGpsList;
            if (records.Count == 0)
            {
                return;
            }
            DataGps gps = records[records.Count - 1];
            textTime.Text = Util.FromUnixTime(gps.Time).ToString("yyyy-MM-dd HH:mm:ss");
            // координаты в 1/600000 градуса
            textLatitude.Text = (gps.Latitude / 600000.0).ToString("0.000000");
            // Longitude uses the same scale as latitude: 22200000 becomes 37.000000, and the
            // format always shows six decimals.
            textLongitude.Text = (gps.Longitude / 600000.0).ToString("0.000000");
            textSpeed.Text = gps.Speed.ToString();
            textAltitude.Text = gps.Altitude.ToString();
            textDirection.Text = gps.Direction.ToString();
            textValid.Text = gps.Valid.ToString();
            textSensor1.Text = gps.Sensor1.ToString();
            textSensor2.Text = gps.Sensor2.ToString();
            textSensor3.Text = gps.Sensor3.ToString();
            textSensor4.Text = gps.Sensor4.ToString();
            textSensor5.Text = gps.Sensor5.ToString();
            textSensor6.Text = gps.Sensor6.ToString();
            textSensor7.Text = gps.Sensor7.ToString();
            textSensor8.Text = gps.Sensor8.ToString();

            // записи сохраняются в БД с идентификатором сообщения запроса (SrvPacketID)
            int mobitelId;
            // srvPacketId is positive only after buttonRequestGpsData saved both rows, which also
            // means dbManager was not null then. The records are linked to that request message.
            if (srvPacketId > 0 && dbManager.dictMobitelID.TryGetValue(textShortid.Text, out mobitelId))
            {
                ShowDbStatus(dbManager.SaveDataGps(mobitelId, records, new string[] { Convert.ToString(srvPacketId) }));
            }
        }

        #endregion

        #region Текстовые команды

        private void buttonRunTextCommand_Click(object sender, EventArgs e)
        {
            // Accepts either one of five request names from Resources or a numeric command code
            // known to SrvCommands. Unknown text and a closed port are reported only in the log,
            // not in the status bar.
            string text = textTextCmd.Text.Trim();
            int code;
            if (text == Resources.requestEvents)
            {
                code = (int)CommandDescriptor.EventConfigQuery;
            }
            else if (text == Resources.requestGprsSetting)
            {
                code = (int)CommandDescriptor.GprsBaseConfigQuery;
            }
            else if (text == Resources.requestPhonesSetting)
            {
                code = (int)CommandDescriptor.PhoneConfigQuery;
            }
            else if (text == Resources.requestServerSetting)
            {
                code = (int)CommandDescriptor.GprsEmailConfigQuery;
            }
            else if (text == Resources.requestGpsData)
            {
                code = (int)CommandDescriptor.DataGpsQuery;
            }
            else if (!int.TryParse(text, out code) || !SrvCommands.CommandDescriptor.IsCommandExist(code))
            {
                Log(Resources.unknownCommand.Replace("%C%", text));
                return;
            }
            if (!serialPort.IsOpen)
            {
                Log(Resources.waitRequestOnCommand);
                return;
            }

            // Comparing the queue length before and after shows whether a packet was actually
            // queued, since both send paths can reject the command without throwing.
            int queued = txQueue.Count;
            if (code == (int)CommandDescriptor.DataGpsQuery)
            {
                buttonRequestGpsData_Click(sender, e);
            }
            else
            {
                SendCommand(text, new SimpleQuery(), queryEncoders[code]);
            }
            if (txQueue.Count > queued)
            {
                // The packet just queued is the last one in the queue. Holding its reference makes
                // TextCommandPending true only while this exact packet is in flight, so its answer
                // or timeout lands in the log.
                textCommandPacket = txQueue.Last().Value;
                Log(text + ": " + SrvCommands.CommandDescriptor.GetDescription(code));
            }
        }

        /// <summary>
        /// Ожидается ответ на текстовую команду.
        /// </summary>
        private bool TextCommandPending
        {
            // This is a reference comparison: a different packet with the same text does not
            // count.
            get { return txCurrent != null && txCurrent == textCommandPacket; }
        }

        private void Log(string text)
        {
            // Appends one line per call, so answers and errors for text commands build up in
            // order.
            textTherecomm.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Значения свойств ответа телетрека, кроме общих свойств пакета.
        /// </summary>
        private static string FormatProperties(object value)
        {
            // Example: an object with Count = 2 and a list property Items holding 3 and 5 gives
            // "Count = 2; Items = 3, 5". A null value prints with an empty right-hand side.
            List<string> values = new List<string>();
            foreach (PropertyInfo property in value.GetType().GetProperties())
            {
                // Only properties declared by CommonDescription itself are skipped. A property
                // redeclared in a derived class has a different DeclaringType and is printed.
                if (property.DeclaringType == typeof(CommonDescription))
                {
                    continue;
                }
                object propertyValue = property.GetValue(value, null);
                // Strings implement IEnumerable of chars, so they are excluded here and printed
                // whole. DataGps elements are formatted recursively in braces; other elements use
                // Convert.ToString.
                if (propertyValue is IEnumerable && !(propertyValue is string))
                {
                    List<string> items = new List<string>();
                    foreach (object item in (IEnumerable)propertyValue)
                    {
                        items.Add(item is DataGps ? "{ " + FormatProperties(item) + " }" : Convert.ToString(item));
                    }
                    propertyValue = string.Join(", ", items);
                }
                values.Add(property.Name + " = " + propertyValue);
            }
            return string.Join("; ", values);
        }

        #endregion

        #region Сотовые операторы

        private void FillOperators()
        {
            // The list is rebuilt from scratch; a null operator array leaves it empty.
            comboGsmApper.Items.Clear();
            string[] operators = gsmOperatorSetting.GetEnumOperators();
            if (operators != null)
            {
                comboGsmApper.Items.AddRange(operators);
            }
        }

        private void comboGsmApper_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An unknown name returns null, which leaves the APN fields as typed.
            StructureSaveOperator setting = gsmOperatorSetting.GetSetting(comboGsmApper.Text);
            if (setting != null)
            {
                textApnServer.Text = setting.AccessPointName;
                textApnLogin.Text = setting.ApnLogin;
                textApnPassword.Text = setting.ApnPass;
                textDnsServer.Text = setting.dnsServ;
            }
        }

        private void buttonAddOperator_Click(object sender, EventArgs e)
        {
            StructureSaveOperator setting = new StructureSaveOperator();
            setting.AccessPointName = textApnServer.Text;
            setting.ApnLogin = textApnLogin.Text;
            setting.ApnPass = textApnPassword.Text;
            setting.dnsServ = textDnsServer.Text;
            // Only the four APN fields go into the new entry. The list is then reloaded so the
            // entry appears in the combo box.
            gsmOperatorSetting.AddNewOperator(setting);
            FillOperators();
        }

        #endregion

        #region Файл настроек

        private void toolSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "XML|*.xml";
                // Cancelling the dialog writes nothing.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveSettings(dialog.FileName);
                }
            }
        }

        private void toolOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "XML|*.xml";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    OpenSettings(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Сохраняет настройки четырех вкладок в XML файл.
        /// </summary>
        internal void SaveSettings(string fileName)
        {
            // The saved values come from the form, not from the tracker, so unsent edits are
            // included.
            StructureSaveSetting setting = new StructureSaveSetting();
            setting.eventConfigSetting = ReadEventConfig();
            setting.baseConfigSetting = ReadGprsBaseConfig();
            setting.phoneConfigSetting = ReadPhoneNumberConfig();
            setting.emailConfigSetting = ReadGprsEmailConfig();
            try
            {
                // The file is created or truncated when the StreamWriter opens, before
                // serialization runs. Any I/O or serialization error is shown in the status bar.
                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    new XmlSerializer(typeof(StructureSaveSetting)).Serialize(writer, setting);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Заполняет четыре вкладки настройками из XML файла.
        /// </summary>
        internal void OpenSettings(string fileName)
        {
            StructureSaveSetting setting;
            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    // A file that fails to open or deserialize changes no tab.
                    setting = (StructureSaveSetting)new XmlSerializer(typeof(StructureSaveSetting)).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return;
            }
            // Any section that is null after deserialization is skipped and its tab keeps its
            // values, so each tab is filled independently.
            if (setting.eventConfigSetting != null)
            {
                ShowEventConfig(setting.eventConfigSetting);
            }
            if (setting.baseConfigSetting != null)
            {
                ShowGprsBaseConfig(setting.baseConfigSetting);
            }
            if (setting.phoneConfigSetting != null)
            {
                ShowPhoneNumberConfig(setting.phoneConfigSetting);
            }
            if (setting.emailConfigSetting != null)
            {
                ShowGprsEmailConfig(setting.emailConfigSetting);
            }
        }

        #endregion

        #region База данных

        private void ShowDbSettings()
        {
            // Called from the constructor, so the fields show the values that toolDBSett_Click
            // saved last.
            Settings settings = Settings.Default;
            textServer.Text = settings.Server;
            textDataBase.Text = settings.DataBase;
            textUser.Text = settings.User;
            textPassword.Text = settings.Password;
            comboDBType.Text = settings.DBType;
            comboAuthentication.Text = settings.Authentication;
            numberCommandTimeout.Value = settings.CommandTimeout;
        }

        /// <summary>
        /// Сохраняет настройки БД, выбирает тип сервера и открывает базу данных.
        /// </summary>
        private void toolDBSett_Click(object sender, EventArgs e)
        {
            Settings settings = Settings.Default;
            settings.Server = textServer.Text;
            settings.DataBase = textDataBase.Text;
            settings.User = textUser.Text;
            settings.Password = textPassword.Text;
            settings.DBType = comboDBType.Text;
            settings.Authentication = comboAuthentication.Text;
            settings.CommandTimeout = (int)numberCommandTimeout.Value;
            // The fields are persisted before the connection is tried, so a failing connection
            // still keeps what was typed.
            settings.Save();

            // тип сервера задается до создания первой команды
            int dbType = settings.DBType == "MSSQL" ? DriverDb.MssqlUse : DriverDb.MySqlUse;
            DriverDb.TypeDataBaseUsing = dbType;
            QueryLayer.TypeDataBaseForUsing = dbType;

            string connectionString;
            if (dbType == DriverDb.MssqlUse)
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = settings.Server;
                builder.InitialCatalog = settings.DataBase;
                // проверка подлинности Windows для SQL Server
                builder.IntegratedSecurity = settings.Authentication == "Windows";
                // With integrated security, the user and password fields are left out of the
                // connection string.
                if (!builder.IntegratedSecurity)
                {
                    builder.UserID = settings.User;
                    builder.Password = settings.Password;
                }
                connectionString = builder.ConnectionString;
            }
            else
            {
                // For MySQL the Authentication choice plays no part; user and password are always
                // put into the connection string.
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
                builder.Server = settings.Server;
                builder.Database = settings.DataBase;
                builder.UserID = settings.User;
                builder.Password = settings.Password;
                connectionString = builder.ConnectionString;
            }

            // The database controls are disabled before the new manager is created. If
            // FillTeletracks fails, they stay disabled while dbManager already uses the new
            // connection string.
            SetDbState(false);
            dbManager = new DbDataManager(connectionString);
            // Phones and service settings are loaded only after the tracker list loads
            // successfully, which serves as the connection test.
            if (FillTeletracks())
            {
                SetDbState(true);
                FillPhones();
                LoadServiceSetting();
                ShowMessage("");
            }
        }

        private void SetDbState(bool open)
        {
            // One switch for the tracker tab and the two database parameter buttons, all of which
            // need dbManager.
            tabTeletr.Enabled = open;
            buttonReadParam.Enabled = open;
            buttonWrParam.Enabled = open;
        }

        /// <summary>
        /// Заполняет список телетреков; false, если база данных не ответила.
        /// </summary>
        private bool FillTeletracks()
        {
            ExecutionStatus status;
            try
            {
                // Connection errors surface as exceptions from this first query. Exceptions and
                // non-OK statuses both return false, with the reason in the status bar.
                status = dbManager.FillMobitelCfg();
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
            if (status != ExecutionStatus.OK)
            {
                ShowMessage(status.ToString());
                return false;
            }

            DescriptionMobID[] descriptions;
            // A null descriptions array leaves every name column empty.
            dbManager.LoadMobitelDescriptions(out descriptions);
            listTeletr.Items.Clear();
            foreach (KeyValuePair<string, int> mobitel in dbManager.dictMobitelID)
            {
                ListViewItem item = new ListViewItem(new string[] { mobitel.Key, "" });
                if (descriptions != null)
                {
                    // Each tracker scans all descriptions. If several match its id, the last match
                    // supplies both the shown name and the Tag that buttonEditName later reads.
                    foreach (DescriptionMobID description in descriptions)
                    {
                        if (description.mobitelID == mobitel.Value)
                        {
                            item.SubItems[1].Text = description.name;
                            item.Tag = description;
                        }
                    }
                }
                listTeletr.Items.Add(item);
            }
            return true;
        }

        private void listTeletr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listTeletr.SelectedItems.Count == 0)
            {
                return;
            }
            textTeletrShortid.Text = listTeletr.SelectedItems[0].Text;
            textTeletrName.Text = listTeletr.SelectedItems[0].SubItems[1].Text;
            // The SIM phone comes from a fresh database lookup for the selected short ID rather
            // than from the phone list.
            comboSimPhone.Text = dbManager.GetPhoneTt(textTeletrShortid.Text);
        }

        private void buttonAddNewTele_Click(object sender, EventArgs e)
        {
            ShowDbStatus(dbManager.AddNewMobitel(textTeletrShortid.Text, textTeletrName.Text, ""));
            // The list is reloaded after the insert whatever status it returned.
            FillTeletracks();
        }

        private void buttonEditName_Click(object sender, EventArgs e)
        {
            if (!dbManager.dictMobitelID.ContainsKey(textTeletrShortid.Text))
            {
                ShowMessage(Resources.unknownID.Replace("%ID%", textTeletrShortid.Text));
                return;
            }
            // The existing description is carried over from the list item's Tag, so renaming keeps
            // it. A tracker without a matching description gets an empty one.
            string description = "";
            foreach (ListViewItem item in listTeletr.Items)
            {
                if (item.Text == textTeletrShortid.Text && item.Tag != null)
                {
                    description = ((DescriptionMobID)item.Tag).descr;
                }
            }
            ShowDbStatus(dbManager.UpdateMobitel(textTeletrShortid.Text, textTeletrName.Text, description));
            FillTeletracks();
        }

        private void buttonDeleteTeletr_Click(object sender, EventArgs e)
        {
            if (listTeletr.SelectedItems.Count == 0)
            {
                return;
            }
            // The database id is looked up by the selected item's short ID in dictMobitelID, which
            // the last FillTeletracks filled.
            ShowDbStatus(dbManager.DeleteMobitel(dbManager.dictMobitelID[listTeletr.SelectedItems[0].Text]));
            FillTeletracks();
        }

        private void FillPhones()
        {
            Dictionary<string, string> phones = new Dictionary<string, string>();
            // The dictionary keys go to the SIM combo box, and SavePhoneTt later receives one of
            // them through comboSimPhone.Text. The list view shows the value first, then the key.
            ShowDbStatus(dbManager.FillPhones(ref phones));
            listPhones.Items.Clear();
            comboSimPhone.Items.Clear();
            foreach (KeyValuePair<string, string> phone in phones)
            {
                listPhones.Items.Add(new ListViewItem(new string[] { phone.Value, phone.Key }));
                comboSimPhone.Items.Add(phone.Key);
            }
        }

        private void buttonAddPhn_Click(object sender, EventArgs e)
        {
            int id = 0;
            ShowDbStatus(dbManager.AddNewPhone(textPhoneName.Text, textPhoneNumber.Text, ref id));
            // Reloading refreshes both the phone list and the SIM combo box.
            FillPhones();
        }

        private void buttonSetPhn_Click(object sender, EventArgs e)
        {
            if (!dbManager.dictMobitelID.ContainsKey(textTeletrShortid.Text))
            {
                ShowMessage(Resources.unknownID.Replace("%ID%", textTeletrShortid.Text));
                return;
            }
            ShowDbStatus(dbManager.SavePhoneTt(textTeletrShortid.Text, comboSimPhone.Text));
            // The combo box is then reset from the database, so it shows what was actually stored.
            comboSimPhone.Text = dbManager.GetPhoneTt(textTeletrShortid.Text);
        }

        private void LoadServiceSetting()
        {
            string ip = "", port = "", login = "", password = "";
            ShowDbStatus(dbManager.LoadServiceSetting(ref ip, ref port, ref login, ref password));
            // Rows are built in the fixed order IP, port, login, password;
            // gridService_CellValueChanged reads them back by row indices 0..3.
            gridService.Rows.Clear();
            gridService.Rows.Add(Resources.IP, ip);
            gridService.Rows.Add(Resources.Port, port);
            gridService.Rows.Add(Resources.Login, login);
            gridService.Rows.Add(Resources.Passw, password);
        }

        private void gridService_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes happen only once all four rows exist, and only for the value column; edits to
            // the caption column are ignored. Every change saves all four values together.
            if (gridService.Rows.Count < 4 || e.ColumnIndex != 1)
            {
                return;
            }
            ShowDbStatus(dbManager.SaveServiceSetting(
                Convert.ToString(gridService.Rows[0].Cells[1].Value), Convert.ToString(gridService.Rows[1].Cells[1].Value),
                Convert.ToString(gridService.Rows[2].Cells[1].Value), Convert.ToString(gridService.Rows[3].Cells[1].Value)));
        }

        /// <summary>
        /// Id телетрека в БД для подключенного короткого ID; -1, если он не зарегистрирован.
        /// </summary>
        private int ConnectedMobitelId()
        {
            // A negative id means the connected short ID is not registered; callers stop on it
            // after the message is shown.
            int mobitelId = dbManager.GetMobitelId(textShortid.Text);
            if (mobitelId < 0)
            {
                ShowMessage(Resources.unknownID.Replace("%ID%", textShortid.Text));
            }
            return mobitelId;
        }

        private void buttonWrParam_Click(object sender, EventArgs e)
        {
            // Stores the four tabs as configurations for the connected tracker without sending
            // anything to it. Each section writes a message row first, then the configuration tied
            // to its messageId. A failed section is reported and the next section still runs.
            int mobitelId = ConnectedMobitelId();
            if (mobitelId < 0)
            {
                return;
            }
            int messageId;
            EventConfig eventConfig = ReadEventConfig();
            eventConfig.MobitelID = mobitelId;
            if (SaveInMessages(CommandDescriptor.EventConfigSet, mobitelId, out messageId))
            {
                ShowDbStatus(dbManager.SaveConfigEvents(messageId, eventConfig));
            }
            GprsBaseConfig gprsBaseConfig = ReadGprsBaseConfig();
            gprsBaseConfig.MobitelID = mobitelId;
            if (SaveInMessages(CommandDescriptor.GprsBaseConfigSet, mobitelId, out messageId))
            {
                ShowDbStatus(dbManager.SaveConfigGprsBase(messageId, gprsBaseConfig));
            }
            GprsEmailConfig gprsEmailConfig = ReadGprsEmailConfig();
            gprsEmailConfig.MobitelID = mobitelId;
            if (SaveInMessages(CommandDescriptor.GprsEmailConfigSet, mobitelId, out messageId))
            {
                ShowDbStatus(dbManager.SaveConfigGprsEmail(messageId, gprsEmailConfig));
            }
            PhoneNumberConfig phoneNumberConfig = ReadPhoneNumberConfig();
            phoneNumberConfig.MobitelID = mobitelId;
            if (SaveInMessages(CommandDescriptor.PhoneConfigSet, mobitelId, out messageId))
            {
                ShowDbStatus(dbManager.SaveConfigPhoneNumbers(messageId, phoneNumberConfig));
            }
        }

        /// <summary>
        /// Записывает сообщение с настройкой телетрека, к которому привязывается настройка в БД.
        /// </summary>
        private bool SaveInMessages(CommandDescriptor command, int mobitelId, out int messageId)
        {
            // The message ID recorded is the current messageCounter, that is the ID of the last
            // command sent to the tracker; it is not incremented here.
            return ShowDbStatus(dbManager.SaveInMessages(serialPort.PortName, (int)command, mobitelId, messageCounter, out messageId));
        }

        private void buttonReadParam_Click(object sender, EventArgs e)
        {
            int mobitelId = ConnectedMobitelId();
            if (mobitelId < 0)
            {
                return;
            }
            // Each config object is pre-filled from the form and passed by ref. Its tab is
            // refreshed only when the load returns OK, so a failed section keeps what the form
            // already showed.
            EventConfig eventConfig = ReadEventConfig();
            if (ShowDbStatus(dbManager.GetConfigEvents(mobitelId, ref eventConfig)))
            {
                ShowEventConfig(eventConfig);
            }
            GprsBaseConfig gprsBaseConfig = ReadGprsBaseConfig();
            if (ShowDbStatus(dbManager.GetConfigGprsBase(mobitelId, ref gprsBaseConfig)))
            {
                ShowGprsBaseConfig(gprsBaseConfig);
            }
            GprsEmailConfig gprsEmailConfig = ReadGprsEmailConfig();
            if (ShowDbStatus(dbManager.GetConfigGprsEmail(mobitelId, ref gprsEmailConfig)))
            {
                ShowGprsEmailConfig(gprsEmailConfig);
            }
            PhoneNumberConfig phoneNumberConfig = ReadPhoneNumberConfig();
            if (ShowDbStatus(dbManager.GetConfigPhoneNumbers(mobitelId, ref phoneNumberConfig)))
            {
                ShowPhoneNumberConfig(phoneNumberConfig);
            }
        }

        /// <summary>
        /// Показывает неуспешный статус операции с БД; true, если операция выполнена.
        /// </summary>
        private bool ShowDbStatus(ExecutionStatus status)
        {
            // Successful operations leave the status bar as it was, so an earlier error can stay
            // visible after a later success.
            if (status != ExecutionStatus.OK)
            {
                ShowMessage(status.ToString());
            }
            return status == ExecutionStatus.OK;
        }

        #endregion

        /// <summary>
        /// Переносит в Value набранное число, если оно в пределах поля.
        /// </summary>
        private void number_TextChanged(object sender, EventArgs e)
        {
            NumericUpDown number = (NumericUpDown)sender;
            decimal value;
            // Parsing uses the current culture, so the decimal separator must match it. Text that
            // is not a number or lies outside Minimum..Maximum is ignored, and Value keeps its
            // last valid value.
            if (decimal.TryParse(number.Text, out value) && value >= number.Minimum && value <= number.Maximum)
            {
                number.Value = value;
            }
        }

        private void ShowMessage(string text)
        {
            // The status bar holds a single message: each call replaces the previous one, and an
            // empty string clears it. Log copies this text for text commands.
            statusLabel.Text = text;
        }
    }
}
