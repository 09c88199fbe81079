/*
 * Supplies static lookup tables that describe drive parameters, one table per parameter group,
 * each in a Chinese version and a matching English version whose name ends in _EN. Every row holds
 * five strings: the parameter id, a display name, two empty strings, and help text giving units,
 * input ranges, bit meanings and whether the change needs a power restart. Both input-pin help
 * texts live in shared strings that are set up before the tables that use them. The class holds no
 * instance state and no logic, so callers read the public static arrays directly, and Blank stands
 * for a table with no rows.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Security.Principal;

namespace BRAVOTIX
{
    /// <summary>
    /// Every table here is a public static field without readonly, so code anywhere can swap a
    /// whole array or edit a cell, and every reader of the field sees that change. Each Chinese
    /// table and its _EN twin have the same row count and list the same ids in the same order, so
    /// row i means the same parameter in both languages. Any row added to one table has to be added
    /// to the other at the same position to keep that true.
    /// </summary>
    public class ParaSet
    {

        /// <summary>
        /// Chinese help text for the function code of an input pin, codes 000 through 029, one
        /// entry per line separated by CRLF. Codes 014, 015, 019, 023 and 024 are marked as spare.
        /// The field must stay above ID254E_05, because static field initializers run in the order
        /// they appear in the text. If it were moved below, rows 400 to 406 would capture null
        /// instead of this text.
        /// </summary>
        private static string ID254E_IO = "000：接腳無效；\r\n001：絕對位置啟動：內部脈衝控制下才控制下才有效，以設定速度、加減速運行到指定位置；\r\n002：相對位置啟動：內部脈衝控制下才有效，以設定速度、加減速和脈衝數運行一次；\r\n003：速度模式：內部脈衝控制下才有效，以指定速度運行，直到接收到停止指令；\r\n004：Jog +：內部脈衝控制下才有效，按設定速度Jog +，放開即停止；\r\n005：Jog -：內部脈衝控制下才有效，按設定速度Jog -，放開即停止；\r\n006：減速停止：內部脈衝控制下才有效；\r\n007：緊急停止：立即停止輸出，並警告；\r\n008：設定位置：按設定位置的值設定當前位置；\r\n009：正極限信號；\r\n010：負極限信號；\r\n011：原點信號；\r\n012：回原點：內部脈衝控制下才有效，按照回原點模式開始回原點；\r\n013：清除報警；\r\n014：備用；\r\n015：備用；\r\n016：程式開始：內部脈衝控制下才有效；\r\n017：程式暫停：內部脈衝控制下才有效；\r\n018：程式結束：內部脈衝控制下才有效；\r\n019：備用；\r\n020：Servo ON/OFF：0 - Servo ON，1 - Servo OFF；\r\n021：正向寸動：內部脈衝控制下才有效，正向移動一段距離；\r\n022：負向寸動：內部脈衝控制下才有效，負向移動一段距離；\r\n023：備用；\r\n024：備用；\r\n025：程式 bit０：內部脈衝控制下才有效；\r\n026：程式 bit１：內部脈衝控制下才有效；\r\n027：程式 bit２：內部脈衝控制下才有效；\r\n028：程式 bit３：內部脈衝控制下才有效；\r\n029：程式 bit４：內部脈衝控制下才有效。\r\n";
        /// <summary>
        /// English twin of ID254E_IO, with the same 30 codes in the same order, so one function
        /// code finds the same entry in either language. It must stay above ID254E_05_EN for the
        /// same reason of initializer order. Each row copies the string reference when the tables
        /// are built, so assigning a new string to this field later does not change rows that
        /// already exist.
        /// </summary>
        private static string ID254E_IO_EN = "000：Null；\r\n001：ABS：It is only valid under the internal pulse control, setting speed, acceleration, and deceleration to the assigned position.；\r\n002：INC：It is only valid under the internal pulse control, setting speed,  acceleration,  deceleration, and pulse as running at one time.；\r\n003：Speed mode：It is only valid under the internal pulse control, running at the setting speed until a stop command is received.；\r\n004：Jog ＋：It only valid under the internal pulse control, as setting speed Jog ＋, will stop when you leave the button.；\r\n005：Jog －：It only valid under the internal pulse control, as setting speed Jog －, will stop when you leave the button.；\r\n006：Deceleration Stop：It is only valid under the internal pulse control.；\r\n007：Emergency Stop：Stop output immediately and caution.；\r\n008：Set position：Set the position value as the current position.；\r\n009：Limit ＋ ；\r\n010：Limit － ；\r\n011：Home switch；\r\n012：ORG：It is only valid under the internal pulse control and following the homing mode to do homing.  ；\r\n013：Clear alarm；\r\n014：Null；\r\n015：Null；\r\n016：Start program：It is only valid under the internal pulse control.；\r\n017：Pause program：It is only valid under the internal pulse control.；\r\n018：End program：It is only valid under the internal pulse control.；\r\n019：Null；\r\n020：Servo ON/OFF：0 - Servo ON，1 - Servo OFF；\r\n021：Inchig＋：It is only valid under the internal pulse control.，Moving a distance to the plus direction.；\r\n022：Inchig－：It is only valid under the internal pulse control.，Moving a distance to the minus direction.；\r\n023：Null；\r\n024：Null；\r\n025：Bit０(program)：It is only valid under the internal pulse control.；\r\n026：Bit１(program)：It is only valid under the internal pulse control.；\r\n027：Bit２(program)：It is only valid under the internal pulse control.；\r\n028：Bit３(program)：It is only valid under the internal pulse control.；\r\n029：Bit４(program)：It is only valid under the internal pulse control.。\r\n";

        /// <summary>
        /// A table with zero rows and zero columns, so GetLength(0) and GetLength(1) both return 0
        /// and a loop over its rows runs zero times. It is a non-null value that can stand in for a
        /// group that has no parameters, so callers need no null check.
        /// </summary>
        public static string[,] Blank = new string[0, 0];

		    /// <summary>
		    /// General drive settings: direction, pulse edge, current, resolution, pulse mode,
		    /// current reduction, filters, control mode, station id and baud rate. Row 201 is a bit
		    /// field: a value of 3 sets bit0 and bit1, reversing both motor direction and encoder
		    /// direction. Row 241 is in mA, so 1500 means 1.5 A. Row 296 accepts 0, 1 or 4, and any
		    /// other value is invalid. Rows 201, 202, 234 and 299 say the value takes effect only
		    /// after the drive is powered off and on again.
		    /// </summary>
		    public static string[,] ID254E_01 = {
										{"201","馬達方向切換","","","選擇馬達運行方向及設置編碼器方向：\r\n  bit0 = 0：不改變運行方向、bit0 = 1：改變運行方向；\r\n  bit1 = 0：不改變編碼器方向、bit1 = 1：改變編碼器方向。\r\n驅動器斷電重啟後生效！"},
                    {"202","脈衝信號上下緣","","","脈衝信號有效緣：設「0」為下降緣，設「1」為上升緣。\r\n驅動器斷電重啟後生效！"},
                    {"241","馬達電流 (mA)","","","設置電流值，單位為 mA，1000 mA = 1 A。\r\n"},
                    {"242","設置解析度","","","設置解析度，表示每圈脈衝數，單位為 step /r。\r\n"},
                    {"244","脈衝模式","","","1：單脈衝模式。\r\n2：雙脈衝模式。"},
                    {"245","降流時間","","","馬達停止運行後進入降流狀態的延時時間（ms），單位為 ms。"},
                    {"213","降流比例","","","停止電流為運行電流的百分比，單位為 %。"},
                    {"224","角度濾波","","","值越小，馬達運行越平滑，但延遲也越高。輸入範圍：0 ～ 700"},
                    {"234","數位濾波","","","輸入脈衝的濾波係數，值越大輸入脈衝的頻響越低。輸入範圍：1 ～ 15\r\n驅動器斷電重啟後生效！"},
                    {"296","運行模式","","","0：外部脈衝模式，1：內部脈衝控制，4：類比調速模式，其他：無效。"},
                    {"298","通信站別","","","通信站別設置，修改後需要重新連接本軟件。輸入範圍：1 ～ 250。"},
                    {"299","通信傳輸率","","","通信傳輸率設置，設置後斷電重啟有效。可設定為：4800、9600、14400、19200、38400、57600、115200。\r\n驅動器斷電重啟後生效！"}
                 };

        /// <summary>
        /// Current-loop tuning and automatic motor detection. Row 225 is in units of 0.1 %, so its
        /// range of 1000 to 2000 means 100 % to 200 %, and 1000 is the stated initial value. Row
        /// 295 chooses manual motor parameters with 0 or automatic detection with 1, and it takes
        /// effect only after a power restart.
        /// </summary>
        public static string[,] ID254E_02 = {
                    {"200","電流環Kp","","","電流環Kp。"},
                    {"215","電流環Ki","","","電流環Ki。"},
                    {"222","電流環Kp最大值","","","電流環Kp最大值。"},
                    {"228","電流環Ki最大值","","","電流環Ki最大值。"},
                    {"225","電流比例最大值","","","電流自動調整比例最大值，初始值為 1000，單位為 0.1 %。參數範圍：1000 ～ 2000"},
                    {"277","抗共振係數","","","抗共振係數。"},
                    {"295","自動檢測參數","","","是否自動檢測參數。0：手動設置馬達參數，1：自動檢測馬達參數。\r\n驅動器斷電重啟後生效！"}
        };



        /// <summary>
        /// Closed-loop settings: motor mode, encoder resolution, in-position range, field
        /// weakening, the speed and position loop gains, the error limit and the KD filter. Row 246
        /// follows resolution = encoder lines x 4, so a 1000-line encoder gives 4000. Rows 247 and
        /// 258 are counted in encoder counts. Row 217 accepts 0 for open loop, 1 for closed loop
        /// and 2 for position compensation, and it takes effect only after a power restart.
        /// </summary>
        public static string[,] ID254E_03 = {
                    {"217","馬達模式","","","0：開迴路，1：閉迴路，2 ： 定位補償。\r\n驅動器斷電重啟後生效！"},
                    {"246","編碼器解析度","","","解析度 = 編碼器線數 x 4。\r\n驅動器斷電重啟後生效！"},
                    {"247","到位範圍","","","閉迴路到位範圍，數值為編碼器解析度。"},
                    {"248","弱磁限制","","","弱磁限制。"},
                    {"249","弱磁係數1","","","弱磁係數1。"},
                    {"250","弱磁係數2","","","弱磁係數2。"},
                    {"251","速度環Kp","","","速度環Kp。"},
                    {"252","速度環Ki","","","速度環Ki。"},
                    {"253","速度環Kd","","","速度環Kd。"},
                    {"255","位置環Kp","","","位置環Kp。"},
                    {"256","位置環Ki","","","位置環Ki。"},
                    {"257","位置環Kd","","","位置環Kd。"},
                    {"258","最大位置誤差","","","最大位置誤差，數值為編碼器的計數值。"},
                    {"264","KD濾波係數","","","KD濾波係數。"},
                    {"265","KD增益","","","KD增益。"},
                    {"266","電流係數","","","電流係數。"}
        };
        /// <summary>
        /// Motion settings that are valid only under internal pulse control: speeds, acceleration,
        /// homing, software limits and emergency stop deceleration. Speeds are in 0.01 rps, so 1000
        /// means 10 rps, and acceleration values are in rps^2. Row 305 lists homing modes 0, 1, 2,
        /// 3, 8, 9, 12, 15, 16 and 17, and any other value is invalid. Row 324 enables the plus
        /// software limit with bit0 and the minus limit with bit1, so 3 enables both.
        /// </summary>
        public static string[,] ID254E_04 = {
                    {"301","啟動速度","","","啟動速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"302","停止速度","","","停止速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"303","加速度","","","加速度，內部脈衝控制下才有效，單位 rps ^ 2。"},
                    {"304","減速度","","","減速度，內部脈衝控制下才有效，單位 rps ^ 2。"},
                    {"305","回原點模式","","","回原點模式，內部脈衝控制下才有效。\r\n０：正向回原點；\r\n１：負向回原點；\r\n２：回正向極限；\r\n３：回負向極限；\r\n８：正向找Z脈衝；\r\n９：負向找Z脈衝；\r\n１２ ： 正向回原點+Z脈衝；\r\n１５ ： 負向回原點 + Z脈衝；\r\n１６ ： 正向回極限 + Z脈衝；\r\n１７ ： 負向回極限 + Z脈衝；\r\n其他：無效。"},
                    {"306","位置模式速度","","","運行位置指令時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"307","速度模式速度","","","運行速度指令時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"308","點動模式速度","","","點動時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"309","回原點速度","","","回原點速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"310","回原點接近速度","","","回原點接近速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"311","回原點偏移脈衝","","","原點信號偏移量作為新的原點，內部脈衝控制下才有效。"},
                    {"317","軟體正極限","","","軟體正極限設定，內部脈衝控制下有效。"},
                    {"319","軟體負極限","","","軟體負極限設定，內部脈衝控制下有效。"},
                    {"324","軟體極限有效","","","bit０ ： Enable 軟體正極限功能。\r\nbit１ ： Enable 軟體負極限功能。\r\n驅動器斷電重啟後生效！"},
                    {"325","急停減速度","","","急停減速度，內部脈衝控制下才有效，單位 rps ^ 2。"}
        };
        /// <summary>
        /// Holds the same 15 rows as ID254E_04 in the same order, followed by rows 270 to 274 for
        /// analog speed control, 20 rows in all. The analog voltages are in 0.001 V, so 10000 means
        /// 10 V. Row 272 sets the voltage that maps to zero speed, and row 273 sets the dead-zone
        /// band around that offset. Because rows 0 to 14 match ID254E_04, an edit to one of those
        /// rows may need to be made in both tables.
        /// </summary>
        public static string[,] ID254E_04A = {
                    {"301","啟動速度","","","啟動速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"302","停止速度","","","停止速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"303","加速度","","","加速度，內部脈衝控制下才有效，單位 rps ^ 2。"},
                    {"304","減速度","","","減速度，內部脈衝控制下才有效，單位 rps ^ 2。"},
                    {"305","回原點模式","","","回原點模式，內部脈衝控制下才有效。\r\n０：正向回原點；\r\n１：負向回原點；\r\n２：回正向極限；\r\n３：回負向極限；\r\n８：正向找Z脈衝；\r\n９：負向找Z脈衝；\r\n１２ ： 正向回原點+Z脈衝\r\n１５ ： 負向回原點 + Z脈衝；\r\n１６ ： 正向回極限 + Z脈衝；\r\n１７ ： 負向回極限 + Z脈衝；\r\n其他：無效。"},
                    {"306","位置模式速度","","","運行位置指令時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"307","速度模式速度","","","運行速度指令時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"308","點動模式速度","","","點動時所用的最大速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"309","回原點速度","","","回原點速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"310","回原點接近速度","","","回原點接近速度，內部脈衝控制下才有效，單位 0.01 rps。"},
                    {"311","回原點偏移脈衝","","","原點信號偏移量作為新的原點，內部脈衝控制下才有效。"},
                    {"317","軟體正極限","","","軟體正極限設定，內部脈衝控制下有效。"},
                    {"319","軟體負極限","","","軟體負極限設定，內部脈衝控制下有效。"},
                    {"324","軟體極限有效","","","bit０：Enable 軟體正極限功能。\r\nbit１：Enable 軟體負極限功能。\r\n驅動器斷電重啟後生效！"},
                    {"325","急停減速度","","","急停減速度，內部脈衝控制下才有效，單位 rps ^ 2。"},
                    {"270","類比濾波係數","","","類比濾波係數，數值越小濾波效果越好延遲越大。"},
                    {"271","電壓輸入最大值","","","設定電壓輸入最大值，單位 0.001 v。"},
                    {"272","類比偏移量","","","設定類比偏移量，該點對應速度值為 0，單位 0.001 v。"},
                    {"273","類比死區","","","設定類比死區，類比偏移量附近範圍為死區範圍，單位 0.001 v。"},
                    {"274","類比速度最大範圍","","","設定類比速度總合，以偏移量為速度 0 點，類比上下速度對應類比偏移量比例。"}
        };

        /// <summary>
        /// Function choice for inputs IN1 to IN7 at ids 400 to 406. Each of those rows points to
        /// the shared ID254E_IO text, which lists codes 000 to 029. Row 429 is a 7-bit mask with
        /// range 0 to 127, where bit0 is IN1 and bit6 is IN7, so 5 (binary 101) affects IN1 and
        /// IN3. That seven-bit range matches the seven input rows above it.
        /// </summary>
        public static string[,] ID254E_05 = {
                    {"400","IN1功能選擇","","",ID254E_IO},
                    {"401","IN2功能選擇","","",ID254E_IO},
                    {"402","IN3功能選擇","","",ID254E_IO},
                    {"403","IN4功能選擇","","",ID254E_IO},
                    {"404","IN5功能選擇","","",ID254E_IO},
                    {"405","IN6功能選擇","","",ID254E_IO},
                    {"406","IN7功能選擇","","",ID254E_IO},
                    {"429","輸入接腳邏輯","","","輸入接腳邏輯，\r\n 輸入範圍 ： 0 ～ 127（0000-0000 ～ 0111-1111（B）= 0x7F（H）= 127（D）)，\r\n對應接腳：bit０ = IN１，bit１ = IN２．．．以此類推。"}
        };

        /// <summary>
        /// Function choice for outputs OUT1 to OUT4 at ids 420 to 423, with choices 100 to 104.
        /// Choice 100 makes the pin a general output driven by the value at address 0428. The four
        /// help texts are the same except for the default in their last line: 101, 102, 103 and
        /// 100. Row 430 is a 4-bit mask with range 0 to 15, where bit0 is OUT1, so 15 covers all
        /// four outputs.
        /// </summary>
        public static string[,] ID254E_06 = {
                    {"420","OUT1功能選擇","","","100：泛用輸出：狀態由地址0428的值控制；\r\n101：未報警狀態：無報警時有輸出信號，有報警時無輸出信號。可作剎車控制輸出功能用，要求光耦輸出後外接繼電器（剎車引線接在常開觸點即無報警時得電）；\r\n102：定位完成：馬達運行時位置偏差小於設定值時輸出信號。馬達運行時無輸出信號；\r\n103：Servo OFF：Disable時有輸出信號，Enable時無輸出信號；\r\n104：移動中：馬達運轉時有信號輸出。\r\n(默認值：101)"},
                    {"421","OUT2功能選擇","","","100：泛用輸出：狀態由地址0428的值控制；\r\n101：未報警狀態：無報警時有輸出信號，有報警時無輸出信號。可作剎車控制輸出功能用，要求光耦輸出後外接繼電器（剎車引線接在常開觸點即無報警時得電）；\r\n102：定位完成：馬達運行時位置偏差小於設定值時輸出信號。馬達運行時無輸出信號；\r\n103：Servo OFF：Disable時有輸出信號，Enable時無輸出信號；\r\n104：移動中：馬達運轉時有信號輸出。\r\n(默認值：102)"},
                    {"422","OUT3功能選擇","","","100：泛用輸出：狀態由地址0428的值控制；\r\n101：未報警狀態：無報警時有輸出信號，有報警時無輸出信號。可作剎車控制輸出功能用，要求光耦輸出後外接繼電器（剎車引線接在常開觸點即無報警時得電）；\r\n102：定位完成：馬達運行時位置偏差小於設定值時輸出信號。馬達運行時無輸出信號；\r\n103：Servo OFF：Disable時有輸出信號，Enable時無輸出信號；\r\n104：移動中：馬達運轉時有信號輸出。\r\n(默認值：103)"},
                    {"423","OUT4功能選擇","","","100：泛用輸出：狀態由地址0428的值控制；\r\n101：未報警狀態：無報警時有輸出信號，有報警時無輸出信號。可作剎車控制輸出功能用，要求光耦輸出後外接繼電器（剎車引線接在常開觸點即無報警時得電）；\r\n102：定位完成：馬達運行時位置偏差小於設定值時輸出信號。馬達運行時無輸出信號；\r\n103：Servo OFF：Disable時有輸出信號，Enable時無輸出信號；\r\n104：移動中：馬達運轉時有信號輸出。\r\n(默認值：100)"},
                    {"430","輸出接腳邏輯","","","輸出接腳邏輯，\r\n輸入範圍 ： 0 ～ 15（0000 ～ 1111（B） = 0xf（H）= 15（D）)，\r\n對應接腳：bit０ = OUT１，bit１ = OUT２．．．以此類推。"}
        };

        /// <summary>
        /// English twin of ID254E_01, with the same twelve ids in the same order. Only the name and
        /// help text are translated, and the empty middle columns and the ids are left as they are.
        /// The help text gives the same ranges: 1 to 250 for Device ID, 1 to 15 for the digital
        /// filter, 0 to 700 for micro-step emulation, and the seven listed baud rates.
        /// </summary>
        public static string[,] ID254E_01_EN = {
                    {"201","Motor direction","","","To determine motor direction and encorder direction：\r\nBit0 = 0：direction is same、 Bit0 = 1：direction changed；\r\nBit1 = 0：encoder direction is same、 Bit1 = 1：encoder direction changed.\r\nIt will be available after the power restart！"},
                    {"202","＋/－ Pulse rising edge","","","＋/－ Pulse rising edge：０：falling edge,１：rising edge.\r\nIt will be available after the power restart！"},
                    {"241","Motor current (mA)","","","To set the motor current value, Unit is mA , 1000 mA = 1 A.\r\n"},
                    {"242","Micro-Step resolution","","","To specify the pulse per motor resolution , Round of pulses , Unit is step /r.\r\n"},
                    {"244","Pulse mode","","","1：Pulse / Dir.\r\n2：CW / CCW."},
                    {"245","Current reduction time","","","It gets into current reduction's status delay time after the motor stop, Unit is ms."},
                    {"213","Current reduction ratio","","","To specify the current applied when the motor is stopped（Availble in Open-loop mode）, Unit is %."},
                    {"224","Micro-step emulation","","","The smaller value , the smoother motor motion. Input range：0 ～ 700"},
                    {"234","Digital Filter","","","Filter coefficient of input pulse , If the value is big, and the input frequency is low. Input range：1 ～ 15\r\nIt will be available after the power restart！"},
                    {"296","Control mode","","","0：External pulse（Default）, 1：Internal pulse , 4：Analog speed , other：Null."},
                    {"298","Device ID","","","Slaves setting , needs to reconnect after changing the slave. Input range：1 ～ 250."},
                    {"299","Baud","","","Baud is valid after the power off. Baud：4800、9600、14400、19200、38400、57600、115200.\r\nIt will be available after the power restart！"}
        };

        /// <summary>
        /// English twin of ID254E_02, with the same seven ids in the same order. Row 225 keeps the
        /// unit of 0.1 % and the range of 1000 to 2000, and row 295 still needs a power restart
        /// before the change takes effect.
        /// </summary>
        public static string[,] ID254E_02_EN = {
                    {"200","Current Loop Kp","","","Current Loop Kp."},
                    {"215","Current Loop Ki","","","Current Loop Ki."},
                    {"222","Current Loop Kp Max.","","","Current Loop Kp Max."},
                    {"228","Current Loop Ki Max.","","","Current Loop Ki Max."},
                    {"225","Max. Current","","","Current auto-adjust the Max. default is 1000, Unit is 0.1 %. Input range：1000 ～ 2000"},
                    {"277","Anti-resonant factor","","","Anti-resonant factor."},
                    {"295","Parameter Auto-detection","","","Auto-detect motor parameter. 0： Manual setting , 1： Auto-detect.\r\nIt will be available after the power restart！"}
        };
        /// <summary>
        /// English twin of ID254E_03, with the same 16 ids in the same order. Row 246 keeps the
        /// rule resolution = encoder counts x 4, and rows 247 and 258 are still given in encoder
        /// counts.
        /// </summary>
        public static string[,] ID254E_03_EN = {
                    {"217","Motor control","","","0：Open-loop control , 1：Closed-loop control , 2 ： Position compensation.\r\nIt will be available after the power restart！"},
                    {"246","Encoder resolution","","","Resolution = Encoder counts x 4.\r\nIt will be available after the power restart！"},
                    {"247","Inposition range","","","Close-loop reached inposition range , the value is encoder's resolution. "},
                    {"248","Weak magnetic limit","","","Weak magnetic limit."},
                    {"249","Weak magnetic coefficient 1","","","Coefficient of the weak magnetic1."},
                    {"250","Weak magnetic coefficient 2","","","Coefficient of the weak magnetic2."},
                    {"251","Velocity loop Kp","","","Velocity loop Kp."},
                    {"252","Velocity loop Ki","","","Velocity loop Ki."},
                    {"253","Velocity loop Kd","","","Velocity loop Kd."},
                    {"255","Position loop Kp","","","Position loop Kp."},
                    {"256","Position loop Ki","","","Position loop Ki."},
                    {"257","Position loop Kd","","","Position loop Kd."},
                    {"258","Position Error","","","Position error. The value is encoder's count."},
                    {"264","KD filter factor","","","KD filter factor."},
                    {"265","KD Gain","","","KD Gain."},
                    {"266","Current coefficient","","","Coefficient of the current."}
        };
        /// <summary>
        /// English twin of ID254E_04, with the same 15 ids in the same order. The homing modes in
        /// row 305 and the bit layout in row 324 match the Chinese table, so both languages give a
        /// value the same meaning.
        /// </summary>
        public static string[,] ID254E_04_EN = {
                    {"301","Start speed","","","Starting speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"302","Stop speed","","","Stopping speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"303","Acceleration","","","Acceleration , It is only valid under the internal pulse control. Unit is rps ^ 2."},
                    {"304","Deceleration","","","Deceleration , It is only valid under the internal pulse control. Unit is rps ^ 2."},
                    {"305","ORG mode","","","To specify the method when executing homing , It is only valid under the internal pulse control.\r\n０：CW homing；\r\n１：CCW homing；\r\n２：＋ Limit；\r\n３：－ Limit；\r\n８：＋ Z phase；\r\n９：－ Z phase；\r\n１２ ： (+)ORG,Z；\r\n１５ ： (-)ORG,Z ；\r\n１６ ： (+)LM,Z；\r\n１７ ： (-)LM,Z；\r\nother：Null."},
                    {"306","Position mode speed","","","Position command used the Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"307","Speed mode speed","","","Speed command used the Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"308","JOG speed","","","JOG Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"309","ORG speed","","","Homing speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"310","ORG slow speed","","","Moving speed after reached Home , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"311","ORG offset pulse","","","ORG offset as a new ORG , is only valid under the internal pulse control."},
                    {"317","Plus software limit","","","Setting Plus software limit , It is only valid under the internal pulse control."},
                    {"319","Minus software limit","","","Setting Minus software limit , It is only valid under the internal pulse control."},
                    {"324","Software limit enable","","","bit０ ： Enable Plus Limit.\r\nbit１ ： Enable Minus Limit.\r\nIt will be available after the power restart！"},
                    {"325","Emerg stop dec.","","","Emergency stop deceleration, is only valid under the internal pulse control.，Unit is rps ^ 2."}
        };
        /// <summary>
        /// English twin of ID254E_04A: the 15 motion rows of ID254E_04_EN followed by the analog
        /// rows 270 to 274, 20 rows in all, with voltages in 0.001 V. An edit to any of the first
        /// 15 rows may need to be made in ID254E_04_EN as well, and in the Chinese pair.
        /// </summary>
        public static string[,] ID254E_04A_EN = {
                    {"301","Start speed","","","Starting speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"302","Stop speed","","","Stopping speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"303","Acceleration","","","Acceleration , It is only valid under the internal pulse control. Unit is rps ^ 2."},
                    {"304","Deceleration","","","Deceleration , It is only valid under the internal pulse control. Unit is rps ^ 2."},
                    {"305","ORG Mode","","","To specify the method when executing homing , It is only valid under the internal pulse control.\r\n０：CW；\r\n１：CCW；\r\n２：＋ Limit；\r\n３：－ Limit；\r\n８：＋ Z phase；\r\n９：－ Z phase；\r\n１２ ： (+) ORG,Z；\r\n１５ ： (-) ORG,Z ；\r\n１６ ： (+) LM,Z；\r\n１７ ： (-) LM,Z；\r\nOthers：Null."},
                    {"306","Position mode speed","","","Position command used the Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"307","Speed mode speed","","","Speed command used the Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"308","JOG speed","","","JOG Max. speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"309","ORG speed","","","Homing speed , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"310","ORG slow speed","","","Moving speed after reached Home , It is only valid under the internal pulse control. Unit is 0.01 rps."},
                    {"311","ORG offset pulse","","","ORG offset as a new ORG , is only valid under the internal pulse control."},
                    {"317","Plus software limit","","","Setting Plus software limit , It is only valid under the internal pulse control."},
                    {"319","Minus software limit","","","Setting Minus software limit , It is only valid under the internal pulse control."},
                    {"324","Software limit enable","","","bit０ ： Enable Plus Limit.\r\nbit１ ： Enable Minus Limit.\r\nIt will be available after the power restart！"},
                    {"325","Emerg stop dec.","","","Emergency stop deceleration, is only valid under the internal pulse control. Unit is rps ^ 2."},
                    {"270","Analog filter coefficient","","","Analog filter coefficient  , The small value has a good filter, and the delay time will be longer."},
                    {"271","Input voItage max.","","","Setting Max Analog Voltage , Unit is 0.001 v."},
                    {"272","Analog offset","","","Setting Analog offsetas the relative speed value is 0. Unit：0.001v. "},
                    {"273","Analog dead-zone","","","Analog dead-zone setting , around the analog offset is a dead-zone range. Unit is 0.001 v."},
                    {"274","Analog speed max. range","","","A sum of analog speed , using offset as speed 0 , analog's speed is relative to the analog's offset ratio."}
        };

        /// <summary>
        /// English twin of ID254E_05. Rows 400 to 406 share the ID254E_IO_EN text, and row 429 is
        /// the same 7-bit input mask with range 0 to 127, where bit0 is IN1.
        /// </summary>
        public static string[,] ID254E_05_EN = {
                    {"400","IN1","","",ID254E_IO_EN},
                    {"401","IN2","","",ID254E_IO_EN},
                    {"402","IN3","","",ID254E_IO_EN},
                    {"403","IN4","","",ID254E_IO_EN},
                    {"404","IN5","","",ID254E_IO_EN},
                    {"405","IN6","","",ID254E_IO_EN},
                    {"406","IN7","","",ID254E_IO_EN},
                    {"429","Input logic","","","Lopic input,\r\n Range ： 0 ～ 127（0000-0000 ～ 0111-1111（B）= 0x7F（H）= 127（D）),\r\nRelative pin bit：bit０ = IN１,bit１ = IN２．．．, and so on."}
        };

        /// <summary>
        /// English twin of ID254E_06. The four OUT rows differ only in the default value at the end
        /// of their text, which is 101, 102, 103 and 100 as in the Chinese table, and row 430 is
        /// the 4-bit output mask with range 0 to 15.
        /// </summary>
        public static string[,] ID254E_06_EN = {
                    {"420","OUT1","","","100：General Output：The state is controlled by the value at address 0428(D)；\r\n101：No Alarm：The signal is output when there's no alarm. It won't be output when an alsrm occurred. It can be used for the brake control output function , and requires an external relay after the optical coupling output (The brake line is connected to the normally open which is no alarm's power.)；\r\n102：In position：The position deviation is less than the output signal of set value when the motor running. There is no output signal when the motor running；\r\n103：Servo OFF： Disable has an output signal , Enable has no output signal；\r\n104：Performed： It has an output signal when the motor run.\r\n(Default：101)"},
                    {"421","OUT2","","","100：General Output：The state is controlled by the value at address 0428(D)；\r\n101：No Alarm：The signal is output when there's no alarm. It won't be output when an alsrm occurred. It can be used for the brake control output function , and requires an external relay after the optical coupling output (The brake line is connected to the normally open which is no alarm's power.)；\r\n102：In position：The position deviation is less than the output signal of set value when the motor running. There is no output signal when the motor running；\r\n103：Servo OFF： Disable has an output signal , Enable has no output signal；\r\n104：Performed： It has an output signal when the motor run.\r\n(Default：102)"},
                    {"422","OUT3","","","100：General Output：The state is controlled by the value at address 0428(D)；\r\n101：No Alarm：The signal is output when there's no alarm. It won't be output when an alsrm occurred. It can be used for the brake control output function , and requires an external relay after the optical coupling output (The brake line is connected to the normally open which is no alarm's power.)；\r\n102：In position：The position deviation is less than the output signal of set value when the motor running. There is no output signal when the motor running；\r\n103：Servo OFF： Disable has an output signal , Enable has no output signal；\r\n104：Performed： It has an output signal when the motor run.\r\n(Default：103)"},
                    {"423","OUT4","","","100：General Output：The state is controlled by the value at address 0428(D)；\r\n101：No Alarm：The signal is output when there's no alarm. It won't be output when an alsrm occurred. It can be used for the brake control output function , and requires an external relay after the optical coupling output (The brake line is connected to the normally open which is no alarm's power.)；\r\n102：In position：The position deviation is less than the output signal of set value when the motor running. There is no output signal when the motor running；\r\n103：Servo OFF： Disable has an output signal , Enable has no output signal；\r\n104：Performed： It has an output signal when the motor run.\r\n(Default：100)"},
                    {"430","Output logic","","","Logic output,\r\nRange ： 0 ～ 15（0000 ～ 1111（B） = 0xf（H）= 15（D）),\r\nRelative pin bit：bit０ = OUT１ , bit１ = OUT２．．．, and so on."}
        };
        /// <summary>
        /// An instance carries no fields of its own, and all the tables are static, so they can be
        /// read without creating a ParaSet.
        /// </summary>
        public ParaSet() { }
    }

}
