/*
 * Exercises the program grid MCdataView. Cells are filled as if typed, and the tests check the
 * defaults and read-only flags the form sets for each operation, the row edits made by the
 * right-click menu, and .dat export and import in Big5 and GB2312. Helpers raise the grid's
 * protected events through reflection, because setting Value alone does not run the form's
 * CellEndEdit handling. Each row is compared as one joined string, so a single assert covers all
 * six columns.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    public class ProgramPageTests
    {
        /// <summary>Sets a program cell and has the grid raise CellEndEdit, as after typing.</summary>
        private static void Edit(DataGridView grid, int column, int row, string text)
        {
            grid[column, row].Value = text;
            // OnCellEndEdit is protected, so it is found by reflection; invoking it fires
            // CellEndEdit for this column and row.
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        private static string Row(DataGridView grid, int row)
        {
            // string.Join writes a null Value as an empty string, so an untouched row reads |||||,
            // five separators for six columns.
            return string.Join("|", grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        /// <summary>Makes a cell the current one, as a right-click on it does.</summary>
        private static void Select(DataGridView grid, int column, int row)
        {
            grid.CurrentCell = grid[column, row];
        }

        private static void Menu(App app, int item)
        {
            // Items are addressed by position, so the tests below depend on the menu's item order.
            app.Get<ContextMenuStrip>("contextMenuStrip_EN").Items[item].PerformClick();
        }

        [Fact]
        public void GridKeepsSectionsAndLocksAndMenuEditsRows()
        {
            using (App app = new App())
            {
                DataGridView grid = app.Get<DataGridView>("MCdataView");
                app.Ui(() =>
                {
                    app.Get<TabControl>("TabPage").SelectedIndex = 3;
                    DataGridViewComboBoxColumn operations = app.Get<DataGridViewComboBoxColumn>("Column1");
                    // The operation column's drop-down offers 16 operations.
                    Assert.Equal(16, operations.Items.Count);
                    Assert.Contains("Analog Control", operations.Items.Cast<string>());

                    Edit(grid, 1, 0, "ABS");
                    Edit(grid, 1, 1, "Wait Jump");
                    Edit(grid, 1, 2, "End Section");
                    Edit(grid, 1, 3, "INC");
                    Edit(grid, 2, 3, "500");
                    // Choosing an operation fills in defaults: ABS puts 0 in column 2, and Wait
                    // Jump puts 0, -1 and 0 in columns 2 to 4. Column 0 holds the section: rows
                    // before the first End Section get 0, and the INC row after it gets 1.
                    Assert.Equal("0|ABS|0|||", Row(grid, 0));
                    Assert.Equal("0|Wait Jump|0|-1|0|", Row(grid, 1));
                    Assert.Equal("0|End Section||||", Row(grid, 2));
                    Assert.Equal("1|INC|500|||", Row(grid, 3));
                    Assert.Equal("|||||", Row(grid, 4));
                    // Column 0 is always read-only, and the other columns lock per operation. For
                    // example, ABS locks columns 3 and 4, End Section locks 2 to 4, and Wait Jump
                    // locks none.
                    Assert.Equal(new[] { true, false, false, true, true, false }, grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.ReadOnly));
                    Assert.Equal(new[] { true, false, false, false, false, false }, grid.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.ReadOnly));
                    Assert.Equal(new[] { true, false, true, true, true, false }, grid.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.ReadOnly));

                    // A right mouse-up over cell (1,0) opens contextMenuStrip_EN. The menu is
                    // closed again, and the item clicks below act on whichever cell is current.
                    typeof(DataGridView).GetMethod("OnCellMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(1, 0, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)) });
                    Assert.True(app.Get<ContextMenuStrip>("contextMenuStrip_EN").Visible);
                    app.Get<ContextMenuStrip>("contextMenuStrip_EN").Close();

                    // Item 0 on row 3 followed by item 1 on row 4 copies the INC row, section 1
                    // and all, into the empty row 4.
                    Select(grid, 1, 3);
                    Menu(app, 0);
                    Select(grid, 0, 4);
                    Menu(app, 1);
                    Assert.Equal("1|INC|500|||", Row(grid, 4));

                    // Item 2 on row 1 takes out the Wait Jump row and End Section moves up; item 5
                    // on row 0 then puts Wait Jump back above ABS.
                    Select(grid, 1, 1);
                    Menu(app, 2);
                    Assert.Equal("0|End Section||||", Row(grid, 1));
                    Select(grid, 0, 0);
                    Menu(app, 5);
                    Assert.Equal("0|Wait Jump|0|-1|0|", Row(grid, 0));
                    Assert.Equal("0|ABS|0|||", Row(grid, 1));

                    // Item 4 opens a blank row at row 1 and item 3 removes it again. The rows
                    // below move down one and back, leaving INC at row 4.
                    Select(grid, 0, 1);
                    Menu(app, 4);
                    Assert.Equal("|||||", Row(grid, 1));
                    Select(grid, 1, 1);
                    Menu(app, 3);
                    Assert.Equal("0|ABS|0|||", Row(grid, 1));
                    Assert.Equal("1|INC|500|||", Row(grid, 4));
                    // Through all inserts and removals the grid stays at 64 rows, and the header
                    // cells number them from 0 to 63.
                    Assert.Equal(64, grid.Rows.Count);
                    Assert.Equal("63", grid.Rows[63].HeaderCell.Value);
                });
            }
        }

        /// <summary>Imports text written in the given encoding and returns the message shown.</summary>
        private static string Import(App app, string path, string text, string encoding)
        {
            // The bytes are encoded here, so the import reads text in exactly the given code page.
            File.WriteAllBytes(path, Encoding.GetEncoding(encoding).GetBytes(text));
            app.Click("button31");
            app.AnswerFile(path);
            return app.Answer();
        }

        [Fact]
        public void DatFileExportsAndImportsInBig5OrGb2312AndRefusesUnknownOperation()
        {
            string path = Path.Combine(Path.GetTempPath(), "bravotix-test-" + Guid.NewGuid().ToString("N") + ".dat");
            using (App app = new App())
            {
                DataGridView grid = app.Get<DataGridView>("MCdataView");
                app.Ui(() =>
                {
                    Edit(grid, 1, 0, "ABS");
                    Edit(grid, 2, 0, "1000");
                    Edit(grid, 1, 1, "End Section");
                });
                app.Click("button30");
                app.AnswerFile(path);
                // Export writes Big5. Its 64 rows, each ending in a newline, split into 65 pieces,
                // and empty cells appear as empty fields between tabs.
                string[] lines = File.ReadAllText(path, Encoding.GetEncoding("big5")).Split('\n');
                Assert.Equal(64 + 1, lines.Length);
                Assert.Equal("0\tABS\t1000\t\t\t", lines[0]);
                Assert.Equal("0\tEnd Section\t\t\t\t", lines[1]);

                Assert.Equal("Data import is complete！", Import(app, path, "0\tINC\t200\t\t\t\n0\tEnd Section\t\t\t\t\n", "big5"));
                Assert.Equal("0|INC|200|||", app.Ui(() => Row(grid, 0)));
                Assert.Equal("0|End Section||||", app.Ui(() => Row(grid, 1)));

                // A file with a single row, naming its operation in Big5 text, loads that row as
                // ABS and leaves row 1 empty, so rows absent from the file are cleared.
                Assert.Equal("Data import is complete！", Import(app, path, "0\t絕對位置\t300\t\t\t", "big5"));
                Assert.Equal("0|ABS|300|||", app.Ui(() => Row(grid, 0)));
                Assert.Equal("|||||", app.Ui(() => Row(grid, 1)));

                // The same two rows written in GB2312, with the operation names given here, import
                // as INC and End Section.
                Assert.Equal("Data import is complete！", Import(app, path, "0\t相對位置\t400\t\t\t\n0\t段落結束\t\t\t\t", "gb2312"));
                Assert.Equal("0|INC|400|||", app.Ui(() => Row(grid, 0)));
                Assert.Equal("0|End Section||||", app.Ui(() => Row(grid, 1)));

                // Jump is not an operation name in the list, so the import reports invalid data.
                Assert.Equal("Invalid data！", Import(app, path, "0\tABS\t1\t\t\t\n0\tJump\t1\t\t\t", "big5"));
            }
            File.Delete(path);
        }
    }
}
