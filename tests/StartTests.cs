/*
 * Opens the window with no drive and checks its starting state: the disconnected label and status
 * image, the serial ports found on this machine, a baud rate of 19200, a 64-row program grid, six
 * parameter groups and a disabled disconnect button.
 */
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensDisconnectedWithPortsBaudProgramAndGroups()
        {
            using (App app = new App())
            {
                app.Ui(() =>
                {
                    Assert.Equal("Parameters", app.Get<TabPage>("Page_ParaSet").Text);
                    Assert.Equal("Driver Disconnected", app.Get<Label>("label73").Text);
                    // The status image's pixel at (8,8) is pure red while disconnected.
                    Assert.Equal(Color.FromArgb(255, 0, 0), ((Bitmap)app.Get<PictureBox>("pictureBox16").Image).GetPixel(8, 8));
                    Assert.Equal(SerialPort.GetPortNames(), app.Get<ComboBox>("SerialportNO").Items.Cast<object>());
                    Assert.Equal("19200", app.Get<ComboBox>("ComBaudRate").SelectedItem);
                    Assert.Equal(64, app.Get<DataGridView>("MCdataView").Rows.Count);
                    Assert.Equal(6, app.Get<ListBox>("listBox1").Items.Count);
                    // The group shown at start lists 12 parameter rows.
                    Assert.Equal(12, app.Get<DataGridView>("dataGridSetting").Rows.Count);
                    Assert.False(app.Get<Button>("DisConnectButton").Enabled);
                });
            }
        }
    }
}
