/*
 * Drives the form's link jobs end to end: each test opens a Drive, then an App on it, clicks named
 * controls, reads each message box's text through Answer (optionally giving the button that closes
 * it), and reads controls and the register arrays MBValue and MBDTValue through Get. The nested
 * using blocks create the Drive before the App and dispose it after, so the line stays up for the
 * whole test. The only exception is the link-drop test, which disposes the Drive early to cut the
 * line.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    /// <summary>The jobs that talk to the drive, against a fresh drive stand-in each.</summary>
    public class DriveTests
    {
        /// <summary>
        /// Joins every cell value of the row with "|". A cell with no value adds an empty segment,
        /// so a row with text only in its second column reads "0|End Section||||", six columns in
        /// all.
        /// </summary>
        private static string Row(DataGridView grid, int row)
        {
            return string.Join("|", grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
        }

        [Fact]
        public void RefreshListsTheLineAndConnectFindsTheModelOrRefusesAWrongStation()
        {
            using (new Drive())
            using (App app = new App())
            {
                // Refreshing the port list must offer the Drive's line before Connect can select
                // it.
                app.Click("CommRefresh");
                Assert.Contains("/dev/ttyUSB0", app.Ui(() => app.Get<ComboBox>("SerialportNO").Items.Cast<string>().ToArray()));

                // Station 5 is one the Drive does not answer, and 300 is above the 255 a Modbus
                // address byte can hold. Both must give the same refusal and leave the label at
                // disconnected.
                foreach (string station in new[] { "5", "300" })
                {
                    app.Connect(station);
                    Assert.Equal("The driver isn't found.Please check that the model,site number and Baud Rate are correct！", app.Answer());
                    Assert.Equal("Driver Disconnected", app.Ui(() => app.Get<Label>("label73").Text));
                }

                app.Connect("1");
                Assert.Equal("Driver Connected", app.Ui(() => app.Get<Label>("label73").Text));
                Assert.Equal("CM20", app.Ui(() => app.Get<TextBox>("textBox30").Text));
                // A good connect switches to tab 1 and fills MBValue with the drive's registers,
                // indexed by register number. The Drive holds 2000 in register 241 and 19200 in
                // 299.
                Assert.Equal(1, app.Ui(() => app.Get<TabControl>("TabPage").SelectedIndex));
                Assert.Equal(2000, app.Get<long[]>("MBValue")[241]);
                Assert.Equal(19200, app.Get<long[]>("MBValue")[299]);

                app.Click("DisConnectButton");
                Assert.Equal("Driver Disconnected", app.Ui(() => app.Get<Label>("label73").Text));
                Assert.True(app.Ui(() => app.Get<Button>("ConnectButton").Enabled));

                // Station 255 when only one drive is wired: the typed station is not used.
                app.Begin(() => app.Get<CheckBox>("checkBox2").Checked = true);
                Assert.Equal("Attention! It is valid only one driver connected！", app.Answer());
                app.Connect("9");
                Assert.Equal("Driver Connected", app.Ui(() => app.Get<Label>("label73").Text));
                // The typed station 9 is ignored, and the link uses 255.
                Assert.Equal(255, app.Get<byte>("ModbusAddr"));
            }
        }

        [Fact]
        public void SearchFindsTheStationStopsOnRequestAndFindsNothingPastIt()
        {
            using (new Drive())
            using (App app = new App())
            {
                app.Ui(() =>
                {
                    app.Get<ComboBox>("SerialportNO").SelectedItem = "/dev/ttyUSB0";
                    app.Get<TextBox>("DeviceAddr").Text = "1";
                });
                // A search starting at station 1 finds the Drive at once and leaves 1 in the box.
                app.Click("SearchDevice");
                Assert.Equal("Find the driver !", app.Answer());
                Assert.Equal("1", app.Ui(() => app.Get<TextBox>("DeviceAddr").Text));

                // All supported models: the model code is checked as well.
                app.Ui(() => app.Get<CheckBox>("checkBox1").Checked = true);
                app.Click("SearchDevice");
                Assert.Equal("Find the driver !", app.Answer());
                // With checkBox1 checked, the search also reads the model code, and the Drive
                // reports 70.
                Assert.Equal(70, app.Get<ushort>("CurrentDeviceCode"));

                // Text that is no station starts the search at 0.
                app.Ui(() => app.Get<TextBox>("DeviceAddr").Text = "abc");
                app.Click("SearchDevice");
                Assert.Equal("Find the driver !", app.Answer());
                // Starting from 0 instead, the search still stops at the first answering station,
                // 1.
                Assert.Equal("1", app.Ui(() => app.Get<TextBox>("DeviceAddr").Text));

                app.Ui(() => app.Get<TextBox>("DeviceAddr").Text = "2");
                app.Click("SearchDevice");
                // button9 stops the search that began at 2. The station reached when it stopped
                // must stay below 250, so the search did not run to its end.
                app.Click("button9");
                Assert.Equal("No driver found！", app.Answer());
                Assert.True(int.Parse(app.Ui(() => app.Get<TextBox>("DeviceAddr").Text)) < 250);

                // From 249 upward no drive answers. The search must give up with the message and
                // enable the button again.
                app.Ui(() => app.Get<TextBox>("DeviceAddr").Text = "249");
                app.Click("SearchDevice");
                Assert.Equal("No driver found！", app.Answer());
                Assert.True(app.Ui(() => app.Get<Button>("SearchDevice").Enabled));
            }
        }

        [Fact]
        public void LinkDropsWithAMessageWhenTheDriveStopsAnswering()
        {
            // Not in a using block because the test disposes it mid-way to make the drive stop
            // answering.
            Drive drive = new Drive();
            using (App app = new App())
            {
                app.Connect("1");
                drive.Dispose();
                Assert.Equal("Communication error. Please reconnectthe drive", app.Answer());
                Assert.Equal("Driver Disconnected", app.Ui(() => app.Get<Label>("label73").Text));
                // Losing the link also sends the form back to the first tab.
                Assert.Equal(0, app.Ui(() => app.Get<TabControl>("TabPage").SelectedIndex));
            }
        }

        [Fact]
        public void ParametersReadAndWriteAndAChangedStationTakesTheLinkOffline()
        {
            using (new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // EditSetting changes only the pending value in MBDTValue. Loading from ROM then
                // replaces the unsaved 2500 with the drive's 2000.
                app.EditSetting(0, "241", "2500");
                Assert.Equal(2500, app.Get<long[]>("MBDTValue")[241]);
                app.Click("button17");
                Assert.Equal("Are you sure of Load ROM?", app.Answer(DialogResult.Yes));
                Assert.Equal("Parameter read succussfully", app.Answer());
                Assert.Equal(2000, app.Get<long[]>("MBDTValue")[241]);

                app.EditSetting(0, "241", "2500");
                // Saving sends the pending 2500 to the Drive, and the reconnect at the end of this
                // test reads it back.
                app.Click("button13");
                Assert.Equal("Are you sure of Save to ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("Pararmeter write succussfully!", app.Answer());

                // Register 298 holds the station address, so saving 7 there drops the link. Only a
                // connect at station 7 reaches the Drive again.
                app.EditSetting(0, "298", "7");
                app.Click("button13");
                Assert.Equal("Are you sure of Save to ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("Pararmeter write succussfully.The mailing address had been modified and the communication has been offline.", app.Answer());
                Assert.Equal("Driver Disconnected", app.Ui(() => app.Get<Label>("label73").Text));

                app.Connect("7");
                Assert.Equal("Driver Connected", app.Ui(() => app.Get<Label>("label73").Text));
                // The value saved before the address change is still in the Drive after
                // reconnecting.
                Assert.Equal(2500, app.Get<long[]>("MBValue")[241]);
            }
        }

        [Fact]
        public void FactoryResetAndSaveAllWriteOneToRegister206()
        {
            using (new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                // The Drive starts with 0 in register 206. Clicking button16, then reading back,
                // must show 1 there.
                Assert.Equal(0, app.Get<long[]>("MBValue")[206]);
                app.Click("button16");
                app.Click("button17");
                Assert.Equal("Are you sure of Load ROM?", app.Answer(DialogResult.Yes));
                Assert.Equal("Parameter read succussfully", app.Answer());
                Assert.Equal(1, app.Get<long[]>("MBValue")[206]);
            }
            // A fresh Drive, so the 1 that the factory reset leaves in register 206 cannot be left
            // over from the first block.
            using (new Drive())
            using (App app = new App())
            {
                app.Connect("1");
                app.Click("button10");
                Assert.Equal("Are you sure of a factory reset? ", app.Answer(DialogResult.Yes));
                Assert.Equal("Pararmeters reset, please connter after power off! ", app.Answer());
                // After a factory reset the form disconnects on its own, and a new Connect is
                // needed to read register 206.
                Assert.Equal("Driver Disconnected", app.Ui(() => app.Get<Label>("label73").Text));
                app.Connect("1");
                Assert.Equal(1, app.Get<long[]>("MBValue")[206]);
            }
        }

        [Fact]
        public void ProgramReadsFromTheDriveAndOnlyAGoodProgramIsWritten()
        {
            using (new Drive())
            using (App app = new App())
            {
                DataGridView grid = app.Get<DataGridView>("MCdataView");
                app.Connect("1");
                app.Click("button14");
                Assert.Equal("Are you sure of Load ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("multiple segment data read succussfully！", app.Answer());
                // The Drive's program reads into four rows: a position, an acceleration, a
                // wait-and-jump step with two more operands, and an end row with no value.
                Assert.Equal("0|ABS|1000|||", app.Ui(() => Row(grid, 0)));
                Assert.Equal("0|Acc|100|||", app.Ui(() => Row(grid, 1)));
                Assert.Equal("0|Wait Jump|0|10|3|", app.Ui(() => Row(grid, 2)));
                Assert.Equal("0|End Section||||", app.Ui(() => Row(grid, 3)));

                // An acceleration of 1 must be refused on save. The refused row stays selected so
                // it can be found.
                app.Ui(() => grid[2, 1].Value = "1");
                app.Click("button40");
                Assert.Equal("Are you sure of Save to ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("multiple segment data malformation or out of range, please recheck", app.Answer());
                Assert.True(app.Ui(() => grid.Rows[1].Selected));

                // 200 is accepted and written.
                app.Ui(() => grid[2, 1].Value = "200");
                app.Click("button40");
                Assert.Equal("Are you sure of Save to ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("multiple segment data write suucussfully！", app.Answer());

                // The 1 typed after saving is never written, so loading from ROM brings back the
                // saved 200.
                app.Ui(() => grid[2, 1].Value = "1");
                app.Click("button14");
                Assert.Equal("Are you sure of Load ROM? ", app.Answer(DialogResult.Yes));
                Assert.Equal("multiple segment data read succussfully！", app.Answer());
                Assert.Equal("0|Acc|200|||", app.Ui(() => Row(grid, 1)));
                Assert.Equal("0|Wait Jump|0|10|3|", app.Ui(() => Row(grid, 2)));
            }
        }
    }
}
