/*
 * Windows Forms front end that talks to a drive over Modbus on a serial port and imports and
 * exports its parameters as text files. The constructor fills the form, sets the disconnected
 * state through comstatus, builds the parameter tables for the default device name, starts a read
 * thread and then the timer. The comstatus property is the single switch that enables or disables
 * the connection controls and the ModbusReadThreadLock flag. Parameter import and export both go
 * through MBList (address to value slot) and MBDTValue, and every user message is picked by
 * comparing language with "zh-CHT" or "en".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Collections.Generic;
using Modbus.Device;
using System.Text;
using System.IO;
using BRAVOTIX.Properties;

namespace BRAVOTIX
{
    public partial class FormMain : Form
    {
        private IContainer components;
        #region 
        private TabControl TabPage;
        private TabPage Page_MultiCon;
        private ToolStripPanel BottomToolStripPanel;
        private ToolStripPanel TopToolStripPanel;
        private ToolStripPanel RightToolStripPanel;
        private ToolStripPanel LeftToolStripPanel;
        private ToolStripContentPanel ContentPanel;
        private TabPage Page_Comm;
        private ComboBox DeviceID;
        private Label label54;
        private Button ConnectButton;
        private Label label70;
        private Label label71;
        private Button SearchDevice;
        private ComboBox SerialportNO;
        private Label labelSerialport;
        private Label label73;
        private TabPage Page_UserSet;
        private TabPage Page_ParaSet;
        private GroupBox groupBox8;
        private PictureBox pictureBox8;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Button button8;
        private ComboBox comboBox8;
        private Label label7;
        private Button button4;
        private Button button5;
        private Button button6;
        private ComboBox comboBox1;
        private ComboBox comboBox3;
        private ComboBox comboBox7;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button button3;
        private Button button2;
        private Button button1;
        private ComboBox comboBox6;
        private ComboBox comboBox4;
        private ComboBox comboBox5;
        private Label label36;
        private Label label37;
        private Label label2;
        private GroupBox groupBox3;
        private PictureBox pictureBox12;
        private PictureBox pictureBox11;
        private PictureBox pictureBox10;
        private PictureBox pictureBox9;
        private ComboBox comboBox9;
        private Label label9;
        private Label label8;
        private Label label13;
        private ComboBox comboBox10;
        private Label label10;
        private ComboBox comboBox11;
        private ComboBox comboBox12;
        private GroupBox groupBox1;
        private TextBox textBox30;
        private Label label14;
        private Label label43;
        private TextBox textBox43;
        private Label label42;
        private TextBox textBox42;
        private GroupBox groupBox4;
        private ComboBox comboBox2;
        private TextBox textBox1;
        private TextBox textBox26;
        private Label label12;
        private TextBox textBox18;
        private TextBox textBox14;
        private TextBox textBox13;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label34;
        private GroupBox groupBox6;
        private TextBox textBox2;
        private Label label1;
        private TextBox textBox37;
        private Label label29;
        private TextBox textBox44;
        private Label label44;
        private TextBox textBox45;
        private Label label45;
        private TextBox textBox46;
        private Label label46;
        private TextBox textBox51;
        private TextBox textBox52;
        private Label label51;
        private Label label52;
        private ListBox listBox1;
        private DataGridView MCdataView;
        public System.Windows.Forms.Timer timer;
        private TextBox DeviceAddr;
        private Button DisConnectButton;
        private Button CommRefresh;
        private ComboBox ComBaudRate;
        private PictureBox pictureBox16;
        private DataGridView dataGridSetting;
        private Button button14;
        private Button button16;
        private Label label16;
        private TextBox PrarNote;
        private PictureBox pictureBox17;
        private Label label41;
        private Button button24;
        private Button button21;
        private Button button20;
        private Button SPDSTART;
        private Button button25;
        private Button button19;
        private Button button22;
        private Button button18;
        private Button button23;
        private ComboBox comboBox17;
        private Label label15;
        private Label label69;
        private TextBox textBox19;
        private Button button28;
        private Button button29;
        private ToolTip toolTip1;
        private Button button30;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem copy;
        private ToolStripMenuItem past;
        private ToolStripMenuItem cut;
        private ToolStripMenuItem delete;
        private ToolStripMenuItem Insert;
        private ToolStripMenuItem InsertCopy;
        private Button button31;
        private GroupBox groupBox9;
        private Label label83;
        private TextBox textBox4;
        private Label label82;
        private TextBox textBox9;
        private Button button32;
        private Button button33;
        private Button button34;
        private Button button35;
        private Button button36;
        private Button button37;
        private Button button38;
        private GroupBox groupBox10;
        private Button button40;
        private Button button42;
        private Button button43;
        private Label label85;
        private TextBox textBox40;
        private TextBox textBox39;
        private Label label86;
        private TextBox textBox41;
        private Label label87;
        private PictureBox LOGOBox;
        private GroupBox 基本設定;
        private TextBox textBox3;
        private TextBox textBox11;
        private Label label3;
        private Label label11;
        private Button button7;
        private ComboBox comboBox13;
        private Label label17;
        private Label label18;
        private ProgressBar progressBar1;
        private System.Windows.Forms.Timer timerserch;
        private Button button9;
        private Button button10;
        private Button button11;
        private Button button12;
        private Button button13;
        private Button button17;
        private Label label19;
        private FlowLayoutPanel flowLayoutPanel1;
        private DataGridView dataGridView1;
        private CheckBox checkBox1;
        private Label label21;
        private TextBox textBox5;
        private CheckBox checkBox2;
        private CheckBox checkBoxout4;
        private CheckBox checkBoxout3;
        private CheckBox checkBoxout2;
        private CheckBox checkBoxout1;
        private DataGridViewComboBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private TextBox textBox6;
        private Label label22;
        #endregion
        #region property
        /// <summary>
        /// Set to true by the constructor only after the port list, the help file and the logo have
        /// been handled.
        /// </summary>
        bool started = false;

        //通訊
        private ModbusSerialMaster modbusmaster;

        private int CurrentTabindex=0;
        private bool ModbusErr = false;
        private byte ModbusAddr;
        private UInt16 CurrentDeviceCode;
        private Thread ModbusReadThread;
        /// <summary>
        /// Cleared whenever comstatus is set to 0 or 1, and set to true by the factory reset just
        /// before the Modbus master is disposed and the port is closed.
        /// </summary>
        private bool ModbusReadThreadLock;
        private bool Readonly =false;
        private int commCount = 0;
        private int status;
        private byte Deviceaddr;
        private FileSystemWatcher fileSystemWatcher1;
        private ComboBox comboBox_Lan;
        private MenuStrip menuStrip1;
        private DataGridViewTextBoxColumn 段號;
        private DataGridViewComboBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Note;
        private ContextMenuStrip contextMenuStrip_EN;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem insertToolStripMenuItem;
        private ToolStripMenuItem insertCopyToolStripMenuItem;
        private DataGridViewTextBoxColumn PraData_Addr;
        private DataGridViewTextBoxColumn PraData_Note;
        private DataGridViewTextBoxColumn PraData_Range;
        private DataGridViewTextBoxColumn 實際參數;
        private DataGridViewTextBoxColumn PraData_Value;
        private DataGridViewTextBoxColumn No;
        private DataGridViewTextBoxColumn Time;
        private DataGridViewTextBoxColumn ErrorCode;
        /// <summary>
        /// Writing 0 or 1 both stores the state and updates the UI. 0 unlocks the port, address,
        /// baud rate and search controls and shows a red lamp; 1 locks them, enables only
        /// DisConnectButton and shows a green lamp. Any other value is stored without touching the
        /// UI. Reading returns the raw status, so "comstatus == 0" is the shown test for "not
        /// connected".
        /// </summary>
        private int comstatus
        {
            get { return this.status; }
            set
            {
                status = value;
                switch (status)
                {
                    // Disconnected: the user may pick a port, baud rate and address again, so the
                    // controls for those choices are enabled and Disconnect is disabled.
                    case 0:
                        {
                            ModbusReadThreadLock = false;
                            SerialportNO.Enabled = true;
                            DeviceAddr.Enabled = true;
                            CommRefresh.Enabled = true;
                            SearchDevice.Enabled = true;
                            ConnectButton.Enabled = true;
                            DisConnectButton.Enabled = false;
                            checkBox1.Enabled = true;
                            ComBaudRate.Enabled = true;
                            button9.Enabled = true;
                            checkBox2.Enabled = true;
                            pictureBox16.Image = Resources.red;
                            // The status label changes only for "zh-CHT" or "en"; with any other
                            // language it keeps its previous text.
                            if (language == "zh-CHT") { label73.Text = "驅動器未連接"; }
                            else
                                if (language == "en") { label73.Text = "Driver Disconnected"; }
                            
                            break;
                        }
                    // Connected: the connection settings are frozen so they can't change under an
                    // open link, and only Disconnect stays usable.
                    case 1:
                        {
                            ModbusReadThreadLock = false;
                            SerialportNO.Enabled = false;
                            DeviceAddr.Enabled = false;
                            CommRefresh.Enabled = false;
                            SearchDevice.Enabled = false;
                            ConnectButton.Enabled = false;
                            DisConnectButton.Enabled = true;
                            checkBox1.Enabled = false;
                            ComBaudRate.Enabled = false;
                            button9.Enabled = false;
                            checkBox2.Enabled = false;
                            pictureBox16.Image = Resources.green;

                            if (language == "zh-CHT") { label73.Text = "驅動器已連接"; }
                            else
                                if (language == "en") { label73.Text = "Driver Connected"; }
                            break;
                        }
                    // Values other than 0 and 1 change only the stored status.
                    default:
                        break;
                }
            }
        }
        
        /// <summary>
        /// Applies the saved language to the UI when the form loads. For "zh-CHT" or "en" it sets
        /// MultiLanguage's default and calls LoadAll on every open form, not just this one; any
        /// other saved value leaves all forms as designed.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // This setting is read again here, while the language field kept the value read when
            // the form object was built.
            String a = Settings.Default.DefaultLanguage;
            if (a == "zh-CHT")
            {
                MultiLanguage.SetDefaultLanguage("zh-CHT");
                foreach (Form FormItem in System.Windows.Forms.Application.OpenForms)
                {
                    LoadAll(FormItem);
                }
            }
            else
                if (a == "en")
                {
                    MultiLanguage.SetDefaultLanguage("en");
                    foreach (Form FormItem in System.Windows.Forms.Application.OpenForms)
                    {
                        LoadAll(FormItem);
                    }
                }
        }
        string[] UserDefineName1 = new string[] { "ID254-E", "CM20", "ID254-E-A", "CM20", "IA2206MDFA", "IA2206MDFA" };
        SerialPort mySerialPort = new SerialPort();
        string CurrentDeviceName = "";
        /// <summary>
        /// Register descriptions. Import and export look entries up by addr and require save == 1,
        /// and use valueindex to reach the value arrays.
        /// </summary>
        private List<MBTable> MBList = new List<MBTable>();
        /// <summary>
        /// 1024 value slots indexed by MBTable.valueindex, so every valueindex in MBList has to
        /// stay below 1024.
        /// </summary>
        private long[] MBValue = new long[1024];
        /// <summary>
        /// Values shown in the parameter settings. File import writes here after its range check
        /// and export reads from here.
        /// </summary>
        private long[] MBDTValue = new long[1024];
        int connected=1;
        List<string[,]> ParaSetList=new List<string[,]>();
        object missing = Type.Missing;
        byte addrstart = 0x01;//默認起始站號
        byte addrstop = 0xFA;//結束站號
        byte addrsearchend = 0x01;//連續命令不通信計數
        #region  line drive parameters setting
        int Multimaxcount = 64;


        ushort[] MultiControlData = new ushort[512];
        /// <summary>
        /// The Chinese and English tables both have 25 entries in the same order, so one index
        /// picks the same function in either language.
        /// </summary>
        string[] MuiltFunStr = new string[] { "絕對位置", "相對位置", "定速運行", "減速停止", "緊急停止", "設定位置", "返回原點", "通用接腳輸出", "設定啟動速度", "設定停止速度", "設定位置速度", "回原點速度", "原點接近速度", "原點偏移量", "設定加速度", "設定減速度", "到位脈衝寬度","延時跳轉", "循環跳轉", "設定追電定位", "絕對追電定位", "相對追電定位", "類比運行", "類比開關", "段落結束"};
        string[] MuiltFunStr_EN = new string[] { "ABS", "INC", "Speed Control", "DecStop", "緊急停止", "Set Position", "ORG", "Output", "Start Speed", "設定停止速度", "Position Speed", "回原點速度", "原點接近速度", "原點偏移量", "Acc", "Dec", "到位脈衝寬度", "Wait Jump", "Loop", "設定追電定位", "絕對追電定位", "相對追電定位", "Analog Control", "類比開關", "End Section" };
        #endregion
        ushort readcount = 32;
        /// <summary>
        /// Register that ACT_Click writes its operation code to.
        /// </summary>
        ushort FuncAddr = 0x0143;
        /// <summary>
        /// Captured once when the form object is created. All message branches test only "zh-CHT"
        /// and "en", so with any other value the dialogs and status texts are skipped.
        /// </summary>
        private string language = Settings.Default.DefaultLanguage;
        #endregion
        /// <summary>
        /// The call order here matters: controls must exist before anything sets them, the
        /// disconnected state must be applied before the tables are built, and the read thread and
        /// timer start last, once the tables they may use are filled.
        /// </summary>
        public FormMain()
        {
            // The designer's setup has to run first; every later statement touches a control it
            // creates.
            InitializeComponent();
            // LOGO.png and ICON.ico are optional and are read from the startup folder. If either
            // is missing or unreadable, the empty catch swallows the error and the designer's
            // image and icon stay in place.
            try
            {
                string path = System.Windows.Forms.Application.StartupPath.ToString();
                string imagePath = path + @"/LOGO.png";
                string iconPath = path + @"/ICON.ico";

                FileStream fs1 = new FileStream(imagePath, FileMode.Open, FileAccess.Read);
                System.Drawing.Image img1 = System.Drawing.Image.FromStream(fs1);

                LOGOBox.Image = img1;
                fs1.Close();//关闭文件流

                this.Icon = new System.Drawing.Icon(iconPath);
                
            }
            catch { };
            // Runs before comstatus is set, so the port combo box is filled before the connection
            // controls are enabled.
            CheckAvailablePorts(false);
            OpenPDF();
            started = true;
            // Starts in the disconnected state: connection controls enabled, red lamp, read lock
            // cleared.
            comstatus = 0;
            // 19200 is preselected only if that string is one of the combo box items.
            ComBaudRate.SelectedItem = "19200";
            LoadMCData(0);
            // CM20 is the device name used at start-up. Its resolved name drives the tables below.
            textBox30.Text = "CM20";

            // The resolved name fills MBList and then ParaSetList, and settingviewupdate runs
            // after both are set. Import and export depend on both lists matching the same device.
            string RealName = FindRealName(textBox30.Text);
            SetMTable(RealName);
            SetParaList(RealName);
            settingviewupdate();
            // The read thread runs threadMR alongside the UI thread from here on, and comstatus
            // and ModbusReadThreadLock are the fields the UI code changes while it runs.
            ModbusReadThread = new Thread(new ThreadStart(threadMR));
            ModbusReadThread.Start();
            timer.Start();
        }
        /// <summary>
        /// Shared handler for the operation buttons. Each button's Tag holds the code to send; a
        /// Tag of "5", for example, writes 5 to register 0x0143.
        /// </summary>
        private void ACT_Click(object sender, EventArgs e)
        {
            // This conversion sits outside the try, so a Tag that isn't a number in the UInt16
            // range throws out of the handler instead of being logged.
            ushort oparetion = Convert.ToUInt16((sender as Button).Tag);

            try
            {
                // Write failures are only logged to the console; the user sees nothing and
                // comstatus is not changed.
                WriteSingleModbusData(FuncAddr, oparetion);
            }
            catch (Exception ex)
            {
                Console.WriteLine(DateTime.Now.ToString() + " " + ex.Message);
            }
        }
        /// <summary>
        /// Help viewer error: shows a message and closes the form in either supported language.
        /// With any other language the form stays open.
        /// </summary>
        private void axAcroPDF1_OnError(object sender, EventArgs e)
        {

            if(language == "zh-CHT")
            { MessageBox.Show("無法加載幫助文件！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close(); }
            else
                if(language == "en")
            {
                MessageBox.Show("Unable to load help file！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
            }
        }
        #region Tab BasicSetting
        /// <summary>
        /// Factory reset. Requires a connection, asks for confirmation, writes 1 to register 206
        /// and then takes the link down, because the drive has to be power-cycled before it can be
        /// used again.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // The early return happens only for the two supported languages; with any other
            // language the code falls through to the confirmation step even when not connected,
            // and that step shows nothing either.
            if (comstatus == 0)
            {
                if (language == "zh-CHT")
                {
                    MessageBox.Show("驅動器未連接！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    return;
                }
                else
                    if (language == "en")
                {
                    MessageBox.Show("The driver isn't connected！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            // Both language branches run the same steps; only the texts differ.
            if (language == "zh-CHT")
            {
                if (MessageBox.Show("確定要恢復出廠值嗎?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Sent while the link is still open, before comstatus = 0 unlocks the
                    // controls.
                    WriteData(206, 1);
                    // Setting 0 re-enables the connection controls and clears
                    // ModbusReadThreadLock. The lock is set again below, after the user has closed
                    // the message box.
                    comstatus = 0;
                    Thread.Sleep(500);
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("參數已重置，請斷電後連接！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The 400 ms pause on the UI thread separates setting the lock from disposing
                    // the Modbus master and closing the port.
                    ModbusReadThreadLock = true;
                    Thread.Sleep(400);
                    modbusmaster.Dispose();
                    mySerialPort.Close();
                }
            }
            else
                if (language == "en")
            {
                if (MessageBox.Show("Are you sure of a factory reset? ", "Alarm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    WriteData(206, 1);
                    comstatus = 0;
                    Thread.Sleep(500);
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("Pararmeters reset, please connter after power off! ", "Attention ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ModbusReadThreadLock = true;
                    Thread.Sleep(400);
                    modbusmaster.Dispose();
                    mySerialPort.Close();
                }
            }
        }
        /// <summary>
        /// Imports a .par file into MBDTValue. Each line must be "address&lt;TAB&gt;value". The
        /// address must belong to a saved MBList entry (save == 1) and the value must lie within
        /// that entry's Min..Max. The first bad line stops the import, but lines before it stay
        /// applied, and settingviewupdate then isn't called. A file of "12\t300\n13\t5", for
        /// example, with both addresses saved and both values in range, sets two slots and
        /// refreshes the view.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            int ParaLength = 0;
            try
            {
                // Only one existing .par file can be chosen. Cancelling the dialog skips
                // everything below without a message.
                OpenFileDialog openfile = new OpenFileDialog
                {
                    Filter = "par文件|*.par",
                    Multiselect = false,
                    Title = "打開文件",
                    ValidateNames = true,
                    CheckPathExists = true,
                    CheckFileExists = true,
                };
                if (openfile.ShowDialog() == DialogResult.OK && openfile.FileName != null)
                {
                    // Read in the system default code page. Export writes Big5, but the file holds
                    // only digits, tabs and newlines.
                    StreamReader reader = new StreamReader(openfile.FileName, System.Text.Encoding.Default);
                    //读取文件的内容

                    string line = reader.ReadToEnd();
                    string lines = line;

                    // ReadToEnd returns an empty string, not null, for an empty file, so the empty
                    // case is handled by the IsNullOrEmpty check below.
                    if (line != null)
                    {
                        reader.Close();
                        // An empty file gives the "file error" message. A file of only whitespace
                        // passes this check, trims to one empty line and then fails as a corrupt
                        // file.
                        if (!String.IsNullOrEmpty(lines))
                        {
                            //按照换行分割字符串
                            string[] array_data = lines.Trim().Split('\n');
                            // Split always returns at least one element, so ParaLength is at least
                            // 1 here.
                            ParaLength = array_data.Length;
                            if (ParaLength != 0)
                            {
                                // j advances only after a value is stored. Every other branch
                                // returns, so the loop can't stall on one line.
                                for (int j = 0; j < ParaLength; )
                                {
                                    //逐行读取
                                    string[] split_data = array_data[j].Split('\t');
                                    // Exactly two tab-separated fields are required. A third field
                                    // or a missing tab makes the file count as corrupt.
                                    if (split_data.Length == 2)
                                    {

                                        // Only saved entries (save == 1) qualify. A non-numeric
                                        // address throws here and ends in the outer catch, with
                                        // "import failed".
                                        int index1 = MBList.FindIndex(t=>(t.save==1)&&(t.addr == Convert.ToUInt16(split_data[0])));
                                        if (index1 >= 0)
                                        {
                                            MBTable tb1 = MBList[index1];
                                            // Windows line endings are fine: the trailing '\r' is
                                            // whitespace, which Int64 parsing accepts, so "300\r"
                                            // becomes 300.
                                            long value1 = Convert.ToInt64(split_data[1]);
                                            // Both bounds are inclusive. With Min 0 and Max 100,
                                            // for example, 100 is stored and 101 stops the import
                                            // with the address as the caption.
                                            if ((value1 > tb1.Max) || (value1 < tb1.Min))
                                            {
                                                if (language == "zh-CHT")
                                                { MessageBox.Show("參數校驗錯誤！", Convert.ToUInt16(split_data[0]).ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                                else
                                                if (language == "en")
                                                { MessageBox.Show("Pararmeter vaildation error!", Convert.ToUInt16(split_data[0]).ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                                return;
                                            }
                                            else
                                            {
                                                // If an address appears twice, the later line
                                                // overwrites the earlier value.
                                                MBDTValue[tb1.valueindex] = value1;
                                                j++;
                                            }
                                        }
                                        else
                                        {
                                            if(language == "zh-CHT")
                                            { MessageBox.Show("參數錯誤！", Convert.ToUInt16(split_data[0]).ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                            else
                                                if(language == "en")
                                            { MessageBox.Show("Pararmeter error!", Convert.ToUInt16(split_data[0]).ToString(), MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                            return;
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Wrong field count: stop and report the file as corrupt.
                                        if(language == "zh-CHT")
                                        { MessageBox.Show("文件已損壞！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                        else
                                            if(language == "en")
                                        { MessageBox.Show("the file is currupted!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                        return;
                                    }
                                }
                                // Refreshes the view only after every line was accepted.
                                settingviewupdate();
                            }
                            else
                            {
                                if(language == "zh-CHT")
                                { MessageBox.Show("空文件！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                else
                                    if(language == "en")
                                { MessageBox.Show("Empty file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                                
                            }
                        }
                        else
                        {
                            if(language == "zh-CHT")
                            { MessageBox.Show("文件錯誤！", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                            else
                                if(language == "en")
                            { MessageBox.Show("file error！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); return; }
                            
                        }
                    }
                    // Expected line count is the total row count of all ParaSetList tables. With
                    // tables of 20 and 15 rows, for example, a 30-line file shows the
                    // partial-import notice before the completion message.
                    int lengthsrc = 0;
                    foreach (var temp in ParaSetList)
                    {
                        lengthsrc += temp.GetLength(0);
                    }
                    // A mismatch still counts as a successful import; it only adds an extra
                    // notice.
                    if (ParaLength != lengthsrc)
                    {
                        if(language == "zh-CHT")
                            MessageBox.Show("部分參數已導入，請檢查確認！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            if(language == "en")
                            MessageBox.Show("some parameter has been imported, please check to confirm!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if(language == "zh-CHT")
                        MessageBox.Show("參數導入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        if(language == "en")
                        MessageBox.Show("Parameter import is complete！", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Parse errors and file read errors arrive here; values stored before the error
                // are kept.
                Console.WriteLine(DateTime.Now.ToString() + " " + ex.Message);
                if(language == "zh-CHT")
                    MessageBox.Show("參數導入失敗", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    if(language == "en")
                    MessageBox.Show("Parameter import failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Exports every ParaSetList row as "address&lt;TAB&gt;value\n" in Big5, taking values from
        /// MBDTValue. Rows follow ParaSetList order, so re-importing the file matches the expected
        /// line count and shows no partial notice.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = "par文件|*.par",
                    FilterIndex = 1,
                    RestoreDirectory = true

                };
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string phthh=saveFileDialog.FileName.ToString();
                    string path = phthh.Substring(phthh.LastIndexOf("\\") + 1);
                    //创建文件写入流
                    FileStream fs = new FileStream(phthh, FileMode.Create);
                    //创建流写入器
                    StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("big5"));
                    //写入信息
                    foreach (var temp in ParaSetList)
                    {
                        // Row count of one table; column 0 of each row holds the register address
                        // as text.
                        int length = temp.GetLength(0);

                        //逐行读取
                        for (int j = 0; j < length; j++)
                        {
                            // The address text must parse as a UInt16, otherwise the catch reports
                            // "export failed".
                            ushort add = Convert.ToUInt16(temp[j,0]);
                            // Uses the same save == 1 rule as import, so an exported file can be
                            // read back.
                            int index1 = MBList.FindIndex(t => (t.save == 1) && (t.addr == add));
                            // If the address has no saved entry, FindIndex returns -1 and this
                            // indexing throws, which ends in the export-failed message.
                            MBTable tb1 = MBList[index1];
                            String stw = add.ToString();
                            stw = stw + '\t';
                            // Writes the displayed setting values, not the other value array.
                            stw += MBDTValue[tb1.valueindex].ToString();
                            // Lines end in '\n' only, which is the separator the import splits on.
                            sw.Write(stw + '\n');

                        }
                    }
                    // Flush and close run only on success; the completion message follows.
                    sw.Flush();//清空緩沖區
                    sw.Close();
                    if (language == "zh-CHT")
                        MessageBox.Show("參數匯出完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        if (language == "en")
                        MessageBox.Show("Parameter export is complete!", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {

                Console.WriteLine(DateTime.Now.ToString() + " " + ex.Message);
                if (language == "zh-CHT")
                    MessageBox.Show("參數匯出失敗", "錯誤", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                else
                    if (language == "en")
                    MessageBox.Show("Parameter export failed", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

    }
}
