/*
 * Checks the monitor and program status pages against a Drive whose registers the test changes
 * through Set and reads through Get. Values the form shows after a poll are awaited with
 * Eventually, and writes caused by clicks are awaited with Settle. Writes caused by setting a
 * check box or list through Ui are asserted straight after Ui returns. Type, Lit and Left help
 * these steps: Type drives a setting box the way a user would, Lit reads a lamp's colour, and Left
 * supplies the mouse event that Raise passes to a button handler.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    /// <summary>The monitor page and the program status, connected to a fresh drive stand-in.</summary>
    public class MonitorPageTests
    {
        private static string Text(App app, string box)
        {
            return app.Ui(() => app.Get<TextBox>(box).Text);
        }

        /// <summary>
        /// A lamp counts as lit only when the pixel at (8,8) of its image is RGB 0,128,0. Any other
        /// colour reads as off, and an image that is not a Bitmap fails the cast.
        /// </summary>
        private static bool Lit(App app, string lamp)
        {
            return app.Ui(() => ((Bitmap)app.Get<PictureBox>(lamp).Image).GetPixel(8, 8) == Color.FromArgb(0, 128, 0));
        }

        private static MouseEventArgs Left()
        {
            // One left click at (5,5) with no wheel delta, used for down, up and click events
            // alike.
            return new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
        }

        /// <summary>
        /// Shows the monitor page, puts the focus in a setting box, types into it and moves the
        /// focus on as Tab does; returns once the form has dealt with it or opened a message box.
        /// </summary>
        private static void Type(App app, string box, string text)
        {
            app.Begin(() =>
            {
                TextBox textBox = app.Get<TextBox>(box);
                // The monitor page is shown first so the box is on the visible page and can take
                // the focus.
                app.Get<TabControl>("TabPage").SelectedIndex = 1;
                textBox.Focus();
                textBox.Text = text;
                // Moving the focus forward to the next tab stop, wrapping if needed, is what makes
                // the form act on the typed text.
                textBox.Parent.SelectNextControl(textBox, true, true, true, true);
            });
            app.Settle();
        }

        [Fact]
        public void MonitorShowsTheDriveAndFollowsItsChanges()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                Assert.Equal("2:Stop", Text(app, "textBox2"));
                Assert.Equal("0:Normal", Text(app, "textBox37"));
                Assert.Equal("24.0", Text(app, "textBox51"));
                Assert.Equal("35", Text(app, "textBox52"));
                Assert.Equal("101", Text(app, "textBox43"));
                // This box is only filled by a later poll, so it is awaited rather than read once.
                app.Eventually("1", () => app.Get<TextBox>("textBox42").Text);
                Assert.True(app.Ui(() => app.Get<TextBox>("textBox6").Visible));
                Assert.False(Lit(app, "pictureBox2"));

                drive.Set(100, 3);
                drive.Set(101, 0x0500);
                // Registers 108 and 109 form one 32-bit value. All ones in both words reads as the
                // signed value -1.
                drive.Set(108, 0xFFFF);
                drive.Set(109, 0xFFFF);
                // 0x11170 & 0xFFFF is 0x1170, or 4464. With 1 in register 111 as the high word,
                // the box shows 1 × 65536 + 4464 = 70000.
                drive.Set(110, 0x11170 & 0xFFFF);
                drive.Set(111, 1);
                // Register 116 shows divided by 100, so 150 reads 1.50. Register 135 shows divided
                // by 1000, so 2500 reads 2.500.
                drive.Set(116, 150);
                drive.Set(135, 2500);
                drive.Set(136, 7);
                drive.Set(410, 1);
                app.Eventually("3:Run", () => app.Get<TextBox>("textBox2").Text);
                // 0x0500 is 1280, shown with its status texts after the number.
                app.Eventually("1280:EEPRead:EStop", () => app.Get<TextBox>("textBox37").Text);
                app.Eventually("-1", () => app.Get<TextBox>("textBox44").Text);
                app.Eventually("70000", () => app.Get<TextBox>("textBox45").Text);
                app.Eventually("1.50", () => app.Get<TextBox>("textBox46").Text);
                app.Eventually("2.500", () => app.Get<TextBox>("textBox6").Text);
                app.Eventually("7", () => app.Get<TextBox>("textBox5").Text);
                // Setting 410 to 1 must light pictureBox2, which was off at connect.
                Assert.True(Lit(app, "pictureBox2"));

                drive.Set(101, 11);
                app.Eventually("11:Phase failure", () => app.Get<TextBox>("textBox37").Text);
            }
        }

        [Fact]
        public void CommandButtonsWriteTheirCodeAndJogMovesWhileHeld()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // Each pair is a command button and the code it must write to register 323. Settle
                // waits for the write before it is read.
                foreach (var command in new[] { Tuple.Create("button18", 20), Tuple.Create("button19", 13), Tuple.Create("button20", 1), Tuple.Create("button21", 2), Tuple.Create("SPDSTART", 3), Tuple.Create("button22", 6), Tuple.Create("button23", 7), Tuple.Create("button28", 12), Tuple.Create("button29", 8), Tuple.Create("button42", 16), Tuple.Create("button43", 18) })
                {
                    app.Click(command.Item1);
                    app.Settle();
                    Assert.Equal(command.Item2, drive.Get(323));
                }
                // The jog buttons write 4 or 5 to register 323 only while pressed. Releasing
                // either writes 6, the same code as button22.
                foreach (var jog in new[] { Tuple.Create("button24", 4), Tuple.Create("button25", 5) })
                {
                    app.Raise(app.Get<Button>(jog.Item1), "OnMouseDown", Left());
                    app.Settle();
                    Assert.Equal(jog.Item2, drive.Get(323));
                    app.Raise(app.Get<Button>(jog.Item1), "OnMouseUp", Left());
                    app.Settle();
                    Assert.Equal(6, drive.Get(323));
                }
            }
        }

        [Fact]
        public void OutputsSetAndClearTheirBitsAndInputButtonsHoldOrToggle()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // The outputs are bits of register 428: out1 is bit 0 (1) and out3 is bit 2 (4),
                // so both set give 5. Clearing out1 leaves 4, and only out3's lamp, pictureBox11,
                // stays lit.
                app.Ui(() => app.Get<CheckBox>("checkBoxout1").Checked = true);
                app.Ui(() => app.Get<CheckBox>("checkBoxout3").Checked = true);
                Assert.Equal(5, drive.Get(428));
                Assert.True(Lit(app, "pictureBox11"));
                app.Ui(() => app.Get<CheckBox>("checkBoxout1").Checked = false);
                Assert.Equal(4, drive.Get(428));
                Assert.False(Lit(app, "pictureBox9"));
                Assert.True(Lit(app, "pictureBox11"));

                // button5 holds register 412 at 1 only between press and release.
                app.Raise(app.Get<Button>("button5"), "OnMouseDown", Left());
                app.Settle();
                Assert.Equal(1, drive.Get(412));
                app.Raise(app.Get<Button>("button5"), "OnMouseUp", Left());
                app.Settle();
                Assert.Equal(0, drive.Get(412));

                // button34 instead toggles 412 on each click and turns light green while it is on.
                app.Raise(app.Get<Button>("button34"), "OnMouseClick", Left());
                app.Settle();
                Assert.Equal(1, drive.Get(412));
                Assert.Equal(Color.LightGreen, app.Ui(() => app.Get<Button>("button34").BackColor));
                app.Raise(app.Get<Button>("button34"), "OnMouseClick", Left());
                app.Settle();
                Assert.Equal(0, drive.Get(412));
            }
        }

        [Fact]
        public void SettingsFromBoxesAndListsAreCheckedAndReachTheDrive()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                Type(app, "textBox3", "6000");
                // 6000 is outside 1 to 5000, so the box goes back to 100 and register 301 is not
                // written.
                Assert.Equal("Pararmeter range：1 ～ 5000", app.Answer());
                Assert.Equal("100", Text(app, "textBox3"));
                Assert.Equal(100, drive.Get(301));
                Type(app, "textBox3", "abc");
                Assert.Equal("Please keyin a vaild number！", app.Answer());
                Assert.Equal("100", Text(app, "textBox3"));
                Type(app, "textBox3", "250");
                Assert.Equal(250, drive.Get(301));
                Assert.Equal("250", Text(app, "textBox3"));

                // The 9 set behind the form's back must show in comboBox1 after the comboBox8
                // change, so that change is expected to reread register 401.
                drive.Set(401, 9);
                app.Ui(() => app.Get<ComboBox>("comboBox8").SelectedIndex = 3);
                Assert.Equal(3, drive.Get(400));
                Assert.Equal(9, app.Ui(() => app.Get<ComboBox>("comboBox1").SelectedIndex));
                app.Ui(() => app.Get<ComboBox>("comboBox9").SelectedIndex = 4);
                // The list index maps to the written value with an offset: index 4 writes 104 to
                // register 420.
                Assert.Equal(104, drive.Get(420));
                app.Ui(() => app.Get<ComboBox>("comboBox2").SelectedIndex = 4);
                Assert.Equal(4, drive.Get(296));
                app.Ui(() => app.Get<ComboBox>("comboBox13").SelectedIndex = 1);
                // Here index 1 writes 2 to register 244, while the lists for registers 296 and 305
                // write their index unchanged.
                Assert.Equal(2, drive.Get(244));
                app.Ui(() => app.Get<ComboBox>("comboBox17").SelectedIndex = 8);
                Assert.Equal(8, drive.Get(305));
            }
        }

        [Fact]
        public void AlarmHistoryListsTheDrivesEntriesSortedAndHides()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // Code 14 goes in the high byte of register 186 and 600 in register 187. That
                // entry must appear as row 0, "600|14:Overvoltage", and the other three rows come
                // from what the Drive already holds.
                drive.Set(186, 14 << 8 | 0);
                drive.Set(187, 600);
                app.Click("button7");
                app.Settle();
                Assert.True(app.Ui(() => app.Get<FlowLayoutPanel>("flowLayoutPanel1").Visible));
                Assert.Equal(new[] { "0|600|14:Overvoltage", "1|120|10:Motor overflow", "2|300|13:Under-voltage", "3|450|26:Overload" },
                    app.Ui(() => app.Get<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray()));
                // A second click on button7 hides the panel again.
                app.Click("button7");
                app.Settle();
                Assert.False(app.Ui(() => app.Get<FlowLayoutPanel>("flowLayoutPanel1").Visible));
            }
        }

        [Fact]
        public void ProgramStatusShowsTheDriveAndSelectsTheRunningRow()
        {
            using (Drive drive = new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // Tab 3 shows the program status, which the polls fill from registers 117, 174 and
                // 178.
                app.Ui(() => app.Get<TabControl>("TabPage").SelectedIndex = 3);
                drive.Set(117, 1234);
                drive.Set(174, 1);
                drive.Set(178, 2);
                app.Eventually("1234", () => app.Get<TextBox>("textBox40").Text);
                app.Eventually("1", () => app.Get<TextBox>("textBox41").Text);
                app.Eventually("2", () => app.Get<TextBox>("textBox39").Text);
                // Register 178 gives the running row, so 2 selects grid row 2.
                Assert.True(app.Ui(() => app.Get<DataGridView>("MCdataView").Rows[2].Selected));

                // A row past the grid's 64 selects none.
                drive.Set(178, 64);
                app.Eventually("64", () => app.Get<TextBox>("textBox39").Text);
                Assert.Equal(0, app.Ui(() => app.Get<DataGridView>("MCdataView").SelectedRows.Count));
            }
        }
    }
}
