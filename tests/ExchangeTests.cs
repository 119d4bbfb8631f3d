/*
 * Drives the main window through its serial exchange. A button queues a request, calling the
 * exchange timer handler by hand sends it, and the teletrack's reply is either written back
 * through a Pty pair or handed straight to ReceiveBytes. The tests check the short ID shown after
 * a ping, packets split across reads or preceded by noise, rejected packets, connection errors and
 * requests made with no link. ShowForm and Connect are shared with the other test classes.
 */
using System.Linq;
using System.Windows.Forms;
using CyroDor.Entity;
using CyroDor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyroDor.Tests
{
    public class ExchangeTests
    {
        internal static FormBase ShowForm()
        {
            var form = new FormBase();
            form.Show();
            return form;
        }

        internal static FormBase Connect(Pty pty)
        {
            var form = ShowForm();
            form.comboComPort.Text = pty.PortName;
            form.buttonConn.PerformClick();
            // Connecting succeeded only if the disconnect button turned on; otherwise the status
            // text becomes the failure message.
            Assert.True(form.buttonDisconn.Enabled, form.statusLabel.Text);
            return form;
        }

        [Fact]
        public void PingOverThePortShowsShortId()
        {
            using (var pty = new Pty())
            using (var form = Connect(pty))
            {
                form.buttonPing.PerformClick();
                // Calling the tick directly writes the queued ping to the port. Then 160 bytes are
                // read back, and Read gives null if they don't arrive within five seconds.
                form.timerExchange_Tick(null, null);
                Assert.Equal(msg.PingStr, Util.GetStringFromByteArray(pty.Read(160)));

                pty.Write(Device.PingAnswer("1EEE"));
                // The pause lets the written answer reach the program's port before the tick reads
                // it.
                System.Threading.Thread.Sleep(200);
                form.timerExchange_Tick(null, null);

                Assert.Equal("1EEE", form.textShortid.Text);
                // The matching answer also clears the request that was waiting for a reply.
                Assert.Null(form.txCurrent);
            }
        }

        [Fact]
        public void PacketIsFoundAfterNoiseAndAcrossReads()
        {
            using (var form = ShowForm())
            {
                byte[] packet = Device.PingAnswer("2A09");
                // Four noise bytes come first and only 70 bytes of the packet follow, so nothing
                // is decoded yet; the rest, arriving in a second call, completes it.
                form.ReceiveBytes(new byte[] { (byte)'x', (byte)'%', (byte)'%', 0 }.Concat(packet.Take(70)).ToArray());
                Assert.Equal(msg.NotValue, form.textShortid.Text);

                form.ReceiveBytes(packet.Skip(70).ToArray());

                Assert.Equal("2A09", form.textShortid.Text);
            }
        }

        [Fact]
        public void BadPacketsShowLoadError()
        {
            using (var form = ShowForm())
            {
                byte[] badCrc = Device.PingAnswer("1EEE");
                // Byte 60 is swapped between 'A' and 'B', so it differs from what it held whatever
                // that was.
                badCrc[60] = badCrc[60] == (byte)'A' ? (byte)'B' : (byte)'A';
                form.ReceiveBytes(badCrc);
                Assert.Equal(Resources.errorLoadSettingTT, form.statusLabel.Text);
                Assert.Equal(msg.NotValue, form.textShortid.Text);

                form.statusLabel.Text = "";
                // A packet whose command byte is 99 gets the same load error.
                byte[] unknownCommand = Device.Answer(
                    EncodeA1.EncodeIdConfigQuery(new SimpleQuery { ShortID = "1EEE" }), (CommandDescriptor)99);
                form.ReceiveBytes(unknownCommand);
                Assert.Equal(Resources.errorLoadSettingTT, form.statusLabel.Text);
            }
        }

        [Fact]
        public void AnswerFromAnotherShortIdIsRejected()
        {
            using (var form = ShowForm())
            {
                // The ping answer makes 1EEE the current teletrack, so an answer carrying 2BBB is
                // refused by its ID.
                form.ReceiveBytes(Device.PingAnswer("1EEE"));

                form.ReceiveBytes(Device.Answer(
                    EncodeA1.EncodeEventConfigSet(new EventConfig { ShortID = "2BBB" }), CommandDescriptor.SRV_23));

                Assert.Equal(Resources.unknownID.Replace("%ID%", "2BBB"), form.statusLabel.Text);
            }
        }

        [Fact]
        public void ConnectNeedsAnExistingPort()
        {
            using (var form = ShowForm())
            {
                form.comboComPort.Text = "";
                form.buttonConn.PerformClick();
                Assert.Equal(msg.NeedSelectComPort, form.statusLabel.Text);

                // A path with no device behind it fails with a different, non-empty message and
                // leaves the window in its disconnected state.
                form.comboComPort.Text = "/tmp/no-such-port";
                form.buttonConn.PerformClick();
                Assert.NotEqual(msg.NeedSelectComPort, form.statusLabel.Text);
                Assert.NotEqual("", form.statusLabel.Text);
                Assert.True(form.buttonConn.Enabled);
                Assert.False(form.buttonDisconn.Enabled);
            }
        }

        [Fact]
        public void RequestWithoutLinkShowsWaitMessage()
        {
            using (var form = ShowForm())
            {
                form.buttonPing.PerformClick();

                form.timerExchange_Tick(null, null);

                Assert.Equal(Resources.waitRequestOnCommand, form.statusLabel.Text);
                // With no link the tick reports waiting and empties the queue rather than keeping
                // the request.
                Assert.Empty(form.txQueue);
            }
        }
    }
}
