/*
 * Starts the WinForms application with FormMain as its main window and defines two static holders
 * shared across the process. UserInfo keeps a fixed password constant alongside a mutable field
 * for entered input, and MotorPara keeps three fixed tables of string parameters. Nothing in this
 * file reads those fields. Every member is public and static, so any part of the program can read
 * them, and the non-constant ones can be overwritten, with changes lasting until the process
 * exits.
 */
using System;
using System.Windows.Forms;

namespace BRAVOTIX
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles and the text-rendering default must be set before any window is
            // created; SetCompatibleTextRenderingDefault throws once a window exists, so these
            // lines stay ahead of new FormMain().
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run shows the form and processes messages until it closes; Main then returns and the
            // process ends.
            Application.Run(new FormMain());
        }
    }
    public class UserInfo
    {
        /// <summary>
        /// A compile-time constant, so its value is copied into every assembly that uses it when
        /// that assembly is built.
        /// </summary>
        public const string UserPassWord = "<PASSWORD>";
        /// <summary>
        /// Starts empty and is shared process-wide; whichever code writes it last determines its
        /// value.
        /// </summary>
        public static string InputPassWord = "";
    }
    public class MotorPara
    {
        /// <summary>
        /// Each table has 5 rows of 19 strings: a row label in column 0 followed by numeric text.
        /// The three tables differ only in their label prefix. Code that needs numbers must parse
        /// the strings, and because the arrays are static and mutable, an edit through one
        /// reference is seen everywhere.
        /// </summary>
        public static string[,] ID254EMotorPara = new String[5, 19]  {   {"ID254ESTEP1", "1", "1", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254ESTEP2", "2", "2", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254ESTEP3", "3", "3", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254ESTEP4", "4", "4", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254ESTEP5", "5", "5", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"} 
                                                                 };
        public static string[,] ID254MotorPara = new String[5, 19]  {   {"ID254STEP1", "1", "1", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254STEP2", "2", "2", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254STEP3", "3", "3", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254STEP4", "4", "4", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID254STEP5", "5", "5", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"} 
                                                                 };
        public static string[,] ID286MotorPara = new String[5, 19]  {   {"ID286STEP1", "1", "1", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID286STEP2", "2", "2", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID286STEP3", "3", "3", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID286STEP4", "4", "4", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"}, 
                                                                    {"ID286STEP5", "5", "5", "5000", "0", "10", "9000", "40", "1", "30000", "30000", "400", "1", "1", "1", "1", "64", "1000", "1000"} 
                                                                 };
    }
}
