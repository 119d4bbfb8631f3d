/*
 * Exercises the text command tab over a Pty link. Text typed into the command box is run, the
 * timer tick writes the resulting request to the port, and an answer written back is read on the
 * next tick. The command log is then checked for the request line, the decoded answer, unknown
 * text, a missing link, a timeout and an answer from another ID.
 */
using System.Linq;
using CyroDor.Entity;
using CyroDor.Properties;
using Xunit;

namespace CyroDor.Tests
{
    public class TextCommandTests
    {
        private static void Run(FormBase form, string text)
        {
            form.textTextCmd.Text = text;
            // Run always opens the command tab first, as a user would.
            SettingsTests.Press(form.tabTxtComm, form.buttonRunTextCommand);
        }

        /// <summary>
        /// The packet the timer writes to the port for the queued request.
        /// </summary>
        private static string Sent(FormBase form, Pty pty)
        {
            form.timerExchange_Tick(null, null);
            // The tick writes the queued request; 160 bytes are read back, or null after five
            // seconds.
            return Util.GetStringFromByteArray(pty.Read(160));
        }

        private static void Answer(FormBase form, Pty pty, byte[] answer)
        {
            pty.Write(answer);
            // The pause lets the answer reach the program's port before the tick reads it.
            System.Threading.Thread.Sleep(200);
            form.timerExchange_Tick(null, null);
        }

        private static FormBase Connected(Pty pty)
        {
            FormBase form = ExchangeTests.Connect(pty);
            // A ping answer first makes 1EEE the known teletrack, so answers from it are accepted.
            form.ReceiveBytes(Device.PingAnswer("1EEE"));
            return form;
        }

        [Fact]
        public void MnemonicAndNumberRequestsLogTheirAnswers()
        {
            using (var pty = new Pty())
            using (var form = Connected(pty))
            {
                Run(form, "R:Ev");
                string query = Sent(form, pty);
                Answer(form, pty, Device.Answer(
                    EncodeA1.EncodeEventConfigSet(new EventConfig { ShortID = "1EEE", Timer1 = 600, SpeedChange = -3 }), CommandDescriptor.SRV_23));

                // A command can also be given as its number; IdConfigQuery's value is logged as 17
                // below.
                Run(form, ((int)CommandDescriptor.IdConfigQuery).ToString());
                Sent(form, pty);
                Answer(form, pty, Device.Answer(EncodeA1.EncodeIdConfigSet(
                    new IdConfig { ShortID = "1EEE", DevIdShort = "1EEE", ModuleIdGsm = "GSM1", ModuleIdMm = "MM01", ModuleIdRf = "RF01" }), CommandDescriptor.SRV_27));

                // Each request and each answer takes one log line: first the typed text and
                // command name, then the answer's fields as name = value pairs.
                string[] log = form.textTherecomm.Lines;
                Assert.Equal("R:Ev: EventConfigQuery", log[0]);
                Assert.Contains("SpeedChange = -3", log[1]);
                Assert.Contains("Timer1 = 600", log[1]);
                Assert.Equal("17: IdConfigQuery", log[2]);
                Assert.Contains("DevIdShort = 1EEE;", log[3]);
                Assert.Contains("ModuleIdGsm = GSM1; ModuleIdMm = MM01; ModuleIdRf = RF01;", log[3]);
                // The logged event answer is also applied to the events tab.
                Assert.Equal(600, form.numberTimer1.Value);
            }
        }

        [Fact]
        public void UnknownTextIsReported()
        {
            using (var form = ExchangeTests.ShowForm())
            {
                Run(form, "R:Everything");
                Run(form, "99");

                // Both unknown inputs are logged, an empty line follows the last line break, and
                // nothing is queued.
                Assert.Equal(new[] { Resources.unknownCommand.Replace("%C%", "R:Everything"),
                    Resources.unknownCommand.Replace("%C%", "99"), "" }, form.textTherecomm.Lines);
                Assert.Empty(form.txQueue);
            }
        }

        [Fact]
        public void RequestWithoutLinkIsReported()
        {
            using (var form = ExchangeTests.ShowForm())
            {
                Run(form, "R:GPRS");

                Assert.Equal(Resources.waitRequestOnCommand, form.textTherecomm.Lines[0]);
                Assert.Empty(form.txQueue);
            }
        }

        [Fact]
        public void MissingAnswerTimesOut()
        {
            using (var pty = new Pty())
            using (var form = Connected(pty))
            {
                Run(form, "R:SRV");
                Sent(form, pty);
                // Counting ticks after the send, 49 more still leave the request pending, and the
                // 50th drops it and logs the timeout.
                for (int i = 1; i < 50; i++)
                {
                    form.timerExchange_Tick(null, null);
                }
                Assert.NotNull(form.txCurrent);

                form.timerExchange_Tick(null, null);

                Assert.Null(form.txCurrent);
                Assert.Equal(Resources.timeoutWaidRequestOnCmd.Replace("%C%", "R:SRV"), form.textTherecomm.Lines[1]);
            }
        }

        [Fact]
        public void AnswerFromAnotherTeletrackIsReported()
        {
            using (var pty = new Pty())
            using (var form = Connected(pty))
            {
                Run(form, "R:GSM");
                Sent(form, pty);

                Answer(form, pty, Device.Answer(
                    EncodeA1.EncodePhoneNumberConfigQuery(new SimpleQuery { ShortID = "2BBB" }), CommandDescriptor.SRV_22));

                Assert.Equal(Resources.unknownID.Replace("%ID%", "2BBB"), form.textTherecomm.Lines[1]);
                // The foreign answer is logged, but the request stays pending.
                Assert.NotNull(form.txCurrent);
            }
        }
    }
}
