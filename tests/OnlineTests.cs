/*
 * Checks the online tab's GPS request and the handling of its answer. The queued query is decoded
 * down to its level-3 bytes. A GPS answer built for the same short ID is then fed in, and its
 * fields are read from the window's text boxes or from the database row it produces. The last test
 * calls the row parser directly.
 */
using System.Linq;
using CyroDor.Entity;
using MySql.Data.MySqlClient;
using Xunit;

namespace CyroDor.Tests
{
    public class OnlineTests
    {
        /// <summary>
        /// One byte per sensor box, in order; the last value is above 127.
        /// </summary>
        private static readonly byte[] Sensors = { 1, 2, 3, 4, 5, 6, 7, 200 };

        [Fact]
        public void GpsAnswerFillsPositionAndSensors()
        {
            using (var form = ExchangeTests.ShowForm())
            {
                form.ReceiveBytes(Device.PingAnswer("1EEE"));
                SettingsTests.Press(form.tabOnline, form.buttonRequestGpsData);
                string query = form.txQueue.Single().Value.txString;
                // The query string is taken apart level by level: symbols to bytes, bytes to a
                // 6-bit packet block, then to 8-bit data whose first byte is the command.
                byte[] level3 = CodeDecodeA1Levels.ConvertPacket6bitTo8bit(
                    CodeDecodeA1Levels.ConvertSymbolToPacketBlock(CodeDecodeA1Levels.StringToByteArray(query))).data;
                Assert.Equal((byte)CommandDescriptor.DataGpsQuery, level3[0]);
                Assert.Equal(1u, Level4Converter.BytesToUInt(level3, 11));
                Assert.Equal(0x7FFu, Level4Converter.BytesToUInt(level3, 27));

                // Latitude and longitude are passed as 3345348 and 2257038; the database test
                // finds the same fix stored as 33453480 and 22570380, ten times larger.
                form.ReceiveBytes(Device.GpsAnswer("1EEE", 1700000000, 3345348, 2257038, 60, Sensors));

                Assert.Equal("2023-11-14 22:13:20", form.textTime.Text);
                Assert.Equal("55.755800", form.textLatitude.Text);
                Assert.Equal("37.617300", form.textLongitude.Text);
                Assert.Equal("60", form.textSpeed.Text);
                Assert.Equal("120", form.textAltitude.Text);
                Assert.Equal("90", form.textDirection.Text);
                Assert.Equal(true.ToString(), form.textValid.Text);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "200" },
                    new[] { form.textSensor1, form.textSensor2, form.textSensor3, form.textSensor4,
                        form.textSensor5, form.textSensor6, form.textSensor7, form.textSensor8 }.Select(t => t.Text));
            }
        }

        [Fact]
        public void GpsRecordIsStoredInTheDb()
        {
            string shortId = DbTests.NewShortId();
            using (var form = DbTests.OpenDb())
            {
                DbTests.AddTeletrack(form, shortId, "GPS");
                // The helper registers the short ID, which gives the mobitel ID that the stored
                // rows are filed under.
                int mobitelId = form.dbManager.dictMobitelID[shortId];
                form.ReceiveBytes(Device.PingAnswer(shortId));
                SettingsTests.Press(form.tabOnline, form.buttonRequestGpsData);

                form.ReceiveBytes(Device.GpsAnswer(shortId, 1700000000, 3345348, 2257038, 60, Sensors));
                // An empty status means the answer was stored without error.
                Assert.Equal("", form.statusLabel.Text);

                using (var connection = new MySqlConnection("Server=127.0.0.1;Database=lanralin;User ID=lanralin;Password=lanralin"))
                {
                    connection.Open();
                    // Each datagps row must have a mask row and a message with a source under the
                    // same packet ID; the inner joins drop any row lacking one of them.
                    var command = new MySqlCommand(
                        "SELECT d.Latitude, d.Longitude, d.Valid, d.Sensor8, d.SrvPacketID, g.LastRecords, s.SourceText FROM datagps d " +
                        "JOIN gpsmasks g ON g.Message_ID = d.SrvPacketID JOIN messages m ON m.Message_ID = d.SrvPacketID " +
                        "JOIN sources s ON s.Source_ID = m.Source_ID WHERE d.Mobitel_ID = ?id", connection);
                    command.Parameters.AddWithValue("?id", mobitelId);
                    using (var reader = command.ExecuteReader())
                    {
                        Assert.True(reader.Read());
                        Assert.Equal(33453480, reader.GetInt32(0));
                        Assert.Equal(22570380, reader.GetInt32(1));
                        Assert.Equal(1, reader.GetInt32(2));
                        Assert.Equal(200, reader.GetInt32(3));
                        Assert.True(reader.GetInt64(4) > 0);
                        Assert.Equal(1, reader.GetInt32(5));
                        Assert.NotEmpty(reader.GetString(6));
                        // Exactly one row must exist for this teletrack.
                        Assert.False(reader.Read());
                    }
                }
            }
        }

        [Fact]
        public void ParserKeepsScaleAndChecksValidity()
        {
            var fix = new DataGps { Latitude = 33453480, Longitude = -22570380, Speed = 110, Valid = true };
            // Coordinates come back as the integers given, sign included, with no rescaling.
            DataGpsInfo row = DataGpsParser.GetDataGpsRow(5, fix);
            Assert.Equal("33453480", row.Latitude);
            Assert.Equal("-22570380", row.Longitude);
            Assert.Equal("1", row.Valid);

            // Speed 110 still counts as valid; 111 makes the row invalid even though Valid stays
            // true.
            fix.Speed = 111;
            Assert.Equal("0", DataGpsParser.GetDataGpsRow(5, fix).Valid);

            fix.Speed = 0;
            // A fix marked invalid is written as "0" whatever its speed.
            fix.Valid = false;
            Assert.Equal("0", DataGpsParser.GetDataGpsRow(5, fix).Valid);
        }
    }
}
