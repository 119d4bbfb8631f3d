/*
 * xUnit tests that drive the main form against a local database. OpenDb shows the form, fills in
 * the connection settings and applies them, and each test then works the teletrack, phone, service
 * or configuration controls. Stored values are checked by opening a second form, so each check
 * reads what was saved rather than what the first form still shows. Short ids come from
 * NewShortId, and phone numbers and ports come from the clock or a random generator, so runs that
 * share one database are unlikely to meet rows left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CyroDor.Entity;
using CyroDor.Properties;
using Xunit;

namespace CyroDor.Tests
{
    /// <summary>
    /// DB jobs against the MariaDB that .ci/run (or db/start) runs on 127.0.0.1.
    /// </summary>
    public class DbTests
    {
        /// <summary>
        /// The caller owns the returned form and disposes it. The server defaults to the loopback
        /// address, and only WrongServerShowsTheDbError passes another one.
        /// </summary>
        internal static FormBase OpenDb(string server = "127.0.0.1")
        {
            var form = ExchangeTests.ShowForm();
            form.tabMain.SelectedTab = form.tabInterfaceSett;
            form.textServer.Text = server;
            form.textDataBase.Text = "lanralin";
            form.textUser.Text = "lanralin";
            form.textPassword.Text = "lanralin";
            form.comboDBType.Text = "MYSQL";
            form.comboAuthentication.Text = "SQL";
            form.toolDBSett.PerformClick();
            return form;
        }

        internal static string NewShortId()
        {
            // Four uppercase hex digits from a new GUID, such as "3F9A"; with 65536 possible
            // values, two runs can still pick the same id.
            return Guid.NewGuid().ToString("N").Substring(0, 4).ToUpperInvariant();
        }

        private static void Press(FormBase form, Button button)
        {
            SettingsTests.Press(form.tabTeletr, button);
        }

        private static ListViewItem Teletrack(FormBase form, string shortId)
        {
            // Null when no item has that short id; SingleOrDefault throws if two items share it.
            return form.listTeletr.Items.Cast<ListViewItem>().SingleOrDefault(i => i.Text == shortId);
        }

        internal static void AddTeletrack(FormBase form, string shortId, string name)
        {
            form.textTeletrShortid.Text = shortId;
            form.textTeletrName.Text = name;
            Press(form, form.buttonAddNewTele);
        }

        [Fact]
        public void TeletracksAreAddedRenamedAndDeleted()
        {
            string shortId = NewShortId();
            using (var form = OpenDb())
            {
                // The status text is passed as the failure message, so a failed connection shows
                // its reason.
                Assert.True(form.tabTeletr.Enabled, form.statusLabel.Text);

                AddTeletrack(form, shortId, "Грузовик");
                Assert.Equal("Грузовик", Teletrack(form, shortId).SubItems[1].Text);

                // The item is selected before each button and looked up again afterwards, so each
                // assertion sees the list as it stands after that action.
                Teletrack(form, shortId).Selected = true;
                form.textTeletrName.Text = "Автобус";
                Press(form, form.buttonEditName);
                Assert.Equal("Автобус", Teletrack(form, shortId).SubItems[1].Text);

                Teletrack(form, shortId).Selected = true;
                Press(form, form.buttonDeleteTeletr);
                Assert.Null(Teletrack(form, shortId));
                // The status label is expected to stay empty after the add, rename and delete.
                Assert.Equal("", form.statusLabel.Text);
            }
        }

        [Fact]
        public void PhoneIsAddedToThePhoneBookAndSetAsSimPhone()
        {
            string shortId = NewShortId();
            // "7" plus the last ten digits of the tick count; because leading zeros drop, ticks
            // ending in 0012345678 give "712345678". The value changes between runs, so the number
            // is new to the phone book.
            string number = "7" + DateTime.Now.Ticks % 10000000000;
            using (var form = OpenDb())
            {
                form.textPhoneName.Text = "Диспетчер";
                form.textPhoneNumber.Text = number;
                Press(form, form.buttonAddPhn);
                Assert.Contains(form.listPhones.Items.Cast<ListViewItem>(),
                    i => i.SubItems[0].Text == "Диспетчер" && i.SubItems[1].Text == number);

                AddTeletrack(form, shortId, "SIM");
                form.comboSimPhone.Text = number;
                Press(form, form.buttonSetPhn);
            }
            // A fresh form must load the SIM phone from the database, not from the first form's
            // controls.
            using (var form = OpenDb())
            {
                form.tabMain.SelectedTab = form.tabTeletr;
                Teletrack(form, shortId).Selected = true;
                Assert.Equal(shortId, form.textTeletrShortid.Text);
                Assert.Equal(number, form.comboSimPhone.Text);
            }
        }

        [Fact]
        public void ServiceSettingsAreKept()
        {
            string port = Convert.ToString(new Random().Next(1000, 65000));
            using (var form = OpenDb())
            {
                // The first column must list the four labels in this order, which makes row 1 the
                // Port row edited below.
                Assert.Equal(new[] { Resources.IP, Resources.Port, Resources.Login, Resources.Passw },
                    form.gridService.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // The value is only typed into the cell and no button is pressed, yet the second
                // form expects it to be stored.
                form.gridService.Rows[1].Cells[1].Value = port;
            }
            using (var form = OpenDb())
            {
                Assert.Equal(port, form.gridService.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void ConfigsAreWrittenToAndReadFromTheDb()
        {
            string shortId = NewShortId();
            using (var form = OpenDb())
            {
                AddTeletrack(form, shortId, "Config");
                // The ping answer gives the form the short id that the write and read below refer
                // to, as UnregisteredShortIdIsReported shows.
                form.ReceiveBytes(Device.PingAnswer(shortId));
                form.numberTimer1.Value = 300;
                form.numberSpeedChange.Value = -20;
                // Row 30 of the event mask is set to 65535, and after reading back it is compared
                // as text.
                form.gridEventMask.Rows[30].Cells[1].Value = 65535;
                form.numberMode.Value = 3;
                form.textApnServer.Text = "apn.db";
                form.textGprsPassword.Text = "isppw";
                form.textSmtpServer.Text = "smtp.db";
                form.textPop3Login.Text = "pop3";
                form.textPhoneName.Text = "SOS";
                form.textPhoneNumber.Text = "79990001122";
                Press(form, form.buttonAddPhn);
                form.textNumberSOS.Text = "79990001122";

                SettingsTests.Press(form.tabTeltrConf, form.buttonWrParam);
                Assert.Equal("", form.statusLabel.Text);
            }
            using (var form = OpenDb())
            {
                form.ReceiveBytes(Device.PingAnswer(shortId));
                // Reading goes through a new form after the same ping, so every asserted value
                // comes from the database.
                SettingsTests.Press(form.tabTeltrConf, form.buttonReadParam);

                Assert.Equal("", form.statusLabel.Text);
                Assert.Equal(300, form.numberTimer1.Value);
                Assert.Equal(-20, form.numberSpeedChange.Value);
                Assert.Equal("65535", form.gridEventMask.Rows[30].Cells[1].Value.ToString());
                Assert.Equal(3, form.numberMode.Value);
                Assert.Equal("apn.db", form.textApnServer.Text);
                Assert.Equal("isppw", form.textGprsPassword.Text);
                Assert.Equal("smtp.db", form.textSmtpServer.Text);
                Assert.Equal("pop3", form.textPop3Login.Text);
                Assert.Equal("79990001122", form.textNumberSOS.Text);
            }
        }

        [Fact]
        public void WrongServerShowsTheDbError()
        {
            FormBase form = null;
            // form is assigned inside the lambda so that it can be disposed after
            // MessageBoxes.Closed returns; the test expects no database at 127.0.0.2.
            List<string> boxes = MessageBoxes.Closed(() => form = OpenDb("127.0.0.2"));
            using (form)
            {
                Assert.NotEmpty(boxes);
                Assert.False(form.tabTeletr.Enabled);
                Assert.False(form.buttonWrParam.Enabled);
                Assert.NotEqual("", form.statusLabel.Text);
            }
        }

        [Fact]
        public void UnregisteredShortIdIsReported()
        {
            string shortId = NewShortId();
            using (var form = OpenDb())
            {
                // This short id is never added, so both the write and the read must report it with
                // unknownID, with %ID% replaced by the id.
                form.ReceiveBytes(Device.PingAnswer(shortId));

                SettingsTests.Press(form.tabTeltrConf, form.buttonWrParam);
                Assert.Equal(Resources.unknownID.Replace("%ID%", shortId), form.statusLabel.Text);

                // Cleared so the second assertion cannot pass on the message left by the write.
                form.statusLabel.Text = "";
                SettingsTests.Press(form.tabTeltrConf, form.buttonReadParam);
                Assert.Equal(Resources.unknownID.Replace("%ID%", shortId), form.statusLabel.Text);
            }
        }
    }
}
