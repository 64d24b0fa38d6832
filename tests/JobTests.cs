using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VFD_News.Tests
{
    /// <summary>One test for each job of JOBS.md, done the way a user does it.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_OpensTheConfiguredPortAndConvertsTheSample()
        {
            using (var vfd = new Vfd())
            {
                Assert.Contains("使用ポート " + vfd.Port + "  19200bps", vfd.Info);
                Assert.Contains("VFD Type = GP1022", vfd.Info);
                Assert.True(vfd.Get<Button>("SendButton").Enabled);
                Assert.Equal(24, vfd.Form.pictureBox1.Image.Height);
                Assert.Equal(264 / 24 * 74, vfd.PictureArray.Length);
            }
        }

        [Fact]
        public void SendText_ClearsThenSendsTheFrames()
        {
            using (var vfd = new Vfd())
            {
                vfd.Get<TextBox>("textBox1").Text = "AB";
                vfd.Get<ComboBox>("SpeedComboBox").Text = "2";
                vfd.Click("SendButton");
                var log = vfd.Log(4);
                Assert.Equal(new[] { "cmd 14 00 sum ok", "cmd 29 00 sum ok", "cmd 04 01 sum ok" }, log.Take(3));
                Assert.StartsWith("block 1 sum ok 028B81408240FFFF", log[3]);
            }
        }

        [Fact]
        public void Clear_SendsCommand14()
        {
            using (var vfd = new Vfd())
            {
                vfd.Click("ClrButton");
                Assert.Equal(new[] { "cmd 14 00 sum ok" }, vfd.Log(1));
            }
        }

        [Fact]
        public void Clock_SendsTheTimeUntilStopped()
        {
            using (var vfd = new Vfd())
            {
                vfd.Click("TimeButton");
                Assert.Equal("時計停止", vfd.Get<Button>("TimeButton").Text);
                Assert.False(vfd.Get<Button>("SendButton").Enabled);
                var log = vfd.Log(6);
                vfd.Click("TimeButton");
                Assert.True(vfd.Get<Button>("SendButton").Enabled);
                Assert.Equal(new[] { "cmd 29 00 sum ok", "cmd 04 01 sum ok" }, log.Take(2));
                // 00 0x93, the time in display codes, FF 0x93.
                Assert.StartsWith("block 1 sum ok 0093", log[2]);
                Assert.Contains("FF93FF", log[2]);
                Assert.Equal(log[0], log[3]);
            }
        }

        [Fact]
        public void OpenPicture_ConvertsAGoodFileAndKeepsThePictureOtherwise()
        {
            using (var vfd = new Vfd())
            {
                string good = vfd.Picture("good.bmp", 48, 24, 0, 0, 1, 23);
                Vfd.Answer(() => vfd.Click("OpenPictureButton"), Vfd.Press("Open", good));
                byte[] picture = vfd.PictureArray;
                Assert.Equal(2 * 74, picture.Length);
                // Pixels go column by column, top first, 8 to a byte with the first as the top bit.
                Assert.Equal("0490800000000001", Vfd.Hex(picture.Take(8).ToArray()));
                Assert.Equal(Color.Black.ToArgb(), ((Bitmap)vfd.Form.pictureBox1.Image).GetPixel(0, 0).ToArgb());

                string wrongSize = vfd.Picture("wrong.bmp", 30, 24);
                Vfd.Answer(() => vfd.Click("OpenPictureButton"), Vfd.Press("Open", wrongSize), Vfd.Press("OK"));
                Assert.Contains("サイズ", Vfd.Said);
                Assert.Equal(picture, vfd.PictureArray);
                Assert.Equal(48, vfd.Form.pictureBox1.Image.Width);

                string text = Path.Combine(vfd.Dir, "note.txt");
                File.WriteAllText(text, "x");
                Vfd.Answer(() => vfd.Click("OpenPictureButton"), Vfd.Press("Open", text), Vfd.Press("OK"));
                Assert.Contains("画像ファイルを指定してください", Vfd.Said);
                Assert.Equal(picture, vfd.PictureArray);
            }
        }

        [Fact]
        public void Invert_SwapsThePictureAndItsBits()
        {
            using (var vfd = new Vfd())
            {
                Assert.Equal("0490000000", Vfd.Hex(vfd.PictureArray.Take(5).ToArray()));
                vfd.Click("InvertButton");
                Assert.Equal("049FFFFFF", Vfd.Hex(vfd.PictureArray.Take(5).ToArray()).Remove(3, 1));
                Assert.Equal(Color.Black.ToArgb(), ((Bitmap)vfd.Form.pictureBox1.Image).GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void SendPicture_FramesThePictureLikeText()
        {
            using (var vfd = new Vfd())
            {
                vfd.Click("PictureSendButton");
                var log = vfd.Log(6);
                // 2 speed bytes and 11 blocks of 74 bytes make 816 bytes, four frames.
                Assert.Equal(new[] { "cmd 29 00 sum ok", "cmd 04 04 sum ok" }, log.Take(2));
                Assert.StartsWith("block 1 sum ok 018B049000", log[2]);
                Assert.StartsWith("block 4 sum ok", log[5]);
            }
        }

        [Fact]
        public void TextPicture_DrawsTheTextInWholeBlocks()
        {
            using (var vfd = new Vfd())
            {
                Vfd.Answer(() => vfd.Click("FontButton"), Vfd.Press("OK"));
                vfd.Get<TextBox>("textBox1").Text = "VFD";
                vfd.Click("MakePicButton");
                Image image = vfd.Form.pictureBox1.Image;
                Assert.Equal(24, image.Height);
                Assert.Equal(0, image.Width % 24);
                Assert.Equal(image.Width / 24 * 74, vfd.PictureArray.Length);
                Assert.Contains(vfd.PictureArray, b => b != 0 && b != 4 && b != 0x90);

                vfd.Get<TextBox>("textBox1").Text = "";
                vfd.Click("MakePicButton");
                Assert.Same(image, vfd.Form.pictureBox1.Image);
            }
        }

        [Fact]
        public void TextFile_SendsTheFileInItsCodeAndRegistersIt()
        {
            using (var vfd = new Vfd())
            {
                string file = Path.Combine(vfd.Dir, "news.txt");
                File.WriteAllText(file, "ニュース\r\nAB", System.Text.Encoding.GetEncoding("Shift_JIS"));
                Vfd.Answer(() => vfd.Click("TextFileSelectButton"), Vfd.Press("Open", file));
                Assert.Equal(file, vfd.Get<TextBox>("FileNameTextBox").Text);
                vfd.Click("SendTextFileButton");
                Assert.Equal("停止", vfd.Get<Button>("SendTextFileButton").Text);
                var log = vfd.Log(4);
                Assert.StartsWith("block 1 sum ok 018B" + Vfd.Hex(vfd.Form.StrToVfdstr("ニュースAB")) + "FFFF", log[3]);
                Vfd.Until(() => vfd.Get<Button>("SendTextFileButton").Text != "停止");
                Assert.Equal("テキスト送信", vfd.Get<Button>("SendTextFileButton").Text);

                vfd.Click("RegistTextFileButton");
                Assert.Equal(file, vfd.Get<DataGridView>("dataGridView1")[2, 0].Value);

                vfd.Get<TextBox>("FileNameTextBox").Text = Path.Combine(vfd.Dir, "news.csv");
                Vfd.Answer(() => vfd.Click("SendTextFileButton"), Vfd.Press("OK"));
                Assert.Contains("テキストファイルを指定してください", Vfd.Said);
            }
        }

        [Fact]
        public void Exit_WritesSettingsThatTheNextStartReads()
        {
            using (var vfd = new Vfd("19200", "GP1048", "-5383962", "   ◆", "15", "True"))
            {
                vfd.Get<DataGridView>("dataGridView1").Rows.Add(false, "site", "http://127.0.0.1:1/feed", "取得");
                vfd.TypeRow("typed");
                Vfd.Answer(() => vfd.Click("ExitButton"));
                Assert.True(vfd.Form.IsDisposed);
                Assert.Equal(new[] { "cmd 14 00 sum ok" }, vfd.Log(1));
                Assert.Equal("GP1048", File.ReadAllLines(Path.Combine(vfd.Dir, "Setting.dat"))[2]);

                vfd.Start();
                var rows = vfd.Get<DataGridView>("dataGridView1");
                Assert.Equal(new object[] { false, "site", "http://127.0.0.1:1/feed" }, new[] { rows[0, 0].Value, rows[1, 0].Value, rows[2, 0].Value });
                Assert.Equal("typed", rows[1, 1].Value);
                Assert.Equal("GP1048", vfd.Get<string>("VFDtype"));
                // Mono skips FormClosed on Application.Exit; closing the window raises it.
                var port = vfd.Get<System.IO.Ports.SerialPort>("port");
                vfd.Form.Close();
                Assert.False(port.IsOpen);
            }
        }

        const string Rss = "<rss><channel><title>Feed</title><item><title>A &amp;lt; B</title></item></channel></rss>";

        [Fact]
        public void List_TakesDroppedLinksAndFilesAndFetchesARowNow()
        {
            using (var vfd = new Vfd())
            {
                var grid = vfd.Get<DataGridView>("dataGridView1");
                string url = Vfd.Feed(Rss);
                var link = new DataObject("UniformResourceLocator", url);
                link.SetData(DataFormats.Text, url);
                vfd.Call("dataGridView1_DragDrop", grid, new DragEventArgs(link, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                string file = Path.Combine(vfd.Dir, "memo.txt");
                File.WriteAllText(file, "MEMO", System.Text.Encoding.GetEncoding("Shift_JIS"));
                var drop = new DataObject(DataFormats.FileDrop, new[] { file });
                vfd.Call("dataGridView1_DragDrop", grid, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link));
                Assert.Equal(new object[] { true, url, true, "memo", file }, new[] { grid[0, 0].Value, grid[2, 0].Value, grid[0, 1].Value, grid[1, 1].Value, grid[2, 1].Value });

                var deleting = new DataGridViewRowCancelEventArgs(grid.Rows[1]);
                Vfd.Answer(() => vfd.Call("dataGridView1_UserDeletingRow", grid, deleting), Vfd.Press("No"));
                Assert.True(deleting.Cancel);

                vfd.Call("DataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(3, 0));
                string text = "   ◆Feed   ◆A &lt; B" + new string('　', 11);
                Assert.Contains(text, vfd.Info);
                var log = vfd.Log(3);
                Assert.StartsWith("block 1 sum ok 018B" + Vfd.Hex(vfd.Form.StrToVfdstr(text)), log.Last());

                grid.Rows.Add(true, "gone", Path.Combine(vfd.Dir, "gone.txt"), "取得");
                Vfd.Answer(() => vfd.Call("DataGridView1_CellContentClick", grid, new DataGridViewCellEventArgs(3, 2)), Vfd.Press("OK"));
                Assert.Contains("gone.txt", Vfd.Said);
            }
        }

        [Fact]
        public void RssCycle_SendsEveryTickedRowOverAndOver()
        {
            using (var vfd = new Vfd())
            {
                var grid = vfd.Get<DataGridView>("dataGridView1");
                string file = Path.Combine(vfd.Dir, "memo.txt");
                File.WriteAllText(file, "MEMO", System.Text.Encoding.GetEncoding("Shift_JIS"));
                grid.Rows.Add(true, "feed", Vfd.Feed(Rss), "取得");
                grid.Rows.Add(true, "memo", file, "取得");
                grid.Rows.Add(true, "no URL", null, "取得");
                grid.Rows.Add(false, "off", "http://127.0.0.1:1/off", "取得");
                vfd.TypeRow("typed, not ticked");
                vfd.Get<NumericUpDown>("RSSTimer_numericUpDown").Value = 2;
                Vfd.Answer(() => vfd.Click("CyclicButton"), Vfd.Press("OK"));
                Assert.Contains("指定URLに接続できませんでした", Vfd.Said);
                Assert.Equal("タイマー停止", vfd.Get<Button>("CyclicButton").Text);
                Assert.Equal(120000, vfd.Get<System.Windows.Forms.Timer>("RSS_Timer").Interval);
                var blocks = vfd.Log(16).Where(l => l.StartsWith("block")).ToList();
                vfd.Click("CyclicButton");
                Assert.Equal("RSS表示", vfd.Get<Button>("CyclicButton").Text);
                Assert.False(vfd.Get<System.Windows.Forms.Timer>("RSS_Timer").Enabled);
                string feed = "018B" + Vfd.Hex(vfd.Form.StrToVfdstr("   ◆Feed   ◆A &lt; B" + new string('　', 11)));
                string memo = "018B" + Vfd.Hex(vfd.Form.StrToVfdstr("MEMO")) + "FF";
                Assert.StartsWith("block 1 sum ok " + feed, blocks[0]);
                Assert.StartsWith("block 1 sum ok " + memo, blocks[1]);
                Assert.Equal(blocks[0], blocks[3]);
            }
        }

        [Fact]
        public void Settings_OkAppliesTheValuesAndCancelKeepsThem()
        {
            using (var vfd = new Vfd())
            {
                string port2 = vfd.Port + "2";
                System.Diagnostics.Process.Start("ln", "-s \"" + vfd.Port + "\" \"" + port2 + "\"").WaitForExit();
                Vfd.Answer(() => vfd.Click("SettingButton"), d =>
                {
                    Assert.Equal(vfd.Port, Vfd.Find<ComboBox>(d, "port_ComboBox").Text);
                    Vfd.Find<ComboBox>(d, "port_ComboBox").Text = port2;
                    Vfd.Find<ComboBox>(d, "type_ComboBox").SelectedItem = "GP1048";
                    Vfd.Find<Label>(d, "color_Label").BackColor = Color.Pink;
                    Vfd.Find<ComboBox>(d, "charCode_ComboBox").SelectedItem = "EUC-JP";
                    Vfd.Press("OK")(d);
                });
                Assert.Contains("COMポートを変更しました " + port2 + "  19200bps", vfd.Info);
                Assert.Contains("VFD Type = GP1048", vfd.Info);
                Assert.Equal(16, vfd.Form.pictureBox1.Image.Height);
                Assert.Equal(Color.Pink, vfd.Get<DataGridView>("dataGridView1").AlternatingRowsDefaultCellStyle.BackColor);

                Vfd.Answer(() => vfd.Click("SettingButton"), d =>
                {
                    Vfd.Find<ComboBox>(d, "type_ComboBox").SelectedItem = "GP1022";
                    Vfd.Find<ComboBox>(d, "charCode_ComboBox").SelectedItem = "UTF-8";
                    Vfd.Press("キャンセル")(d);
                });
                Assert.Equal("GP1048", vfd.Get<string>("VFDtype"));

                vfd.Click("ClrButton");
                Assert.Equal(new[] { "cmd 14 00 sum ok" }, vfd.Log(1));
                vfd.Form.Close();
                var saved = File.ReadAllLines(Path.Combine(vfd.Dir, "Setting.dat"));
                Assert.Equal(new[] { port2, "19200", "GP1048", Color.Pink.ToArgb().ToString() }, saved.Take(4));
                Assert.Equal("EUC-JP", saved[8]);
            }
        }

        [Fact]
        public void TextToCodes_ShowsTheBytesOfTheText()
        {
            using (var vfd = new Vfd())
            {
                string shown = null;
                Vfd.Answer(() => vfd.Click("文字を制御文字へ変換ToolStripMenuItem"), d =>
                {
                    Vfd.Find<TextBox>(d, "in_TextBox").Text = "AB";
                    Vfd.Find<Button>(d, "Convert_Button").PerformClick();
                    shown = Vfd.Find<TextBox>(d, "out_TextBox").Text;
                    d.Close();
                });
                Assert.Equal("0x81, 0x40, 0x82, 0x40", shown);
            }
        }

        [Fact]
        public void PictureToCodes_ShowsTheBytesBesideThePicture()
        {
            using (var vfd = new Vfd())
            {
                string shown = null;
                Image image = null;
                Vfd.Answer(() => vfd.Click("画像を制御文字へ変換ToolStripMenuItem"), d =>
                {
                    shown = Vfd.Find<TextBox>(d, "out_TextBox").Text;
                    image = Vfd.Find<PictureBox>(d, "pictureBox1").Image;
                    d.Close();
                });
                Assert.StartsWith("0x04, 0x90, 0x00", shown);
                Assert.Equal(vfd.PictureArray.Length, shown.Split(',').Length);
                Assert.Same(vfd.Form.pictureBox1.Image, image);
            }
        }

        [Fact]
        public void SavePicture_WritesAJpeg()
        {
            using (var vfd = new Vfd())
            {
                string path = Path.Combine(vfd.Dir, "saved.jpg");
                Vfd.Answer(() => vfd.Click("画像を保存ToolStripMenuItem"), Vfd.Press("Save", path));
                using (var saved = Image.FromFile(path))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg, saved.RawFormat);
                    Assert.Equal(new Size(264, 24), saved.Size);
                }
            }
        }

        [Fact]
        public void PictureWindow_ShowsThePictureEnlarged()
        {
            using (var vfd = new Vfd())
            {
                PictureBox box = null;
                Vfd.Answer(() => vfd.Click("画像を別ウィンドウで表示VToolStripMenuItem"), d =>
                {
                    box = Vfd.Find<PictureBox>(d, "pictureBox1");
                    d.Close();
                });
                Assert.Same(vfd.Form.pictureBox1.Image, box.Image);
                Assert.Equal(PictureBoxSizeMode.Zoom, box.SizeMode);
                Assert.Equal(DockStyle.Fill, box.Dock);
            }
        }

        [Fact]
        public void Console_SendsEachCodeAndShowsHintAndReply()
        {
            using (var vfd = new Vfd())
            {
                vfd.Click("制御コンソールToolStripMenuItem");
                var console = Application.OpenForms.OfType<Form_Console>().Single();
                Vfd.Find<Button>(console, "x1C_Button").PerformClick();
                Assert.Equal(new[] { "cmd 1C 00 sum ok" }, vfd.Log(1));
                var port = vfd.Get<System.IO.Ports.SerialPort>("port");
                Vfd.Until(() => port.BytesToRead >= 7);
                vfd.Call("SerialPort_DataReceived", port, null);
                var reply = Vfd.Find<Label>(console, "rx_Label");
                Vfd.Until(() => reply.Text != "応答コード");
                Assert.Equal("0xC0 MSGEND", reply.Text);
                typeof(Control).GetMethod("OnMouseEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Vfd.Find<Button>(console, "x14_Button"), new object[] { EventArgs.Empty });
                Assert.Equal("表示データを全てクリアする", ((StatusStrip)Vfd.Find<Control>(console, "statusStrip1")).Items[0].Text);
                console.Close();
            }
        }

        [Fact]
        public void Version_ShowsNameAndVersion()
        {
            using (var vfd = new Vfd())
            {
                Vfd.Answer(() => vfd.Click("バージョン情報ToolStripMenuItem"), Vfd.Press("OK"));
                Assert.Contains("VFD News", Vfd.Said);
                Assert.Contains("Version " + Application.ProductVersion, Vfd.Said);
            }
        }

        [Fact]
        public void Language_EnglishFromSettingLine8()
        {
            using (var vfd = new Vfd("19200", "GP1022", "-5383962", "   ◆", "15", "False", "1"))
            {
                Assert.Equal("SendChar", vfd.Get<Button>("SendButton").Text);
                Assert.Equal("Tools(&T)", vfd.Get<ToolStripMenuItem>("ツールTToolStripMenuItem").Text);
                Assert.False(vfd.Get<ToolStripMenuItem>("languageToolStripMenuItem").Visible);
                vfd.Click("制御コンソールToolStripMenuItem");
                var console = Application.OpenForms.OfType<Form_Console>().Single();
                Assert.Equal("Control Console", console.Text);
                console.Close();
            }
        }
    }
}
