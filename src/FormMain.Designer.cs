namespace BRAVOTIX
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, places and wires the controls. Texts and list items come from FormMain.resx
        /// (and FormMain.zh-CHT.resx), which MultiLanguage.LoadLanguage applies again at every
        /// start. No combo with a handler gets a selection here. dataGridSetting_CellValidated also
        /// runs at CellEndEdit: Mono's grid raises CellValidated before it stores a typed value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.TabPage = new System.Windows.Forms.TabControl();
            this.Page_Comm = new System.Windows.Forms.TabPage();
            this.Page_UserSet = new System.Windows.Forms.TabPage();
            this.Page_ParaSet = new System.Windows.Forms.TabPage();
            this.Page_MultiCon = new System.Windows.Forms.TabPage();
            this.labelSerialport = new System.Windows.Forms.Label();
            this.SerialportNO = new System.Windows.Forms.ComboBox();
            this.CommRefresh = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.ComBaudRate = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.DeviceAddr = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.DeviceID = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.ConnectButton = new System.Windows.Forms.Button();
            this.DisConnectButton = new System.Windows.Forms.Button();
            this.SearchDevice = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label18 = new System.Windows.Forms.Label();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox_Lan = new System.Windows.Forms.ComboBox();
            this.LOGOBox = new System.Windows.Forms.PictureBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.dataGridSetting = new System.Windows.Forms.DataGridView();
            this.PraData_Addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PraData_Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PraData_Range = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.實際參數 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PraData_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label16 = new System.Windows.Forms.Label();
            this.PrarNote = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.MCdataView = new System.Windows.Forms.DataGridView();
            this.段號 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Note = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copy = new System.Windows.Forms.ToolStripMenuItem();
            this.past = new System.Windows.Forms.ToolStripMenuItem();
            this.cut = new System.Windows.Forms.ToolStripMenuItem();
            this.delete = new System.Windows.Forms.ToolStripMenuItem();
            this.Insert = new System.Windows.Forms.ToolStripMenuItem();
            this.InsertCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_EN = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button14 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.button42 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ErrorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.基本設定 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.button8 = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.button6 = new System.Windows.Forms.Button();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.button2 = new System.Windows.Forms.Button();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.checkBoxout1 = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.checkBoxout2 = new System.Windows.Forms.CheckBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.checkBoxout3 = new System.Windows.Forms.CheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.checkBoxout4 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.SPDSTART = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.timerserch = new System.Windows.Forms.Timer(this.components);
            this.TabPage.SuspendLayout();
            this.SuspendLayout();
            //
            // TabPage
            //
            this.TabPage.Controls.Add(this.Page_Comm);
            this.TabPage.Controls.Add(this.Page_UserSet);
            this.TabPage.Controls.Add(this.Page_ParaSet);
            this.TabPage.Controls.Add(this.Page_MultiCon);
            this.TabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabPage.Name = "TabPage";
            this.TabPage.SelectedIndex = 0;
            this.TabPage.SelectedIndexChanged += new System.EventHandler(this.TabPage_SelectedIndexChanged);
            //
            // Page_Comm
            //
            this.Page_Comm.Controls.Add(this.labelSerialport);
            this.Page_Comm.Controls.Add(this.SerialportNO);
            this.Page_Comm.Controls.Add(this.CommRefresh);
            this.Page_Comm.Controls.Add(this.label70);
            this.Page_Comm.Controls.Add(this.ComBaudRate);
            this.Page_Comm.Controls.Add(this.label71);
            this.Page_Comm.Controls.Add(this.DeviceAddr);
            this.Page_Comm.Controls.Add(this.label54);
            this.Page_Comm.Controls.Add(this.DeviceID);
            this.Page_Comm.Controls.Add(this.checkBox1);
            this.Page_Comm.Controls.Add(this.checkBox2);
            this.Page_Comm.Controls.Add(this.ConnectButton);
            this.Page_Comm.Controls.Add(this.DisConnectButton);
            this.Page_Comm.Controls.Add(this.SearchDevice);
            this.Page_Comm.Controls.Add(this.button9);
            this.Page_Comm.Controls.Add(this.progressBar1);
            this.Page_Comm.Controls.Add(this.label18);
            this.Page_Comm.Controls.Add(this.pictureBox16);
            this.Page_Comm.Controls.Add(this.label73);
            this.Page_Comm.Controls.Add(this.label19);
            this.Page_Comm.Controls.Add(this.comboBox_Lan);
            this.Page_Comm.Controls.Add(this.LOGOBox);
            this.Page_Comm.Name = "Page_Comm";
            this.labelSerialport.Location = new System.Drawing.Point(30, 30);
            this.labelSerialport.Name = "labelSerialport";
            this.labelSerialport.Size = new System.Drawing.Size(130, 23);
            this.SerialportNO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SerialportNO.Location = new System.Drawing.Point(170, 27);
            this.SerialportNO.Name = "SerialportNO";
            this.SerialportNO.Size = new System.Drawing.Size(160, 23);
            this.CommRefresh.Location = new System.Drawing.Point(345, 25);
            this.CommRefresh.Name = "CommRefresh";
            this.CommRefresh.Size = new System.Drawing.Size(100, 27);
            this.CommRefresh.Click += new System.EventHandler(this.CommRefresh_Click);
            this.label70.Location = new System.Drawing.Point(30, 70);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(130, 23);
            this.ComBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComBaudRate.Items.AddRange(new object[] {
            resources.GetString("ComBaudRate.Items"),
            resources.GetString("ComBaudRate.Items1"),
            resources.GetString("ComBaudRate.Items2"),
            resources.GetString("ComBaudRate.Items3"),
            resources.GetString("ComBaudRate.Items4"),
            resources.GetString("ComBaudRate.Items5"),
            resources.GetString("ComBaudRate.Items6")});
            this.ComBaudRate.Location = new System.Drawing.Point(170, 67);
            this.ComBaudRate.Name = "ComBaudRate";
            this.ComBaudRate.Size = new System.Drawing.Size(160, 23);
            this.label71.Location = new System.Drawing.Point(30, 110);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(130, 23);
            this.DeviceAddr.Location = new System.Drawing.Point(170, 107);
            this.DeviceAddr.Name = "DeviceAddr";
            this.DeviceAddr.Size = new System.Drawing.Size(160, 23);
            this.label54.Location = new System.Drawing.Point(30, 150);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(130, 23);
            this.DeviceID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeviceID.Location = new System.Drawing.Point(170, 147);
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.Size = new System.Drawing.Size(160, 23);
            this.checkBox1.Location = new System.Drawing.Point(30, 190);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(300, 24);
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.checkBox2.Location = new System.Drawing.Point(30, 220);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(300, 24);
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            this.ConnectButton.Location = new System.Drawing.Point(30, 260);
            this.ConnectButton.Name = "ConnectButton";
            this.ConnectButton.Size = new System.Drawing.Size(120, 30);
            this.ConnectButton.Click += new System.EventHandler(this.ConnectButton_Click);
            this.DisConnectButton.Location = new System.Drawing.Point(160, 260);
            this.DisConnectButton.Name = "DisConnectButton";
            this.DisConnectButton.Size = new System.Drawing.Size(120, 30);
            this.DisConnectButton.Click += new System.EventHandler(this.DisConnectButton_Click);
            this.SearchDevice.Location = new System.Drawing.Point(30, 300);
            this.SearchDevice.Name = "SearchDevice";
            this.SearchDevice.Size = new System.Drawing.Size(120, 30);
            this.SearchDevice.Click += new System.EventHandler(this.SearchDevice_Click);
            this.button9.Location = new System.Drawing.Point(160, 300);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 30);
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.progressBar1.Location = new System.Drawing.Point(30, 345);
            this.progressBar1.Maximum = 250;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(415, 20);
            this.label18.Location = new System.Drawing.Point(30, 370);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(300, 23);
            this.label18.Visible = false;
            this.pictureBox16.Location = new System.Drawing.Point(30, 410);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(24, 24);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label73.Location = new System.Drawing.Point(62, 412);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(268, 23);
            this.label19.Location = new System.Drawing.Point(30, 460);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 23);
            this.comboBox_Lan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Lan.Items.AddRange(new object[] {
            resources.GetString("comboBox_Lan.Items"),
            resources.GetString("comboBox_Lan.Items1")});
            this.comboBox_Lan.Location = new System.Drawing.Point(170, 457);
            this.comboBox_Lan.Name = "comboBox_Lan";
            this.comboBox_Lan.Size = new System.Drawing.Size(160, 23);
            this.comboBox_Lan.SelectedIndexChanged += new System.EventHandler(this.comboBox_Lan_SelectedIndexChanged);
            this.comboBox_Lan.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Lan_SelectionChangeCommitted);
            this.LOGOBox.Image = global::BRAVOTIX.Properties.Resources.LOGO_mivador;
            this.LOGOBox.Location = new System.Drawing.Point(520, 30);
            this.LOGOBox.Name = "LOGOBox";
            this.LOGOBox.Size = new System.Drawing.Size(400, 200);
            this.LOGOBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            //
            // Page_UserSet
            //
            this.Page_UserSet.Controls.Add(this.flowLayoutPanel1);
            this.Page_UserSet.Controls.Add(this.groupBox6);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.textBox2);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.textBox37);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.textBox44);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.textBox45);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.textBox46);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.textBox51);
            this.groupBox6.Controls.Add(this.label52);
            this.groupBox6.Controls.Add(this.textBox52);
            this.Page_UserSet.Controls.Add(this.groupBox1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBox30);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.textBox43);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.textBox42);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.textBox6);
            this.Page_UserSet.Controls.Add(this.基本設定);
            this.基本設定.Controls.Add(this.label17);
            this.基本設定.Controls.Add(this.comboBox13);
            this.基本設定.Controls.Add(this.label3);
            this.基本設定.Controls.Add(this.textBox3);
            this.基本設定.Controls.Add(this.label11);
            this.基本設定.Controls.Add(this.textBox11);
            this.基本設定.Controls.Add(this.label15);
            this.基本設定.Controls.Add(this.comboBox17);
            this.基本設定.Controls.Add(this.label69);
            this.基本設定.Controls.Add(this.textBox19);
            this.基本設定.Controls.Add(this.button7);
            this.Page_UserSet.Controls.Add(this.groupBox8);
            this.groupBox8.Controls.Add(this.pictureBox2);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.comboBox8);
            this.groupBox8.Controls.Add(this.button8);
            this.groupBox8.Controls.Add(this.pictureBox3);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.comboBox1);
            this.groupBox8.Controls.Add(this.button4);
            this.groupBox8.Controls.Add(this.pictureBox4);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.comboBox3);
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Controls.Add(this.pictureBox5);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.comboBox7);
            this.groupBox8.Controls.Add(this.button6);
            this.groupBox8.Controls.Add(this.pictureBox6);
            this.groupBox8.Controls.Add(this.label36);
            this.groupBox8.Controls.Add(this.comboBox6);
            this.groupBox8.Controls.Add(this.button3);
            this.groupBox8.Controls.Add(this.pictureBox7);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.comboBox4);
            this.groupBox8.Controls.Add(this.button2);
            this.groupBox8.Controls.Add(this.pictureBox8);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.comboBox5);
            this.groupBox8.Controls.Add(this.button1);
            this.Page_UserSet.Controls.Add(this.groupBox9);
            this.groupBox9.Controls.Add(this.button32);
            this.groupBox9.Controls.Add(this.button33);
            this.groupBox9.Controls.Add(this.button34);
            this.groupBox9.Controls.Add(this.button35);
            this.groupBox9.Controls.Add(this.button36);
            this.groupBox9.Controls.Add(this.button37);
            this.groupBox9.Controls.Add(this.button38);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Controls.Add(this.textBox4);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.textBox9);
            this.Page_UserSet.Controls.Add(this.groupBox3);
            this.groupBox3.Controls.Add(this.pictureBox9);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.comboBox9);
            this.groupBox3.Controls.Add(this.checkBoxout1);
            this.groupBox3.Controls.Add(this.pictureBox10);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.comboBox10);
            this.groupBox3.Controls.Add(this.checkBoxout2);
            this.groupBox3.Controls.Add(this.pictureBox11);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.comboBox11);
            this.groupBox3.Controls.Add(this.checkBoxout3);
            this.groupBox3.Controls.Add(this.pictureBox12);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.comboBox12);
            this.groupBox3.Controls.Add(this.checkBoxout4);
            this.Page_UserSet.Controls.Add(this.groupBox4);
            this.groupBox4.Controls.Add(this.label41);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.textBox26);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.textBox18);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.textBox13);
            this.Page_UserSet.Controls.Add(this.button18);
            this.Page_UserSet.Controls.Add(this.button19);
            this.Page_UserSet.Controls.Add(this.button20);
            this.Page_UserSet.Controls.Add(this.button21);
            this.Page_UserSet.Controls.Add(this.SPDSTART);
            this.Page_UserSet.Controls.Add(this.button22);
            this.Page_UserSet.Controls.Add(this.button23);
            this.Page_UserSet.Controls.Add(this.button28);
            this.Page_UserSet.Controls.Add(this.button29);
            this.Page_UserSet.Controls.Add(this.button24);
            this.Page_UserSet.Controls.Add(this.button25);
            this.Page_UserSet.Name = "Page_UserSet";
            this.flowLayoutPanel1.Controls.Add(this.dataGridView1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(320, 245);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(660, 250);
            this.flowLayoutPanel1.Visible = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Time,
            this.ErrorCode});
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(650, 240);
            this.No.Name = "No";
            this.No.Width = 100;
            this.Time.Name = "Time";
            this.Time.Width = 150;
            this.ErrorCode.Name = "ErrorCode";
            this.ErrorCode.Width = 370;
            this.groupBox6.Location = new System.Drawing.Point(10, 5);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(300, 225);
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.textBox2.Location = new System.Drawing.Point(145, 22);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(145, 23);
            this.textBox2.ReadOnly = true;
            this.label29.Location = new System.Drawing.Point(10, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(130, 20);
            this.textBox37.Location = new System.Drawing.Point(145, 50);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(145, 23);
            this.textBox37.ReadOnly = true;
            this.label44.Location = new System.Drawing.Point(10, 80);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(130, 20);
            this.textBox44.Location = new System.Drawing.Point(145, 78);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(145, 23);
            this.textBox44.ReadOnly = true;
            this.label45.Location = new System.Drawing.Point(10, 108);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(130, 20);
            this.textBox45.Location = new System.Drawing.Point(145, 106);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(145, 23);
            this.textBox45.ReadOnly = true;
            this.label46.Location = new System.Drawing.Point(10, 136);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(130, 20);
            this.textBox46.Location = new System.Drawing.Point(145, 134);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(145, 23);
            this.textBox46.ReadOnly = true;
            this.label51.Location = new System.Drawing.Point(10, 164);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 20);
            this.textBox51.Location = new System.Drawing.Point(145, 162);
            this.textBox51.Name = "textBox51";
            this.textBox51.Size = new System.Drawing.Size(145, 23);
            this.textBox51.ReadOnly = true;
            this.label52.Location = new System.Drawing.Point(10, 192);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 20);
            this.textBox52.Location = new System.Drawing.Point(145, 190);
            this.textBox52.Name = "textBox52";
            this.textBox52.Size = new System.Drawing.Size(145, 23);
            this.textBox52.ReadOnly = true;
            this.groupBox1.Location = new System.Drawing.Point(10, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 165);
            this.label14.Location = new System.Drawing.Point(10, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(130, 20);
            this.textBox30.Location = new System.Drawing.Point(145, 22);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(145, 23);
            this.textBox30.ReadOnly = true;
            this.label43.Location = new System.Drawing.Point(10, 52);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(130, 20);
            this.textBox43.Location = new System.Drawing.Point(145, 50);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(145, 23);
            this.textBox43.ReadOnly = true;
            this.label42.Location = new System.Drawing.Point(10, 80);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(130, 20);
            this.textBox42.Location = new System.Drawing.Point(145, 78);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(145, 23);
            this.textBox42.ReadOnly = true;
            this.label21.Location = new System.Drawing.Point(10, 108);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(130, 20);
            this.textBox5.Location = new System.Drawing.Point(145, 106);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(145, 23);
            this.textBox5.ReadOnly = true;
            this.label22.Location = new System.Drawing.Point(10, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(130, 20);
            this.textBox6.Location = new System.Drawing.Point(145, 134);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(145, 23);
            this.textBox6.ReadOnly = true;
            this.基本設定.Location = new System.Drawing.Point(10, 405);
            this.基本設定.Name = "基本設定";
            this.基本設定.Size = new System.Drawing.Size(300, 200);
            this.label17.Location = new System.Drawing.Point(10, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(130, 20);
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Items.AddRange(new object[] {
            resources.GetString("comboBox13.Items"),
            resources.GetString("comboBox13.Items1")});
            this.comboBox13.Location = new System.Drawing.Point(145, 22);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(145, 23);
            this.comboBox13.Tag = "244";
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.PluseMode_SelectedIndexChanged);
            this.label3.Location = new System.Drawing.Point(10, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.textBox3.Location = new System.Drawing.Point(145, 50);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(145, 23);
            this.textBox3.Tag = "301";
            this.textBox3.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox3.Validated += new System.EventHandler(this.textBox_Validated);
            this.label11.Location = new System.Drawing.Point(10, 80);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 20);
            this.textBox11.Location = new System.Drawing.Point(145, 78);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(145, 23);
            this.textBox11.Tag = "308";
            this.textBox11.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox11.Validated += new System.EventHandler(this.textBox_Validated);
            this.label15.Location = new System.Drawing.Point(10, 108);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 20);
            this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox17.Items.AddRange(new object[] {
            resources.GetString("comboBox17.Items"),
            resources.GetString("comboBox17.Items1"),
            resources.GetString("comboBox17.Items2"),
            resources.GetString("comboBox17.Items3"),
            resources.GetString("comboBox17.Items4"),
            resources.GetString("comboBox17.Items5"),
            resources.GetString("comboBox17.Items6"),
            resources.GetString("comboBox17.Items7"),
            resources.GetString("comboBox17.Items8"),
            resources.GetString("comboBox17.Items9"),
            resources.GetString("comboBox17.Items10"),
            resources.GetString("comboBox17.Items11"),
            resources.GetString("comboBox17.Items12"),
            resources.GetString("comboBox17.Items13"),
            resources.GetString("comboBox17.Items14"),
            resources.GetString("comboBox17.Items15"),
            resources.GetString("comboBox17.Items16"),
            resources.GetString("comboBox17.Items17")});
            this.comboBox17.Location = new System.Drawing.Point(145, 106);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(145, 23);
            this.comboBox17.Tag = "305";
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.HomeMode_SelectedIndexChanged);
            this.label69.Location = new System.Drawing.Point(10, 136);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(130, 20);
            this.textBox19.Location = new System.Drawing.Point(145, 134);
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(145, 23);
            this.textBox19.Tag = "309";
            this.textBox19.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox19.Validated += new System.EventHandler(this.textBox_Validated);
            this.button7.Location = new System.Drawing.Point(10, 163);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(280, 28);
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.groupBox8.Location = new System.Drawing.Point(320, 5);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(340, 235);
            this.pictureBox2.Location = new System.Drawing.Point(10, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label7.Location = new System.Drawing.Point(35, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 20);
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Items.AddRange(new object[] {
            resources.GetString("comboBox8.Items"),
            resources.GetString("comboBox8.Items1"),
            resources.GetString("comboBox8.Items2"),
            resources.GetString("comboBox8.Items3"),
            resources.GetString("comboBox8.Items4"),
            resources.GetString("comboBox8.Items5"),
            resources.GetString("comboBox8.Items6"),
            resources.GetString("comboBox8.Items7"),
            resources.GetString("comboBox8.Items8"),
            resources.GetString("comboBox8.Items9"),
            resources.GetString("comboBox8.Items10"),
            resources.GetString("comboBox8.Items11"),
            resources.GetString("comboBox8.Items12"),
            resources.GetString("comboBox8.Items13"),
            resources.GetString("comboBox8.Items14"),
            resources.GetString("comboBox8.Items15"),
            resources.GetString("comboBox8.Items16"),
            resources.GetString("comboBox8.Items17"),
            resources.GetString("comboBox8.Items18"),
            resources.GetString("comboBox8.Items19"),
            resources.GetString("comboBox8.Items20"),
            resources.GetString("comboBox8.Items21"),
            resources.GetString("comboBox8.Items22"),
            resources.GetString("comboBox8.Items23"),
            resources.GetString("comboBox8.Items24"),
            resources.GetString("comboBox8.Items25"),
            resources.GetString("comboBox8.Items26"),
            resources.GetString("comboBox8.Items27"),
            resources.GetString("comboBox8.Items28"),
            resources.GetString("comboBox8.Items29")});
            this.comboBox8.Location = new System.Drawing.Point(80, 22);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(190, 23);
            this.comboBox8.Tag = "400";
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button8.Location = new System.Drawing.Point(275, 21);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 25);
            this.button8.Tag = "410";
            this.button8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox3.Location = new System.Drawing.Point(10, 53);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label4.Location = new System.Drawing.Point(35, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 20);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            resources.GetString("comboBox1.Items"),
            resources.GetString("comboBox1.Items1"),
            resources.GetString("comboBox1.Items2"),
            resources.GetString("comboBox1.Items3"),
            resources.GetString("comboBox1.Items4"),
            resources.GetString("comboBox1.Items5"),
            resources.GetString("comboBox1.Items6"),
            resources.GetString("comboBox1.Items7"),
            resources.GetString("comboBox1.Items8"),
            resources.GetString("comboBox1.Items9"),
            resources.GetString("comboBox1.Items10"),
            resources.GetString("comboBox1.Items11"),
            resources.GetString("comboBox1.Items12"),
            resources.GetString("comboBox1.Items13"),
            resources.GetString("comboBox1.Items14"),
            resources.GetString("comboBox1.Items15"),
            resources.GetString("comboBox1.Items16"),
            resources.GetString("comboBox1.Items17"),
            resources.GetString("comboBox1.Items18"),
            resources.GetString("comboBox1.Items19"),
            resources.GetString("comboBox1.Items20"),
            resources.GetString("comboBox1.Items21"),
            resources.GetString("comboBox1.Items22"),
            resources.GetString("comboBox1.Items23"),
            resources.GetString("comboBox1.Items24"),
            resources.GetString("comboBox1.Items25"),
            resources.GetString("comboBox1.Items26"),
            resources.GetString("comboBox1.Items27"),
            resources.GetString("comboBox1.Items28"),
            resources.GetString("comboBox1.Items29")});
            this.comboBox1.Location = new System.Drawing.Point(80, 52);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(190, 23);
            this.comboBox1.Tag = "401";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button4.Location = new System.Drawing.Point(275, 51);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(55, 25);
            this.button4.Tag = "411";
            this.button4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox4.Location = new System.Drawing.Point(10, 83);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label5.Location = new System.Drawing.Point(35, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 20);
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Items.AddRange(new object[] {
            resources.GetString("comboBox3.Items"),
            resources.GetString("comboBox3.Items1"),
            resources.GetString("comboBox3.Items2"),
            resources.GetString("comboBox3.Items3"),
            resources.GetString("comboBox3.Items4"),
            resources.GetString("comboBox3.Items5"),
            resources.GetString("comboBox3.Items6"),
            resources.GetString("comboBox3.Items7"),
            resources.GetString("comboBox3.Items8"),
            resources.GetString("comboBox3.Items9"),
            resources.GetString("comboBox3.Items10"),
            resources.GetString("comboBox3.Items11"),
            resources.GetString("comboBox3.Items12"),
            resources.GetString("comboBox3.Items13"),
            resources.GetString("comboBox3.Items14"),
            resources.GetString("comboBox3.Items15"),
            resources.GetString("comboBox3.Items16"),
            resources.GetString("comboBox3.Items17"),
            resources.GetString("comboBox3.Items18"),
            resources.GetString("comboBox3.Items19"),
            resources.GetString("comboBox3.Items20"),
            resources.GetString("comboBox3.Items21"),
            resources.GetString("comboBox3.Items22"),
            resources.GetString("comboBox3.Items23"),
            resources.GetString("comboBox3.Items24"),
            resources.GetString("comboBox3.Items25"),
            resources.GetString("comboBox3.Items26"),
            resources.GetString("comboBox3.Items27"),
            resources.GetString("comboBox3.Items28"),
            resources.GetString("comboBox3.Items29")});
            this.comboBox3.Location = new System.Drawing.Point(80, 82);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(190, 23);
            this.comboBox3.Tag = "402";
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button5.Location = new System.Drawing.Point(275, 81);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(55, 25);
            this.button5.Tag = "412";
            this.button5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox5.Location = new System.Drawing.Point(10, 113);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label6.Location = new System.Drawing.Point(35, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 20);
            this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox7.Items.AddRange(new object[] {
            resources.GetString("comboBox7.Items"),
            resources.GetString("comboBox7.Items1"),
            resources.GetString("comboBox7.Items2"),
            resources.GetString("comboBox7.Items3"),
            resources.GetString("comboBox7.Items4"),
            resources.GetString("comboBox7.Items5"),
            resources.GetString("comboBox7.Items6"),
            resources.GetString("comboBox7.Items7"),
            resources.GetString("comboBox7.Items8"),
            resources.GetString("comboBox7.Items9"),
            resources.GetString("comboBox7.Items10"),
            resources.GetString("comboBox7.Items11"),
            resources.GetString("comboBox7.Items12"),
            resources.GetString("comboBox7.Items13"),
            resources.GetString("comboBox7.Items14"),
            resources.GetString("comboBox7.Items15"),
            resources.GetString("comboBox7.Items16"),
            resources.GetString("comboBox7.Items17"),
            resources.GetString("comboBox7.Items18"),
            resources.GetString("comboBox7.Items19"),
            resources.GetString("comboBox7.Items20"),
            resources.GetString("comboBox7.Items21"),
            resources.GetString("comboBox7.Items22"),
            resources.GetString("comboBox7.Items23"),
            resources.GetString("comboBox7.Items24"),
            resources.GetString("comboBox7.Items25"),
            resources.GetString("comboBox7.Items26"),
            resources.GetString("comboBox7.Items27"),
            resources.GetString("comboBox7.Items28"),
            resources.GetString("comboBox7.Items29")});
            this.comboBox7.Location = new System.Drawing.Point(80, 112);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(190, 23);
            this.comboBox7.Tag = "403";
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button6.Location = new System.Drawing.Point(275, 111);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(55, 25);
            this.button6.Tag = "413";
            this.button6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox6.Location = new System.Drawing.Point(10, 143);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label36.Location = new System.Drawing.Point(35, 145);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 20);
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Items.AddRange(new object[] {
            resources.GetString("comboBox6.Items"),
            resources.GetString("comboBox6.Items1"),
            resources.GetString("comboBox6.Items2"),
            resources.GetString("comboBox6.Items3"),
            resources.GetString("comboBox6.Items4"),
            resources.GetString("comboBox6.Items5"),
            resources.GetString("comboBox6.Items6"),
            resources.GetString("comboBox6.Items7"),
            resources.GetString("comboBox6.Items8"),
            resources.GetString("comboBox6.Items9"),
            resources.GetString("comboBox6.Items10"),
            resources.GetString("comboBox6.Items11"),
            resources.GetString("comboBox6.Items12"),
            resources.GetString("comboBox6.Items13"),
            resources.GetString("comboBox6.Items14"),
            resources.GetString("comboBox6.Items15"),
            resources.GetString("comboBox6.Items16"),
            resources.GetString("comboBox6.Items17"),
            resources.GetString("comboBox6.Items18"),
            resources.GetString("comboBox6.Items19"),
            resources.GetString("comboBox6.Items20"),
            resources.GetString("comboBox6.Items21"),
            resources.GetString("comboBox6.Items22"),
            resources.GetString("comboBox6.Items23"),
            resources.GetString("comboBox6.Items24"),
            resources.GetString("comboBox6.Items25"),
            resources.GetString("comboBox6.Items26"),
            resources.GetString("comboBox6.Items27"),
            resources.GetString("comboBox6.Items28"),
            resources.GetString("comboBox6.Items29")});
            this.comboBox6.Location = new System.Drawing.Point(80, 142);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(190, 23);
            this.comboBox6.Tag = "404";
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button3.Location = new System.Drawing.Point(275, 141);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(55, 25);
            this.button3.Tag = "414";
            this.button3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox7.Location = new System.Drawing.Point(10, 173);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label37.Location = new System.Drawing.Point(35, 175);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(45, 20);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            resources.GetString("comboBox4.Items"),
            resources.GetString("comboBox4.Items1"),
            resources.GetString("comboBox4.Items2"),
            resources.GetString("comboBox4.Items3"),
            resources.GetString("comboBox4.Items4"),
            resources.GetString("comboBox4.Items5"),
            resources.GetString("comboBox4.Items6"),
            resources.GetString("comboBox4.Items7"),
            resources.GetString("comboBox4.Items8"),
            resources.GetString("comboBox4.Items9"),
            resources.GetString("comboBox4.Items10"),
            resources.GetString("comboBox4.Items11"),
            resources.GetString("comboBox4.Items12"),
            resources.GetString("comboBox4.Items13"),
            resources.GetString("comboBox4.Items14"),
            resources.GetString("comboBox4.Items15"),
            resources.GetString("comboBox4.Items16"),
            resources.GetString("comboBox4.Items17"),
            resources.GetString("comboBox4.Items18"),
            resources.GetString("comboBox4.Items19"),
            resources.GetString("comboBox4.Items20"),
            resources.GetString("comboBox4.Items21"),
            resources.GetString("comboBox4.Items22"),
            resources.GetString("comboBox4.Items23"),
            resources.GetString("comboBox4.Items24"),
            resources.GetString("comboBox4.Items25"),
            resources.GetString("comboBox4.Items26"),
            resources.GetString("comboBox4.Items27"),
            resources.GetString("comboBox4.Items28"),
            resources.GetString("comboBox4.Items29")});
            this.comboBox4.Location = new System.Drawing.Point(80, 172);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(190, 23);
            this.comboBox4.Tag = "405";
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button2.Location = new System.Drawing.Point(275, 171);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(55, 25);
            this.button2.Tag = "415";
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.pictureBox8.Location = new System.Drawing.Point(10, 203);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label2.Location = new System.Drawing.Point(35, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 20);
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Items.AddRange(new object[] {
            resources.GetString("comboBox5.Items"),
            resources.GetString("comboBox5.Items1"),
            resources.GetString("comboBox5.Items2"),
            resources.GetString("comboBox5.Items3"),
            resources.GetString("comboBox5.Items4"),
            resources.GetString("comboBox5.Items5"),
            resources.GetString("comboBox5.Items6"),
            resources.GetString("comboBox5.Items7"),
            resources.GetString("comboBox5.Items8"),
            resources.GetString("comboBox5.Items9"),
            resources.GetString("comboBox5.Items10"),
            resources.GetString("comboBox5.Items11"),
            resources.GetString("comboBox5.Items12"),
            resources.GetString("comboBox5.Items13"),
            resources.GetString("comboBox5.Items14"),
            resources.GetString("comboBox5.Items15"),
            resources.GetString("comboBox5.Items16"),
            resources.GetString("comboBox5.Items17"),
            resources.GetString("comboBox5.Items18"),
            resources.GetString("comboBox5.Items19"),
            resources.GetString("comboBox5.Items20"),
            resources.GetString("comboBox5.Items21"),
            resources.GetString("comboBox5.Items22"),
            resources.GetString("comboBox5.Items23"),
            resources.GetString("comboBox5.Items24"),
            resources.GetString("comboBox5.Items25"),
            resources.GetString("comboBox5.Items26"),
            resources.GetString("comboBox5.Items27"),
            resources.GetString("comboBox5.Items28"),
            resources.GetString("comboBox5.Items29")});
            this.comboBox5.Location = new System.Drawing.Point(80, 202);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(190, 23);
            this.comboBox5.Tag = "406";
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.controlmode_SelectedIndexChanged);
            this.button1.Location = new System.Drawing.Point(275, 201);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(55, 25);
            this.button1.Tag = "416";
            this.button1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseDown);
            this.button1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseUp);
            this.groupBox9.Location = new System.Drawing.Point(320, 245);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(340, 125);
            this.button32.Location = new System.Drawing.Point(10, 22);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(42, 28);
            this.button32.Tag = "410";
            this.button32.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button33.Location = new System.Drawing.Point(56, 22);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(42, 28);
            this.button33.Tag = "411";
            this.button33.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button34.Location = new System.Drawing.Point(102, 22);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(42, 28);
            this.button34.Tag = "412";
            this.button34.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button35.Location = new System.Drawing.Point(148, 22);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(42, 28);
            this.button35.Tag = "413";
            this.button35.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button36.Location = new System.Drawing.Point(194, 22);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(42, 28);
            this.button36.Tag = "414";
            this.button36.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button37.Location = new System.Drawing.Point(240, 22);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(42, 28);
            this.button37.Tag = "415";
            this.button37.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.button38.Location = new System.Drawing.Point(286, 22);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(42, 28);
            this.button38.Tag = "416";
            this.button38.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Port_button_MouseClick);
            this.label83.Location = new System.Drawing.Point(10, 62);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(160, 20);
            this.textBox4.Location = new System.Drawing.Point(180, 60);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(150, 23);
            this.textBox4.Tag = "307";
            this.textBox4.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox4.Validated += new System.EventHandler(this.textBox_Validated);
            this.label82.Location = new System.Drawing.Point(10, 92);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(160, 20);
            this.textBox9.Location = new System.Drawing.Point(180, 90);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(150, 23);
            this.textBox9.Tag = "310";
            this.textBox9.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox9.Validated += new System.EventHandler(this.textBox_Validated);
            this.groupBox3.Location = new System.Drawing.Point(670, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(310, 150);
            this.pictureBox9.Location = new System.Drawing.Point(10, 23);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.Tag = "0";
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label9.Location = new System.Drawing.Point(35, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 20);
            this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox9.Items.AddRange(new object[] {
            resources.GetString("comboBox9.Items"),
            resources.GetString("comboBox9.Items1"),
            resources.GetString("comboBox9.Items2"),
            resources.GetString("comboBox9.Items3"),
            resources.GetString("comboBox9.Items4")});
            this.comboBox9.Location = new System.Drawing.Point(85, 22);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(160, 23);
            this.comboBox9.Tag = "420";
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.output_SelectedIndexChanged);
            this.checkBoxout1.Location = new System.Drawing.Point(250, 22);
            this.checkBoxout1.Name = "checkBoxout1";
            this.checkBoxout1.Size = new System.Drawing.Size(55, 24);
            this.checkBoxout1.Tag = "0";
            this.checkBoxout1.CheckedChanged += new System.EventHandler(this.checkBoxout1_CheckedChanged);
            this.pictureBox10.Location = new System.Drawing.Point(10, 53);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.Tag = "1";
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label8.Location = new System.Drawing.Point(35, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 20);
            this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox10.Items.AddRange(new object[] {
            resources.GetString("comboBox10.Items"),
            resources.GetString("comboBox10.Items1"),
            resources.GetString("comboBox10.Items2"),
            resources.GetString("comboBox10.Items3"),
            resources.GetString("comboBox10.Items4")});
            this.comboBox10.Location = new System.Drawing.Point(85, 52);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(160, 23);
            this.comboBox10.Tag = "421";
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.output_SelectedIndexChanged);
            this.checkBoxout2.Location = new System.Drawing.Point(250, 52);
            this.checkBoxout2.Name = "checkBoxout2";
            this.checkBoxout2.Size = new System.Drawing.Size(55, 24);
            this.checkBoxout2.Tag = "1";
            this.checkBoxout2.CheckedChanged += new System.EventHandler(this.checkBoxout1_CheckedChanged);
            this.pictureBox11.Location = new System.Drawing.Point(10, 83);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.Tag = "2";
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label13.Location = new System.Drawing.Point(35, 85);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 20);
            this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox11.Items.AddRange(new object[] {
            resources.GetString("comboBox11.Items"),
            resources.GetString("comboBox11.Items1"),
            resources.GetString("comboBox11.Items2"),
            resources.GetString("comboBox11.Items3"),
            resources.GetString("comboBox11.Items4")});
            this.comboBox11.Location = new System.Drawing.Point(85, 82);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(160, 23);
            this.comboBox11.Tag = "422";
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.output_SelectedIndexChanged);
            this.checkBoxout3.Location = new System.Drawing.Point(250, 82);
            this.checkBoxout3.Name = "checkBoxout3";
            this.checkBoxout3.Size = new System.Drawing.Size(55, 24);
            this.checkBoxout3.Tag = "2";
            this.checkBoxout3.CheckedChanged += new System.EventHandler(this.checkBoxout1_CheckedChanged);
            this.pictureBox12.Location = new System.Drawing.Point(10, 113);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.Tag = "3";
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.label10.Location = new System.Drawing.Point(35, 115);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox12.Items.AddRange(new object[] {
            resources.GetString("comboBox12.Items"),
            resources.GetString("comboBox12.Items1"),
            resources.GetString("comboBox12.Items2"),
            resources.GetString("comboBox12.Items3"),
            resources.GetString("comboBox12.Items4")});
            this.comboBox12.Location = new System.Drawing.Point(85, 112);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(160, 23);
            this.comboBox12.Tag = "423";
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.output_SelectedIndexChanged);
            this.checkBoxout4.Location = new System.Drawing.Point(250, 112);
            this.checkBoxout4.Name = "checkBoxout4";
            this.checkBoxout4.Size = new System.Drawing.Size(55, 24);
            this.checkBoxout4.Tag = "3";
            this.checkBoxout4.CheckedChanged += new System.EventHandler(this.checkBoxout1_CheckedChanged);
            this.groupBox4.Location = new System.Drawing.Point(670, 160);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(310, 210);
            this.label41.Location = new System.Drawing.Point(10, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(150, 20);
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Items.AddRange(new object[] {
            resources.GetString("comboBox2.Items"),
            resources.GetString("comboBox2.Items1"),
            resources.GetString("comboBox2.Items2"),
            resources.GetString("comboBox2.Items3"),
            resources.GetString("comboBox2.Items4")});
            this.comboBox2.Location = new System.Drawing.Point(165, 22);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(135, 23);
            this.comboBox2.Tag = "296";
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.input_SelectedIndexChanged);
            this.label12.Location = new System.Drawing.Point(10, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 20);
            this.textBox1.Location = new System.Drawing.Point(165, 50);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(135, 23);
            this.textBox1.Tag = "241";
            this.textBox1.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox1.Validated += new System.EventHandler(this.textBox_Validated);
            this.label30.Location = new System.Drawing.Point(10, 80);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 20);
            this.textBox26.Location = new System.Drawing.Point(165, 78);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(135, 23);
            this.textBox26.Tag = "242";
            this.textBox26.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox26.Validated += new System.EventHandler(this.textBox_Validated);
            this.label31.Location = new System.Drawing.Point(10, 108);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 20);
            this.textBox18.Location = new System.Drawing.Point(165, 106);
            this.textBox18.Name = "textBox18";
            this.textBox18.Size = new System.Drawing.Size(135, 23);
            this.textBox18.Tag = "306";
            this.textBox18.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox18.Validated += new System.EventHandler(this.textBox_Validated);
            this.label32.Location = new System.Drawing.Point(10, 136);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(150, 20);
            this.textBox14.Location = new System.Drawing.Point(165, 134);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(135, 23);
            this.textBox14.Tag = "303";
            this.textBox14.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox14.Validated += new System.EventHandler(this.textBox_Validated);
            this.label34.Location = new System.Drawing.Point(10, 164);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 20);
            this.textBox13.Location = new System.Drawing.Point(165, 162);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(135, 23);
            this.textBox13.Tag = "304";
            this.textBox13.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            this.textBox13.Validated += new System.EventHandler(this.textBox_Validated);
            this.button18.Location = new System.Drawing.Point(320, 380);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(160, 30);
            this.button18.Tag = "20";
            this.button18.Click += new System.EventHandler(this.ACT_Click);
            this.button19.Location = new System.Drawing.Point(485, 380);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(160, 30);
            this.button19.Tag = "13";
            this.button19.Click += new System.EventHandler(this.ACT_Click);
            this.button20.Location = new System.Drawing.Point(650, 380);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(160, 30);
            this.button20.Tag = "1";
            this.button20.Click += new System.EventHandler(this.ACT_Click);
            this.button21.Location = new System.Drawing.Point(815, 380);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(160, 30);
            this.button21.Tag = "2";
            this.button21.Click += new System.EventHandler(this.ACT_Click);
            this.SPDSTART.Location = new System.Drawing.Point(320, 416);
            this.SPDSTART.Name = "SPDSTART";
            this.SPDSTART.Size = new System.Drawing.Size(160, 30);
            this.SPDSTART.Tag = "3";
            this.SPDSTART.Click += new System.EventHandler(this.ACT_Click);
            this.button22.Location = new System.Drawing.Point(485, 416);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(160, 30);
            this.button22.Tag = "6";
            this.button22.Click += new System.EventHandler(this.ACT_Click);
            this.button23.Location = new System.Drawing.Point(650, 416);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(160, 30);
            this.button23.Tag = "7";
            this.button23.Click += new System.EventHandler(this.ACT_Click);
            this.button28.Location = new System.Drawing.Point(815, 416);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(160, 30);
            this.button28.Tag = "12";
            this.button28.Click += new System.EventHandler(this.ACT_Click);
            this.button29.Location = new System.Drawing.Point(320, 452);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(160, 30);
            this.button29.Tag = "8";
            this.button29.Click += new System.EventHandler(this.ACT_Click);
            this.button24.Location = new System.Drawing.Point(650, 452);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(160, 30);
            this.button24.Tag = "4";
            this.button24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JOG_MouseDown);
            this.button24.MouseUp += new System.Windows.Forms.MouseEventHandler(this.JOG_MouseUp);
            this.button25.Location = new System.Drawing.Point(815, 452);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(160, 30);
            this.button25.Tag = "5";
            this.button25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.JOG_MouseDown);
            this.button25.MouseUp += new System.Windows.Forms.MouseEventHandler(this.JOG_MouseUp);
            //
            // Page_ParaSet
            //
            this.Page_ParaSet.Controls.Add(this.listBox1);
            this.Page_ParaSet.Controls.Add(this.dataGridSetting);
            this.Page_ParaSet.Controls.Add(this.label16);
            this.Page_ParaSet.Controls.Add(this.PrarNote);
            this.Page_ParaSet.Controls.Add(this.button17);
            this.Page_ParaSet.Controls.Add(this.button13);
            this.Page_ParaSet.Controls.Add(this.button11);
            this.Page_ParaSet.Controls.Add(this.button12);
            this.Page_ParaSet.Controls.Add(this.button10);
            this.Page_ParaSet.Controls.Add(this.button16);
            this.Page_ParaSet.Name = "Page_ParaSet";
            this.listBox1.Items.AddRange(new object[] {
            resources.GetString("listBox1.Items"),
            resources.GetString("listBox1.Items1"),
            resources.GetString("listBox1.Items2"),
            resources.GetString("listBox1.Items3"),
            resources.GetString("listBox1.Items4"),
            resources.GetString("listBox1.Items5")});
            this.listBox1.Location = new System.Drawing.Point(10, 10);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(170, 400);
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            this.dataGridSetting.AllowUserToAddRows = false;
            this.dataGridSetting.AllowUserToDeleteRows = false;
            this.dataGridSetting.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PraData_Addr,
            this.PraData_Note,
            this.PraData_Range,
            this.實際參數,
            this.PraData_Value});
            this.dataGridSetting.Location = new System.Drawing.Point(190, 10);
            this.dataGridSetting.Name = "dataGridSetting";
            this.dataGridSetting.RowHeadersVisible = false;
            this.dataGridSetting.Size = new System.Drawing.Size(790, 400);
            this.dataGridSetting.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSetting_CellEnter);
            this.dataGridSetting.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSetting_CellValidated);
            this.dataGridSetting.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSetting_CellValidated);
            this.dataGridSetting.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridSetting_EditingControlShowing);
            this.PraData_Addr.Name = "PraData_Addr";
            this.PraData_Addr.ReadOnly = true;
            this.PraData_Addr.Width = 70;
            this.PraData_Note.Name = "PraData_Note";
            this.PraData_Note.ReadOnly = true;
            this.PraData_Note.Width = 230;
            this.PraData_Range.Name = "PraData_Range";
            this.PraData_Range.ReadOnly = true;
            this.PraData_Range.Width = 200;
            this.實際參數.Name = "實際參數";
            this.實際參數.ReadOnly = true;
            this.實際參數.Width = 130;
            this.PraData_Value.Name = "PraData_Value";
            this.PraData_Value.Width = 130;
            this.label16.Location = new System.Drawing.Point(190, 420);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 23);
            this.PrarNote.Location = new System.Drawing.Point(190, 445);
            this.PrarNote.Multiline = true;
            this.PrarNote.Name = "PrarNote";
            this.PrarNote.ReadOnly = true;
            this.PrarNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.PrarNote.Size = new System.Drawing.Size(790, 120);
            this.button17.Location = new System.Drawing.Point(10, 420);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(170, 30);
            this.button17.Click += new System.EventHandler(this.button17_Click_1);
            this.button13.Location = new System.Drawing.Point(10, 455);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(170, 30);
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.button11.Location = new System.Drawing.Point(10, 490);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(82, 30);
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button12.Location = new System.Drawing.Point(98, 490);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(82, 30);
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button10.Location = new System.Drawing.Point(10, 525);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(82, 30);
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button16.Location = new System.Drawing.Point(98, 525);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(82, 30);
            this.button16.Click += new System.EventHandler(this.SaveALL_Click);
            this.button16.MouseHover += new System.EventHandler(this.SaveALL_MouseHover);
            //
            // Page_MultiCon
            //
            this.Page_MultiCon.Controls.Add(this.MCdataView);
            this.Page_MultiCon.Controls.Add(this.button14);
            this.Page_MultiCon.Controls.Add(this.button40);
            this.Page_MultiCon.Controls.Add(this.button31);
            this.Page_MultiCon.Controls.Add(this.button30);
            this.Page_MultiCon.Controls.Add(this.groupBox10);
            this.Page_MultiCon.Name = "Page_MultiCon";
            this.MCdataView.AllowUserToAddRows = false;
            this.MCdataView.AllowUserToDeleteRows = false;
            this.MCdataView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.段號,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Note});
            this.MCdataView.Location = new System.Drawing.Point(10, 10);
            this.MCdataView.Name = "MCdataView";
            this.MCdataView.RowHeadersWidth = 50;
            this.MCdataView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MCdataView.Size = new System.Drawing.Size(760, 560);
            this.MCdataView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MCdataView_CellEndEdit);
            this.MCdataView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.MCdataView_CellMouseUp);
            this.段號.Name = "段號";
            this.段號.Width = 60;
            this.Column1.Name = "Column1";
            this.Column1.Width = 160;
            this.Column2.Name = "Column2";
            this.Column2.Width = 110;
            this.Column3.Name = "Column3";
            this.Column3.Width = 110;
            this.Column4.Name = "Column4";
            this.Column4.Width = 110;
            this.Note.Name = "Note";
            this.Note.Width = 150;
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copy,
            this.past,
            this.cut,
            this.delete,
            this.Insert,
            this.InsertCopy});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.copy.Name = "copy";
            this.copy.Text = "複製";
            this.copy.Click += new System.EventHandler(this.copy_Click);
            this.past.Name = "past";
            this.past.Text = "貼上";
            this.past.Click += new System.EventHandler(this.past_Click);
            this.cut.Name = "cut";
            this.cut.Text = "剪下";
            this.cut.Click += new System.EventHandler(this.cut_Click);
            this.delete.Name = "delete";
            this.delete.Text = "刪除";
            this.delete.Click += new System.EventHandler(this.delete_Click);
            this.Insert.Name = "Insert";
            this.Insert.Text = "插入";
            this.Insert.Click += new System.EventHandler(this.dgvInsert);
            this.InsertCopy.Name = "InsertCopy";
            this.InsertCopy.Text = "插入複製";
            this.InsertCopy.Click += new System.EventHandler(this.dgvInsertCopy);
            this.contextMenuStrip_EN.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.cutToolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.insertToolStripMenuItem,
            this.insertCopyToolStripMenuItem});
            this.contextMenuStrip_EN.Name = "contextMenuStrip_EN";
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copy_Click);
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Paste";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.past_Click);
            this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
            this.cutToolStripMenuItem1.Text = "Cut";
            this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cut_Click);
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.delete_Click);
            this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
            this.insertToolStripMenuItem.Text = "Insert";
            this.insertToolStripMenuItem.Click += new System.EventHandler(this.dgvInsert);
            this.insertCopyToolStripMenuItem.Name = "insertCopyToolStripMenuItem";
            this.insertCopyToolStripMenuItem.Text = "Insert copy";
            this.insertCopyToolStripMenuItem.Click += new System.EventHandler(this.dgvInsertCopy);
            this.button14.Location = new System.Drawing.Point(785, 10);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(190, 30);
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button40.Location = new System.Drawing.Point(785, 45);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(190, 30);
            this.button40.Click += new System.EventHandler(this.buttonCheck_Click);
            this.button31.Location = new System.Drawing.Point(785, 80);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(190, 30);
            this.button31.Click += new System.EventHandler(this.button31_Click);
            this.button30.Location = new System.Drawing.Point(785, 115);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(190, 30);
            this.button30.Click += new System.EventHandler(this.button30_Click);
            this.groupBox10.Controls.Add(this.label85);
            this.groupBox10.Controls.Add(this.textBox40);
            this.groupBox10.Controls.Add(this.label86);
            this.groupBox10.Controls.Add(this.textBox41);
            this.groupBox10.Controls.Add(this.label87);
            this.groupBox10.Controls.Add(this.textBox39);
            this.groupBox10.Controls.Add(this.button42);
            this.groupBox10.Controls.Add(this.button43);
            this.groupBox10.Location = new System.Drawing.Point(785, 160);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(190, 240);
            this.label85.Location = new System.Drawing.Point(10, 22);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(170, 20);
            this.textBox40.Location = new System.Drawing.Point(10, 44);
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(170, 23);
            this.label86.Location = new System.Drawing.Point(10, 72);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(170, 20);
            this.textBox41.Location = new System.Drawing.Point(10, 94);
            this.textBox41.Name = "textBox41";
            this.textBox41.ReadOnly = true;
            this.textBox41.Size = new System.Drawing.Size(170, 23);
            this.label87.Location = new System.Drawing.Point(10, 122);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(170, 20);
            this.textBox39.Location = new System.Drawing.Point(10, 144);
            this.textBox39.Name = "textBox39";
            this.textBox39.ReadOnly = true;
            this.textBox39.Size = new System.Drawing.Size(170, 23);
            this.textBox39.TextChanged += new System.EventHandler(this.textBox39_TextChanged);
            this.button42.Location = new System.Drawing.Point(10, 180);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(80, 30);
            this.button42.Tag = "16";
            this.button42.Click += new System.EventHandler(this.ACT_Click);
            this.button43.Location = new System.Drawing.Point(100, 180);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(80, 30);
            this.button43.Tag = "18";
            this.button43.Click += new System.EventHandler(this.ACT_Click);
            //
            // timer, timerserch
            //
            this.timer.Interval = 200;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.timerserch.Interval = 20;
            this.timerserch.Tick += new System.EventHandler(this.timerserch_Tick);
            //
            // FormMain
            //
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.TabPage);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.TabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Mono's Form validates every child when it closes, and the empty setting boxes of a program
        /// that never connected would keep it open. The boxes are checked as they are left, so
        /// closing validates none.
        /// </summary>
        public override bool ValidateChildren()
        {
            return true;
        }
    }
}
