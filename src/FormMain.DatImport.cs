/*
 * Imports MC table data from a tab-separated .dat file into MCdataView, and shows a short alarm
 * history in dataGridView1. button31_Click asks for a file, reads it as Big5 and checks the line
 * and field counts. It then turns each command name into the current UI language, checks it
 * against MuiltFunStr or MuiltFunStr_EN, and writes the line into the table. At the first command
 * name that matches no entry, it hands over to Load_gb, which repeats the whole import with GB2312
 * and reports an error if a name still fails. Both passes clear the table and call LoadMCData(0)
 * before filling it, and call MCdataUpdate only after every line is accepted. button7_Click
 * toggles the alarm panel and rebuilds its table from MBValue after three ReadData calls, while
 * button9_Click only sets addrsearchend.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;

namespace BRAVOTIX
{
    public partial class FormMain : Form
    {
 
        // MC表格数据
        private void button31_Click(object sender, EventArgs e)
        {
            // Everything up to the closing messages sits in this try. An exception from the
            // dialog, the encoding lookup, the file read or a cell write ends the import at that
            // point. Rows already written stay in MCdataView, and MCdataUpdate is not called.
            try
            {
                // The .dat file is tab-separated text with one program line per row.
                OpenFileDialog openFileDialog = new OpenFileDialog { Filter = "dat文件|*.dat", Multiselect = false, Title = "打開文件" };
                // Multiselect is false, so only one file can be picked. Cancelling the dialog
                // skips the whole body, which leaves the table untouched and shows no message.
                if (openFileDialog.ShowDialog() == DialogResult.OK && openFileDialog.FileName != null)
                {
                    // Big5 is tried first, and Load_gb handles GB2312. English command names are
                    // ASCII and read the same under either encoding, so they never trigger the
                    // fallback.
                    StreamReader sr = new StreamReader(openFileDialog.FileName, Encoding.GetEncoding("big5"));
                    // The whole file is read into one string before any parsing, so every check
                    // below sees the complete text. With this StreamReader constructor, a
                    // byte-order mark at the start of the file takes precedence over the Big5
                    // setting.
                    string data = sr.ReadToEnd();
                    if (data != null)
                    {
                        // The reader is closed once the text is in memory, so the file is not held
                        // open while message boxes or Load_gb run. Load_gb opens the file again
                        // with its own reader.
                        sr.Close();
                        if (!string.IsNullOrEmpty(data))
                        {
                            // Trim drops the trailing newline. Without it the final empty line
                            // would split into a single field, and vc[1] would throw.
                            string[] linedata = data.Trim().Split('\n');
                            // row is one more than the number of newlines left after trimming. A
                            // 60-line file with a trailing newline gives 60 and passes, while a
                            // 61-line file is refused before the table is touched. A file of only
                            // blank lines passes the empty check but trims to "", which gives one
                            // line with one field, and then fails the field count below after the
                            // table has been cleared.
                            int row = linedata.Length;
                            // At most 60 program lines are accepted, one per table row.
                            if (row < 1 || row > 60)
                            {
                                // Messages exist only for "zh-CHT" and "en". With any other
                                // language value nothing is shown.
                                if (language == "zh-CHT")
                                {
                                    MessageBox.Show("無效數據！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Returning here leaves MCdataView exactly as it was, because
                                    // the table is cleared only in the else branch below.
                                    return;
                                }
                                else if (language == "en")
                                {
                                    MessageBox.Show("Invalid data！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                // The table is cleared before any line is checked, so a file
                                // rejected part-way leaves it reset and partly filled. Rows[rowo +
                                // i] is indexed directly below, so LoadMCData(0) has to recreate
                                // at least as many rows as the file has lines.
                                MCdataView.Rows.Clear();
                                LoadMCData(0);
                                // rowo and celo stay 0 throughout, so line i of the file goes to
                                // row i and field y goes to column y. For example, the line with
                                // index 4 and three fields fills Rows[4].Cells[0] to Cells[2].
                                int rowo = 0;
                                int celo = 0;
                                // Lines are handled in file order, and each one is checked and
                                // written before the next is split. So a field-count rejection at
                                // line k leaves rows 0 to k-1 filled from this file and the later
                                // rows as LoadMCData(0) left them.
                                for (int i = 0; i < row; i++)
                                {
                                    // Split keeps empty entries, so two adjacent tabs produce an
                                    // empty field that is written as an empty cell. Example:
                                    // "3\tLoop\t\t5" gives four fields, and column 2 becomes
                                    // empty.
                                    string[] vc = linedata[i].Split('\t');
                                    // Two to six tab-separated fields per line, written to columns
                                    // 0-5. vc[1] is the command name.
                                    if (vc.Length < 2 || vc.Length > 6)
                                    {
                                        // Unlike an unknown command name, a wrong field count is
                                        // final under Big5 as well: the message is shown and
                                        // Load_gb is not tried.
                                        if (language == "zh-CHT")
                                        {
                                            MessageBox.Show("無效數據！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else if (language == "en")
                                        {
                                            MessageBox.Show("Invalid data！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // ok is the only result of the name check below. It is 1
                                        // when vc[1], after translation, equals an entry of the
                                        // list for the current language, and 0 otherwise, which
                                        // sends the file to the GB2312 pass.
                                        int ok = 0;
                                        // The UI language picks both the direction of translation
                                        // and the list that vc[1] is compared against. A file
                                        // saved from either UI can therefore be loaded in the
                                        // other.
                                        if (language == "zh-CHT")
                                        {
                                            // Column 1 holds the command name, and the file may
                                            // use either language. The name is first converted to
                                            // the current UI language, then it must equal an entry
                                            // of MuiltFunStr. The conversion sits inside the loop
                                            // but only changes vc[1] on the first pass, because
                                            // once translated the value no longer matches any
                                            // English key. ok stays 0 when no entry matches.
                                            foreach (var str in MuiltFunStr)
                                            {
                                                // Example with the zh-CHT UI: a line whose column 1
                                                // is "Loop" becomes "循環跳轉" on the first pass and is
                                                // then compared with each entry in turn. A name that
                                                // is already Chinese passes through every branch
                                                // unchanged and is only compared.
                                                if (vc[1] == "ABS")
                                                {
                                                    vc[1] = "絕對位置";
                                                }
                                                else if (vc[1] == "INC")
                                                {
                                                    vc[1] = "相對位置";
                                                }
                                                else if (vc[1] == "Speed Control")
                                                {
                                                    vc[1] = "定速運行";
                                                }
                                                else if (vc[1] == "DecStop")
                                                {
                                                    vc[1] = "減速停止";
                                                }
                                                else if (vc[1] == "Set Position")
                                                {
                                                    vc[1] = "設定位置";
                                                }
                                                else if (vc[1] == "ORG")
                                                {
                                                    vc[1] = "返回原點";
                                                }
                                                else if (vc[1] == "Wait Jump")
                                                {
                                                    vc[1] = "延時跳轉";
                                                }
                                                else if (vc[1] == "Loop")
                                                {
                                                    vc[1] = "循環跳轉";
                                                }
                                                else if (vc[1] == "Output")
                                                {
                                                    vc[1] = "通用接腳輸出";
                                                }
                                                else if (vc[1] == "Start Speed")
                                                {
                                                    vc[1] = "設定啟動速度";
                                                }
                                                else if (vc[1] == "Position Speed")
                                                {
                                                    vc[1] = "設定位置速度";
                                                }
                                                else if (vc[1] == "Acc")
                                                {
                                                    vc[1] = "設定加速度";
                                                }
                                                else if (vc[1] == "Dec")
                                                {
                                                    vc[1] = "設定減速度";
                                                }
                                                else if (vc[1] == "Analog Control")
                                                {
                                                    vc[1] = "類比運行";
                                                }
                                                else if (vc[1] == "End Section")
                                                {
                                                    vc[1] = "段落結束";
                                                }
                                                // The comparison is exact and case-sensitive.
                                                // "loop", or a name with extra spaces, is therefore
                                                // not translated and matches no entry.
                                                if (vc[1] != str)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    // On a match the search stops, and vc[1] keeps the
                                                    // translated name, which is what ends up in column 1
                                                    // of the table.
                                                    ok = 1;
                                                    break;
                                                }

                                            }
                                        }
                                        else if (language == "en")
                                        {
                                            // Reverse direction of the table above. Both "類比運行"
                                            // and "類比開關" map to "Analog Control", while the
                                            // Chinese direction only ever produces "類比運行".
                                            foreach (var str in MuiltFunStr_EN)
                                            {
                                                // Example with the en UI: "絕對位置" in column 1 becomes
                                                // "ABS" before the first comparison with
                                                // MuiltFunStr_EN. English names fall through every
                                                // branch unchanged.
                                                if (vc[1] == "絕對位置")
                                                {
                                                    vc[1] = "ABS";
                                                }
                                                else if (vc[1] == "相對位置")
                                                {
                                                    vc[1] = "INC";
                                                }
                                                else if (vc[1] == "定速運行")
                                                {
                                                    vc[1] = "Speed Control";
                                                }
                                                else if (vc[1] == "減速停止")
                                                {
                                                    vc[1] = "DecStop";
                                                }
                                                else if (vc[1] == "設定位置")
                                                {
                                                    vc[1] = "Set Position";
                                                }
                                                else if (vc[1] == "返回原點")
                                                {
                                                    vc[1] = "ORG";
                                                }
                                                else if (vc[1] == "延時跳轉")
                                                {
                                                    vc[1] = "Wait Jump";
                                                }
                                                else if (vc[1] == "循環跳轉")
                                                {
                                                    vc[1] = "Loop";
                                                }
                                                else if (vc[1] == "通用接腳輸出")
                                                {
                                                    vc[1] = "Output";
                                                }
                                                else if (vc[1] == "設定啟動速度")
                                                {
                                                    vc[1] = "Start Speed";
                                                }
                                                else if (vc[1] == "設定位置速度")
                                                {
                                                    vc[1] = "Position Speed";
                                                }
                                                else if (vc[1] == "設定加速度")
                                                {
                                                    vc[1] = "Acc";
                                                }
                                                else if (vc[1] == "設定減速度")
                                                {
                                                    vc[1] = "Dec";
                                                }
                                                else if (vc[1] == "類比運行" || vc[1] == "類比開關")
                                                {
                                                    vc[1] = "Analog Control";
                                                }
                                                else if (vc[1] == "段落結束")
                                                {
                                                    vc[1] = "End Section";
                                                }

                                                // Entries are compared in list order, and the first
                                                // equal one ends the search. A duplicate entry in
                                                // the list therefore changes nothing.
                                                if (vc[1] != str)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    ok = 1;
                                                    break;
                                                }

                                            }
                                        }

                                        // Fields are copied only after the command name is
                                        // accepted, with vc[1] already in the UI language.
                                        if (ok != 0)
                                        {
                                            // The loop runs over the fields the line actually has.
                                            // With fewer than six fields, the remaining columns of
                                            // the row keep the values they had after
                                            // LoadMCData(0).
                                            for (int y = 0; y < vc.Length; y++)
                                            {
                                                if (vc[y] != null)
                                                {
                                                    // Cells are addressed by position, so MCdataView
                                                    // needs at least six columns for a six-field line.
                                                    // Apart from the translated column 1, fields are
                                                    // stored as the raw strings from the file, with no
                                                    // numeric check.
                                                    MCdataView.Rows[rowo + i].Cells[celo + y].Value = vc[y];
                                                }
                                                else
                                                {
                                                    MCdataView.Rows[rowo + i].Cells[celo + y].Value = "";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Re-reads the same file as GB2312. Chinese command
                                            // names saved in GB2312 and read as Big5 decode to
                                            // text that matches no known name, so an unmatched
                                            // command is taken to mean the other encoding. Load_gb
                                            // clears and refills the table itself, so rows written
                                            // here before the mismatch do not survive.
                                            if (language == "zh-CHT")
                                            {
                                                // Load_gb receives the same dialog only to read
                                                // FileName again. The return after it abandons the
                                                // rest of this method, so the messages from Load_gb
                                                // are the only ones the user sees for this import.
                                                this.Load_gb(openFileDialog);
                                                return;
                                            }
                                            else if (language == "en")
                                            {
                                                this.Load_gb(openFileDialog);
                                                return;
                                            }
                                        }
                                    }
                                }
                                // Reached only when every line was accepted, since any rejection
                                // returns before this point.
                                MCdataUpdate();
                                // MCdataUpdate runs once for the whole table, after every line of
                                // the file is in place, and never for a partly loaded file.
                                if (language == "zh-CHT")
                                {
                                    MessageBox.Show("數據導入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                else if (language == "en")
                                {
                                    MessageBox.Show("Data import is complete！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Reached for a zero-length file: the table is not cleared and no
                            // message is shown.
                            return;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Any exception, including a failed file open, is only written to the console. The
                // user sees no message, and the table keeps whatever was already loaded.
                Console.WriteLine(DateTime.Now.ToString() + " " + e1.Message);
            }
        }

        /// <summary>
        /// Second attempt at the import, reading the same file as GB2312. It follows the same line
        /// and field rules as button31_Click. An unrecognised command here is final, so an error is
        /// shown instead of trying another encoding.
        /// </summary>
        private void Load_gb(OpenFileDialog openFileDialog)
        {
            // Load_gb has its own catch, so its failures never reach the catch in button31_Click,
            // and the return that follows the call there still runs.
            try
            {
                // FileName is the file chosen in button31_Click, which has already been read and
                // closed once.
                if (openFileDialog.FileName != null)
                {
                    // The file is opened a second time, now decoded as GB2312. As in the Big5
                    // pass, the whole text is read before the table is touched.
                    StreamReader sr = new StreamReader(openFileDialog.FileName, Encoding.GetEncoding("gb2312"));
                    string data = sr.ReadToEnd();
                    if (data != null)
                    {
                        sr.Close();
                        if (!string.IsNullOrEmpty(data))
                        {
                            // The same trimming and newline split as in button31_Click. The same 1
                            // to 60 line limit and 2 to 6 field limit follow.
                            string[] linedata = data.Trim().Split('\n');
                            int row = linedata.Length;
                            // If the line count fails here, the table still holds whatever the
                            // Big5 pass wrote, because clearing happens only in the else branch.
                            if (row < 1 || row > 60)
                            {
                                if (language == "zh-CHT")
                                {
                                    MessageBox.Show("無效數據！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else if (language == "en")
                                {
                                    MessageBox.Show("Invalid data！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            else
                            {
                                MCdataView.Rows.Clear();
                                LoadMCData(0);
                                int rowo = 0;
                                int celo = 0;
                                for (int i = 0; i < row; i++)
                                {
                                    string[] vc = linedata[i].Split('\t');
                                    // A field-count failure in this pass also ends the import,
                                    // after this pass has cleared the table and refilled the rows
                                    // before the bad line.
                                    if (vc.Length < 2 || vc.Length > 6)
                                    {
                                        if (language == "zh-CHT")
                                        {
                                            MessageBox.Show("無效數據！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                        else if (language == "en")
                                        {
                                            MessageBox.Show("Invalid data！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // The translation chains below are copies of those in
                                        // button31_Click. A name added to one chain must be added
                                        // to the other, or the same file could be accepted under
                                        // one encoding and refused under the other.
                                        int ok = 0;
                                        if (language == "zh-CHT")
                                        {
                                            foreach (var str in MuiltFunStr)
                                            {
                                                // Example: a file whose Chinese command names fail
                                                // the Big5 pass arrives here. If "設定加速度" now decodes
                                                // correctly, it passes every English key unchanged
                                                // and is accepted when MuiltFunStr holds that exact
                                                // text.
                                                if (vc[1] == "ABS")
                                                {
                                                    vc[1] = "絕對位置";
                                                }
                                                else if (vc[1] == "INC")
                                                {
                                                    vc[1] = "相對位置";
                                                }
                                                else if (vc[1] == "Speed Control")
                                                {
                                                    vc[1] = "定速運行";
                                                }
                                                else if (vc[1] == "DecStop")
                                                {
                                                    vc[1] = "減速停止";
                                                }
                                                else if (vc[1] == "Set Position")
                                                {
                                                    vc[1] = "設定位置";
                                                }
                                                else if (vc[1] == "ORG")
                                                {
                                                    vc[1] = "返回原點";
                                                }
                                                else if (vc[1] == "Wait Jump")
                                                {
                                                    vc[1] = "延時跳轉";
                                                }
                                                else if (vc[1] == "Loop")
                                                {
                                                    vc[1] = "循環跳轉";
                                                }
                                                else if (vc[1] == "Output")
                                                {
                                                    vc[1] = "通用接腳輸出";
                                                }
                                                else if (vc[1] == "Start Speed")
                                                {
                                                    vc[1] = "設定啟動速度";
                                                }
                                                else if (vc[1] == "Position Speed")
                                                {
                                                    vc[1] = "設定位置速度";
                                                }
                                                else if (vc[1] == "Acc")
                                                {
                                                    vc[1] = "設定加速度";
                                                }
                                                else if (vc[1] == "Dec")
                                                {
                                                    vc[1] = "設定減速度";
                                                }
                                                else if (vc[1] == "Analog Control")
                                                {
                                                    vc[1] = "類比運行";
                                                }
                                                else if (vc[1] == "End Section")
                                                {
                                                    vc[1] = "段落結束";
                                                }
                                                if (vc[1] != str)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    ok = 1;
                                                    break;
                                                }

                                            }
                                        }
                                        else if (language == "en")
                                        {
                                            // With the en UI, a Chinese name that failed under
                                            // Big5 can decode correctly here. It is then turned
                                            // into its English form before the comparison with
                                            // MuiltFunStr_EN.
                                            foreach (var str in MuiltFunStr_EN)
                                            {
                                                if (vc[1] == "絕對位置")
                                                {
                                                    vc[1] = "ABS";
                                                }
                                                else if (vc[1] == "相對位置")
                                                {
                                                    vc[1] = "INC";
                                                }
                                                else if (vc[1] == "定速運行")
                                                {
                                                    vc[1] = "Speed Control";
                                                }
                                                else if (vc[1] == "減速停止")
                                                {
                                                    vc[1] = "DecStop";
                                                }
                                                else if (vc[1] == "設定位置")
                                                {
                                                    vc[1] = "Set Position";
                                                }
                                                else if (vc[1] == "返回原點")
                                                {
                                                    vc[1] = "ORG";
                                                }
                                                else if (vc[1] == "延時跳轉")
                                                {
                                                    vc[1] = "Wait Jump";
                                                }
                                                else if (vc[1] == "循環跳轉")
                                                {
                                                    vc[1] = "Loop";
                                                }
                                                else if (vc[1] == "通用接腳輸出")
                                                {
                                                    vc[1] = "Output";
                                                }
                                                else if (vc[1] == "設定啟動速度")
                                                {
                                                    vc[1] = "Start Speed";
                                                }
                                                else if (vc[1] == "設定位置速度")
                                                {
                                                    vc[1] = "Position Speed";
                                                }
                                                else if (vc[1] == "設定加速度")
                                                {
                                                    vc[1] = "Acc";
                                                }
                                                else if (vc[1] == "設定減速度")
                                                {
                                                    vc[1] = "Dec";
                                                }
                                                else if (vc[1] == "類比運行" || vc[1] == "類比開關")
                                                {
                                                    vc[1] = "Analog Control";
                                                }
                                                else if (vc[1] == "段落結束")
                                                {
                                                    vc[1] = "End Section";
                                                }

                                                // As in the Big5 pass, the first equal entry ends
                                                // the search, and ok stays 0 only when no entry
                                                // equals the translated name.
                                                if (vc[1] != str)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    ok = 1;
                                                    break;
                                                }

                                            }
                                        }

                                        // Nothing from a line is written until its name is
                                        // accepted. An error at line k therefore leaves rows 0 to
                                        // k-1 from this pass in the table, followed by rows as
                                        // LoadMCData(0) set them.
                                        if (ok != 0)
                                        {
                                            for (int y = 0; y < vc.Length; y++)
                                            {
                                                if (vc[y] != null)
                                                {
                                                    // The same positional writes as in button31_Click:
                                                    // field y goes to column y of row i, with column 1
                                                    // holding the translated command name.
                                                    MCdataView.Rows[rowo + i].Cells[celo + y].Value = vc[y];
                                                }
                                                else
                                                {
                                                    MCdataView.Rows[rowo + i].Cells[celo + y].Value = "";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No further encoding is tried, and the file is
                                            // rejected.
                                            if (language == "zh-CHT")
                                            {
                                                MessageBox.Show("無效數據！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                            else if (language == "en")
                                            {
                                                MessageBox.Show("Invalid data！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }
                                        }
                                    }
                                }
                                // MCdataUpdate runs here only when the GB2312 pass accepted every
                                // line. button31_Click does not call it again, because it returns
                                // straight after this method.
                                MCdataUpdate();
                                if (language == "zh-CHT")
                                {
                                    MessageBox.Show("數據導入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                                else if (language == "en")
                                {
                                    MessageBox.Show("Data import is complete！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // An empty read on this second opening returns without a message, and
                            // leaves whatever the Big5 pass wrote in the table.
                            return;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // As in button31_Click, a failure is only written to the console with a timestamp.
                // The table keeps the rows written by this pass up to the failure.
                Console.WriteLine(DateTime.Now.ToString() + " " + e1.Message);
            }

        }

        #region 报警信息显示控制
        /// <summary>
        /// Toggles the alarm-history panel. Registers are read only when the panel is being shown,
        /// so hiding it reads nothing.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // The panel's own Visible property is the only toggle state. One click hides the
            // panel, the next rebuilds the table and shows it.
            if (flowLayoutPanel1.Visible)
            {
                // Hiding leaves the rows of dataGridView1 in place. They are cleared and rebuilt
                // the next time the panel is opened.
                flowLayoutPanel1.Visible = false;
            }
            else
            {
                // These reads must come before the loop, which takes its values from MBValue.
                ReadData(180, 8);
                // Each start is the previous start plus its count: 180 + 8 = 188, then 188 + 8 =
                // 196, so the three reads run on without a gap.
                ReadData(188, 8);
                ReadData(196, 4);
                // Cleared on every opening so the history is not listed twice.
                dataGridView1.Rows.Clear();
                // Ten entries are taken from every second slot, 180, 182, ... 198. That stays
                // inside the block filled by the three reads above (8 + 8 + 4 = 20 registers from
                // 180).
                for (int i = 0; i < 10; i++)
                {
                    // Each history entry packs three fields. Bits 0-7 go to column 0, bits 8-15
                    // are the alarm code z, and bits 16-31 go to column 1. Example: 0x00030A05
                    // gives x = 5, z = 10 (listed under code 10 below), y = 3.
                    int x = (int)((MBValue[180 + i * 2] & 0xFF));
                    // With i = 3, all three fields come from MBValue[186]. The odd slots 181, 183
                    // and so on are never read by this loop.
                    int y = (int)((MBValue[180 + i * 2] & 0xFFFF0000) >> 16);
                    // z keeps only bits 8-15, so codes run from 0 to 255. The largest value, 255,
                    // has its own case below.
                    int z = (int)((MBValue[180 + i * 2] & 0xFF00) >> 8);

                    // Code 0 marks the end of the recorded history. Entries after the first empty
                    // slot are never listed.
                    if (z == 0)
                    {
                        break;
                    }

                    // The label starts with the numeric code. An entry with z = 13 reads "13:欠壓"
                    // under zh-CHT and "13:Under-voltage" under en.
                    string str = z.ToString();
                    // Codes 1-3, 16, 17, 19 and 20 get fixed English text whatever the language.
                    // The other codes are worded by language, and with any other language value
                    // their label stays just the number.
                    switch (z)
                    {
                        case 1:
                            str += ":CpuRam";
                            break;
                        case 2:
                            str += ":CpuVol";
                            break;
                        case 3:
                            str += ":CpuTmp";
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        // The listed codes share the default text with any code not handled below.
                        // Where the labels sit inside the switch does not change the result.
                        default:
                            if (language == "zh-CHT")
                            {
                                str += ":其他報警";
                            }
                            else if (language == "en")
                            {
                                str += ":Other Alarms";
                            }
                            break;
                        case 10:
                            if (language == "zh-CHT")
                            {
                                str += ":馬達過流";
                            }
                            else if (language == "en")
                            {
                                str += ":Motor overflow";
                            }
                            break;
                        case 11:
                            if (language == "zh-CHT")
                            {
                                str += ":馬達缺相";
                            }
                            else if (language == "en")
                            {
                                str += ":Phase failure";
                            }
                            break;
                        case 12:
                            if (language == "zh-CHT")
                            {
                                str += ":軟件過流";
                            }
                            else if (language == "en")
                            {
                                str += ":Software overflow";
                            }
                            break;
                        case 13:
                            if (language == "zh-CHT")
                            {
                                str += ":欠壓";
                            }
                            else if (language == "en")
                            {
                                str += ":Under-voltage";
                            }
                            break;
                        case 14:
                            if (language == "zh-CHT")
                            {
                                str += ":過壓";
                            }
                            else if (language == "en")
                            {
                                str += ":Overvoltage";
                            }
                            break;
                        case 15:
                            if (language == "zh-CHT")
                            {
                                str += ":過溫";
                            }
                            else if (language == "en")
                            {
                                str += ":Over-temperature";
                            }
                            break;
                        case 16:
                            str += ":GateErr";
                            break;
                        case 17:
                            str += ":OffsetErr";
                            break;
                        case 18:
                            if (language == "zh-CHT")
                            {
                                str += ":釋放失敗";
                            }
                            else if (language == "en")
                            {
                                str += ":Fail released";
                            }
                            break;
                        case 19:
                            str += ":StallDet";
                            break;
                        case 20:
                            str += ":EEPErr";
                            break;
                        case 25:
                            if (language == "zh-CHT")
                            {
                                str += ":位置超差";
                            }
                            else if (language == "en")
                            {
                                str += ":Position Tolerance";
                            }
                            break;
                        case 26:
                            if (language == "zh-CHT")
                            {
                                str += ":馬達過載";
                            }
                            else if (language == "en")
                            {
                                str += ":Overload";
                            }
                            break;
                        // 255 suppresses the row but, unlike 0, does not stop the scan, so later
                        // entries still appear.
                        case 255:
                            // Setting z to 0 here only steers the row check below. The break on 0
                            // above has already been passed for this entry, so the loop moves on
                            // to the next slot.
                            z = 0;
                            break;
                    }

                    if (z != 0)
                    {
                        // Rows.Add() returns the index of the new row, and the three cells are
                        // filled through that index. From the example above, x = 5 and y = 3
                        // become "5" and "3", and the label becomes "10:馬達過流" or "10:Motor
                        // overflow".
                        int index = dataGridView1.Rows.Add();
                        dataGridView1.Rows[index].Cells[0].Value = x.ToString();
                        dataGridView1.Rows[index].Cells[1].Value = y.ToString();
                        dataGridView1.Rows[index].Cells[2].Value = str;
                    }
                    // After each added entry, the table is sorted ascending on the No column.
                    dataGridView1.Sort(No, ListSortDirection.Ascending);
                }

                // The panel is made visible only after the table has been filled.
                flowLayoutPanel1.Visible = true;
            }
        }
        #endregion

        /// <summary>
        /// Sets the form field addrsearchend to 1 and does nothing else.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            addrsearchend = 1;
        }
    }
}
