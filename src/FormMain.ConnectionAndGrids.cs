/*
 * Connects the form to a drive over a serial port with Modbus RTU, and edits the drive's
 * parameters and multi-step data grids. ConnectButton_Click calls CommConect to open the port. It
 * then probes the station number and model code with short timeouts and closes the port. Once the
 * station is confirmed it reopens the port with a longer timeout, reads the parameter table and
 * fills the UI. Grid edits are checked against the MBList limits and kept in MBDTValue apart from
 * the values read into MBValue. The clipboard helpers copy, cut, delete, insert and paste rows,
 * with the grid capped at Multimaxcount rows.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Modbus.Device;

namespace BRAVOTIX
{
  public partial class FormMain : Form
  {
    //搜尋可用串口
    private void CheckAvailablePorts(bool showMessage)
    {
      // The list is cleared first so that a refresh replaces the port names instead of appending
      // duplicates.
      string[] portNames = SerialPort.GetPortNames();
      SerialportNO.Items.Clear();
      if (portNames.Length == 0) {
        if (showMessage) {
          if (language == "zh-CHT") {
            MessageBox.Show("沒有檢測可用接腳，請插入相關驅動器或者檢查有關驅動是否安裝？", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (language == "en") {
            MessageBox.Show("No detectable pins, please insert the relevant driver or check if the relavant driver is installed?", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
      else
      {
        SerialportNO.Items.AddRange(portNames);
        // Selecting the first port means SelectedItem is not null later in CommConect whenever the
        // list has items.
        SerialportNO.SelectedIndex = 0;
      }
    }
    //搜尋型號顯示
    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox1.Checked)
      {
        checkBox1.Text = "搜索所有支持型號";
      }
      else
      {
        checkBox1.Text = "僅搜索指定型號";
      }
    } 
    private void checkBox2_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox2.Checked)
      {
        if (language == "zh-CHT") {
          MessageBox.Show("注意！只有連接1台驅動器時才可使用！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else if (language == "en") {
          MessageBox.Show("Attention! It is valid only one driver connected！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }
    #region checkbox control output
    private void checkBoxout1_CheckedChanged(object sender, EventArgs e)
    {
      //將checkbox轉換為控制物件
      CheckBox cb = (CheckBox)sender;

      //輸出信號位址（十進位428）
      ushort startAddress = 428;

      //連線Modbus，讀取各輸出信號位址
      ushort[] outputs = modbusmaster.ReadHoldingRegisters(ModbusAddr, startAddress, 1);

      //將checkbox Tag屬性轉換為16位整數
      ushort OutputStatus = Convert.ToUInt16(cb.Tag);

      // Tag is a bit index, so this is a read-modify-write of one bit in register 428. For
      // example, Tag 3 gives mask 8; a register value of 5 becomes 13 when checked, and with Tag 0
      // unchecked it becomes 5 & ~1 = 4.
      OutputStatus = (ushort)(1 << OutputStatus);

      //根據Checkbox狀態改變輸出位址
      OutputStatus = !cb.Checked ? (ushort)(outputs[0] & (~OutputStatus)) : (ushort)(outputs[0] | OutputStatus);

      //將更新後參數寫入驅動器
      WriteData(startAddress, OutputStatus);
    }
    #endregion
    //驅動器參數連接
    private int CommConect()
    {
      // Returns 0 when the port opened and 1 on any failure; the caller only tests for non-zero.
      int CommStatus = 0;
      //設定串列傳輸參數
      if (SerialportNO.Items.Count >= 1) {
        mySerialPort.PortName = SerialportNO.SelectedItem.ToString();
        mySerialPort.BaudRate = int.Parse(ComBaudRate.SelectedItem.ToString());
        mySerialPort.DataBits = 8;
        mySerialPort.Parity = Parity.None;

        //新增Modbus實體，將串口傳入大Modbus類別中，打開端口連線
        try {
          mySerialPort.Open();
          // These retry and timeout settings apply only until ConnectButton_Click overrides them
          // for probing.
          modbusmaster = ModbusSerialMaster.CreateRtu(mySerialPort);
          modbusmaster.Transport.Retries = 2;
          modbusmaster.Transport.ReadTimeout = 50;
        }
        catch (Exception ex) {
          MessageBox.Show("Error: " + ex.Message);
          CommStatus = 1;
        }
      }
      else
      {
        if (language == "zh-CHT") {
          MessageBox.Show("請先選擇接腳！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (language == "en") {
          MessageBox.Show("Please choose the pins！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        CommStatus = 1;
      }
      return CommStatus;
    }
    private void CommRefresh_Click(object sender, EventArgs e)
    {
      // Passing false keeps a refresh silent when no ports are found.
      CheckAvailablePorts(false);
    }

    private void ConnectButton_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;              //設定鼠標標轉圈
      progressBar1.Value = 5;
      byte i;
      if (DeviceAddr.Text == "") {
        i = 1;
        DeviceAddr.Text = "1";
      }
      // Text that is no number from 0 to 255 gives station 0, which ends at the not-found message.
      // Ticking checkBox2 always uses 255 and ignores the typed address.
      if (!checkBox2.Checked)
        byte.TryParse(DeviceAddr.Text, out i);
      else
        i = 255;
      if (CommConect() != 0) {
          Cursor.Current = Cursors.Default;
          progressBar1.Value = 0;
      } else {
        progressBar1.Value = 50;
        //掃描驅動器型號
        try {
            // Probing uses no retries and a 200 ms timeout, so a wrong station or baud rate fails
            // after one attempt.
            modbusmaster.Transport.Retries = 0;
            modbusmaster.Transport.ReadTimeout = 200;
            // Register 298 must echo the requested station, except for 255. On a mismatch the
            // station becomes 0, the register 150 read below still runs, and the not-found branch
            // follows.
            if ((modbusmaster.ReadHoldingRegisters(i, 298, 1)[0] != i) && (i != 255)) {
                i = 0;
            }
            ushort[] temp = modbusmaster.ReadHoldingRegisters(i, 150, 1);
            // Codes 70 and 1070 both map to CM20. An unknown code leaves textBox30 unchanged, so
            // whatever model text it already held is passed on.
            if (temp[0] == 70) {
              textBox30.Text = "CM20";
            }
            else if (temp[0] == 24) {
              textBox30.Text = "ID243Pro";
            }
            else if (temp[0] == 22) {
              textBox30.Text = "ID254Pro";
            }
            else if (temp[0] == 23) {
              textBox30.Text = "ID286Pro";
            }
            else if (temp[0] == 1070) {
              textBox30.Text = "CM20";
            }              
            else if (temp[0] == 80) {
                textBox30.Text = "IA2206MDFA";
            }
            // The model text is resolved to a name first, and that name then selects the register
            // table and the parameter lists.
            string szInfo = FindRealName(textBox30.Text);
            SetMTable(szInfo);
            SetParaList(szInfo);
            // The probe connection is closed here and reopened below only after the station check
            // passes.
            modbusmaster.Dispose();
            mySerialPort.Close();
        } catch (Exception ex) {
            if (modbusmaster != null) {
                modbusmaster.Dispose();
            }
            mySerialPort.Close();
            Cursor.Current = Cursors.Default;
            progressBar1.Value = 0;
            Console.WriteLine("Error: " + ex.Message);
            // Any failure during probing forces station 0, so the not-found message is shown.
            i = 0;
        }
              
        //掃描驅動器站點號，不存在則做錯誤提示
        if (i <= 0) { 
          Cursor.Current = Cursors.Default;
          progressBar1.Value = 0;
          if (language == "zh-CHT") {
            MessageBox.Show("未找到驅動器，請檢查驅動器型號、站點號及傳輸率是否正確！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (language == "en") {
            MessageBox.Show("The driver isn't found.Please check that the model,site number and Baud Rate are correct！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          return;
        } else {
          // ModbusAddr is the station that later reads and writes use, such as
          // checkboxout1_CheckedChanged.
          ModbusAddr = i;
        }
                    
        //打開端口
        try {
          mySerialPort.Open();
          modbusmaster = ModbusSerialMaster.CreateRtu(mySerialPort);
          modbusmaster.Transport.Retries = 2;
          // Normal traffic gets two retries and a 300 ms timeout, longer than during probing.
          modbusmaster.Transport.ReadTimeout = 300;
        }
        catch (Exception ex) {
          Cursor.Current = Cursors.Default;
          progressBar1.Value = 0;
          MessageBox.Show("Error: " + ex.Message);
          return;
        }

        progressBar1.Value = 150;

        // comstatus is set before the table read and reset to 0 if ModbusErr is true afterwards.
        comstatus = 1;

        //讀取MC表參數
        ModbusErr = false;
        ReadMData(0, true);
        
        progressBar1.Value = 200;
        
        //將參數更新到介面
        UpdateMData(0, true);
        LoadMCData(0);
        settingviewupdate();

        // Steps the bar from 200 to 205 at 100 ms a step on the UI thread, pausing the form for
        // about half a second.
        while (progressBar1.Value < 205) {
          progressBar1.Value++;
          Thread.Sleep(100);
        }
            
        Cursor.Current = Cursors.Default;
        
        //異常判斷，確定是否已經過連接程式，並根據異常判斷控制執行緒狀態
        if (!ModbusErr) {
          // The lock is released and tab 1 selected only when the read raised no Modbus error.
          ModbusReadThreadLock = false;
          TabPage.SelectedIndex = 1;
          progressBar1.Value = 0;
        }
        else //連接失敗則重置連接資訊
        {
          comstatus = 0;
          ModbusReadThreadLock = true;
          // The pause between setting the lock and disposing the master follows the same sequence
          // as DisConnectButton_Click.
          Thread.Sleep(400);
          modbusmaster.Dispose();
          mySerialPort.Close();
          progressBar1.Value = 0;
          if (language == "zh-CHT") {
            MessageBox.Show("通信錯誤,請重新連接驅動器", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else if (language == "en") {
            MessageBox.Show("Communication error. Please reconnectthe drive", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }
    #region combobox control Pr.6.78
    private void controlmode_SelectedIndexChanged(object sender, EventArgs e)
    {
      //將發送下拉框轉換
      ComboBox cb = (ComboBox)sender;

      //取出下拉選單轉換為整數
      UInt16 pn = Convert.ToUInt16(cb.Tag);
      // The combo box Tag must equal an addr in MBList. Otherwise FindIndex returns -1 and the
      // indexer below throws.
      int MBIndex = MBList.FindIndex(delegate(MBTable temp)
      {
        return temp.addr == pn;
      });
      MBTable MBData = MBList[MBIndex];
      // Writes happen only when the selection differs from the cached MBValue, so setting the same
      // index from code sends nothing.
      if (MBValue[MBData.valueindex] != cb.SelectedIndex)
      {
        MBValue[MBData.valueindex] = cb.SelectedIndex;
        // Readonly is raised around UpdateData so that selection changes made while refreshing the
        // UI do not write back to the drive.
        if (!Readonly) 
        {
          WriteSingleModbusData(pn, (ushort)cb.SelectedIndex);
          Thread.Sleep(200);
          // After a 200 ms pause, the seven registers from 400 are read back so that the controls
          // show what the drive accepted.
          ReadData(400, 7);
          Readonly = true;
          UpdateData(400, 7);
          Readonly = false;
        }
      }
    }
    #endregion
    //複製動作
    private void copy_Click(object sender, EventArgs e)
    {
      dgvCopy(MCdataView);
    }
    //剪下動作
    private void cut_Click(object sender, EventArgs e)
    {
      dgvCut(MCdataView);
      MCdataUpdate();
    }

    private void dataGridSetting_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      int CurRowNum = e.RowIndex;
      // The description text sits in the grid's last column.
      int CurColNum = dataGridSetting.ColumnCount - 1;
      if (listBox1.SelectedIndex >= 0)
      {
        //取出最右端說明值
        String temp = listBox1.SelectedItem.ToString();

        //針對不同群組動作
        int index = System.Convert.ToInt32(temp[1]) - 48;   //在程式裡我DataGridView是用數字當index
        if (index <= 7 && index > 0)													    // 但是使用者看到不一樣的index值
        {
          PrarNote.Text = ParaSetList[index - 1][CurRowNum, CurColNum];
        }
      }
    }
    private void dataGridSetting_CellValidated(object sender, DataGridViewCellEventArgs e)
    {
      //取出當前行列
      int CurRowNum = e.RowIndex;
      int CurColNum = e.ColumnIndex;
      // Only column 4, the value column, is validated.
      if (CurColNum != 4)
        return;

      //搜索參數
      UInt16 pn = Convert.ToUInt16(dataGridSetting.Rows[CurRowNum].Cells[0].Value);
      int MBIndex = MBList.FindIndex(delegate(MBTable temp)
      {
        return temp.addr == pn;
      });
      MBTable MBData = MBList[MBIndex];

      //獲取輸入值
      string Curcell = dataGridSetting.Rows[CurRowNum].Cells[CurColNum].Value.ToString();
      //判斷是否輸入數字
      long checknum;

      try {
        // Convert.ToInt32 throws on text that is not a number or that falls outside the int range,
        // and the catch then restores the previous value.
        checknum = Convert.ToInt32(Curcell);
        // The Min/Max check runs before the baud-rate check, so a rate must also be within the
        // table limits.
        if (checknum > MBData.Max || checknum < MBData.Min) {
          if (language == "zh-CHT") {
            MessageBox.Show("參數範圍：" + MBData.Min.ToString() + " ～ " + MBData.Max.ToString(), "請檢查輸入參數的範圍！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            checknum = MBDTValue[MBData.valueindex];
          }
          else if (language == "en") {
            MessageBox.Show("Pararmeter range:" + MBData.Min.ToString() + " ～ " + MBData.Max.ToString(), "Please check Pararmeter range！", MessageBoxButtons.OK, MessageBoxIcon.Error);
            checknum = MBDTValue[MBData.valueindex];
          }
        }
        //判別是否為通訊參數設定專用
        else if (MBData.addr == 0x012B)
        {
          //對輸入進行本地判別，是否為標準速率
          switch (checknum)
          {
            //規定相應合格檔
            case 4800:
            case 9600:
            case 14400:
            case 19200:
            case 38400:
            case 57600:
            case 115200:
              break;
            // Any value not listed, for example 10000, lands here and reverts to the previous
            // MBDTValue.
            default:
              if (language == "zh-CHT") {
                MessageBox.Show("通信傳輸率必須設定為標準值！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
              else if (language == "en") {
                MessageBox.Show("The Baud Rate must be set a standard value!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
              }
              checknum = MBDTValue[MBData.valueindex];
              break;
          }
        }        
      }
      catch
      {
        if (language == "zh-CHT") {
          MessageBox.Show("請輸入有效的數字！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else if (language == "en") {
          MessageBox.Show("Please keyin a vaild number！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        checknum = MBDTValue[MBData.valueindex];
      }
      // MBDTValue holds the edited value and MBValue the value read from the drive, so yellow
      // marks a change not yet sent.
      MBDTValue[MBData.valueindex] = checknum;
      dataGridSetting.Rows[CurRowNum].Cells[CurColNum].Value = MBDTValue[MBData.valueindex].ToString();
      //判斷是否有修改爲供Modbus更新參數
      if (MBValue[MBData.valueindex] != MBDTValue[MBData.valueindex])
        dataGridSetting[4, CurRowNum].Style.BackColor = Color.Yellow;
      else
        dataGridSetting[4, CurRowNum].Style.BackColor = Color.White;
    }

    private void dataGridSetting_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      //判斷修改MC數值
      if (dataGridSetting.CurrentCell.ColumnIndex == 4)
      {
        // Removing the handler before adding it keeps a reused editing control from stacking
        // several numinput handlers.
        e.Control.KeyPress -= new KeyPressEventHandler(numinput);
        e.Control.KeyPress += new KeyPressEventHandler(numinput);
      }
    }
    //刪除列
    private void delete_Click(object sender, EventArgs e)
    {
      dgvDel(MCdataView);
      MCdataUpdate();
    }

    private void DeviceID_SelectedIndexChanged(object sender, EventArgs e)
    {

    }  
    //複製數據
    public void dgvCopy(DataGridView dgv)
    {
      //判斷是否有選取儲存格
      if (dgv.SelectedCells.Count > 0)
      {
        try
        {
          //存入到剪貼器
          Clipboard.SetDataObject(dgv.GetClipboardContent());
        }
        catch (Exception ex)
        {
          if (language == "zh-CHT") {
            MessageBox.Show(ex.Message, "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          else if (language == "en") {
            MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }
          
        }
      }
    }
    //剪切數據
    public void dgvCut(DataGridView dgv)
    {
      dgvCopy(dgv);
      try
      {
        dgvDel(dgv);
      }
      catch (Exception err)
      {
        MessageBox.Show(err.Message);
      }

    }
    //刪除數據
    public void dgvDel(DataGridView dgv)
    {
      try
      {
        // i is declared outside the loop because after the loop it holds the number of selected
        // rows, which is used to refill the grid.
        int i = 0;
        int count = dgv.SelectedRows.Count;

        //移除選取行資料
        for (i = 0; i < count; i++)
        {
          // SelectedRows[0] is used on every pass because each removal shifts the remaining
          // selected rows forward.
          if (!dgv.SelectedRows[0].IsNewRow)
            dgv.Rows.RemoveAt(dgv.SelectedRows[0].Index);
        }

        //補回刪除的行數
        if (i > 0)
          dgv.Rows.Add(i);

        //更新行號
        for (i = 0; i < dgv.Rows.Count; i++)
          dgv.Rows[i].HeaderCell.Value = i.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    //插入列
    private void dgvInsert(object sender, EventArgs e)
    {
      dgvInsert(MCdataView);
      MCdataUpdate();
    }
    //插入數據
    public void dgvInsert(DataGridView dgv)
    {
      try
      {
        int index = dgv.SelectedCells[0].RowIndex;
        dgv.Rows.Insert(index);
        // Inserting into a full grid pushes rows past Multimaxcount out from the end, so the last
        // row is dropped.
        while (dgv.Rows.Count > Multimaxcount) {
          dgv.Rows.RemoveAt(Multimaxcount);
        }
        for (int i = 0; i < dgv.Rows.Count; i++)
          dgv.Rows[i].HeaderCell.Value = i.ToString();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    //插入複製
    private void dgvInsertCopy(object sender, EventArgs e)
    {
      dgvInsertCopy(MCdataView);
      MCdataUpdate();
    }
    public void dgvInsertCopy(DataGridView dgv)
    {
      try
      {
        //行索引
        int InsertLineNum = dgv.SelectedCells[0].RowIndex;
        //讀取Windows剪貼器數據
        string rowstr = Clipboard.GetText();
        if (!string.IsNullOrEmpty(rowstr))
        {
          // The text is trimmed so that a trailing newline does not count as an extra row. For
          // example, two copied rows insert two blank rows.
          int pointcount = rowstr.Trim().Split('\n').Length;
          while (pointcount-- > 0)
          {
            dgvInsert(dgv);
          }

          //選擇行位置
          dgv.Rows[InsertLineNum].Selected = true;
          //增加到表格
          dgvPaste(dgv);

          // Trimming again after the paste keeps the row count within Multimaxcount.
          while (dgv.Rows.Count > Multimaxcount) {
            dgv.Rows.RemoveAt(Multimaxcount);
          }
          for (int i = 0; i < dgv.Rows.Count; i++)
            dgv.Rows[i].HeaderCell.Value = i.ToString();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
    //黏貼數據
    public void dgvPaste(DataGridView dgv)
    {
      try
      {
        string s = Clipboard.GetText();
        if (!string.IsNullOrEmpty(s))
        {
          // The text is split on '\n' only, so a '\r' before each newline stays at the end of that
          // row's last field.
          string[] rowS = s.Trim().Split('\n');
          int rowsLen = rowS.Length;

          int rowIndex = dgv.SelectedCells[0].RowIndex;
          int colIndex = dgv.SelectedCells[0].ColumnIndex;

          for (int i = 0; i < rowsLen; i++)
          {
            string[] colS = rowS[i].Split('\t');
            // The first tab-separated field of each line is skipped. For example, "0\t10\t20"
            // writes 10 to colIndex and 20 to colIndex+1.
            for (int Colcnt = 0; Colcnt < colS.Length - 1; Colcnt++)
              dgv.Rows[rowIndex + i].Cells[colIndex + Colcnt].Value = colS[Colcnt + 1];
            dgv.Rows[rowIndex + i].Selected = true;
          }
        } 
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void DisConnectButton_Click(object sender, EventArgs e)
    {
      // comstatus and the lock are set, and the thread is given 400 ms, before the master is
      // disposed and the port closed.
      comstatus = 0;

      //終止執行緒等待中止
      ModbusReadThreadLock = true;
      Thread.Sleep(400);
      //釋放資源
      modbusmaster.Dispose();
      mySerialPort.Close();
    }
  }
}
