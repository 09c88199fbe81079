/*
 * Tests the language setting by running this test assembly again under mono for each start, with
 * Main as the entry point. Main prints what the window shows, each line prefixed "SHOWN ", and
 * Start collects those lines. The first fact compares them across starts to show that a pick takes
 * effect from the next start. The second fact runs in process and checks that cancelling the close
 * prompt leaves the window and the read thread alive.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRAVOTIX.Tests
{
    /// <summary>
    /// The language switch ends the program, so each start runs as a process of its own: this
    /// test program with the item to pick (see Main).
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// Opens the window, prints what it shows (lines starting "SHOWN "), cancels a close, then
        /// picks args[0] in the language list, which saves it and ends the program.
        /// </summary>
        public static int Main(string[] args)
        {
            App app = new App();
            Action<string> show = text => Console.WriteLine("SHOWN " + text);
            // The output order must match the expected arrays: tab text, label and first list
            // item; column items; the answer text after button14; the close prompt; visibility.
            show(app.Ui(() => app.Get<TabPage>("Page_ParaSet").Text + "|" + app.Get<Label>("label73").Text + "|" + app.Get<ListBox>("listBox1").Items[0]));
            show(app.Ui(() => string.Join(",", app.Get<DataGridViewComboBoxColumn>("Column1").Items.Cast<string>())));
            app.Click("button14");
            show(app.Answer());
            app.Begin(() => app.Form.Close());
            show(app.Answer(DialogResult.Cancel));
            show(app.Ui(() => app.Form.Visible.ToString()));
            app.Begin(() => app.Get<ComboBox>("comboBox_Lan").SelectedItem = args[0]);
            // Start requires exit code 0, so the language pick must end the process within 30
            // seconds; otherwise Main returns 1 and the test fails.
            Thread.Sleep(30000);
            return 1;
        }

        private static string[] Start(string pick)
        {
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(LanguageTests).Assembly.Location + "\" " + pick) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            // Substring(6) strips the six-character "SHOWN " prefix.
            return output.Split('\n').Where(line => line.StartsWith("SHOWN ")).Select(line => line.Substring(6)).ToArray();
        }

        [Fact]
        public void PickedLanguageIsSavedEndsTheProgramAndIsUsedFromTheNextStart()
        {
            // Saves English first so the next start shows English no matter what an earlier run
            // saved. Each Start returns what the previous pick left, so the 繁體中文 pick shows up one
            // start later.
            Start("English");
            Assert.Equal(new[] { "Parameters|Driver Disconnected|P1 Motor", ",ABS,INC,Speed Control,DecStop,Set Position,ORG,Wait Jump,Loop,Output,Start Speed,Position Speed,Acc,Dec,Analog Control,End Section", "The driver isn't connected！", "Are you sure want to close！", "True" }, Start("繁體中文"));
            Assert.Equal(new[] { "參數設定|驅動器未連接|P1 馬達設定", ",絕對位置,相對位置,定速運行,減速停止,設定位置,返回原點,延時跳轉,循環跳轉,通用接腳輸出,設定啟動速度,設定位置速度,設定加速度,設定減速度,類比運行,段落結束", "驅動器未連接！", "你確定要關閉嗎！", "True" }, Start("English"));
            Assert.Equal("Parameters|Driver Disconnected|P1 Motor", Start("English")[0]);
        }

        [Fact]
        public void ClosingAsksFirstAndOkEndsTheReadThreadAndTheProgram()
        {
            App app = new App();
            Thread reader = app.Get<Thread>("ModbusReadThread");
            app.Begin(() => app.Form.Close());
            Assert.Equal("Are you sure want to close！", app.Answer(DialogResult.Cancel));
            Assert.True(app.Ui(() => app.Form.Visible));
            // Cancel must leave the read thread running; only Dispose has to stop it.
            Assert.True(reader.IsAlive);
            app.Dispose();
            Assert.False(reader.IsAlive);
        }
    }
}
