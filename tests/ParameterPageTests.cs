/*
 * Exercises the parameter page through App. With a Drive in use and a connection made, the first
 * test picks a parameter group, reads the grid's columns and the note box, then edits Setting
 * cells to see which values are refused with a message and which land in MBDTValue. The second
 * test round-trips the .par export and import over a temp file, after seeding every parameter with
 * its minimum. Every read or write of a control goes through app.Ui. Each prompt raised by an edit
 * or click is consumed with Answer or AnswerFile before the next step.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    public class ParameterPageTests
    {
        [Fact]
        public void GroupShowsRangeDriveValueAndNoteAndRefusesBadEdits()
        {
            using (new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                DataGridView grid = app.Get<DataGridView>("dataGridSetting");
                app.Ui(() =>
                {
                    // Tab index 2 is the parameter page. Selecting group 1 fills dataGridSetting,
                    // and making row 4 current fills PrarNote with that row's note.
                    app.Get<TabControl>("TabPage").SelectedIndex = 2;
                    app.Get<ListBox>("listBox1").SelectedIndex = 1;
                    grid.CurrentCell = grid[0, 4];
                });
                Assert.Equal(7, app.Ui(() => grid.Rows.Count));
                // The columns run address, name, range, drive value, Setting; for address 225 both
                // the drive value and the Setting show 1000.
                Assert.Equal(new object[] { "225", "Max. Current", "1000～2000", "1000", "1000" }, app.Ui(() => new object[] { grid[0, 4].Value, grid[1, 4].Value, grid[2, 4].Value, grid[3, 4].Value, grid[4, 4].Value }));
                Assert.StartsWith("Current auto-adjust", app.Ui(() => app.Get<TextBox>("PrarNote").Text));
                app.Ui(() =>
                {
                    // Switching to group 4 and its first row replaces the note, so PrarNote
                    // follows both the current group and the current row.
                    app.Get<ListBox>("listBox1").SelectedIndex = 4;
                    grid.CurrentCell = grid[0, 0];
                });
                Assert.Contains("003：Speed mode：", app.Ui(() => app.Get<TextBox>("PrarNote").Text));

                // The first argument matches the listBox1 group index chosen above. 3000 lies
                // outside 1000～2000, so the range message comes back; like the non-number abc, it
                // leaves the Setting cell at 1000.
                app.EditSetting(1, "225", "3000");
                Assert.Equal("Pararmeter range:1000 ～ 2000", app.Answer());
                app.EditSetting(1, "225", "abc");
                Assert.Equal("Please keyin a vaild number！", app.Answer());
                Assert.Equal("1000", app.Ui(() => grid[4, 4].Value));

                // An in-range value raises no prompt, is stored at MBDTValue index 225 and marks
                // the Setting cell yellow.
                app.EditSetting(1, "225", "1500");
                Assert.True(app.NoMessage());
                Assert.Equal(1500, app.Get<long[]>("MBDTValue")[225]);
                Assert.Equal(Color.Yellow, app.Ui(() => grid[4, 4].Style.BackColor));

                // While a Setting cell is edited, only digits, minus and backspace get through.
                app.Ui(() =>
                {
                    grid.CurrentCell = grid[4, 4];
                    grid.BeginEdit(true);
                    MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
                    foreach (char c in "5-a.")
                    {
                        KeyPressEventArgs e = new KeyPressEventArgs(c);
                        press.Invoke(grid.EditingControl, new object[] { e });
                        // Handled is true only for rejected characters, so 5 and - pass while a
                        // and . are swallowed.
                        Assert.Equal(c == 'a' || c == '.', e.Handled);
                    }
                    // The edit is cancelled and closed so the grid leaves edit mode before the
                    // next EditSetting call.
                    grid.CancelEdit();
                    grid.EndEdit();
                });

                // Address 299 in group 0 accepts only standard baud rates: 12345 is refused, while
                // 38400 is stored.
                app.EditSetting(0, "299", "12345");
                Assert.Equal("The Baud Rate must be set a standard value!", app.Answer());
                app.EditSetting(0, "299", "38400");
                Assert.True(app.NoMessage());
                Assert.Equal(38400, app.Get<long[]>("MBDTValue")[299]);
            }
        }

        /// <summary>
        /// Reads a non-public instance field by name; GetField returns null for an unknown name, so
        /// a renamed field makes this throw.
        /// </summary>
        private static object Field(object table, string name)
        {
            return table.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(table);
        }

        [Fact]
        public void ParFileExportsEveryParameterAndImportsBackWithRangeCheck()
        {
            // A fresh GUID-based name per run keeps runs from reading each other's files.
            string path = Path.Combine(Path.GetTempPath(), "bravotix-test-" + System.Guid.NewGuid().ToString("N") + ".par");
            using (App app = new App())
            {
                // Edited values at the bottom of each range, as a connected drive would give. The
                // page is shown first, since showing it copies the drive's values over the edits.
                app.Ui(() => app.Get<TabControl>("TabPage").SelectedIndex = 2);
                foreach (object table in app.Get<System.Collections.IList>("MBList"))
                    app.Get<long[]>("MBDTValue")[(ushort)Field(table, "addr")] = (long)Field(table, "Min");
                app.Click("button12");
                app.AnswerFile(path);
                Assert.Equal("Parameter export is complete!", app.Answer());
                string[] lines = File.ReadAllText(path).Split('\n');
                // 68 parameter lines, each ending in a newline, split into 69 pieces with an empty
                // last one.
                Assert.Equal(68 + 1, lines.Length);
                Assert.Equal("201\t0", lines[0]);
                Assert.Contains("225\t1000", lines);
                Assert.Contains("299\t4800", lines);

                // Only 225 is changed, to 1500, which lies inside 1000～2000, so importing replaces
                // the stored value.
                File.WriteAllText(path, File.ReadAllText(path).Replace("225\t1000", "225\t1500"));
                app.Click("button11");
                app.AnswerFile(path);
                Assert.Equal("Parameter import is complete！", app.Answer());
                Assert.Equal(1500, app.Get<long[]>("MBDTValue")[225]);

                // 5000 is above 225's range, so the import reports a validation error. Afterwards
                // 224 holds 100 and 225 keeps 1500.
                File.WriteAllText(path, "224\t100\n225\t5000\n");
                app.Click("button11");
                app.AnswerFile(path);
                Assert.Equal("Pararmeter vaildation error!", app.Answer());
                Assert.Equal(100, app.Get<long[]>("MBDTValue")[224]);
                Assert.Equal(1500, app.Get<long[]>("MBDTValue")[225]);
            }
            File.Delete(path);
        }
    }
}
