/*
 * Turns raw register values into what the main form shows. DispData picks its rendering from the
 * control's runtime type and a disptype code: text boxes get scaled numbers or decoded status and
 * alarm words, combo boxes get a selected index, and picture boxes get an on/off image. DTConvert
 * fills a settings grid from string rows, looking each address up in MBList and showing the
 * MBValue and MBDTValue entries found at that table entry's valueindex. The combo box handler
 * writes edits back through WriteData. The closing handler confirms with the user, then stops the
 * read thread and the timer. Text choices follow the language field, and only "zh-CHT" and "en"
 * add words.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Modbus.Device;
using BRAVOTIX.Properties;

namespace BRAVOTIX
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// console is tested as TextBox, then ComboBox, then PictureBox; any other type, or an
		/// unlisted disptype, changes nothing.
		/// </summary>
		private void DispData(object console, int disptype, long value)
		{
			if (console is TextBox)
			{
				TextBox textBox = (TextBox)console;
				switch (disptype)
				{
				case 0:
					textBox.Text = value.ToString();
					return;
				case 1:
					// The cast to short makes the low 16 bits signed before scaling, so 65526
					// becomes -10 and shows "-1.0".
					textBox.Text = ((short)value / 10f).ToString("#0.0;-#0.0;0.0");
					return;
				case 2:
					textBox.Text = ((short)value / 100f).ToString("#0.00;-#0.00;0.00");
					return;
				case 3:
					textBox.Text = value.ToString();
					// Status codes 1 to 3 get words and a colour, and anything else is marked as
					// an error; with another language only the number is shown and the colour is
					// left as it was.
					if (language == "zh-CHT")
					{
						switch (value)
						{
						case 1L:
							textBox.Text += ":Disable";
							textBox.BackColor = Color.Orange;
							break;
						case 2L:
							textBox.Text += ":停止";
							textBox.BackColor = Color.LightGreen;
							break;
						case 3L:
							textBox.Text += ":運行";
							textBox.BackColor = Color.LightGreen;
							break;
						default:
							textBox.Text += ":數據錯誤";
							textBox.BackColor = Color.LightPink;
							break;
						}
					}
					else if (language == "en")
					{
						switch (value)
						{
						case 1L:
							textBox.Text += ":Disable";
							textBox.BackColor = Color.Orange;
							break;
						case 2L:
							textBox.Text += ":Stop";
							textBox.BackColor = Color.LightGreen;
							break;
						case 3L:
							textBox.Text += ":Run";
							textBox.BackColor = Color.LightGreen;
							break;
						default:
							textBox.Text += ":Error";
							textBox.BackColor = Color.LightPink;
							break;
						}
					}
					return;
				case 4:
				{
					textBox.Text = value.ToString();
					// The low byte holds an alarm code and the high byte holds warning flags; a
					// nonzero alarm code takes the pink branch and the flags are then ignored, so
					// 266 (0x010A) shows alarm 10.
					if ((value & 255L) == 0L)
					{
						if (language == "zh-CHT")
						{
							if ((value & 65280L) == 0L)
							{
								textBox.BackColor = Color.LightGreen;
								textBox.Text += ":正常";
								return;
							}
						}
						else if (language == "en" && (value & 65280L) == 0L)
						{
							textBox.BackColor = Color.LightGreen;
							textBox.Text += ":Normal";
							return;
						}
						// This is also reached when the value is 0 but the language is neither of
						// the two, so an all-clear value then shows as plain "0" on yellow.
						textBox.BackColor = Color.LightYellow;
						// Every set flag appends its word, so 768 (0x0300) shows
						// "768:EEPRead:VolUnstable".
						if ((value & 256L) != 0L)
						{
							textBox.Text += ":EEPRead";
						}
						if ((value & 512L) != 0L)
						{
							textBox.Text += ":VolUnstable";
						}
						if ((value & 1024L) != 0L)
						{
							textBox.Text += ":EStop";
						}
						if ((value & 2048L) != 0L)
						{
							textBox.Text += ":POT";
						}
						if ((value & 4096L) == 0L)
						{
							return;
						}
						textBox.Text += ":NOT";
						return;
					}
					else
					{
						textBox.BackColor = Color.LightPink;
						long code = value & 255L;
						// Codes outside 1 to 26 keep the pink background but add no text.
						if (code > 26L || code < 1L)
						{
							return;
						}
						// Codes 4 to 9 and 21 to 24 get no text and show only the number on pink.
						switch (code)
						{
						case 1L:
							textBox.Text += ":CpuRam";
							return;
						case 2L:
							textBox.Text += ":CpuVol";
							return;
						case 3L:
							textBox.Text += ":CpuTmp";
							return;
						case 4L:
						case 5L:
						case 6L:
						case 7L:
						case 8L:
						case 9L:
						case 21L:
						case 22L:
						case 23L:
						case 24L:
							break;
						case 10L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":馬達過流";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Motor overflow";
								return;
							}
							break;
						}
						case 11L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":馬達缺相";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Phase failure";
								return;
							}
							break;
						}
						case 12L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":軟件過流";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Software overflow";
								return;
							}
							break;
						}
						case 13L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":欠壓";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Under-voltage";
								return;
							}
							break;
						}
						case 14L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":過壓";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Overvoltage";
								return;
							}
							break;
						}
						case 15L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":過溫";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Over-temperature";
								return;
							}
							break;
						}
						case 16L:
							textBox.Text += ":GateErr";
							return;
						case 17L:
							textBox.Text += ":OffsetErr";
							return;
						case 18L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":釋放失敗";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Fail released";
								return;
							}
							break;
						}
						case 19L:
							textBox.Text += ":StallDet";
							return;
						case 20L:
							textBox.Text += ":EEPErr";
							return;
						case 25L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":位置超差";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Position Tolerance";
								return;
							}
							break;
						}
						case 26L:
						{
							if (language == "zh-CHT")
							{
								textBox.Text += ":馬達過載";
								return;
							}
							if (language == "en")
							{
								textBox.Text += ":Overload";
								return;
							}
							break;
						}
						default:
							return;
						}
						return;
					}
				}
				case 5:
					// This uses the same signed 16-bit handling as case 1, with three decimals, so
					// 65535 shows "-0.001".
					textBox.Text = ((short)value / 1000f).ToString("#0.000;-#0.000;0.000");
					return;
				default:
					return;
				}
			}
			if (console is ComboBox)
			{
				ComboBox comboBox = (ComboBox)console;
				switch (disptype)
				{
				case 0:
					// Out-of-range values select the last item, so the list's final entry acts as
					// the fallback.
					if (value >= 0L && value < comboBox.Items.Count)
					{
						comboBox.SelectedIndex = (int)value;
						return;
					}
					comboBox.SelectedIndex = comboBox.Items.Count - 1;
					return;
				case 1:
					if (value >= 0L && value < comboBox.Items.Count)
					{
						comboBox.SelectedIndex = (int)value;
						return;
					}
					comboBox.SelectedIndex = comboBox.Items.Count - 1;
					return;
				case 2:
					// Values 100 to 104 map to indexes 0 to 4, so 102 selects index 2; other
					// values leave the selection unchanged.
					if (value >= 100L && value <= 104L)
					{
						comboBox.SelectedIndex = (int)(value - 100L);
						return;
					}
					break;
				case 3:
					// Values up to 4 all select index 0 and 5 to 14 map to value minus 4, so 7
					// selects 3; 15 and above leave it unchanged.
					if (value <= 4L)
					{
						comboBox.SelectedIndex = 0;
						return;
					}
					if (value < 15L)
					{
						comboBox.SelectedIndex = (int)(value - 4L);
						return;
					}
					break;
				case 4:
					if (value < comboBox.Items.Count)
					{
						comboBox.SelectedIndex = (int)value;
						return;
					}
					break;
				case 5:
					// The index is one-based here: 1 selects index 0, and 0 or values above the
					// item count are ignored.
					if (value < comboBox.Items.Count + 1 && value != 0L)
					{
						comboBox.SelectedIndex = (int)(value - 1L);
						return;
					}
					break;
				default:
					return;
				}
				return;
			}
			if (console is PictureBox)
			{
				PictureBox pictureBox = (PictureBox)console;
				switch (disptype)
				{
				case 0:
					if (value == 0L)
					{
						pictureBox.Image = Resources.none;
						return;
					}
					pictureBox.Image = Resources.green;
					return;
				case 1:
				{
					// The Tag holds a bit number as text, so Tag "3" gives mask 8, and value 12
					// (0b1100) lights the image green.
					byte bit = Convert.ToByte(pictureBox.Tag.ToString());
					ushort mask = (ushort)(1 << bit);
					if (((ushort)value & mask) == 0)
					{
						pictureBox.Image = Resources.none;
						return;
					}
					pictureBox.Image = Resources.green;
					return;
				}
				default:
					return;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Rows are added one at a time and addressed by i, so the grid is expected to start empty.
		/// Arrays needs at least ColumnCount columns, and column 0 must parse as a ushort.
		/// </summary>
		public void DTConvert(DataGridView dataview, string[,] Arrays)
		{
			int length = Arrays.GetLength(0);
			int columnCount = dataview.ColumnCount;
			for (int i = 0; i < length; i++)
			{
				dataview.Rows.Add(1);
				for (int k = 0; k < columnCount; k++)
				{
					dataview.Rows[i].Cells[k].Value = Arrays[i, k];
				}
				ushort addr = Convert.ToUInt16(Arrays[i, 0]);
				// FindIndex returns -1 when no entry has this address, and indexing with -1
				// throws, so every address must be in MBList.
				MBTable mbtable = MBList[MBList.FindIndex(table => table.addr == addr)];
				// Column 2 of the source row is used as a unit suffix around the limits: Min 0,
				// Max 100 and "ms" give "0ms～100ms".
				dataview.Rows[i].Cells[2].Value = mbtable.Min + Arrays[i, 2] + "～" + mbtable.Max + Arrays[i, 2];
				dataview.Rows[i].Cells[3].Value = MBValue[mbtable.valueindex].ToString();
				dataview.Rows[i].Cells[4].Value = MBDTValue[mbtable.valueindex].ToString();
				// Matching values get a white background, and differing ones are highlighted in
				// yellow.
				if (MBValue[mbtable.valueindex] == MBDTValue[mbtable.valueindex])
				{
					this.dataGridSetting[4, i].Style.BackColor = Color.White;
				}
				else
				{
					this.dataGridSetting[4, i].Style.BackColor = Color.Yellow;
				}
			}
		}

		/// <summary>
		/// UserDefineName1 is read as pairs: an internal name at an even index followed by its
		/// user-defined name. The loop keeps the last match, and the method returns "" when nothing
		/// matches.
		/// </summary>
		private string FindRealName(string userdefname)
		{
			string realName = "";
			for (int i = 1; i < this.UserDefineName1.Length; i += 2)
			{
				if (this.UserDefineName1[i] == userdefname)
				{
					realName = this.UserDefineName1[i - 1];
				}
			}
			return realName;
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When polling was never started the form closes without a prompt. A declined prompt,
			// or a language other than the two handled, cancels the close.
			if (this.started)
			{
				if (this.language == "zh-CHT")
				{
					if (MessageBox.Show("你確定要關閉嗎！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
					{
						// comstatus is cleared and the code pauses 100 ms before the thread is
						// aborted.
						this.comstatus = 0;
						Thread.Sleep(100);
						this.ModbusReadThread.Abort();
						this.timer.Stop();
						int waited = 0;
						// Only this branch saves the chosen language to the settings, and it does
						// so when the combo box text matches one of the two literals.
						if (this.comboBox_Lan.Text == "繁體中文")
						{
							Settings.Default.DefaultLanguage = "zh-CHT";
							Settings.Default.Save();
						}
						else if (this.comboBox_Lan.Text == "Englisg")
						{
							Settings.Default.DefaultLanguage = "en";
							Settings.Default.Save();
						}
						// Polls every 100 ms for up to 51 checks, about five seconds, and then
						// lets the form close even if the thread is still alive.
						while (this.ModbusReadThread.IsAlive)
						{
							Thread.Sleep(100);
							waited++;
							if (waited > 50)
							{
								break;
							}
						}
						return;
					}
				}
				else if (this.language == "en")
				{
					if (MessageBox.Show("Are you sure want to close！", "Attention", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
					{
						this.comstatus = 0;
						Thread.Sleep(100);
						this.ModbusReadThread.Abort();
						this.timer.Stop();
						int waited = 0;
						while (this.ModbusReadThread.IsAlive)
						{
							Thread.Sleep(100);
							waited++;
							if (waited > 50)
							{
								break;
							}
						}
						return;
					}
				}
				e.Cancel = true;
			}
		}

		private void MCdataView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			// RowIndex is -1 for the header row, so only right-clicks on data rows open a menu.
			if (e.Button == System.Windows.Forms.MouseButtons.Right && e.RowIndex >= 0)
			{
				if (this.language == "zh-CHT")
				{
					this.contextMenuStrip.Show(Control.MousePosition.X, Control.MousePosition.Y);
					return;
				}
				if (this.language == "en")
				{
					this.contextMenuStrip_EN.Show(Control.MousePosition.X, Control.MousePosition.Y);
				}
			}
		}

		private void HomeMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox comboBox = (ComboBox)sender;
			// The combo box Tag holds the register address. The cached MBValue is updated before
			// WriteData sends the new index, so the cache holds the new value even if the write
			// fails.
			ushort addr = Convert.ToUInt16(comboBox.Tag);
			MBTable mbtable = MBList[MBList.FindIndex(table => table.addr == addr)];
			MBValue[mbtable.valueindex] = comboBox.SelectedIndex;
			WriteData(addr, comboBox.SelectedIndex);
		}
	}
}
