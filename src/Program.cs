using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tester
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //This just boots Form1.
            Application.EnableVisualStyles();
            // This must run before any window is created, so it stays ahead of creating Form1.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            
        }
    }

    /// <summary>
    /// Shared state for all forms, and every field is null until assigned. ChannelData maps a
    /// channel name to its samples, and Zeroing_Control uses the list position as the sample index.
    /// </summary>
    static class globalVars
    {
        public static Dictionary<string, List<double>> ChannelData;
        public static List<int> lapRange;
        public static Dictionary<string, string> unitImport;
        public static string loggerName;
        public static Dictionary<string, List<string>> prevSetting;
        public static string[] channelList;//stores the list of channels for future ref
    }

    // This is where you plce all of the appropriate ID names and add new ones if they are required 
    static class pickerVals
    {
        /// <summary>
        /// Each name field is a key into globalVars.ChannelData and must be set before
        /// Zeroing_Control opens.
        /// </summary>
        public static string rpm;
        public static string accX;
        public static string accY;
        public static string flDamp;
        public static string frDamp;
        public static string rlDamp;
        public static string rrDamp;
        public static string steerWheel;
        public static string throt;
        public static string speed;
        public static bool useAir;
        public static bool useZ;
        public static bool useLoad;
        public static string aspeed;
        public static string accZ;
        public static string flLoad;
        public static string frLoad;
        public static string rlLoad;
        public static string rrLoad;
    }

    /// <summary>
    /// Filled by the Select button of Zeroing_Control. zeroChans is empty until that button is
    /// clicked, and position holds the truncated cursor index.
    /// </summary>
    static class zero
    {
        public static List<string> zeroChans;
        public static int position;
    }
}
