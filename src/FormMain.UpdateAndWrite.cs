/*
 * Moves values between a drive's Modbus holding registers and the form's controls, using MBValue
 * as the cache that the table MBList indexes through each entry's valueindex. The background loop
 * threadMR reads registers for CurrentTabindex, while timer_Tick only repaints controls from the
 * cache through UpdateMData, UpdateData and DispData. Edits pass textBox_Validating, then
 * textBox_Validated and WriteData, which pack the value into 16-bit words, write them while
 * holding ModbusReadThreadLock, then read back and repaint. ModbusReadThreadLock, ModbusErr and
 * comstatus are shared by the reader thread and the UI handlers, and a set ModbusErr makes the
 * next timer_Tick drop the connection. timerserch_Tick scans one slave address per tick, and
 * SetParaList and the language handlers pick the parameter sets and texts for the saved language.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;  
using Modbus;
using System.IO.Ports;
using System.Threading;
using System.ComponentModel;

namespace BRAVOTIX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Rebuilds ParaSetList and Column1's choices for the saved language and the device name.
        /// For either language the list always gets six entries in a fixed order (01, 02, then 03
        /// or Blank, then 04A or 04, then 05, 06), because settingviewupdate picks an entry by
        /// position. A language other than "zh-CHT" or "en" leaves the list empty.
        /// </summary>
        public void SetParaList(string deviceName)
        {
            // Cleared first, so calling this again for another device replaces the entries instead
            // of appending to them.
            ParaSetList.Clear();

            string lang = Properties.Settings.Default.DefaultLanguage;

            if (lang == "zh-CHT")
            {
                ParaSetList.Add(ParaSet.ID254E_01);
                ParaSetList.Add(ParaSet.ID254E_02);

                // Hidden by default and shown again further down only for ID254-E-A and
                // IA2206MDFA.
                label22.Visible = false;
                textBox6.Visible = false;

                // After this Clear, only ID254-E and ID254-E-A refill Column1. Any other device
                // name, IA2206MDFA included, leaves the column with no choices.
                Column1.Items.Clear();

                // Sixteen entries counting the leading blank, with the analog entry just before
                // the end entry. The end entry sits at position 15 here and at position 14 in
                // itemsA, so the same text maps to a different item index on the two devices.
                string[] items = {
                            "",
                            "絕對位置",
                            "相對位置",
                            "定速運行",
                            "減速停止",
                            "設定位置",
                            "返回原點",
                            "延時跳轉",
                            "循環跳轉",
                            "通用接腳輸出",
                            "設定啟動速度",
                            "設定位置速度",
                            "設定加速度",
                            "設定減速度",
                            "類比運行",
                            "段落結束",              
                        };

                string[] itemsA = {
                            "",
                            "絕對位置",
                            "相對位置",
                            "定速運行",
                            "減速停止",
                            "設定位置",
                            "返回原點",
                            "延時跳轉",
                            "循環跳轉",
                            "通用接腳輸出",
                            "設定啟動速度",
                            "設定位置速度",
                            "設定加速度",
                            "設定減速度",
                            "段落結束",                      
                        };

                if (deviceName == "ID254-E")
                {
                    Column1.Items.AddRange(itemsA);
                }
                else if (deviceName == "ID254-E-A")
                {
                    Column1.Items.AddRange(items);
                }
                

                // The third slot is filled with Blank for other devices, so that the fourth to
                // sixth entries keep their positions.
                if (deviceName == "ID254-E" || deviceName == "ID254-E-A" || deviceName == "IA2206MDFA")
                {
                    ParaSetList.Add(ParaSet.ID254E_03);
                }
                else
                {
                    ParaSetList.Add(ParaSet.Blank);
                }
                    

                // Devices taking the 04A set also get label22 and textBox6 shown.
                if (deviceName == "ID254-E-A" || deviceName == "IA2206MDFA")
                {
                    ParaSetList.Add(ParaSet.ID254E_04A);
                    label22.Visible = true;
                    textBox6.Visible = true;
                }
                else
                {
                    ParaSetList.Add(ParaSet.ID254E_04);
                }                 
                    
                ParaSetList.Add(ParaSet.ID254E_05);
                ParaSetList.Add(ParaSet.ID254E_06);

            }
            else if (lang == "en")
            {
                ParaSetList.Add(ParaSet.ID254E_01_EN);
                ParaSetList.Add(ParaSet.ID254E_02_EN);

                label22.Visible = false;
                textBox6.Visible = false;

                Column1.Items.Clear();

                // Same layout as the Chinese lists: a leading blank, then the commands, with
                // "Analog Control" only in this list.
                string[] items = {
                            "",
                            "ABS",
                            "INC",
                            "Speed Control",
                            "DecStop",
                            "Set Position",
                            "ORG",
                            "Wait Jump",
                            "Loop",
                            "Output",
                            "Start Speed", 
                            "Position Speed",
                            "Acc",
                            "Dec",
                            "Analog Control",
                            "End Section",              
                        };

                string[] itemsA = {
                            "",
                            "ABS",
                            "INC",
                            "Speed Control",
                            "DecStop",
                            "Set Position",
                            "ORG",
                            "Wait Jump",
                            "Loop",
                            "Output",
                            "Start Speed",
                            "Position Speed",
                            "Acc",
                            "Dec",        
                            "End Section",
                        };

                if (deviceName == "ID254-E")
                {
                    Column1.Items.AddRange(itemsA);
                }
                else if (deviceName == "ID254-E-A")
                {
                    Column1.Items.AddRange(items);
                }

                // As in the Chinese branch, Blank keeps the slot count at six for devices without
                // the third set.
                if (deviceName == "ID254-E" || deviceName == "ID254-E-A" || deviceName == "IA2206MDFA")
                {
                    ParaSetList.Add(ParaSet.ID254E_03_EN);
                }
                else
                {
                    ParaSetList.Add(ParaSet.Blank);
                }


                if (deviceName == "ID254-E-A" || deviceName == "IA2206MDFA")
                {
                    ParaSetList.Add(ParaSet.ID254E_04A_EN);
                    label22.Visible = true;
                    textBox6.Visible = true;
                }
                else
                {
                    ParaSetList.Add(ParaSet.ID254E_04_EN);
                }

                ParaSetList.Add(ParaSet.ID254E_05_EN);
                ParaSetList.Add(ParaSet.ID254E_06_EN);
            }

            // Puts the selection back on the first list item after the sets are rebuilt.
            listBox1.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills dataGridSetting from the parameter set named by the selected list item. The grid
        /// is cleared first, so a selection that maps to no set leaves it empty.
        /// </summary>
        private void settingviewupdate()
        {
            

            dataGridSetting.Rows.Clear();

            if (listBox1.SelectedIndex >= 0)
            {
                String item = listBox1.SelectedItem.ToString();
                // Converting a char to Int32 gives its character code, and subtracting 48 turns
                // '0'–'9' into 0–9. For a second character '3' this gives 51 − 48 = 3, which
                // selects ParaSetList[2]. Any non-digit character gives a value outside 1–7, so
                // the grid stays empty.
                int num = Convert.ToInt32(item[1]) - 48;

                if (num <= 7 && num > 0)
                {
                    DTConvert(dataGridSetting, ParaSetList[num - 1]);
                }
            }           
        }


        /// <summary>
        /// Records the active page in CurrentTabindex, which threadMR passes to ReadMData and
        /// timer_Tick passes to UpdateMData. UpdateMData's per-page switch only has cases 1, 2 and
        /// 4, so with values 3 and 0 the timer repaints nothing. Each page therefore gets one full
        /// repaint here on entry.
        /// </summary>
        private void TabPage_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.TabPage.SelectedTab == this.Page_UserSet)
            {
                CurrentTabindex = 1;
                UpdateMData(0, true);
            }
            else if (this.TabPage.SelectedTab == this.Page_ParaSet)
            {
                // On the parameter page the grid is built, then all cached values are repainted,
                // and updateDTValue copies them into MBDTValue and builds the grid again from the
                // fresh copy.
                settingviewupdate();

                CurrentTabindex = 3;
                UpdateMData(0, true);
                updateDTValue();
            }
            else if (this.TabPage.SelectedTab == this.Page_MultiCon)
            {
                CurrentTabindex = 4;
                LoadMCData(0);
                UpdateMData(0, true);
            }
            else
            {
                CurrentTabindex = 0;
            }

            // The panel is hidden on every page change, whatever page was chosen.
            flowLayoutPanel1.Visible = false;

        }

        /// <summary>
        /// Runs only when textBox_Validating did not cancel, so the text has already been parsed
        /// and range checked. The box's Tag holds the register address, and WriteData checks the
        /// range again before writing.
        /// </summary>
        private void textBox_Validated(object sender, EventArgs e)
        {
            TextBox txb1 = (TextBox)sender;

            ushort addr = Convert.ToUInt16(txb1.Tag);
            Int64 value = Convert.ToInt64(txb1.Text);

            WriteData(addr, value);

        }

        /// <summary>
        /// Checks an edited box against its MBTable entry, found by the register address in Tag. On
        /// a value out of range or text that isn't a number, the box gets back the cached value
        /// from MBValue and e.Cancel keeps focus in it. Nothing is written here.
        /// </summary>
        private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txb1 = (TextBox)sender;

            int num = Convert.ToInt16(txb1.Tag);

            int index = MBList.FindIndex(M => M.addr == num);
            MBTable table = MBList[index];

            Int64 temp = 0;

            try
            {
                temp = Convert.ToInt64(txb1.Text);

                // Min and Max are inclusive: a value equal to either bound passes.
                if (temp > table.Max || temp < table.Min)
                {
                    if (language == "zh-CHT")
                    {
                        MessageBox.Show("參數範圍：" + table.Min.ToString() + " ～ " + table.Max.ToString(), "請檢查輸入參數的範圍！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txb1.Text = MBValue[table.valueindex].ToString();
                        e.Cancel = true;
                    }
                    else if (language == "en")
                    {
                        MessageBox.Show("Pararmeter range：" + table.Min.ToString() + " ～ " + table.Max.ToString(), "Please check Pararmeter range！", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txb1.Text = MBValue[table.valueindex].ToString();
                        e.Cancel = true;
                    }
                }
            }
            catch
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("請輸入有效的數字！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (language == "en")
                {
                    MessageBox.Show("Please keyin a vaild number！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                txb1.Text = MBValue[table.valueindex].ToString();
                e.Cancel = true;
            }

        }

        private void textBox39_TextChanged(object sender, EventArgs e)
        {
            MCdataView.ClearSelection();
            // The box text is taken as a row index, and only that row stays selected. Text that
            // names no row of the grid selects none.
            int row;
            if (int.TryParse(textBox39.Text, out row) && row >= 0 && row < MCdataView.Rows.Count)
                MCdataView.Rows[row].Selected = true;        
        }

        /// <summary>
        /// Endless polling loop for the background reader thread. It idles in 100 ms steps while a
        /// write holds ModbusReadThreadLock, an error is flagged, or the port isn't connected.
        /// Otherwise it reads the registers of the current page and pauses 50 ms. It has no exit of
        /// its own; comboBox_Lan_SelectedIndexChanged ends it with Abort.
        /// </summary>
        private void threadMR()
        {
            while (true) 
            {
                if( ModbusReadThreadLock || ModbusErr || comstatus!=1)//防衝突
                {
                    Thread.Sleep(100);
                }
                else
                {
                    ReadMData(CurrentTabindex,false);
                    Thread.Sleep( 50 );              
                }
            }           
        }

        /// <summary>
        /// Runs on the UI thread and only while connected. It either tears the connection down
        /// after an error or repaints the current page from values that threadMR has already read.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if(comstatus == 1) 
            {       //連接狀態

                if (ModbusErr)
                {
                    // comstatus is cleared and the lock taken first, so threadMR goes idle. The
                    // 400 ms pause then lets a read already in progress finish before the master
                    // and port are disposed.
                    comstatus = 0;
                    ModbusReadThreadLock = true;
                    Thread.Sleep( 400 );
                    modbusmaster.Dispose();
                    mySerialPort.Close();
                    if (language == "zh-CHT")
                    {
                        MessageBox.Show("通信錯誤,請重新連接驅動器", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (language == "en")
                    {
                        MessageBox.Show("Communication error. Please reconnectthe drive", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                        
                    // Going back to the first page makes TabPage_SelectedIndexChanged set
                    // CurrentTabindex to 0 when the page actually changes.
                    this.TabPage.SelectedIndex = 0;                    
                }
                else
                {
                    UpdateMData( CurrentTabindex , false );
                }                   
            }
        }

        /// <summary>
        /// Probes one slave address per tick. It reads register 298 from slave addrstart, and a
        /// reply equal to that address counts as a found drive. A timeout or bus error is caught,
        /// and the scan moves to the next address. For example, with addrstart 5 and addrstop 6 and
        /// no replies: tick 5 moves on to 6, and tick 6 moves on to 7, which is greater than 6, so
        /// the search ends with Deviceaddr 0.
        /// </summary>
        private void timerserch_Tick(object sender, EventArgs e)
        {
            try
            {
                // Reset on every tick, so after the search ends it is non-zero only if the final
                // tick found a drive.
                Deviceaddr = 0;

                ushort[] result2 = modbusmaster.ReadHoldingRegisters( addrstart , 298, 1);

                if (result2[0] == addrstart)//find device
                {
                    ushort[] result = modbusmaster.ReadHoldingRegisters( addrstart , 150, 1);

                    // When checkBox1 is checked, register 150 is read as a device code and stored
                    // in CurrentDeviceCode. Every branch of the switch sets addrsearchend, so any
                    // answering drive ends the search.
                    if (checkBox1.Checked) //如果選中
                    {
                        string devicename = "";
                        switch (result[0])
                        {
                            case 22:
                                addrsearchend = 1; devicename = "ID254Pro"; break;
                            case 23:
                                addrsearchend = 1; devicename = "ID286Pro"; break;
                            case 24:
                                addrsearchend = 1; devicename = "ID243Pro"; break;
                            default:
                                // Code 70 maps to ID254-E and 1070 to ID254-E-A, and any other
                                // code not matched above also falls back to ID254-E.
                                if (result[0] == 70) { addrsearchend = 1; devicename = "ID254-E"; }//ID254EA是1070
                                else if (result[0] == 1070) { addrsearchend = 1; devicename = "ID254-E-A"; }
                                else { addrsearchend = 1; devicename = "ID254-E"; }
                                break;
                        }

                        //CM20 slave正則判定
                        if (addrsearchend == 1)
                        {
                            CurrentDeviceCode = result[0];
                            Console.WriteLine("Find Device at" + addrstart.ToString());//打印modbus從站地址

                            DeviceAddr.Text = addrstart.ToString();
                            Deviceaddr = addrstart;

                        }

                    }

                    else
                    {

                        Console.WriteLine("Find Device at" + addrstart.ToString());
                        DeviceAddr.Text = addrstart.ToString();
                        Deviceaddr = addrstart;
                        addrsearchend = 1;

                    }

                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            // Runs after both success and failure, so the progress bar and DeviceAddr always show
            // the address just probed.
            progressBar1.Value = addrstart;
            DeviceAddr.Text = addrstart.ToString();

            if (addrsearchend == 0)
            {
                addrstart++;
                if (addrstart > addrstop)
                {
                    addrsearchend = 1;
                }
            }
            //搜尋結束
            if (addrsearchend == 1)
            {
                timerserch.Stop();
                modbusmaster.Dispose();
                mySerialPort.Close();

                // Deviceaddr is 0 when no drive answered.
                if (Deviceaddr == 0)
                {
                    Deviceaddr = 0;
                    if (language == "zh-CHT")
                    {
                        MessageBox.Show("沒有找到驅動器！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (language == "en")
                    {
                        MessageBox.Show("No driver found！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    if (language == "zh-CHT")
                    {
                        MessageBox.Show("找到驅動器！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);//找到了
                    }
                    else if (language == "en")
                    {
                        MessageBox.Show("Find the driver !", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);//找到了
                    }
                }

                progressBar1.Value = 0;
                ConnectButton.Enabled = true;
                label18.Visible = false;
                DeviceID.Enabled = true;
                SerialportNO.Enabled = true;
                CommRefresh.Enabled = true;
                SearchDevice.Enabled = true;
                checkBox1.Enabled = true;

            }

        }



        /// <summary>
        /// Repaints the controls for num words of registers starting at addrstart, taking values
        /// from the MBValue cache without touching the bus. The parameter hides the field addrstart
        /// used by the address search, so the increments here don't move the search. Each entry
        /// advances the position by its length. For example, an entry at 100 with length 2 uses up
        /// all of UpdateData(100, 2), while two 1-word entries at 100 and 101 are both painted.
        /// </summary>
        private void UpdateData( ushort addrstart, ushort num)//  num  = word num
        {

            int i = 0;
            while (i < num)
            {  
                Int64 value = 0;
                int index = MBList.FindIndex(M => M.addr == addrstart);
                // An address with no table entry is skipped one word at a time and logged, so a
                // gap inside a range doesn't stop the walk.
                if (index < 0)
                {
                    Console.WriteLine("Addr not found: " + addrstart.ToString());
                    addrstart++;
                    i++;
                    continue;
                }

                MBTable table = MBList[index];
                value = MBValue[table.valueindex];
                // Entries with no controls still count their length but paint nothing. Each
                // control listed in console gets the same value.
                if (table.console != null)
                {
                    for (int j = 0; j < table.console.Length; j++)
                    {
                        DispData(table.console[j], table.Disptype, value);
                    }
                }
                i += table.length;
                addrstart += table.length; //讀取方式 word

            }
        }


        /// <summary>
        /// Snapshots every cached register value into MBDTValue, then rebuilds the parameter grid
        /// after the copy.
        /// </summary>
        public void updateDTValue()
        {
            foreach (MBTable M in MBList)
            {
                MBDTValue[M.valueindex] = MBValue[M.valueindex];
            }

            settingviewupdate();
        }

        /// <summary>
        /// With all false, only the ranges of pages 1, 2 and 4 are repainted, and any other page
        /// number paints nothing. With all true, the whole register list is repainted whatever page
        /// is given, and Readonly stays true for the length of that pass.
        /// </summary>
        private void UpdateMData(int page, bool all)//更新顯示
        {
            if (!all)
            {
                switch (page)
                {
                    case 1:
                        this.UpdateData(100, 2);
                        this.UpdateData(108, 4);
                        this.UpdateData(116, 3);
                        this.UpdateData(119, 1);
                        this.UpdateData(126, 2);
                        this.UpdateData(144, 1);
                        this.UpdateData(135, 2);
                        this.UpdateData(410, 7);
                        break;
                    case 2:
                        this.UpdateData(100, 1);
                        this.UpdateData(107, 2);
                        this.UpdateData(116, 5);
                        this.UpdateData(132, 4);
                        this.UpdateData(420, 3);
                        break;
                    case 4:
                        this.UpdateData(117, 2);
                        this.UpdateData(174, 1);
                        this.UpdateData(178, 1);
                        break;
                }
            }
            else
            {
                Readonly = true;

                this.UpdateData(100, 2);
                this.UpdateData(108, 4);
                this.UpdateData(116, 4);
                this.UpdateData(126, 2);
                this.UpdateData(135, 1);
                this.UpdateData(174, 1);
                this.UpdateData(178, 1);
                this.UpdateData(200, 3);
                this.UpdateData(213, 1);
                this.UpdateData(215, 1);
                this.UpdateData(217, 1);
                this.UpdateData(222, 1);
                this.UpdateData(224, 2);
                this.UpdateData(228, 1);
                this.UpdateData(233, 2);
                this.UpdateData(241, 5);
                this.UpdateData(246, 8);
                this.UpdateData(255, 5);
                this.UpdateData(260, 2);
                this.UpdateData(264, 3);
                this.UpdateData(275, 3);
                this.UpdateData(295, 2);
                this.UpdateData(298, 3);
                this.UpdateData(301, 8);
                this.UpdateData(309, 8);
                this.UpdateData(317, 8);
                this.UpdateData(328, 1);
                this.UpdateData(400, 7);
                this.UpdateData(410, 7);
                this.UpdateData(420, 4);
                this.UpdateData(428, 3);
                Readonly = false;

            }

        }
        
        /// <summary>
        /// Writes one table entry to the drive. The value is range checked against the entry,
        /// stored in MBValue, split into 16-bit words with the low word first, and written. After
        /// 20 ms the same range is read back and repainted. A value out of range shows a message
        /// and returns before anything is cached or written.
        /// </summary>
        private void WriteData(ushort addr, Int64 value)//寫入modbus數據
        {
            int index = MBList.FindIndex(M => M.addr == addr);
            MBTable table = MBList[index];

            try
            {
                //檢查輸入值的範圍
                if (value > table.Max || value < table.Min)
                {
                    if (language == "zh-CHT")
                    {
                        MessageBox.Show("請檢查參數的範圍，地址：" + addr.ToString() + "範圍：" + table.Min.ToString() + " ～ " + table.Max.ToString(), "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else if (language == "en")
                    {
                        MessageBox.Show("Check the range of the parameter, Address:" + addr.ToString() + "range：" + table.Min.ToString() + " ～ " + table.Max.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("請輸入有效的數字！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (language == "en")
                {
                    MessageBox.Show("Please keyin a vaild number！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }

            // The cache takes the new value before the bus write, so the repaint that follows
            // shows it unless the read-back replaces it.
            MBValue[table.valueindex] = value;
            ushort length = table.length;

            ushort[] data = new ushort[length];
            if (length == 1)
            {
                // Only the low 16 bits are kept: −1 becomes 0xFFFF, and 70000 (0x11170) becomes
                // 0x1170.
                data[0] = (ushort)(value & 0xFFFF);
            }
            else if (length == 2)// 32位
            {
                // Low word first. 70000 = 0x00011170 gives data[0] = 0x1170 and data[1] = 0x0001,
                // and −1 gives 0xFFFF in both words because the shift is arithmetic.
                Int32 temp = Convert.ToInt32(value);
                for (int i = 0; i < length; i++)
                {
                    data[i] = (ushort)(temp & 0xFFFF);
                    temp >>= 16;
                }
            }
            else
            {
                // Entries longer than two words are split the same way from the 64-bit value, low
                // word first.
                Int64 temp = Convert.ToInt64(value);
                for (int i = 0; i < length; i++)
                {
                    data[i] = (ushort)(temp & 0xFFFF);
                    temp >>= 16;
                }
            }


            WriteMultiModbusData(addr, data);

            // The pause gives the drive time before the read-back. ReadData and UpdateData then
            // show what the drive actually holds for this range.
            Thread.Sleep(20);
            ReadData(addr, length);
            UpdateData(addr, length);

        }
        

        /// <summary>
        /// Writes a block of registers starting at addrstart to ModbusAddr. It does nothing while
        /// disconnected or while an error is flagged.
        /// </summary>
        private void WriteMultiModbusData(ushort addrstart, ushort[] data )
        {

                if (comstatus == connected && !ModbusErr)
                {                  
                    // Waits in 5 ms steps until threadMR's read releases the lock, then holds it
                    // for the write so reads and writes don't share the port.
                    while (ModbusReadThreadLock)
                    {
                        Thread.Sleep(5);
                    }

                    ModbusReadThreadLock = true; 
                    
                    try
                    {
                        modbusmaster.WriteMultipleRegisters( ModbusAddr , addrstart , data);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(DateTime.Now.ToString() + " " + ex.Message);
                        // A failed write only sets ModbusErr. timer_Tick later closes the
                        // connection and shows the message.
                        ModbusErr = true;
                    }

                    // Released after both success and failure, so the reader thread resumes either
                    // way.
                    ModbusReadThreadLock = false; 
                   
                }




        }

        /// <summary>
        /// Single-register form of WriteMultiModbusData, with the same connection check, lock
        /// handshake and error flag.
        /// </summary>
        private void WriteSingleModbusData(ushort addrstart, ushort data)
        {

                if (comstatus == connected && !ModbusErr)
                {

                    while (ModbusReadThreadLock)
                    {
                        Thread.Sleep(5);
                    }

                    ModbusReadThreadLock = true;

                    try
                    {
                        modbusmaster.WriteSingleRegister( ModbusAddr , addrstart , data);

                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(DateTime.Now.ToString() + " " + ex.Message);
                        ModbusErr = true;
                    }

                    ModbusReadThreadLock = false;
                    
                }




        }

        /// <summary>
        /// Reloads FormMain's texts and stops polling by setting comstatus to 0 and aborting
        /// ModbusReadThread. It saves the choice and waits up to 50 × 100 ms = 5 s for the thread
        /// to end. It then ends the program either way and does not start it again.
        /// </summary>
        private void comboBox_Lan_SelectedIndexChanged(object sender, EventArgs e)
        {

            comboBox_Lan.Enabled = false;
            
            if (comboBox_Lan.Text == "繁體中文")
            {
                MultiLanguage.SetDefaultLanguage("zh-CHT");

                foreach (Form frm in Application.OpenForms)
                {
                    LoadAll(frm);
                }


            }
            else if (comboBox_Lan.Text == "English")
            {
                MultiLanguage.SetDefaultLanguage("en");

                foreach (Form frm in Application.OpenForms)
                {
                    LoadAll(frm);
                }
            }
            comboBox_Lan.Enabled = true;

            // comstatus is cleared before Abort, so threadMR is idling and not in the middle of a
            // bus read when it is aborted.
            comstatus = 0;
            Thread.Sleep(100);
            ModbusReadThread.Abort();
            timer.Stop();

            int l = 0;

            if (comboBox_Lan.Text == "繁體中文")
            {
                Properties.Settings.Default.DefaultLanguage = "zh-CHT";
                Properties.Settings.Default.Save();
            }
            else if (comboBox_Lan.Text == "English") 
            {
                Properties.Settings.Default.DefaultLanguage = "en";
                Properties.Settings.Default.Save();
            }

            //短暂延时，使线程有足够的时间终止
            while (ModbusReadThread.IsAlive)
            {
                Thread.Sleep(100);
                l++;
                if (l > 50)
                {
                    Environment.Exit(0);
                    break;
                }
            }
            Environment.Exit(0); 
        }


        /// <summary>
        /// Only the form named "FormMain" has its texts reloaded. Other open forms are passed over.
        /// </summary>
        private void LoadAll(Form form)
        {
            if (form.Name == "FormMain")
            {
                MultiLanguage.LoadLanguage(form, typeof(FormMain)); 
            }
        }

        /// <summary>
        /// The notice uses the language field, that is, the language in effect before this
        /// selection.
        /// </summary>
        private void comboBox_Lan_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if(language == "zh-CHT")
            {
                MessageBox.Show("重啟軟體後生效", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (language == "en") 
            {
                MessageBox.Show("It takes effact after restarting the software", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }    

        /// <summary>
        /// One register entry. addr is its first register, length its size in 16-bit words, and
        /// valueindex its slot in MBValue and MBDTValue. Min and Max are the inclusive range
        /// checked before writes, and console holds the controls that show it through DispData with
        /// Disptype. save is 1 for the parameters that the .par files and the parameter page carry.
        /// </summary>
        public struct MBTable
        {
            internal object[] console;
            internal ushort addr;
            internal ushort length;
            internal ushort valueindex;
            internal int Disptype;
            internal Int64 Min;
            internal Int64 Max;
            internal int sign;
            internal int save;
        }
    }
}
