/*
 * Handles the main form's controls for a drive reached over Modbus. Combo boxes and buttons write
 * register values through WriteData and WriteSingleModbusData, and the combo handlers first copy
 * the chosen value into MBValue at the slot named by the matching MBList entry. LoadMCData reads
 * the 512-word multi-control program from holding register 1024 onward and decodes it into
 * MCdataView rows. MCdataUpdate then numbers the sections and unlocks the cells each row type
 * uses, and edits and pastes rerun it. ReadData decodes one register block into MBValue under
 * ModbusReadThreadLock and ModbusErr, and ReadMData picks the blocks for each page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using Modbus.Device;
using System.Threading;
namespace BRAVOTIX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// The combo's Tag holds a register address that must also appear as an addr in MBList;
        /// otherwise FindIndex returns -1 and MBList[-1] throws. The selected index is cached in
        /// MBValue and written unchanged, so item 0 sends 0.
        /// </summary>
        void input_SelectedIndexChanged(object sender, EventArgs e)
        {
            ushort num;
            var cmb = (ComboBox)sender;
            num = Convert.ToUInt16(cmb.Tag);
            int index = MBList.FindIndex(m => m.addr == num);
            MBTable table = MBList[index];
            MBValue[table.valueindex] = cmb.SelectedIndex;
            WriteData(num, cmb.SelectedIndex);
        }

        /// <summary>
        /// While the button is held, its Tag number is written as the value of register FuncAddr;
        /// the other calls pass the address first, then the value. A failed write is only logged to
        /// the console, and ModbusErr is left as it is.
        /// </summary>
        private void JOG_MouseDown(object sender, MouseEventArgs e)
        {
            ushort addr = Convert.ToUInt16(((Button)sender).Tag);
            try
            {
                WriteSingleModbusData(FuncAddr, addr);
            }
            catch (Exception e2)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + e2.Message);
            }
        }

        private void JOG_MouseUp(object sender, MouseEventArgs e)
        {
            ushort addr = Convert.ToUInt16(((Button)sender).Tag);
            try
            {
                // Releasing the button writes 6 to FuncAddr, the code LoadMCData labels as a
                // decelerating stop, so the command sent on MouseDown is followed by this one on
                // release.
                WriteSingleModbusData(FuncAddr, Convert.ToUInt16(6));
            }
            catch (Exception e2)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + e2.Message);
            }
        }

        /// <summary>
        /// Rebuilds the settings grid for the newly selected item, and empties the parameter note
        /// when that item yields no rows so the previous selection's text is not left showing.
        /// </summary>
        void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingviewupdate();
            if (dataGridSetting.RowCount <= 0)
                PrarNote.Text = "";
        }


        /// <summary>
        /// With read 0 the grid is only laid out with Multimaxcount empty rows; any other value
        /// also fetches the program from the drive and fills the rows. Column 0 holds the section
        /// number, column 1 the type label, and columns 2 to 4 the operands, which stay locked and
        /// grey until MCdataUpdate unlocks them.
        /// </summary>
        private void LoadMCData(int read)
        {
            // Returning here keeps the rows the user already entered when the layout is requested
            // again and the row count has not changed.
            if (read == 0 && MCdataView.Rows.Count == Multimaxcount)
                return;
            MCdataView.Rows.Clear();
            MCdataView.Rows.Add(Multimaxcount);
            for (int i = 0; i < MCdataView.Rows.Count; i++)
            {
                MCdataView.Rows[i].HeaderCell.Value = i.ToString("");
                MCdataView.Rows[i].Cells[0].ReadOnly = true;
                MCdataView.Rows[i].Cells[2].ReadOnly = true;
                MCdataView.Rows[i].Cells[2].Style.BackColor = Color.LightGray;
                MCdataView.Rows[i].Cells[3].ReadOnly = true;
                MCdataView.Rows[i].Cells[3].Style.BackColor = Color.LightGray;
                MCdataView.Rows[i].Cells[4].ReadOnly = true;
                MCdataView.Rows[i].Cells[4].Style.BackColor = Color.LightGray;
            }

            // Layout-only call: the rows stay empty and MCdataUpdate is not run.
            if (read == 0)
                return;

            try
            {
                ushort[] regs;
                // Reads in readcount-word chunks from register 1024 onward into the same offsets
                // of MultiControlData. The division truncates: with readcount 100, five chunks
                // cover words 0 to 499, and words 500 to 511 keep their previous contents.
                for (int i = 0; i < 512 / readcount; i++)
                {
                    regs = modbusmaster.ReadHoldingRegisters(ModbusAddr, (ushort)(1024 + i * readcount), readcount);
                    Array.Copy(regs, 0, MultiControlData, i * readcount, readcount);
                }
            }
            catch (Exception mb)
            {
                // On a read error the grid keeps its empty rows and ModbusErr is set, after which
                // ReadData returns at once without reading.
                Console.WriteLine(DateTime.Now.ToString() + " " + mb.Message);
                ModbusErr = true;
                return;
            }

            // mcindex walks the word stream and rowindex the grid; seci is the current section
            // number, and segp flags that the row just decoded closes a section.
            int rowindex = 0, mcindex = 0, seci = 0, segp = 0;
            while (mcindex < 512 && rowindex < Multimaxcount)
            {
                string v0 = null, v1 = null, v2 = null, v3 = null;
                int datatmp;
                // Each entry is a type word followed by zero, one or two operand words. mcindex
                // advances past exactly the operands of that type, so the next pass lands on the
                // next type word. Types whose label depends on language get no label when language
                // is neither zh-CHT nor en, which ends decoding at that row. Types 7, 52, 56, 57,
                // 59, 64, 69, 70 and 71 set the same label in either language.
                switch (MultiControlData[mcindex++])  //control type 
                {
                    case 1:
                        if(language == "zh-CHT")
                            v3 = "絕對位置";
                        else if (language == "en")
                            v3 = "ABS";
                        // A 32-bit operand is stored low word first and added as an int, so a high
                        // word of 0x8000 or more gives a negative value. Low 0xFFFF with high
                        // 0xFFFF gives 65535 + (-65536) = -1, and low 16 with high 1 gives 65552.
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 2:
                        if (language == "zh-CHT")
                            v3 = "相對位置";
                        else if (language == "en")
                            v3 = "INC";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 6:
                        if (language == "zh-CHT")
                            v3 = "減速停止";
                        else if (language == "en")
                            v3 = "DecStop";
                        break;
                    case 7:
                        v3 = "緊急停止";
                        break;
                    case 8:
                        if (language == "zh-CHT")
                            v3 = "設定位置";
                        else if (language == "en")
                            v3 = "Set Position";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 12:
                        if (language == "zh-CHT")
                            v3 = "返回原點";
                        else if (language == "en")
                            v3 = "ORG";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 51:
                        if (language == "zh-CHT")
                            v3 = "設定啟動速度";
                        else if (language == "en")
                            v3 = "Start Speed";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 52:
                        v3 = "設定停止速度";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 53:
                        if (language == "zh-CHT")
                            v3 = "設定位置速度";
                        else if (language == "en")
                            v3 = "Position Speed";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 56:
                        v3 = "回原點速度";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 57:
                        v3 = "原點接近速度";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 59:
                        v3 = "原點偏移量";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 61:
                        if (language == "zh-CHT")
                            v3 = "設定加速度";
                        else if (language == "en")
                            v3 = "Acc";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 62:
                        if (language == "zh-CHT")
                            v3 = "設定減速度";
                        else if (language == "en")
                            v3 = "Dec";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 64:
                        v3 = "到位脈衝寬度";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 65:
                        if (language == "zh-CHT")
                            v3 = "延時跳轉";
                        else if (language == "en")
                            v3 = "Wait Jump";
                        // Type 65 shows its first operand word in column 2 and splits the second
                        // word: its low byte, read as a signed byte, goes to column 3 and its high
                        // byte to column 4. The word 0x03FF gives -1 and 3.
                        v2 = MultiControlData[mcindex++].ToString();
                        datatmp = MultiControlData[mcindex++];
                        v1 = ((sbyte)(datatmp & 0xff)).ToString();
                        v0 = ((datatmp >> 8) & 0xff).ToString();
                        break;
                    case 66:
                        if (language == "zh-CHT")
                            v3 = "循環跳轉";
                        else if (language == "en")
                            v3 = "Loop";
                        // Type 66 keeps only the low byte of its first operand for column 3, so
                        // 0x0105 shows 5; the second word goes to column 2 unchanged.
                        datatmp = MultiControlData[mcindex++] & 255;
                        v1 = datatmp.ToString();
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 68:
                        if (language == "zh-CHT")
                            v3 = "通用接腳輸出";
                        else if (language == "en")
                            v3 = "Output";
                        datatmp = MultiControlData[mcindex++];
                        v2 = datatmp.ToString();
                        break;
                    case 69:
                        v3 = "設定追電定位";
                        v1 = MultiControlData[mcindex++].ToString();
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 70:
                        v3 = "絕對追電定位";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 71:
                        v3 = "相對追電定位";
                        datatmp = MultiControlData[mcindex++];
                        datatmp = datatmp + (MultiControlData[mcindex++] << 16);
                        v2 = datatmp.ToString();
                        break;
                    case 72:
                        if (language == "zh-CHT")
                            v3 = "類比運行";
                        else if (language == "en")
                            v3 = "Analog Control";
                        v2 = MultiControlData[mcindex++].ToString();
                        break;
                    case 3:
                        if (language == "zh-CHT")
                            v3 = "定速運行";
                        else if (language == "en")
                            v3 = "Speed Control";
                        // Type 3 reads its single operand as signed 16-bit, so 0xFFFE shows -2.
                        v2 = ((short)MultiControlData[mcindex++]).ToString();
                        break;
                    default:
                        // Only type 100 is recognised here, and it has no operands. Any other
                        // unknown type leaves v3 null, which ends decoding below.
                        if (MultiControlData[mcindex - 1] == 100)
                        {
                            if (language == "zh-CHT")
                                v3 = "段落結束";
                            else if (language == "en")
                                v3 = "End Section";
                            // The section counter advances only after this row is written, so the
                            // end row carries the number of the section it closes.
                            segp = 1;
                        }
                        break;
                }
                // A null label marks the end of the program or an unrecognised type, and every
                // later row stays empty. MCdataUpdate still runs to set the cell states.
                if (v3 == null)
                {
                    MCdataUpdate();
                    return;
                }
                MCdataView.Rows[rowindex].Cells[0].Value = seci.ToString();
                if (segp == 1)
                {
                    segp = 0;
                    seci++;
                }
                MCdataView.Rows[rowindex].Cells[1].Value = v3;
                MCdataView.Rows[rowindex].Cells[2].Value = v2;
                MCdataView.Rows[rowindex].Cells[3].Value = v1;
                MCdataView.Rows[rowindex].Cells[4].Value = v0;
                MCdataView.Rows[rowindex].Cells[5].Value = null;
                rowindex++;
            }
            // Reached when either the 512 words or the Multimaxcount rows are used up before a row
            // with no label.
            MCdataUpdate();
        }

        /// <summary>
        /// Derives the section column and the editable cells from the column 1 labels alone, so it
        /// can rerun after any load, edit or paste. Labels are compared as text, so they must match
        /// the strings LoadMCData writes in both languages.
        /// </summary>
        void MCdataUpdate()
        {
            int seci = 0;
            int find_end = 0;
            for (int i = 0; i < MCdataView.Rows.Count; i++)
            {
                // The first row with no label ends the program. That row and every row after it
                // get a blank section number, while their other cells are left as they are.
                if (MCdataView.Rows[i].Cells[1].Value == null || find_end != 0)
                {
                    MCdataView.Rows[i].Cells[0].Value = "";
                    find_end = 1;
                }
                else
                {
                    int ctrl_type = dataGridViewTextBoxColumn1.Items.IndexOf(MCdataView.Rows[i].Cells[1].Value);
                    MCdataView.Rows[i].Cells[0].Value = seci.ToString();
                    // Sections count from 0, and an end row keeps the number of the section it
                    // closes: rows labelled ABS, End Section and INC get 0, 0 and 1.
                    if ((MCdataView.Rows[i].Cells[1].Value.ToString() == "段落結束") || (MCdataView.Rows[i].Cells[1].Value.ToString() == "End Section"))
                    {
                        seci++;
                    }
                    string scrl_type = MCdataView.Rows[i].Cells[1].Value.ToString();
                    // Wait Jump uses all three operand cells, and empty ones get 0, -1 and 0.
                    // These are the values LoadMCData decodes from a zero first word and a 0x00FF
                    // second word.
                    if (scrl_type == "延時跳轉" || scrl_type == "Wait Jump")
                    {
                        MCdataView.Rows[i].Cells[2].ReadOnly = false;
                        MCdataView.Rows[i].Cells[2].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[2].Value == null)
                        {
                            MCdataView.Rows[i].Cells[2].Value = "0";
                        }
                        MCdataView.Rows[i].Cells[3].ReadOnly = false;
                        MCdataView.Rows[i].Cells[3].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[3].Value == null)
                        {
                            MCdataView.Rows[i].Cells[3].Value = "-1";
                        }
                        MCdataView.Rows[i].Cells[4].ReadOnly = false;
                        MCdataView.Rows[i].Cells[4].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[4].Value == null)
                        {
                            MCdataView.Rows[i].Cells[4].Value = "0";
                        }
                    }
                    else if (scrl_type == "循環跳轉" || scrl_type == "設定追電定位" || scrl_type == "Loop")
                    {
                        // Loop and the type-69 label use columns 2 and 3. Column 4 is locked and
                        // cleared so no value stays behind from an earlier type.
                        MCdataView.Rows[i].Cells[2].ReadOnly = false;
                        MCdataView.Rows[i].Cells[2].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[2].Value == null)
                        {
                            MCdataView.Rows[i].Cells[2].Value = "0";
                        }
                        MCdataView.Rows[i].Cells[3].ReadOnly = false;
                        MCdataView.Rows[i].Cells[3].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[3].Value == null)
                        {
                            MCdataView.Rows[i].Cells[3].Value = "0";
                        }
                        MCdataView.Rows[i].Cells[4].ReadOnly = true;
                        MCdataView.Rows[i].Cells[4].Style.BackColor = Color.LightGray ;
                        MCdataView.Rows[i].Cells[4].Value = null ;
                    }
                    else if (scrl_type == "減速停止" || scrl_type == "緊急停止" || scrl_type == "段落結束" || scrl_type == "" || scrl_type == "DecStop" || scrl_type == "End Section")
                    {
                        // Stop rows, end rows and an empty label take no operands, so all three
                        // operand cells are locked and cleared.
                        MCdataView.Rows[i].Cells[2].ReadOnly = true;
                        MCdataView.Rows[i].Cells[2].Style.BackColor = Color.LightGray;
                        MCdataView.Rows[i].Cells[2].Value = null;
                        MCdataView.Rows[i].Cells[3].ReadOnly = true;
                        MCdataView.Rows[i].Cells[3].Style.BackColor = Color.LightGray ;
                        MCdataView.Rows[i].Cells[3].Value = null;
                        MCdataView.Rows[i].Cells[4].ReadOnly = true;
                        MCdataView.Rows[i].Cells[4].Style.BackColor = Color.LightGray;
                        MCdataView.Rows[i].Cells[4].Value = null;
                    }
                    else
                    {
                        // Every other type has one operand in column 2, which defaults to 0 when
                        // empty; columns 3 and 4 are locked and cleared.
                        MCdataView.Rows[i].Cells[2].ReadOnly = false;
                        MCdataView.Rows[i].Cells[2].Style.BackColor = Color.White;
                        if (MCdataView.Rows[i].Cells[2].Value == null)
                        {
                            MCdataView.Rows[i].Cells[2].Value = "0";
                        }
                        MCdataView.Rows[i].Cells[3].ReadOnly = true;
                        MCdataView.Rows[i].Cells[3].Style.BackColor = Color.LightGray;
                        MCdataView.Rows[i].Cells[3].Value = null;
                        MCdataView.Rows[i].Cells[4].ReadOnly = true;
                        MCdataView.Rows[i].Cells[4].Style.BackColor = Color.LightGray;
                        MCdataView.Rows[i].Cells[4].Value = null;
                    }

                }
            }
        }

        /// <summary>
        /// Reapplies the numbering and cell states after each edit, so changing a row's type takes
        /// effect at once.
        /// </summary>
        private void MCdataView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex;
            MCdataUpdate();
        }

        /// <summary>
        /// Key filter for numeric text boxes. Enter moves on by sending a Tab through SendKeys, and
        /// only digits, backspace (8) and the minus sign reach the box. Every other key, Enter
        /// included, is marked handled and dropped.
        /// </summary>
        private void numinput(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                SendKeys.Send("{TAB}\xA0");
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-')
                e.Handled = true;
        }

        private void OpenPDF()
        {
            string pdfpath = Application.StartupPath + "\\ID-series.pdf";
        }
        /// <summary>
        /// Works like the input combos, but the value written is the selected index plus 100 while
        /// MBValue keeps the raw index: item 2 writes 102 and caches 2.
        /// </summary>
        void output_SelectedIndexChanged(object sender, EventArgs e)
        {
            ushort addr;
            var cmb = (ComboBox)sender;
            addr = Convert.ToUInt16(cmb.Tag);
            int index = MBList.FindIndex(m => m.addr == addr);
            MBTable table = MBList[index];
            MBValue[table.valueindex] = cmb.SelectedIndex;
            WriteData(addr, cmb.SelectedIndex + 100);
        }

        /// <summary>
        /// Pasted rows need the same numbering and cell states as loaded ones, so MCdataUpdate runs
        /// right after the paste.
        /// </summary>
        void past_Click(object sender, EventArgs e)
        {
            dgvPaste(MCdataView);
            MCdataUpdate();
        }
        /// <summary>
        /// The item index is shifted by one before it is cached and written, so item 0 writes 1 and
        /// item 2 writes 3.
        /// </summary>
        void PluseMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            ushort num;
            var cmb = (ComboBox)sender;
            num = Convert.ToUInt16(cmb.Tag);
            int index = MBList.FindIndex(m => m.addr == num);
            MBTable table = MBList[index];
            MBValue[table.valueindex] = cmb.SelectedIndex + 1;
            WriteData(num, MBValue[table.valueindex]);
        }

        private void Port_button_Click_Send(object sender, EventArgs e)
        {}
        /// <summary>
        /// Toggles the register named by the button's Tag. It reads the current value and writes 1
        /// if that was 0, or 0 for any other value. The button turns green when the new value is 1.
        /// If the read or the write throws, the error is logged and the button colour stays as it
        /// was.
        /// </summary>
        private void Port_button_MouseClick(object sender, MouseEventArgs e)
        {
            var buttonSender = (Button)sender;
            ushort addr = Convert.ToUInt16(buttonSender.Tag);
            try
            {
                ushort[] inreg = modbusmaster.ReadHoldingRegisters(ModbusAddr, addr, 1);
                if (inreg[0] != 0)
                   inreg[0] = 0;
                else
                   inreg[0] = 1;
                WriteSingleModbusData(Convert.ToUInt16(addr), inreg[0]);
                if (inreg[0] != 0)
                    buttonSender.BackColor = Color.LightGreen;
                else
                    buttonSender.BackColor = Color.Transparent;
            }
            catch (Exception e2)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + e2.Message);
            }

        }

        /// <summary>
        /// Momentary output: 1 is written when the button is pressed and MouseUp writes 0 on
        /// release. Errors are only logged.
        /// </summary>
        private void Port_button_MouseDown(object sender, MouseEventArgs e)
        {
            ushort addr = Convert.ToUInt16(((Button)sender).Tag);
            try
            {
                WriteSingleModbusData(Convert.ToUInt16(addr), Convert.ToUInt16(1));
            }
            catch (Exception e2)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + e2.Message);
            }
        }
        private void Port_button_MouseUp(object sender, MouseEventArgs e)
        {
            ushort addr = Convert.ToUInt16(((Button)sender).Tag);
            try
            {
                WriteSingleModbusData(Convert.ToUInt16(addr), Convert.ToUInt16(0));
            }
            catch (Exception e2)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + e2.Message);
            }
        }
        /// <summary>
        /// Reads num holding registers from addrstart and stores them in MBValue, one MBList entry
        /// at a time. Nothing happens when the port is not connected or a Modbus error is still
        /// flagged.
        /// </summary>
        private void ReadData(ushort addrstart, ushort num)
        {
            byte index;
            if (comstatus != connected || ModbusErr)
                return;
            // ModbusReadThreadLock makes callers take turns: each one waits in 20 ms steps until
            // the current read clears the flag.
            while (ModbusReadThreadLock)
                Thread.Sleep(20);

            ModbusReadThreadLock = true;
            try
            {
                ushort[] regs = modbusmaster.ReadHoldingRegisters(ModbusAddr, addrstart, num);
                ushort addr = addrstart;
                index = 0;
                // commCount counts reads that returned without an exception.
                commCount++;
                while (index < num)
                {
                    // An address with no MBList entry is logged and skipped as one register. A
                    // block should end where an entry ends: if an entry's words run past num, regs
                    // is indexed beyond its length, and the exception is caught and sets
                    // ModbusErr.
                    int mbcount = MBList.FindIndex(m => m.addr == addr);
                    if (mbcount < 0)
                    {
                        Console.WriteLine("Addr not found: " + addr.ToString());
                        addr++;
                        index++;
                        continue;
                    }
                    MBTable table = MBList[mbcount];
                    if (table.length == 1)
                    {
                        // With sign 1 the word is stored as signed, so 0xFFFF becomes -1 rather
                        // than 65535.
                        if (table.sign == 1)
                        {
                            MBValue[table.valueindex] = (short)regs[index++];
                        }
                        else
                        {
                            MBValue[table.valueindex] = regs[index++];
                        }
                    }
                    else if (table.length == 2)
                    {
                        // A two-word value is low word first and combined in an int, so it comes
                        // out signed whatever sign says.
                        int regdata = regs[index] + (regs[index + 1] << 16);
                        index = (byte)(index + 2);
                        MBValue[table.valueindex] = regdata;
                    }
                    else //multi
                    {
                        // Longer values build up low word first in a long: the words 1, 2 and 3
                        // give 1 + 2·65536 + 3·4294967296.
                        long regdata = 0;
                        for (int i = 0; i < table.length; i++, index++)
                            regdata += ((long)regs[index] << (16 * i));
                        MBValue[table.valueindex] = regdata;
                    }
                    // The next entry starts right after this one, so addr and index advance by the
                    // same count.
                    addr += table.length;
                }
            }
            catch (Exception mb)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + mb.Message);
                ModbusErr = true;
            }

            // The flag is cleared after the catch, so a failed read does not block later callers;
            // a 10 ms pause follows each call.
            ModbusReadThreadLock = false;
            Thread.Sleep(10);
        }

        /// <summary>
        /// With all true it reads the fixed list of blocks. Otherwise page picks a smaller set:
        /// page 1 reads the early blocks plus 144 and 410, page 4 reads three small blocks, page 2
        /// reads nothing, and page 3 or any other value reads register 100 only, followed by a 100
        /// ms pause.
        /// </summary>
        private void ReadMData(int page, bool all)
        {
            if (all == true)
            {
                // ReadData returns at once while ModbusErr is set, so once one block fails, every
                // later block in this list is skipped.
                ReadData(100, 2);
                ReadData(108, 4);
                ReadData(116, 4);
                ReadData(126, 2);
                ReadData(135, 1);
                ReadData(174, 1);
                ReadData(178, 1);
                ReadData(200, 3);
                ReadData(206, 1);
                ReadData(213, 1);
                ReadData(215, 1);
                ReadData(217, 1);
                ReadData(222, 1);
                ReadData(224, 2);
                ReadData(228, 1);
                ReadData(233, 2);
                ReadData(241, 5);
                ReadData(246, 8);
                ReadData(255, 5);
                ReadData(260, 2);
                ReadData(264, 3);
                ReadData(270, 5);
                ReadData(275, 3);
                ReadData(289, 1);
                ReadData(293, 1);
                ReadData(295, 2);
                ReadData(298, 3);
                ReadData(301, 8);
                ReadData(309, 8);
                ReadData(317, 8);
                ReadData(325, 1);
                ReadData(328, 1);
                ReadData(400, 7);
                ReadData(410, 7);
                ReadData(420, 4);
                ReadData(428, 3);
            }
            else
            {
                switch (page)
                {
                    case 1:
                        ReadData(100, 2);
                        Thread.Sleep(10);
                        ReadData(108, 4);
                        Thread.Sleep(10);
                        ReadData(116, 3);
                        Thread.Sleep(10);
                        ReadData(119, 1);
                        Thread.Sleep(10);
                        ReadData(144, 1);
                        Thread.Sleep(10);
                        ReadData(126, 2);
                        Thread.Sleep(10);
                        ReadData(135, 2);
                        Thread.Sleep(10);
                        ReadData(410, 7);
                        Thread.Sleep(10);
                        break;
                    case 2:
                        break;
                    case 3:
                        ReadData(100, 1);
                        Thread.Sleep(100);
                        break;
                    case 4:
                        ReadData(117, 2);
                        Thread.Sleep(10);
                        ReadData(174, 1);
                        Thread.Sleep(10);
                        ReadData(178, 1);
                        Thread.Sleep(10);
                        break;
                    default:
                        ReadData(100, 1);
                        Thread.Sleep(100);
                        break;
                }
            }
        }
        /// <summary>
        /// Writes 1 to register 206, an address that ReadMData also reads when all is set.
        /// </summary>
        void SaveALL_Click(object sender, EventArgs e)
        {
            WriteSingleModbusData(206, 1);
        }

        void SaveALL_MouseHover(object sender, EventArgs e)
        {
            // A new ToolTip is created and attached to the button on every hover.
            ToolTip tip = new ToolTip();
            tip.ShowAlways = true;
            tip.SetToolTip((Button)sender, "保存所有參數到驅動器！");
        }

        /// <summary>
        /// Starts a scan for device addresses from the value in DeviceAddr up to 250.
        /// </summary>
        private void SearchDevice_Click(object sender, EventArgs e)
        {
            // addrsearchend is set to 0 below while a scan runs, so a second click during a scan
            // returns here.
            if (addrsearchend == 0)
                return;

            // Any nonzero result from CommConect stops the scan from starting.
            if (CommConect() != 0)
                return;

            // Text that is not a whole number from 0 to 255 starts the search at 0.
            if (DeviceAddr.Text != "")
                Byte.TryParse(DeviceAddr.Text, out addrstart);
            else
                addrstart = 0;
            // The progress bar starts at the first address to probe.
            progressBar1.Value = addrstart;
            addrstop = 250;
            addrsearchend = 0;
            // The connect, port, refresh, search and checkbox controls are disabled once
            // timerserch starts the scan.
            ConnectButton.Enabled = false;
            timerserch.Start();
            label18.Visible = true;
            SerialportNO.Enabled = false;
            CommRefresh.Enabled = false;
            SearchDevice.Enabled = false;
            checkBox1.Enabled = false;
            return;
        }
    }
}
