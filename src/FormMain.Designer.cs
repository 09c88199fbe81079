namespace BRAVOTIX
{
    partial class FormMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, places and wires the controls. Texts and list items come from FormMain.resx
        /// (and FormMain.zh-CHT.resx), which MultiLanguage.LoadLanguage applies again at every
        /// start. No combo with a handler gets a selection here.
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
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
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
            this.Page_UserSet.Name = "Page_UserSet";
            this.textBox30.Name = "textBox30";
            this.label22.Name = "label22";
            this.textBox6.Name = "textBox6";
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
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
            this.MCdataView.Size = new System.Drawing.Size(760, 560);
            this.MCdataView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.MCdataView_CellEndEdit);
            this.MCdataView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Form1_MouseUp);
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
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.TabPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
