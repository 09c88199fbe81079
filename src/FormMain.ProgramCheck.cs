/*
 * Turns the rows of the MCdataView grid into a multi-segment program of 16-bit words in
 * MultiControlData, then sends it to the connected device over Modbus and reports the result.
 * After the comstatus check and a Yes/No confirmation, each row's command label in cell 1 picks an
 * opcode word, followed by zero, one or two operand words parsed from the later cells with
 * per-command range checks. The first bad row stops everything before any write. Otherwise the
 * words go out in blocks of up to 16 starting at register 1024, followed by two single writes to
 * FuncAddr with pauses between them. The zh-CHT and en branches repeat the same encoding, so a
 * change to one must be copied to the other.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Modbus;
using Modbus.Device;

namespace BRAVOTIX
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Does the whole job on the UI thread. It returns early when there is no connection, when
        /// the user answers No, or at the first malformed row. Otherwise it ends after the block
        /// writes, the two command writes and a result message.
        /// </summary>
        private void buttonCheck_Click(object sender, EventArgs e)
        {
            // value2 holds the row's command label from cell 1, value1 the text of cell 2 and
            // value3 the text of cell 3; all are reassigned for each row.
            string value1;
            string value2;
            string value3;
            // Parsed operand of the current row. It is an int so a 32-bit position can be split
            // into two words and negative 16-bit speeds survive the range checks.
            int buf;
            // Number of words appended to MultiControlData so far, which is also the index of the
            // next free slot. Every append post-increments it, so its final value is the word
            // count sent to the device.
            int returnLength = 0;

            // Set to 1 when a row's text fails to convert or falls outside its range. It is never
            // reset here, but every path that finds it set returns.
            int beInputSuccess = 0;

            // Size of the current Modbus block, and also the step of the send loop. It is assigned
            // inside the loop before the increment uses it, so the initial 0 is never used as a
            // step.
            int modePage = 0;

            // comstatus 0 means no connection: only a message is shown and nothing is parsed or
            // sent. With a language other than zh-CHT or en, no message appears but the handler
            // still returns.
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

            // A language value other than zh-CHT or en matches neither this branch nor the en
            // check in the else part, so nothing is encoded or written.
            if (language == "zh-CHT")
            {
                //按鍵選Yes
                if (MessageBox.Show("確定要寫入程式嗎?", "警告",MessageBoxButtons .YesNo,MessageBoxIcon.Warning )==DialogResult .Yes )
                {
                    
                    // Operands of the jump, loop and tracking rows. They are declared outside the
                    // row loop and reset only once per click. Wait Jump, Loop and the 設定追電定位 row
                    // give modeJump and modeCycle different roles, traced at each row type.
                    ushort modeJump = 0;                                        //延時跳轉段
                    ushort modeCycle = 0;                                       //循環跳轉段
                    Int16 intervalTime = 0;                                      //延時跳轉時間
                    Int16 intervalCount = 0;                                     //循環跳轉次數
                    // Index of the word being written. Each append copies returnLength into it and
                    // then advances returnLength, so words are packed back to back with no gaps.
                    int rs232Address;

                    // Rows are read top to bottom. The scan ends early at the first row whose
                    // command cell is empty or holds an unknown label.
                    for (int i = 0; i < MCdataView.Rows.Count; i++)               //檢查輸入的格式及寫入數值至多段控制陣列中
                    {
                        // A null command cell becomes a null label, which matches no branch below,
                        // so that row writes a 0 word and ends the scan.
                        if (MCdataView.Rows[i].Cells[1].Value != null)
                            value2 = MCdataView.Rows[i].Cells[1].Value.ToString();              //eg.絕對位置
                        else
                            value2 = null;

                        // Either spelling of a label selects the same opcode. Absolute position
                        // takes three words: opcode 1, then the low and high halves of the 32-bit
                        // value from cell 2.
                        if (value2 == "絕對位置" || value2 == "ABS")
                        {
                            // An empty cell reads as "" and fails the parse below.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000

                            // Text that is not an integer, or does not fit in Int32, throws. The
                            // catch marks the row bad and uses 0, so the three words are still
                            // appended before the check at the end of the row returns.
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }//將option2值轉成整數型態之後存到buf變數

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 1;                                         //使模式為ABS（絕對位置）

                            // Example: 100000 is 0x000186A0, giving a low word of 0x86A0 (34464)
                            // and a high word of 0x0001. -1 gives 0xFFFF in both words because >>
                            // on an int keeps the sign.
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);                     //取Bit0~Bit15
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);                    //取Bit16~Bit31
                        }
                        else if (value2 == "相對位置" || value2 == "INC")
                        {
                            // Relative position uses the same three-word layout as ABS with opcode
                            // 2. A negative value is carried in two's complement across both
                            // words.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為INC（相對位置）
                            MultiControlData[rs232Address] = 2;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "定速運行" || value2 == "Speed Control")
                        {
                            // Convert.ToInt16 accepts -32768..32767, and the check then rejects
                            // anything beyond ±5000. Any accepted speed therefore fits in one
                            // word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToInt16(value1);
                                if (Math.Abs(buf) > 5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 3;
                            rs232Address = returnLength++;
                            // The ushort cast keeps the two's-complement bits, so -100 is sent as
                            // 65436 and 100 as 100.
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "減速停止" || value2 == "DecStop")
                        {
                            // The stop commands carry no operand: one word, 6 here and 7 for the
                            // emergency stop. Cell 2 is not read.
                            rs232Address = returnLength++;                                    //使模式為DEC（單段運行）
                            MultiControlData[rs232Address] = (ushort)0x0006;
                        }
                        else if (value2 == "緊急停止" || value2 == "Emergency Stop")
                        {
                            rs232Address = returnLength++;                                    //使模式為緊急停止
                            MultiControlData[rs232Address] = (ushort)0x0007;
                        }

                        else if (value2 == "設定位置" || value2 == "Set Position")
                        {
                            // Set Position has opcode 8 and the same Int32 low/high word split as
                            // ABS, with no range check.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為SET（設定位置）
                            MultiControlData[rs232Address] = 8;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "返回原點" || value2 == "ORG")
                        {
                            // Homing accepts 0 to 10 inclusive. For example, 3 gives words 12, 3,
                            // while 11 or -1 marks the row bad. An empty cell throws in the
                            // conversion.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToInt16(value1);
                                if (buf > 10 || buf < 0)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 12;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "通用接腳輸出" || value2 == "Output")
                        {
                            // ToUInt16 throws on negative text or text above 65535, and the catch
                            // turns that into a bad row. The bound check then limits the value to
                            // 0..255, so 255 gives words 68, 255.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if (buf < 0 || buf > 255)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 68;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "設定啟動速度" || value2 == "Start Speed")
                        {
                            // Start speed must be 1..5000: 0 is rejected as well as anything above
                            // 5000. An accepted value gives words 51 and the speed.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if (buf < 1 || buf > 5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 51;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "設定停止速度" || value2 == "Stop speed")
                        {
                            // Stop speed follows the same 1..5000 rule as the start speed and
                            // writes opcode 52 plus one operand word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if (buf < 1 || buf > 5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 52;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "設定位置速度" || value2 == "Position Speed")
                        {
                            // Position speed is also limited to 1..5000 and written as opcode 53
                            // plus the speed, e.g. 5000 gives 53, 5000.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if (buf < 1 || buf > 5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為DRV（設定位置速度）
                            MultiControlData[rs232Address] = 53;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "回原點速度" || value2 == "Homing speed")
                        {
                            // Homing speed uses the 1..5000 check and writes opcode 56 followed by
                            // the speed word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if(buf<1||buf>5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 56;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "原點接近速度" || value2 == "Moving speed after reached Home")
                        {
                            // The speed after reaching home uses the same 1..5000 check, written
                            // as opcode 57 and one operand word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if(buf<1||buf>5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //設定回原點的低速
                            MultiControlData[rs232Address] = 57;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "原點偏移量" || value2 == "Offset amount of homing")
                        {
                            // The homing offset is a signed 32-bit value with no range check,
                            // written as opcode 59, low word, high word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //設定回原點偏移量
                            MultiControlData[rs232Address] = 59;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "設定加速度" || value2 == "Acc")
                        {
                            // Acceleration must be 5..30000. That fits a ushort, so the cast below
                            // never wraps an accepted value; 30000 gives 61, 30000.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if(buf<5||buf>30000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 61;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "設定減速度" || value2 == "Dec")
                        {
                            // Deceleration has the same 5..30000 limits as acceleration and is
                            // written as opcode 62 plus one word.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if(buf<5||buf>30000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 62;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "到位脈衝寬度")
                        {
                            // This row type is matched only by its Chinese label, so an English
                            // label cannot produce opcode 64. Its Int32 value is split into two
                            // words like ABS, with no range check.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為IPW（到位脈衝寬度）
                            MultiControlData[rs232Address] = 64;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "延時跳轉" || value2 == "Wait Jump")
                        {
                            // Reads three cells: cell 2 is the target (modeJump), cell 3 the time
                            // and cell 4 the count. Only the time has a bound, and it is rejected
                            // above 64.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                            string value4 = Convert.ToString(MCdataView.Rows[i].Cells[4].Value);
                            
                            
                            try
                            {
                                // If a conversion throws, the ones after it are skipped and the
                                // catch zeroes modeJump. The row is reported bad right after it is
                                // appended, so those zeros are never sent.
                                modeJump = Convert.ToUInt16(value1);
                                intervalTime = Convert.ToInt16(value3);
                                if (intervalTime > 64)
                                {
                                    beInputSuccess = 1;
                                }
                                intervalCount = Convert.ToInt16(value4);
                                
                            }
                            catch
                            {
                                beInputSuccess = 1;
                                buf = 0;
                                modeCycle = 0;
                                modeJump = 0;
                            }

                            // Wait Jump is three words: 65, the target, then the packed time/count
                            // word built below.
                            rs232Address = returnLength++;                     //使模式為WAJ延時跳轉
                            MultiControlData[rs232Address] = 65;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = modeJump;
                            // Packs the count into the high byte and the time into the low byte.
                            // Time 10 and count 3 give (3<<8)|10 = 0x030A = 778. Only the low 8
                            // bits of each value survive the masks.
                            buf = ((intervalCount << 8) & 0xFF00) | ((intervalTime << 0) & 0xFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                        }
                        else if (value2 == "循環跳轉" || value2 == "Loop")
                        {
                            // In a Loop row, cell 2 is the repeat count stored in modeCycle
                            // (rejected above 64) and cell 3 is the target stored in modeJump.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);              //eg.50000
                            value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                            try
                            {
                                modeCycle = Convert.ToUInt16(value1);
                                if (modeCycle > 64)
                                {
                                    beInputSuccess = 1;
                                }
                                modeJump = Convert.ToUInt16(value3);
                            } 
                            catch
                            {
                                beInputSuccess = 1;
                                buf = 0;
                                modeCycle = 0;
                                modeJump = 0;
                            }

                            // Word order differs from cell order: the target from cell 3 goes
                            // before the count from cell 2. Count 5 and target 2 give 66, 2, 5.
                            rs232Address = returnLength++;                                      //使模式為Cycle 
                            MultiControlData[rs232Address] = 66;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = modeJump;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = modeCycle;
                        }
                        else if (value2 == "設定追電定位")
                        {
                            // This row type is matched only by its Chinese label. The cell 2 value
                            // must be 1..5000 and the cell 3 value no more than 5000; both go
                            // through ToUInt16, so negative text throws.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                            value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                            try
                            {
                                modeJump = Convert.ToUInt16(value1);
                                if(modeJump<1||modeJump>5000)
                                {
                                    beInputSuccess = 1;
                                }
                                modeCycle = Convert.ToUInt16(value3);
                                if(modeCycle<0||modeCycle>5000)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch
                            {
                                beInputSuccess = 1;
                                buf = 0;
                                modeCycle = 0;
                                modeJump = 0;
                            }

                            // Written as 69, then the cell 3 value, then the cell 2 value. Cells
                            // 100 and 20 give 69, 20, 100.
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 69;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = modeCycle;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = modeJump;
                        }
                        else if (value2 == "絕對追電定位")
                        {
                            // Chinese-only label. Opcode 70 is followed by the signed 32-bit value
                            // from cell 2, split into low and high words.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為OPA（追電定位）
                            MultiControlData[rs232Address] = 70;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "相對追電定位")
                        {
                            // Chinese-only label. Opcode 71 uses the same two-word split as opcode
                            // 70.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try { buf = Convert.ToInt32(value1); }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;                     //使模式為IPA（追電定位）
                            MultiControlData[rs232Address] = 71;

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                        }
                        else if (value2 == "Analog Control" || value2 == "類比運行")
                        {
                            // Only 0 or 1 is accepted. For example, 1 gives words 72, 1, and 2
                            // marks the row bad.
                            value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                            try
                            {
                                buf = Convert.ToUInt16(value1);
                                if(buf<0||buf>1)
                                {
                                    beInputSuccess = 1;
                                }
                            }
                            catch { beInputSuccess = 1; buf = 0; }

                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 72;
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)buf;
                        }
                        else if (value2 == "段落結束" || value2 == "End Section")
                        {
                            // A single word 100 with no operand. Unlike an unknown label, it does
                            // not end the scan, so rows after it are still encoded.
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = 100;
                        }
                        else
                        {
                            // An empty or unknown label appends a 0 word and leaves the row loop,
                            // so later rows are ignored. This path skips the flag check below and
                            // sets no flag itself.
                            rs232Address = returnLength++;
                            MultiControlData[rs232Address] = (ushort)0x0000;
                            break;
                        }
                        // Checked after every encoded row, so the first bad row stops the handler.
                        // That row is selected in the grid, the message is shown and nothing is
                        // sent. Words already placed in MultiControlData stay there.
                        if (beInputSuccess == 1)
                        {
                            MCdataView.ClearSelection();
                            MCdataView.Rows[i].Selected = true;

                            // In this branch the language is zh-CHT, so the Chinese message is
                            // shown and the return is taken.
                            if (language == "zh-CHT")
                            {
                                MessageBox.Show("多段數據格式錯誤或超範圍，請重新檢查", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            else if (language == "en")
                            {
                                MessageBox.Show("multiple segment data malformation or out of range, please recheck", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }

                    // Scratch block reused for every chunk. Array.Copy overwrites only its first
                    // modePage entries, and the whole 16-element array is passed to each write.
                    ushort[] buffer = new ushort[16];

                    // Modbus位址1024開始寫入多段數據
                    for (int value = 0; value < returnLength; value = value + modePage)
                    {
                        // With returnLength 37, the loop writes 16 words at register 1024, 16 at
                        // 1040, then 5 at 1056. Because modePage is also the step, value goes 0,
                        // 16, 32, 37.
                        modePage = returnLength - value;
                        if (modePage > 16)
                        {
                            modePage = 16;
                        }
                        Array.Copy(MultiControlData, value, buffer, 0, modePage);
                        try
                        {
                            // The start register is 1024 plus the word offset, so
                            // MultiControlData[k] maps to register 1024 + k. A failed chunk is
                            // logged and flagged, but the remaining chunks are still tried.
                            WriteMultiModbusData((ushort)(1024 + value), buffer);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(DateTime.Now + " " + ex.Message);
                            // This handler only sets ModbusErr and never clears it, so a true
                            // value left by earlier code also leads to the failure message.
                            ModbusErr = true;
                        }
                    }
                    // The single writes to FuncAddr come after the block writes and run even if a
                    // chunk failed. 0x000E goes first, then 0x000F, each followed by a pause.
                    try
                    {

                        // 單個寫入 寫入與寫出
                        WriteSingleModbusData((ushort)FuncAddr, (ushort)0x000E);
                        // Thread.Sleep blocks the UI thread: 100 ms here and 400 ms after the
                        // second write, so the form stays frozen for at least half a second.
                        Thread.Sleep(100); ;

                        // Both writes share one try block, so if the first one throws this second
                        // write is skipped.
                        WriteSingleModbusData((ushort)FuncAddr, (ushort)0x000F);
                        Thread.Sleep(400); ;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(DateTime.Now + " " + ex.Message);
                        ModbusErr = true;
                    }
                    // The success message appears only when no block write and neither single
                    // write threw, and no earlier failure left the flag set.
                    if (ModbusErr == false)
                    {

                        if (language == "zh-CHT")
                        {
                            MessageBox.Show("多段數據寫入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else if (language == "en")
                        {
                            MessageBox.Show("multiple segment data write suucussfully！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }
                    else
                    {
                        // The failure path has no explicit return; control simply reaches the end
                        // of the handler.
                        if (language == "zh-CHT")
                        {
                            MessageBox.Show("多段數據寫入失敗，請重新連接", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            if (language == "en")
                            {
                                MessageBox.Show("multiple segment data write failed. Plese reconnect", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
            else
            {
                // Reached only when the language is exactly en. It repeats the zh-CHT encoding
                // rule for rule, so both copies must change together.
                if (language == "en")
                {
                    // Answering No leaves MultiControlData and the device untouched.
                    if (MessageBox.Show("Are you sure of Save to ROM? ", "Alarm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        // Reset only once per click and shared across all rows, as in the zh-CHT
                        // branch.
                        ushort modeJump = 0;                                        //延時跳轉段
                        ushort modeCycle = 0;                                       //循環跳轉段
                        Int16 intervalTime = 0;                                      //延時跳轉時間
                        Int16 intervalCount = 0;                                     //循環跳轉次數

                        int rs232Address;

                        // returnLength starts at 0 on each click, so the new program overwrites
                        // MultiControlData from index 0. Entries past the new length keep their
                        // old values but are not sent.
                        for (int i = 0; i < MCdataView.Rows.Count; i++)               //檢查輸入的格式及寫入數值至多段控制陣列中
                        {
                            // Cell 1 holds the command label; either its Chinese or its English
                            // spelling selects the same opcode.
                            if (MCdataView.Rows[i].Cells[1].Value != null)
                                value2 = MCdataView.Rows[i].Cells[1].Value.ToString();              //eg.絕對位置
                            else
                                value2 = null;
                            
                            // ABS example: 50000 is 0x0000C350, so the words are 1, 50000, 0.
                            if (value2 == "絕對位置" || value2 == "ABS")
                            {
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000

                                // Int32 tops out at 2147483647. A larger number throws
                                // OverflowException, and the row is then reported as bad after its
                                // words are appended.
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }                         //將option2值轉成整數型態之後存到buf變數

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 1;                  //使模式為ABS（絕對位置）

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);                     //取Bit0~Bit15
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);                    //取Bit16~Bit31
                            }
                            else if (value2 == "相對位置" || value2 == "INC")
                            {
                                // INC example: -50000 is 0xFFFF3CB0, giving words 2, 0x3CB0
                                // (15536), 0xFFFF.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                    //使模式為INC（相對位置）
                                MultiControlData[rs232Address] = 2;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }
                            else if (value2 == "定速運行" || value2 == "Speed Control")
                            {
                                // -5000 passes and is sent as 60536. 5001 fails the bound check,
                                // and 40000 fails in Convert.ToInt16.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToInt16(value1);
                                    if (Math.Abs(buf) > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 3;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }

                            else if (value2 == "減速停止" || value2 == "DecStop")
                            {
                                // DecStop writes the single word 6 and reads no other cell.
                                rs232Address = returnLength++;                                    //使模式為DEC（單段運行）
                                MultiControlData[rs232Address] = (ushort)0x0006;
                            }
                            else if (value2 == "緊急停止" || value2 == "Emergency Stop")
                            {
                                // Emergency Stop writes the single word 7 and reads no other cell.
                                rs232Address = returnLength++;                                    //使模式為緊急停止
                                MultiControlData[rs232Address] = (ushort)0x0007;
                            }
                            else if (value2 == "設定位置" || value2 == "Set Position")
                            {
                                // Set Position example: 0 gives words 8, 0, 0.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //使模式為SET（設定位置）
                                MultiControlData[rs232Address] = 8;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }
                            
                            else if (value2 == "返回原點" || value2 == "ORG")
                            {
                                // An empty cell throws in Convert.ToInt16, so a homing row needs
                                // an explicit number; 0 is accepted.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToInt16(value1);
                                    if (buf > 10 || buf < 0)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 12;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "通用接腳輸出" || value2 == "Output")
                            {
                                // 256 passes ToUInt16 but fails the 255 bound; "-1" fails in the
                                // conversion itself.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 0 || buf > 255)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 68;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "設定啟動速度" || value2 == "Start Speed")
                            {
                                // Start speed example: 1 gives words 51, 1, while 0 is rejected.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 1 || buf > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 51;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "設定停止速度" || value2 == "Stop speed")
                            {
                                // Stop speed: 1..5000, written as 52 and the value.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 1 || buf > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 52;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "設定位置速度" || value2 == "Position Speed")
                            {
                                // Position speed: 1..5000, e.g. 5000 gives words 53, 5000.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 1 || buf > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //使模式為DRV（設定位置速度）
                                MultiControlData[rs232Address] = 53;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "回原點速度" || value2 == "Homing speed")
                            {
                                // Homing speed: 1..5000, written as 56 and the value.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 1 || buf > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 56;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "原點接近速度" || value2 == "Moving speed after reached Home")
                            {
                                // Speed after home: 1..5000, written as 57 and the value.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 1 || buf > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //設定回原點的低速
                                MultiControlData[rs232Address] = 57;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "原點偏移量" || value2 == "Offset amount of homing")
                            {
                                // Offset example: -1 gives words 59, 0xFFFF, 0xFFFF.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //設定回原點偏移量
                                MultiControlData[rs232Address] = 59;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }

                            else if (value2 == "設定加速度" || value2 == "Acc")
                            {
                                // Acceleration: 4 and 30001 are rejected, and 30000 gives words
                                // 61, 30000.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 5 || buf > 30000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 61;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "設定減速度" || value2 == "Dec")
                            {
                                // Deceleration: 5..30000, written as 62 and the value.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 5 || buf > 30000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 62;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "到位脈衝寬度")
                            {
                                // Chinese-only label even in the English branch. Opcode 64 is
                                // followed by the Int32 split into two words.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //使模式為IPW（到位脈衝寬度）
                                MultiControlData[rs232Address] = 64;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }
                            
                            else if (value2 == "延時跳轉" || value2 == "Wait Jump")
                            {
                                // An empty count in cell 4 throws in Convert.ToInt16 after the
                                // time was parsed, so the row is still rejected.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                                string value4 = Convert.ToString(MCdataView.Rows[i].Cells[4].Value);
                                
                                
                                try
                                {
                                    modeJump = Convert.ToUInt16(value1);
                                    intervalTime = Convert.ToInt16(value3);
                                    if (intervalTime > 64)
                                    {
                                        beInputSuccess = 1;
                                    }
                                    intervalCount = Convert.ToInt16(value4);
                                   
                                }
                                catch
                                {
                                    beInputSuccess = 1;
                                    buf = 0;
                                    modeCycle = 0;
                                    modeJump = 0;
                                }

                                rs232Address = returnLength++;                     //使模式為WAJ延時跳轉
                                MultiControlData[rs232Address] = 65;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = modeJump;
                                // Time 64 and count 1 give 0x0140 = 320. A time of 65 is packed as
                                // well, but the row is rejected right after it is appended.
                                buf = ((intervalCount << 8) & 0xFF00) | ((intervalTime << 0) & 0xFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                            }
                            
                            else if (value2 == "循環跳轉" || value2 == "Loop")
                            {
                                // 64 is the largest repeat count accepted, and 0 passes.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);              //eg.50000
                                value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                                try
                                {
                                    modeCycle = Convert.ToUInt16(value1);
                                    if (modeCycle > 64)
                                    {
                                        beInputSuccess = 1;
                                    }
                                    modeJump = Convert.ToUInt16(value3);
                                    
                                } 
                                catch
                                {
                                    beInputSuccess = 1;
                                    buf = 0;
                                    modeCycle = 0;
                                    modeJump = 0;
                                }

                                // Words are 66, the target from cell 3, then the count from cell
                                // 2.
                                rs232Address = returnLength++;                                      //使模式為Cycle 
                                MultiControlData[rs232Address] = 66;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = modeJump;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = modeCycle;
                            }
                            
                            
                            else if (value2 == "設定追電定位")
                            {
                                // Chinese-only label. Cell 2 goes into modeJump and cell 3 into
                                // modeCycle, each limited to 5000, with modeJump also needing at
                                // least 1.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);
                                value3 = Convert.ToString(MCdataView.Rows[i].Cells[3].Value);
                                try
                                {
                                    modeJump = Convert.ToUInt16(value1);
                                    if (modeJump < 1 || modeJump > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                    modeCycle = Convert.ToUInt16(value3);
                                    if (modeCycle < 0 || modeCycle > 5000)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch
                                {
                                    beInputSuccess = 1;
                                    buf = 0;
                                    modeCycle = 0;
                                    modeJump = 0;
                                }

                                // Sent as 69, then the cell 3 value, then the cell 2 value.
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 69;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = modeCycle;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = modeJump;
                            }
                            
                            else if (value2 == "絕對追電定位")
                            {
                                // Chinese-only label, opcode 70 with a signed 32-bit low/high word
                                // pair.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //使模式為OPA（追電定位）
                                MultiControlData[rs232Address] = 70;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }
                            
                            else if (value2 == "相對追電定位")
                            {
                                // Chinese-only label, opcode 71 with the same two-word layout.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try { buf = Convert.ToInt32(value1); }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;                     //使模式為IPA（追電定位）
                                MultiControlData[rs232Address] = 71;

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 0) & 0xFFFF);
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)((buf >> 16) & 0xFFFF);
                            }
                            
                            else if (value2 == "Analog Control" || value2 == "類比運行")
                            {
                                // Analog mode takes only 0 or 1, written as 72 and the value.
                                value1 = Convert.ToString(MCdataView.Rows[i].Cells[2].Value);           //eg.50000
                                try
                                {
                                    buf = Convert.ToUInt16(value1);
                                    if (buf < 0 || buf > 1)
                                    {
                                        beInputSuccess = 1;
                                    }
                                }
                                catch { beInputSuccess = 1; buf = 0; }

                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 72;
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)buf;
                            }
                            
                            else if (value2 == "段落結束" || value2 == "End Section")
                            {
                                // End Section writes the single word 100 and the scan continues
                                // with the next row.
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = 100;
                            }
                            
                            else
                            {
                                // An empty or unknown label writes 0 and stops the scan, so rows
                                // below it are neither checked nor sent.
                                rs232Address = returnLength++;
                                MultiControlData[rs232Address] = (ushort)0x0000;
                                break;
                            }
                            
                            // On the first bad row, that row is selected, the English message is
                            // shown and the handler returns before any Modbus write.
                            if (beInputSuccess == 1)
                            {
                                MCdataView.ClearSelection();
                                MCdataView.Rows[i].Selected = true;

                                if (language == "zh-CHT")
                                {
                                    MessageBox.Show("多段數據格式錯誤或超範圍，請重新檢查", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                else if (language == "en")
                                {
                                    MessageBox.Show("multiple segment data malformation or out of range, please recheck", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }

                        // 16-word block reused for every chunk written below.
                        ushort[] buffer = new ushort[16];

                        // Modbus位址1024開始寫入多段數據
                        for (int value = 0; value < returnLength; value = value + modePage)
                        {
                            // returnLength 16 gives one full block at register 1024. A length of
                            // 17 gives that block plus a second one carrying 1 new word at
                            // register 1040.
                            modePage = returnLength - value;
                            if (modePage > 16)
                            {
                                modePage = 16;
                            }
                            Array.Copy(MultiControlData, value, buffer, 0, modePage);
                            try
                            {
                                // Register address is 1024 plus the offset of the chunk's first
                                // word in MultiControlData.
                                WriteMultiModbusData((ushort)(1024 + value), buffer);
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine(DateTime.Now + " " + ex.Message);
                                // A failed chunk only sets the flag; the later chunks and both
                                // command writes still run.
                                ModbusErr = true;
                            }
                        }
                        // Same order as the zh-CHT branch: 0x000E to FuncAddr, a 100 ms pause,
                        // 0x000F, then a 400 ms pause.
                        try
                        {

                            // 單個寫入 寫入與寫出
                            WriteSingleModbusData((ushort)FuncAddr, (ushort)0x000E);
                            // Blocks the UI thread for the length of the pause.
                            Thread.Sleep(100); ;

                            // Skipped if the first single write throws, since both are in this one
                            // try block.
                            WriteSingleModbusData((ushort)FuncAddr, (ushort)0x000F);
                            Thread.Sleep(400); ;
                        }
                        catch (Exception e1)
                        {
                            // Any failure of the single writes is written to the console with a
                            // timestamp and folded into ModbusErr.
                            Console.WriteLine(DateTime.Now + " " + e1.Message);
                            ModbusErr = true;
                        }
                        // Success is reported only when ModbusErr stayed false through every write
                        // above.
                        if (ModbusErr == false)
                        {
                            if (language == "zh-CHT")
                            {
                                MessageBox.Show("多段數據寫入成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            else if (language == "en")
                            {
                                MessageBox.Show("multiple segment data write suucussfully！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }
                        else
                        {
                            // This message appears when any block or command write failed, or when
                            // ModbusErr was already set before this click.
                            if (language == "zh-CHT")
                            {
                                MessageBox.Show("多段數據寫入失敗，請重新連接", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (language == "en")
                                {
                                    MessageBox.Show("multiple segment data write failed. Plese reconnect", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                        }
                    }
                }

            }
        }
    }
}
