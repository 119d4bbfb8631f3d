/*
 * Checks the settings tabs by round trip. Values typed into a window are sent with a Set button,
 * the queued packet is turned into the teletrack's answer, and a second window must show the same
 * values after receiving it. Decode reads any packet the window queues: it swaps the command byte
 * for one the level-3 decoder parses, then restores the original ID. Further tests cover request
 * buttons, rejected input, saving and opening a settings file, and stored operator presets.
 */
using System;
using System.IO;
using System.Linq;
using CyroDor.Entity;
using Xunit;

namespace CyroDor.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Receiving a ping answer first gives the window the short ID 1EEE, which every packet it
        /// sends carries and Decode checks.
        /// </summary>
        private static FormBase PingedForm()
        {
            var form = ExchangeTests.ShowForm();
            form.ReceiveBytes(Device.PingAnswer("1EEE"));
            return form;
        }

        /// <summary>
        /// Maps each Set command to the server answer ID under which the decoder reads that
        /// settings group's payload.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<CommandDescriptor, CommandDescriptor> SetAnswers =
            new System.Collections.Generic.Dictionary<CommandDescriptor, CommandDescriptor>
            {
                { CommandDescriptor.EventConfigSet, CommandDescriptor.SRV_23 },
                { CommandDescriptor.GprsBaseConfigSet, CommandDescriptor.SRV_60 },
                { CommandDescriptor.PhoneConfigSet, CommandDescriptor.SRV_22 },
                { CommandDescriptor.GprsEmailConfigSet, CommandDescriptor.SRV_61 },
            };

        /// <summary>
        /// Decodes a packet the window sends; a Set is read as its group's answer.
        /// </summary>
        private static CommonDescription Decode(string packet)
        {
            byte[] bytes = CodeDecodeA1Levels.StringToByteArray(packet);
            PacketBlock block = CodeDecodeA1Levels.ConvertSymbolToPacketBlock(bytes);
            // Decoding fails the test unless the packet was addressed to the pinged teletrack.
            Assert.Equal("1EEE", CodeDecodeA1Levels.GetA1IDTT(block));
            byte[] level3 = CodeDecodeA1Levels.ConvertPacket6bitTo8bit(block).data;
            var command = (CommandDescriptor)level3[0];
            CommandDescriptor answerId;
            // A Set is relabelled as its group's answer and any other command as SRV_08, so the
            // decoder parses the payload; for example, EventConfigSet is decoded as SRV_23.
            level3[0] = (byte)(SetAnswers.TryGetValue(command, out answerId) ? answerId : CommandDescriptor.SRV_08);
            CommonDescription result = CodeDecodeA1Levels.DecodeLevel3Message(level3);
            // The original command ID is put back, so callers see what was sent rather than the
            // label used for decoding.
            result.CommandID = command;
            return result;
        }

        /// <summary>
        /// Opens the button's tab, as the user does, and presses the button.
        /// </summary>
        internal static void Press(System.Windows.Forms.TabPage page, System.Windows.Forms.Button button)
        {
            ((System.Windows.Forms.TabControl)page.Parent).SelectedTab = page;
            // Selecting the tab first mirrors the user; the cast requires the page's parent to be
            // a TabControl.
            button.PerformClick();
        }

        private static CommandDescriptor[] Queued(FormBase form)
        {
            // Command IDs come out in the order that txQueue enumerates its entries.
            return form.txQueue.Select(p => Decode(p.Value.txString).CommandID).ToArray();
        }

        /// <summary>
        /// What a Set button sends, answered back by the teletrack, fills a fresh window's tab.
        /// </summary>
        private static void SetThenAnswer(Action<FormBase> fill, Action<FormBase> press, CommandDescriptor answerId, Action<FormBase> check)
        {
            // Two separate windows are used, so the checked values can only have come from the
            // answer, not from what was typed.
            string packet;
            using (var form = PingedForm())
            {
                fill(form);
                press(form);
                // Single fails the test unless the button queued exactly one packet.
                packet = form.txQueue.Single().Value.txString;
            }
            using (var form = PingedForm())
            {
                // The sent Set packet is turned into the teletrack's answer under the given answer
                // ID.
                form.ReceiveBytes(Device.Answer(packet, answerId));
                // The status must stay empty, meaning the answer was accepted.
                Assert.Equal("", form.statusLabel.Text);
                check(form);
            }
        }

        [Fact]
        public void EventsAreSetAndShownFromTheAnswer()
        {
            using (var form = PingedForm())
            {
                // The request button queues only the event query.
                form.buttonRequestEvents.PerformClick();
                Assert.Equal(new[] { CommandDescriptor.EventConfigQuery }, Queued(form));
            }
            SetThenAnswer(form =>
            {
                form.numberTimer1.Value = 60;
                form.numberTimer2.Value = 65535;
                form.numberDistance1.Value = 100;
                form.numberDistance2.Value = 200;
                // one key typed over the number the window set
                form.numberMinSpeed.Controls.OfType<System.Windows.Forms.TextBox>().Single().Text = "5";
                // A negative speed change must keep its sign through encoding and the answer.
                form.numberSpeedChange.Value = -5;
                form.numberCourseBend.Value = 30;
                form.gridEventMask.Rows[0].Cells[1].Value = 7;
                form.gridEventMask.Rows[31].Cells[1].Value = 40000;
            }, form => form.buttonSetEvents.PerformClick(), CommandDescriptor.SRV_23, form =>
            {
                Assert.Equal(60, form.numberTimer1.Value);
                Assert.Equal(65535, form.numberTimer2.Value);
                Assert.Equal(100, form.numberDistance1.Value);
                Assert.Equal(200, form.numberDistance2.Value);
                Assert.Equal(5, form.numberMinSpeed.Value);
                Assert.Equal(-5, form.numberSpeedChange.Value);
                Assert.Equal(30, form.numberCourseBend.Value);
                // Cell values are compared through ToString, so the check does not depend on the
                // cell's value type.
                Assert.Equal("7", form.gridEventMask.Rows[0].Cells[1].Value.ToString());
                Assert.Equal("40000", form.gridEventMask.Rows[31].Cells[1].Value.ToString());
            });
        }

        [Fact]
        public void GprsSettingsAreSetAndShownFromTheAnswer()
        {
            SetThenAnswer(form =>
            {
                form.numberMode.Value = 2;
                // Each field gets a distinct value, so a swap between two fields fails the check.
                form.textApnServer.Text = "internet.mts.ru";
                form.textApnLogin.Text = "mts";
                form.textApnPassword.Text = "mts";
                form.textDnsServer.Text = "8.8.8.8";
                form.textDialNumber.Text = "*99#";
                form.textGprsLogin.Text = "isp";
                form.textGprsPassword.Text = "secret";
            }, form => Press(form.tabGprs, form.buttonSetGprs), CommandDescriptor.SRV_60, form =>
            {
                Assert.Equal(2, form.numberMode.Value);
                Assert.Equal("internet.mts.ru", form.textApnServer.Text);
                Assert.Equal("mts", form.textApnLogin.Text);
                Assert.Equal("mts", form.textApnPassword.Text);
                Assert.Equal("8.8.8.8", form.textDnsServer.Text);
                Assert.Equal("*99#", form.textDialNumber.Text);
                Assert.Equal("isp", form.textGprsLogin.Text);
                Assert.Equal("secret", form.textGprsPassword.Text);
            });
        }

        [Fact]
        public void PhonesAreSetAndShownFromTheAnswer()
        {
            SetThenAnswer(form =>
            {
                form.textNumberSOS.Text = "79001112233";
                // The brackets and the dash are dropped on the way, so "(495)123-45" comes back as
                // "49512345".
                form.textNumberDspt.Text = "(495)123-45";
                form.textNumberAccept1.Text = "112";
                form.textNumberAccept3.Text = "79007778899";
                form.textName1.Text = "Иван";
                form.textName3.Text = "Petr";
            }, form => Press(form.tabPhones, form.buttonSetPhones), CommandDescriptor.SRV_22, form =>
            {
                Assert.Equal("79001112233", form.textNumberSOS.Text);
                Assert.Equal("49512345", form.textNumberDspt.Text);
                Assert.Equal("112", form.textNumberAccept1.Text);
                // Accept2 is left blank and must stay empty in the answer.
                Assert.Equal("", form.textNumberAccept2.Text);
                Assert.Equal("79007778899", form.textNumberAccept3.Text);
                // Cyrillic and Latin names both survive the round trip.
                Assert.Equal("Иван", form.textName1.Text);
                Assert.Equal("Petr", form.textName3.Text);
            });
        }

        [Fact]
        public void ServerSettingsAreSetAndShownFromTheAnswer()
        {
            SetThenAnswer(form =>
            {
                form.textSmtpServer.Text = "smtp.example.org";
                form.textSmtpLogin.Text = "tt";
                form.textSmtpPassword.Text = "pw1";
                form.textPop3Server.Text = "pop.example.org";
                form.textPop3Login.Text = "tt2";
                form.textPop3Password.Text = "pw2";
            }, form => Press(form.tabSrvSett, form.buttonSetServer), CommandDescriptor.SRV_61, form =>
            {
                Assert.Equal("smtp.example.org", form.textSmtpServer.Text);
                Assert.Equal("tt", form.textSmtpLogin.Text);
                Assert.Equal("pw1", form.textSmtpPassword.Text);
                Assert.Equal("pop.example.org", form.textPop3Server.Text);
                Assert.Equal("tt2", form.textPop3Login.Text);
                Assert.Equal("pw2", form.textPop3Password.Text);
            });
        }

        [Fact]
        public void InvalidSettingsAreNotSent()
        {
            using (var form = PingedForm())
            {
                // This Cyrillic name is rejected: nothing is queued, and the status names the
                // Name2 field in a message starting with A1_7.
                form.textName2.Text = "ДлинноеИмя";
                Press(form.tabPhones, form.buttonSetPhones);

                Assert.Empty(form.txQueue);
                Assert.StartsWith("A1_7.", form.statusLabel.Text);
                Assert.Contains("Name2", form.statusLabel.Text);
            }
        }

        [Fact]
        public void RequestAllQueuesTheFourQueries()
        {
            using (var form = PingedForm())
            {
                form.buttonRequeAll.PerformClick();

                // Request all queues the four group queries in this order: events, GPRS base,
                // phones, GPRS email.
                Assert.Equal(new[] { CommandDescriptor.EventConfigQuery, CommandDescriptor.GprsBaseConfigQuery,
                    CommandDescriptor.PhoneConfigQuery, CommandDescriptor.GprsEmailConfigQuery }, Queued(form));
            }
        }

        [Fact]
        public void SavedFileIsOpenedAndWrittenToTheDevice()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (var form = PingedForm())
                {
                    // One field from each of the four groups is changed, so every group must pass
                    // through the file.
                    form.numberSpeedChange.Value = -100;
                    form.gridEventMask.Rows[30].Cells[1].Value = 31;
                    form.textApnServer.Text = "apn.file";
                    form.textName1.Text = "Name1";
                    form.textPop3Password.Text = "pop3pw";
                    // SaveSettings writes the window's values to the given path, and the second
                    // window then reads them from there.
                    form.SaveSettings(file);
                }
                using (var form = PingedForm())
                {
                    form.OpenSettings(file);
                    Assert.Equal(-100, form.numberSpeedChange.Value);
                    Assert.Equal("31", form.gridEventMask.Rows[30].Cells[1].Value.ToString());
                    Assert.Equal("apn.file", form.textApnServer.Text);
                    Assert.Equal("Name1", form.textName1.Text);
                    Assert.Equal("pop3pw", form.textPop3Password.Text);

                    // Setting from file queues four Set packets, one per group, and each is
                    // decoded back to its typed config.
                    form.buttonSetFrFile.PerformClick();

                    CommonDescription[] sent = form.txQueue.Select(p => Decode(p.Value.txString)).ToArray();
                    Assert.Equal(new[] { CommandDescriptor.EventConfigSet, CommandDescriptor.GprsBaseConfigSet,
                        CommandDescriptor.PhoneConfigSet, CommandDescriptor.GprsEmailConfigSet }, sent.Select(c => c.CommandID).ToArray());
                    Assert.Equal(-100, ((EventConfig)sent[0]).SpeedChange);
                    // Element 30 of the event mask carries the grid's row 30.
                    Assert.Equal(31, ((EventConfig)sent[0]).EventMask[30]);
                    Assert.Equal("apn.file", ((GprsBaseConfig)sent[1]).ApnServer);
                    Assert.Equal("Name1", ((PhoneNumberConfig)sent[2]).Name1);
                    Assert.Equal("pop3pw", ((GprsEmailConfig)sent[3]).Pop3Password);
                }
            }
            finally
            {
                // The temp file is removed even when an assertion fails.
                File.Delete(file);
            }
        }

        [Fact]
        public void OperatorPresetIsKeptAndFillsTheApnFields()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string oldDir = Environment.CurrentDirectory;
            // The check for a single preset relies on this fresh, empty current directory; the old
            // one is restored in finally.
            Environment.CurrentDirectory = dir;
            try
            {
                using (var form = PingedForm())
                {
                    form.textApnServer.Text = "internet.beeline.ru";
                    form.textApnLogin.Text = "beeline";
                    form.textApnPassword.Text = "pw";
                    form.textDnsServer.Text = "1.1.1.1";
                    // Adding an operator keeps the four APN fields; the list item shows only the
                    // APN server.
                    Press(form.tabGprs, form.buttonAddOperator);
                }
                using (var form = PingedForm())
                {
                    // A new window lists the preset added by the first one.
                    Assert.Equal(new object[] { "internet.beeline.ru" }, form.comboGsmApper.Items.Cast<object>());
                    // Choosing the preset fills all four APN fields back in.
                    form.comboGsmApper.SelectedIndex = 0;
                    Assert.Equal("internet.beeline.ru", form.textApnServer.Text);
                    Assert.Equal("beeline", form.textApnLogin.Text);
                    Assert.Equal("pw", form.textApnPassword.Text);
                    Assert.Equal("1.1.1.1", form.textDnsServer.Text);
                }
            }
            finally
            {
                Environment.CurrentDirectory = oldDir;
                Directory.Delete(dir, true);
            }
        }
    }
}
