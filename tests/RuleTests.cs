using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VFD_News.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// In the \\XXXX case the four hex digits 0112 become bytes 12 then 01, between the codes
        /// of A and B; with only two digits after the backslashes, each character is converted on
        /// its own.
        /// </summary>
        [Theory]
        [InlineData("A", "8140")]                         // ASCII
        [InlineData("ｱ", "9152")]                          // half-width kana
        [InlineData("亜", "2100")]                         // kanji, JIS 0x3021
        [InlineData("①", "0103")]                         // NEC special character
        [InlineData("A\\\\0112B", "814012018240")]        // \\XXXX token: low byte first
        [InlineData("\\\\01", "9C409C4010401140")]         // too short for a token: plain text
        public void StrToVfdstr_ConvertsEachKindOfCharacter(string text, string codes)
        {
            using (var vfd = new Vfd())
            {
                // Hex joins the bytes without separators, so each two-byte character code shows as
                // four hex digits.
                Assert.Equal(codes, Vfd.Hex(vfd.Form.StrToVfdstr(text)));
            }
        }

        [Fact]
        public void SendMess_SplitsALongPayloadIntoFilledBlocks()
        {
            using (var vfd = new Vfd())
            {
                // 300 bytes need two 256-byte blocks, so the second command carries the block
                // count 02; four lines are awaited, two commands and two blocks.
                vfd.Call("send_mess", Enumerable.Repeat((byte)0x01, 300).ToArray());
                var log = vfd.Log(4);
                Assert.Equal(new[] { "cmd 29 00 sum ok", "cmd 04 02 sum ok" }, log.Take(2));
                Assert.Equal("block 1 sum ok " + string.Concat(Enumerable.Repeat("01", 256)), log[2]);
                // The last block carries the remaining 44 bytes and is padded with FF up to 256.
                Assert.Equal("block 2 sum ok " + string.Concat(Enumerable.Repeat("01", 44)) + string.Concat(Enumerable.Repeat("FF", 212)), log[3]);
            }
        }

        /// <summary>
        /// By these cases controls 3 and 5 are sent unchanged, while 6 and 2 are sent as 04; the
        /// first command byte depends on the display type.
        /// </summary>
        [Theory]
        [InlineData("GP1048", 3, "22", "03")]
        [InlineData("GP1049", 5, "23", "05")]
        [InlineData("GP1058", 6, "25", "04")]
        [InlineData("GP1072", 2, "20", "04")]
        public void SendMess_UsesTheTypesCommandAndSendMess2KeepsControlIn3To5(string type, byte control, string typeCommand, string sentControl)
        {
            using (var vfd = new Vfd("19200", type))
            {
                vfd.Call("send_mess", new byte[] { 1, 2 });
                vfd.Call("send_mess_2", new byte[] { 1, 2 }, control);
                // Each call yields three lines, two commands and a block, so six lines cover both
                // calls; log[2] and log[5] are the blocks and go unchecked.
                var log = vfd.Log(6);
                Assert.Equal("cmd " + typeCommand + " 00 sum ok", log[0]);
                Assert.Equal("cmd 04 01 sum ok", log[1]);
                Assert.Equal("cmd " + typeCommand + " 00 sum ok", log[3]);
                // Where send_mess sends 04, send_mess_2 sends the control, both with a block count
                // of 1.
                Assert.Equal("cmd " + sentControl + " 01 sum ok", log[4]);
            }
        }

        [Fact]
        public void SendText_SplitsTextOver2000CharsAndWaitsForTheDisplay()
        {
            using (var vfd = new Vfd())
            {
                // Without this thread the form gets none of the status replies that this send
                // waits on.
                vfd.PassReplies();
                vfd.Get<TextBox>("textBox1").Text = new string('A', 2100);
                vfd.Click("SendButton");
                // Until gives up after 200 rounds of 50 ms, so a stuck send makes the checks below
                // fail instead of hanging.
                Vfd.Until(() => !vfd.Get<bool>("isTextOutMode"));
                var log = vfd.Log(0).ToList();
                // 2000 chars make 4002 bytes, 16 blocks; status requests for as long as the display
                // answers that it is still showing them (a second); then the last 100.
                Assert.Equal(new[] { "cmd 29 00 sum ok", "cmd 04 10 sum ok" }, log.Take(2));
                // Index 18 is just past the first part's two commands and 16 blocks; the next 29
                // command marks where the last 100 characters start.
                int next = log.IndexOf("cmd 29 00 sum ok", 18);
                // Three to six status requests fit the roughly one second the display reports it
                // is busy, allowing for timing.
                Assert.InRange(next - 18, 3, 6);
                Assert.All(log.GetRange(18, next - 18), l => Assert.Equal("cmd 1C 00 sum ok", l));
                Assert.Equal("cmd 04 01 sum ok", log[next + 1]);
                // 16 blocks for the first 2000 characters and one for the remaining 100.
                Assert.Equal(17, log.Count(l => l.StartsWith("block")));
            }
        }

        [Fact]
        public void TextFile_LoopsUntilStopped()
        {
            using (var vfd = new Vfd())
            {
                string file = Path.Combine(vfd.Dir, "loop.txt");
                File.WriteAllText(file, "LOOP");
                vfd.Get<TextBox>("FileNameTextBox").Text = file;
                // With looping on, the text is sent again and again until the same button is
                // pressed a second time.
                vfd.Get<CheckBox>("IsTextLoopcheckBox").Checked = true;
                vfd.Click("SendTextFileButton");
                // Twelve lines are awaited so that more than one repetition is logged before the
                // blocks are counted.
                var log = vfd.Log(12).ToList();
                Assert.True(log.Count(l => l.StartsWith("block")) >= 2);
                // Each repetition waits for the display, then clears: the text just sent is not wiped.
                int shown = log.FindIndex(l => l.StartsWith("block"));
                Assert.Equal(new[] { "cmd 1C 00 sum ok", "cmd 14 00 sum ok", "cmd 29 00 sum ok" }, log.Skip(shown + 1).Take(3));
                vfd.Click("SendTextFileButton");
                // The wait ends once the button no longer reads 停止, so the count below is taken
                // after the loop has stopped.
                Vfd.Until(() => vfd.Get<Button>("SendTextFileButton").Text != "停止");
                int sent = vfd.Log(0).Length;
                // Log waits up to 10 s for one more line; getting the same count back shows
                // nothing was sent after stopping.
                Assert.Equal(sent, vfd.Log(sent + 1).Length);
                Assert.True(vfd.Get<Button>("SendButton").Enabled);

                // A file over 2000 chars is sent whole every time, 16 blocks and then 1.
                File.WriteAllText(file, new string('A', 2000) + "LOOP");
                vfd.Click("SendTextFileButton");
                // Waits for 25 lines past the stopped count; the earlier loop only sent one-block
                // texts, so two 04 10 commands mean the long file went out whole at least twice.
                Assert.True(vfd.Log(sent + 23 + 2).Count(l => l == "cmd 04 10 sum ok") >= 2);
            }
        }

        [Fact]
        public void Picture_16HighTypesUse16PixelBlocks()
        {
            using (var vfd = new Vfd("19200", "GP1048"))
            {
                Assert.Equal(16, vfd.Form.pictureBox1.Image.Height);
                string path = vfd.Picture("p.bmp", 32, 16, 0, 0);
                byte[] picture = (byte[])vfd.Call("FormationOfTwoValues", 127, path, false);
                // A 32-by-16 picture gives 68 bytes, counted as two parts of 2 plus 32 bytes.
                Assert.Equal(2 * (2 + 32), picture.Length);
                Assert.Equal("029080", Vfd.Hex(picture.Take(3).ToArray()));
            }
        }

        [Fact]
        public void GetWebData_JoinsTitlesDecodesEntitiesAndReadsTextFiles()
        {
            // Here | replaces the default index string, and the last setting names EUC-JP for the
            // file read below.
            using (var vfd = new Vfd("19200", "GP1048", "-5383962", "|", "15", "False", "0", "EUC-JP"))
            {
                string url = Vfd.Feed("<title>&quot;a&quot;</title><title>&lt;b&gt; &apos;c&apos; &amp;lt;</title>");
                // Each title gets the index string in front; entities are decoded only once, so
                // &amp;lt; ends as &lt;, and 20 full-width spaces close the result.
                Assert.Equal("|\"a\"|<b> 'c' &lt;" + new string('　', 20), vfd.Call("GetWebData", url));

                string file = Path.Combine(vfd.Dir, "euc.txt");
                File.WriteAllText(file, "日本\r\n語", System.Text.Encoding.GetEncoding("EUC-JP"));
                // The CRLF between the lines is dropped, joining them into one line.
                Assert.Equal("日本語", vfd.Call("GetWebData", file));

                object text = null;
                // Nothing listens on port 1 of the loopback address; the error box is answered
                // with OK, and an empty string comes back.
                Vfd.Answer(() => text = vfd.Call("GetWebData", "http://127.0.0.1:1/none.xml"), Vfd.Press("OK"));
                Assert.Equal("", text);
                Assert.Contains("http://127.0.0.1:1/none.xml", Vfd.Said);
            }
        }

        [Fact]
        public void LoadSetting_KeepsDefaultsForMissingLinesAndResetsABadInterval()
        {
            // Only the speed line follows the port, so every other setting keeps its default.
            using (var vfd = new Vfd("38400"))
            {
                Assert.Equal(38400, vfd.Get<int>("com_bps"));
                Assert.Equal("GP1022", vfd.Get<string>("VFDtype"));
                Assert.Equal("   ◆", vfd.Get<string>("IndexStr"));
                Assert.Equal("Shift_JIS", vfd.Get<string>("CharCode"));
                Assert.Equal(System.Drawing.Color.LightBlue, vfd.Get<System.Drawing.Color>("userColor"));
            }
            using (var vfd = new Vfd("19200", "GP1022", "-5383962", "|", "5000", "True"))
            {
                // 5000 is treated as a bad interval and reset to 15.
                Assert.Equal(15, vfd.Get<NumericUpDown>("RSSTimer_numericUpDown").Value);
                Assert.True(vfd.Get<bool>("IsClrWhenEnd"));
            }
        }

        [Fact]
        public void Start_WithoutAPortOrWithABadOneDisablesThePortControls()
        {
            using (var vfd = new Vfd())
            {
                // Start makes a new form, so the running one is closed first to free the port.
                vfd.Form.Close();
                // NONE on the port line means no port is set.
                File.WriteAllLines(Path.Combine(vfd.Dir, "Setting.dat"), new[] { "NONE" });
                vfd.Start();
                Assert.Contains("COMポートの設定を行ってください", vfd.Info);
                Assert.False(vfd.Get<Button>("SendButton").Enabled);

                vfd.Form.Close();
                File.WriteAllLines(Path.Combine(vfd.Dir, "Setting.dat"), new[] { Path.Combine(vfd.Dir, "missing") });
                // The path has no device behind it, so opening fails; its error box is answered
                // with OK before the checks.
                Vfd.Answer(vfd.Start, Vfd.Press("OK"));
                Assert.Contains("ポートを開けませんでした", vfd.Info);
                Assert.False(vfd.Get<Button>("PictureSendButton").Enabled);
                // After the failure the stored port name falls back to NONE.
                Assert.Equal("NONE", vfd.Get<string>("com_port"));
            }
        }

        [Fact]
        public void SerialPortDataReceived_StoresTheReplysStatusByte()
        {
            using (var vfd = new Vfd())
            {
                var port = vfd.Get<System.IO.Ports.SerialPort>("port");
                vfd.Form.SendCommand(0x1C, 0);
                Vfd.Until(() => port.BytesToRead >= 7);
                // The handler is called directly, as the thread in PassReplies does, with the port
                // and a null event argument.
                vfd.Call("SerialPort_DataReceived", port, null);
                Assert.Equal(0xC0, vfd.Form.rx);
                // Nothing waiting: the read times out and rx falls back to 0.
                vfd.Call("SerialPort_DataReceived", port, null);
                Assert.Equal(0, vfd.Form.rx);
            }
        }
    }
}
