/*
 * Button handlers that move drive parameters and a multi-segment program table between the form
 * and a drive over Modbus, plus an export of that table to a tab-separated file. Each drive-facing
 * handler first checks comstatus, and its messages follow the language field, which is either
 * zh-CHT or en. Saving sends each MBDTValue entry that differs from its MBValue entry. The
 * register at address 298 is held back to the very end because its branch marks the link down,
 * disposes the Modbus master and closes the serial port. Reads go through ReadMData or LoadMCData
 * and report their outcome through the shared ModbusErr flag, while ModbusReadThreadLock is raised
 * around the direct register write and the program load.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Modbus.Device;

namespace BRAVOTIX
{   //main form
    public partial class FormMain : Form
    {
        /// <summary>
        /// Saves user parameters to the drive, first every changed address except 298 and then 298
        /// itself, whose change ends the session.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)//WritetoRom
        {
            // comstatus 0 means no open link, so the whole save is skipped after the message.
            if (comstatus == 0)
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("驅動器未連接！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (language == "en")
                {
                    MessageBox.Show("The driver isn't connected！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            // The zh-CHT and en branches run the same sequence and differ only in message text;
            // with any other language value nothing happens after the connection check.
            if (language == "zh-CHT")
            {
                if (MessageBox.Show("確定將參數寫入驅動器嗎?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                int index1;
                MBTable table1;
                this.Cursor = Cursors.WaitCursor;
                // ReadMData(0, true) runs before any comparison, and a ModbusErr from it aborts
                // the save before anything is written.
                ReadMData(0, true);
                if (ModbusErr) { this.Cursor = Cursors.Arrow; return; }
                // Each ParaSetList entry is a table whose column 0 holds a register address as
                // decimal text; Convert.ToUInt16 throws on text that is not a whole number in
                // 0..65535.
                foreach (string[,] stringis in ParaSetList)//write user parameter
                {
                    int size = stringis.GetLength(0);
                    for (int i = 0; i < size; i++)
                    {
                        ushort num = Convert.ToUInt16(stringis[i, 0]);
                        // The match in MBList is found by addr, and its valueindex picks the same
                        // slot in both MBValue and MBDTValue.
                        int index = MBList.FindIndex(delegate(MBTable itm) { return itm.addr == num; });
                        if (index >= 0)
                        {
                            MBTable tbl = MBList[index];
                            // 6008 - 5710 is 298, the same address as num2 below, so that register
                            // is skipped here and written only after every other parameter.
                            if (tbl.addr != (6008 - 5710))
                            {
                                // Only values that differ are written, with a 50 ms pause before
                                // each write so consecutive requests are spaced on the bus.
                                if (MBDTValue[tbl.valueindex] != MBValue[tbl.valueindex])
                                {
                                    Thread.Sleep(50);
                                    WriteData(num, MBDTValue[tbl.valueindex]);
                                }
                                // Failure is reported per address and the loop goes on to the next
                                // one. A write that raised no error but still leaves MBValue
                                // different from MBDTValue is reported the same way.
                                if (ModbusErr)
                                {
                                    if (language == "zh-CHT")
                                    {
                                        MessageBox.Show("參數寫入失敗！地址：" + num.ToString(), "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else if (language == "en")
                                    {
                                        MessageBox.Show("Parameter write failed ! Address:" + num.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    
                                }
                                else if (MBDTValue[tbl.valueindex] != MBValue[tbl.valueindex])
                                {
                                    if (language == "zh-CHT")
                                    {
                                        MessageBox.Show("參數寫入失敗！地址：" + num.ToString(), "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else if (language == "en")
                                    {
                                        MessageBox.Show("Parameter write failed ! Address:" + num.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Addresses with no MBList entry are only logged to the console with a
                            // timestamp; nothing is written for them.
                            DateTime tm = DateTime.Now;
                            Console.WriteLine(tm.ToString() + "index not found:" + num.ToString());
                        }
                    }
                }
                // 6010 - 5712 is also 298, the register the loop above left out.
                ushort num2 = (ushort)(6010 - 5712);
                index1 = MBList.FindIndex(delegate(MBTable itm) { return itm.addr == num2; });
                if (index1 < 0)
                {
                    DateTime tm = DateTime.Now;
                    Console.WriteLine(tm.ToString() + "index not found:" + num2.ToString());
                }
                table1 = MBList[index1];
                // Unchanged address: no write is needed, and after a 1 s pause the view is
                // refreshed and success shown when ModbusErr is clear.
                if (MBDTValue[table1.valueindex] == MBValue[table1.valueindex])
                {
                    Thread.Sleep(1000);
                    if (!ModbusErr)
                    {
                        settingviewupdate();
                        MessageBox.Show("參數寫入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Changed address: ModbusReadThreadLock is raised first so code that waits on
                    // it, such as the program load below, holds off before the register is written
                    // straight through modbusmaster.
                    ModbusReadThreadLock = true;
                    Thread.Sleep(50);
                    try
                    {
                        //当通信地址标签修改成功后通讯断开
                        ushort valuesend = (ushort)MBDTValue[table1.valueindex];
                        // Exceptions are swallowed because, per the comment above, the link drops
                        // once the new communication address takes effect. This library call does
                        // not set ModbusErr, so the check below reflects only the earlier steps.
                        modbusmaster.WriteSingleRegister(ModbusAddr, num2, valuesend);
                    }
                    catch
                    { }
                    if (!ModbusErr)
                    {
                        MessageBox.Show("參數寫入成功！通信地址已修改，通信已離線！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        settingviewupdate();
                    }
                    // The session is torn down whatever the write did: comstatus 0 blocks further
                    // drive actions until a new connection, the 400 ms pause comes before
                    // disposing the master and closing the port, and the first tab is shown again.
                    comstatus = 0;
                    Thread.Sleep(400);
                    modbusmaster.Dispose();
                    mySerialPort.Close();
                    TabPage.SelectedIndex = 0;
                }
                this.Cursor = Cursors.Arrow;
            }
            else if (language == "en")
            {
                // Same sequence as the zh-CHT branch above, with English messages only.
                if (MessageBox.Show("Are you sure of Save to ROM? ", "Alarm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                int index1;
                MBTable table1;
                this.Cursor = Cursors.WaitCursor;
                ReadMData(0, true);
                if (ModbusErr) { this.Cursor = Cursors.Arrow; return; }
                foreach (string[,] stringis in ParaSetList)//write user parameter
                {
                    int size = stringis.GetLength(0);
                    for (int i = 0; i < size; i++)
                    {
                        ushort num = Convert.ToUInt16(stringis[i, 0]);
                        int index = MBList.FindIndex(delegate(MBTable itm) { return itm.addr == num; });
                        if (index >= 0)
                        {
                            MBTable tbl = MBList[index];
                            if (tbl.addr != (6008 - 5710))
                            {
                                if (MBDTValue[tbl.valueindex] != MBValue[tbl.valueindex])
                                {
                                    Thread.Sleep(50);
                                    WriteData(num, MBDTValue[tbl.valueindex]);
                                }
                                if (ModbusErr)
                                {
                                    MessageBox.Show("Parameter write failed ! Address:" + num.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else if (MBDTValue[tbl.valueindex] != MBValue[tbl.valueindex])
                                {
                                    MessageBox.Show("Parameter write failed ! Address:" + num.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else
                        {
                            Console.WriteLine(DateTime.Now.ToString() + "index not found:" + num.ToString());
                        }
                    }
                }
                ushort num2 = (ushort)(6010 - 5712);
                index1 = MBList.FindIndex(delegate(MBTable itm) { return itm.addr == num2; });
                if (index1 < 0) Console.WriteLine(DateTime.Now.ToString() + "index not found:" + num2.ToString());
                table1 = MBList[index1];
                if (MBDTValue[table1.valueindex] == MBValue[table1.valueindex])
                {
                    Thread.Sleep(1000);
                    if (!ModbusErr)
                    {
                        settingviewupdate();
                        MessageBox.Show("Pararmeter write succussfully!", "Attention ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    ModbusReadThreadLock = true;
                    Thread.Sleep(50);
                    try
                    {
                        //当通信地址标签修改成功后通讯断开
                        ushort valuesend = (ushort)MBDTValue[table1.valueindex];
                        modbusmaster.WriteSingleRegister(ModbusAddr, num2, valuesend);
                    }
                    catch { }
                    if (!ModbusErr)
                    {
                        MessageBox.Show("Pararmeter write succussfully.The mailing address had been modified and the communication has been offline.", "Attention ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        settingviewupdate();
                    }
                    comstatus = 0;
                    Thread.Sleep(400);
                    modbusmaster.Dispose();
                    mySerialPort.Close();
                    TabPage.SelectedIndex = 0;
                }
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the multi-segment program table from the drive with LoadMCData(1) after a
        /// confirmation, holding ModbusReadThreadLock for the duration.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)//Read to Pr
        {
            if (comstatus == 0)
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("驅動器未連接！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (language == "en")
                {
                    MessageBox.Show("The driver isn't connected！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
                return;
            }
            if (language == "zh-CHT")
            {
                if (MessageBox.Show("確定要讀取程式嗎?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                Cursor.Current = Cursors.WaitCursor;
                // Waits in 20 ms steps until no other operation holds ModbusReadThreadLock, then
                // takes it; this runs on the UI thread, so the form does not respond while
                // waiting.
                while (ModbusReadThreadLock)
                {
                    Thread.Sleep(20);
                }
                ModbusReadThreadLock = true;
                LoadMCData(1);//muiti size
                // The flag is released before the result is checked, so a failed load does not
                // leave it held.
                ModbusReadThreadLock = false;
                // ModbusErr alone decides which message is shown; the zh-CHT failure text asks the
                // user to reconnect.
                if (ModbusErr)
                {
                    MessageBox.Show("多段數據讀取失敗，請重新連接", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("多段數據讀取成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Arrow;
            }
            else if (language == "en")
            {
                if (MessageBox.Show("Are you sure of Load ROM? ", "Alarm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                Cursor.Current = Cursors.WaitCursor;
                while (ModbusReadThreadLock)
                {
                    Thread.Sleep(20);
                }
                ModbusReadThreadLock = true;
                LoadMCData(1);//muiti size
                ModbusReadThreadLock = false;
                if (ModbusErr)
                {
                    MessageBox.Show("multiple segment data read failed, please connect again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("multiple segment data read succussfully！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                Cursor.Current = Cursors.Arrow;
            }
            
        }

        //驱动器参数查看
        private void button17_Click(object sender, EventArgs e)//查看主页修改上位机寄存器
        {
            // Refreshes the settings view from the drive without a confirmation: ReadMData(0,
            // true), a 20 ms pause, then settingviewupdate.
            if (comstatus == 0)
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("驅動器未連接！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (language == "en")
                {
                    MessageBox.Show("The driver isn't connected！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Unlike the load handler below, no ModbusErr check follows, so the view is redrawn
            // even after a failed read.
            ReadMData(0, true); //驱动器主页信息读取
            Thread.Sleep(20);
            settingviewupdate();
                        
        }
        //主页信息驱动器读取按钮
        private void button17_Click_1(object sender, EventArgs e)
        {
            // Asks for confirmation and reads with ReadMData(0, true). Only when ModbusErr stays
            // clear does it report success and call updateDTValue; on failure nothing is shown
            // here.
            if (comstatus == 0)
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("驅動器未連接！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (language == "en")
                {
                    MessageBox.Show("The driver isn't connected！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (language == "zh-CHT")
            {
                if (MessageBox.Show("確定從驅動器讀取參數嗎?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                this.Cursor = Cursors.WaitCursor;
                ReadMData(0, true);
                if (!ModbusErr)
                {
                    MessageBox.Show("參數讀取成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    updateDTValue();
                }
                this.Cursor = Cursors.Arrow;
            }
            else if (language == "en")
            {
                if (MessageBox.Show("Are you sure of Load ROM?", "Alarm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
                this.Cursor = Cursors.WaitCursor;
                ReadMData(0, true);
                if (!ModbusErr)
                {
                    MessageBox.Show("Parameter read succussfully", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    updateDTValue();
                }
                this.Cursor = Cursors.Arrow;
            }                                                      
        }
        //导出表格内容到dat文档
        private void button30_Click(object sender, EventArgs e)
        {
            // Exports the first Multimaxcount rows of MCdataView to a Big5-encoded .dat file
            // chosen by the user; FileMode.Create overwrites an existing file of that name.
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "dat文件|*.dat",
                FilterIndex = 1,
                RestoreDirectory = true
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filepath = saveFileDialog.FileName.ToString();
                FileStream fs = new FileStream(filepath, FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("big5"));
                // MCdataView must have at least Multimaxcount rows, otherwise Rows[rowcout]
                // throws.
                for (int rowcout = 0; rowcout < Multimaxcount; rowcout++)
                {
                    // Each line holds cells 0 to 5 separated by tabs, with an empty field for a
                    // null cell, no tab after the last field and a bare \n ending. Example: cells
                    // 1, ABS, 1000, 50, 0 and null give 1\tABS\t1000\t50\t0\t then \n.
                    string row = null;
                    string str3 = null;
                    if (MCdataView.Rows[rowcout].Cells[0].Value != null)
                    {
                        row += MCdataView.Rows[rowcout].Cells[0].Value.ToString() + '\t';
                    }
                    else
                    {
                        row += '\t';
                    }
                    if (MCdataView.Rows[rowcout].Cells[1].Value != null)
                    {
                        str3 = MCdataView.Rows[rowcout].Cells[1].Value.ToString();
                        // With the zh-CHT interface the mode name in cell 1 is swapped for a fixed
                        // English keyword, so 絕對位置 is written as ABS. A name outside this list,
                        // and any cell 1 text under another language, is written as shown.
                        if (language == "zh-CHT")
                        {
                            if (str3 == "絕對位置")
                            {
                                str3 = "ABS";
                            }
                            else if (str3 == "相對位置")
                            {
                                str3 = "INC";
                            }
                            else if (str3 == "定速運行")
                            {
                                str3 = "Speed Control";
                            }
                            else if (str3 == "減速停止")
                            {
                                str3 = "DecStop";
                            }
                            else if (str3 == "設定位置")
                            {
                                str3 = "Set Position";
                            }
                            else if (str3 == "返回原點")
                            {
                                str3 = "ORG";
                            }
                            else if (str3 == "延時跳轉")
                            {
                                str3 = "Wait Jump";
                            }
                            else if (str3 == "循環跳轉")
                            {
                                str3 = "Loop";
                            }
                            else if (str3 == "通用接腳輸出")
                            {
                                str3 = "Output";
                            }
                            else if (str3 == "設定啟動速度")
                            {
                                str3 = "Start Speed";
                            }
                            else if (str3 == "設定位置速度")
                            {
                                str3 = "Position Speed";
                            }
                            else if (str3 == "設定加速度")
                            {
                                str3 = "Acc";
                            }
                            else if (str3 == "設定減速度")
                            {
                                str3 = "Dec";
                            }
                            else if (str3 == "類比運行")
                            {
                                str3 = "Analog Control";
                            }
                            else if (str3 == "段落結束")
                            {
                                str3 = "End Section";
                            }
                        }

                        row += str3 + '\t';
                    }
                    else
                    {
                        row += '\t';
                    }
                    // Cells 2, 3 and 4 each end with a tab, keeping later fields in their columns
                    // even when a cell is null.
                    for (int i = 2; i < 5; i++)
                    {
                        if (MCdataView.Rows[rowcout].Cells[i].Value != null)
                        {    
                            row += MCdataView.Rows[rowcout].Cells[i].Value.ToString() + '\t';
                        }
                        else
                        {
                            row += '\t';
                        }
                    }
                    // The last cell gets no trailing tab, so no empty seventh field appears on the
                    // line.
                    if (MCdataView.Rows[rowcout].Cells[5].Value != null)
                    {
                        row += MCdataView.Rows[rowcout].Cells[5].Value.ToString();
                    }
                    row += '\n';
                    sw.Write(row);
                }
                // Closing the writer also closes the FileStream it wraps.
                sw.Flush();
                sw.Close();
            }
        }
    }
}
