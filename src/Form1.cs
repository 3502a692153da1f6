/*
 * Loads a tab-delimited Pi ASCII export into shared per-channel value lists, lets the user map
 * channels to fixed roles through combo boxes, and writes a tab-separated "monster" file of
 * distance followed by the mapped channels. InputFile_Click checks the header line, resets the
 * shared state and calls Generate, which parses the file, fills every picker and restores the
 * choices last saved in userSettings.ini for the file's car name. createMonster_Click reads the
 * chosen channels from globalVars.ChannelData, subtracts offsets for names in zero.zeroChans taken
 * at zero.position, optionally cuts out one lap, integrates speed into distance with calcDistance,
 * writes the file and saves the choices with writeSettings. filterButton_Click adds moving-average
 * copies of a channel as new selectable channels, and every time and distance step treats samples
 * as 0.02 s apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;


namespace Tester
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // The shared collections must exist before loadSettings, which adds to prevSetting, and
            // before Zero Channels or Create Monster is pressed with no file open.
            globalVars.ChannelData = new Dictionary<String, List<double>>();
            globalVars.lapRange = new List<int>();
            globalVars.unitImport = new Dictionary<string, string>();
            globalVars.prevSetting = new Dictionary<string, List<string>>();
            // Empty until Generate stores the header names of a loaded file here.
            globalVars.channelList = new String[0];
            // Names in this list get an offset subtracted in createMonster_Click; starting empty
            // means no offsets are applied.
            zero.zeroChans = new List<String>();
            // Fills prevSetting from userSettings.ini; when the file is missing the dictionary
            // stays empty and no selections are restored later.
            loadSettings();
        }

        /// <summary>
        /// Bound to distPicker in the designer, but distPicker starts disabled, so this handler
        /// does nothing.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a .txt file and accepts it only when its first line is the exact Pi
        /// header string. Only then are all shared collections and pickers reset and Generate
        /// called, so a rejected file leaves the previous data and picker contents in place.
        /// </summary>
        private void InputFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileOpenner = new OpenFileDialog
            {
                Title = "Browse Text Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "txt",
                Filter = "txt files (*.txt)|*.txt",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true
            };
            // A cancelled dialog leaves the form and the shared state unchanged.
            if (fileOpenner.ShowDialog() == DialogResult.OK)
            {
                // Set before the header check, so the label shows the chosen path even when the
                // file is then rejected.
                Filepath.Text = fileOpenner.FileName;
                try { 
                    // This reader only checks the first line; a file locked by another program
                    // raises the IOException caught below.
                    using (StreamReader checker = new StreamReader(fileOpenner.FileName))
                    {
                        // Exact string match; any other first line rejects the file, and so does
                        // an empty file, whose ReadLine returns null.
                        if (checker.ReadLine() != "PiToolboxVersionedASCIIDataSet")
                        {
                            outBox.Text = "This doesn't appear to be a Pi ASCII File...";

                        }
                        else
                        {
                            // Releases the file before Generate opens the same path again with its
                            // own parser.
                            checker.Close();
                            // New dictionaries are needed because Generate fills them with Add,
                            // which throws on a channel name already present from an earlier file.
                            globalVars.ChannelData = new Dictionary<String, List<double>>();
                            globalVars.lapRange = new List<int>();
                            globalVars.unitImport = new Dictionary<string, string>();
                            zero.zeroChans = new List<String>();
                            // -1 marks that no zero point is chosen; zeroChans is emptied at the
                            // same time, so createMonster_Click indexes nothing with this value
                            // until names are added again.
                            zero.position = -1;
                            // Items are cleared because Generate appends with AddRange, which
                            // would otherwise list every name twice.
                            distPicker.Items.Clear();
                            rpmPicker.Items.Clear();
                            accYPicker.Items.Clear();
                            accXPicker.Items.Clear();
                            flDampPicker.Items.Clear();
                            frDampPicker.Items.Clear();
                            rlDampPicker.Items.Clear();
                            rrDampPicker.Items.Clear();
                            flLoadPicker.Items.Clear();
                            frLoadPicker.Items.Clear();
                            rlLoadPicker.Items.Clear();
                            rrLoadPicker.Items.Clear();
                            steerPicker.Items.Clear();
                            speedPicker.Items.Clear();
                            throttlePicker.Items.Clear();
                            accZPicker.Items.Clear();
                            airSpeedPicker.Items.Clear();
                            lapPicker.Items.Clear();
                            altPicker.Items.Clear();
                            filterPicker.Items.Clear();

                            // Parses the whole file and repopulates every picker; Generate needs
                            // the collections and pickers reset above to be empty.
                            Generate(fileOpenner.FileName);
                        }

                    }
                }
                catch (IOException)
                {
                    // Only IOException is handled here; a FormatException from Generate's number
                    // parsing is not caught.
                    outBox.Text = "There is an IO error - is the file open somewhere else?";
                }
            }
        }
        /// <summary>
        /// Each line of userSettings.ini is split on tabs: the first field is the car name key and
        /// the rest are the stored values, for example "car7\tRPM\tG Lat" becomes key "car7" with
        /// values ["RPM", "G Lat"]. A missing file is treated as a first run; a repeated car name
        /// on two lines makes Add throw.
        /// </summary>
        public void loadSettings()
        {
            try
            {
                // The relative name resolves against the process's current working directory, the
                // same place writeSettings writes to.
                StreamReader reader = new StreamReader(File.OpenRead("userSettings.ini"));
                while (!reader.EndOfStream)
                {
                    List<string> line = reader.ReadLine().Split('\t').ToList();
                    // GetRange(1, Count - 1) takes every field after the name; a line with no tab
                    // gives the car an empty list.
                    globalVars.prevSetting.Add(line[0], line.GetRange(1, line.Count - 1));
                }
                reader.Close();
            }
            catch (FileNotFoundException)
            {
                // Not an issue, just first run
            }
        }
        /// <summary>
        /// Saves the current selections under the loaded car name as 21 strings in fixed positions
        /// that Generate reads back by index: 0 to 9 are rpm, AccY, AccX, the FL, FR, RL and RR
        /// dampers, steer, throttle and speed; 10 is the air speed flag and 11 its channel; 12 the
        /// AccZ flag and 13 its channel; 14 the loads flag and 15 to 18 the FL, FR, RL and RR
        /// loads; 19 altitude and 20 its flag. Reordering these breaks every saved entry.
        /// </summary>
        public void writeSettings()
        {
            List<string> toWrite = new List<string>();
            // The picker text is stored as shown, even if it names no channel; Generate restores
            // only names found in the file it is loading.
            toWrite.Add(rpmPicker.Text);
            toWrite.Add(accYPicker.Text);
            toWrite.Add(accXPicker.Text);
            toWrite.Add(flDampPicker.Text);
            toWrite.Add(frDampPicker.Text);
            toWrite.Add(rlDampPicker.Text);
            toWrite.Add(rrDampPicker.Text);
            toWrite.Add(steerPicker.Text);
            toWrite.Add(throttlePicker.Text);
            toWrite.Add(speedPicker.Text);
            // Flags are written as the literal strings "true" and "false", which Generate compares
            // against "true".
            if (useAirSpeed.Checked)
            {
                toWrite.Add("true");
            }
            else
            {
                toWrite.Add("false");
            }
            toWrite.Add(airSpeedPicker.Text);
            if (useAccelZ.Checked)
            {
                toWrite.Add("true");
            }
            else
            {
                toWrite.Add("false");
            }
            toWrite.Add(accZPicker.Text);
            if (useLoads.Checked)
            {
                toWrite.Add("true");
            }
            else
            {
                toWrite.Add("false");
            }
            toWrite.Add(flLoadPicker.Text);
            toWrite.Add(frLoadPicker.Text);
            toWrite.Add(rlLoadPicker.Text);
            toWrite.Add(rrLoadPicker.Text);
            toWrite.Add(altPicker.Text);
            if (useAlt.Checked)
            {
                toWrite.Add("true");
            }
            else
            {
                toWrite.Add("false");
            }
            // Remove and then Add replaces this car's entry while keeping every other car's entry
            // that was read at start-up.
            if (globalVars.prevSetting.ContainsKey(globalVars.loggerName))
            {
                globalVars.prevSetting.Remove(globalVars.loggerName);
            }
            // loggerName is the CarName value from the last file parsed by Generate.
            globalVars.prevSetting.Add(globalVars.loggerName, toWrite);
            String filepath = "userSettings.ini";
            // Creating and closing the file first empties any old contents and releases the handle
            // before the StreamWriter opens the same path.
            FileStream fs = File.Create(filepath);
            fs.Close();
            StreamWriter writer = new StreamWriter(filepath);
            // The whole file is rewritten from the dictionary on each save, one line per car.
            foreach (string carName in globalVars.prevSetting.Keys)
            {
                List<string> vals;
                globalVars.prevSetting.TryGetValue(carName, out vals);
                // Each line is the car name followed by all its stored values, so an older
                // 19-value entry is written back as it was read.
                writer.WriteLine(carName + "\t" + String.Join("\t", vals));
            }
            writer.Close();

        }
        /// <summary>
        /// Reads the file row by row: rows of exactly two fields are metadata, the first row with
        /// more than two fields is the channel header, and each later such row is one sample per
        /// channel. The channels are then published to globalVars, every picker is filled, the
        /// car's saved selections are restored and the lap list is built.
        /// </summary>
        public void Generate(String filepath)
        //Master Function to read files back in, goes through file, generates channels and returns all.
        {
            // Placeholders only; both arrays are replaced with header-sized ones once the header
            // row is read.
            Channel[] chanArr = new Channel[2];
            String[] channelList = new String[1];
            List<string> prevSettings;
            List<double> lapCounts;
            List<String> rangeVals;
            int lapStart;
            int lapEnd;
            bool unitsStart = false;
            using (TextFieldParser parser = new TextFieldParser(filepath))
            {
                // Tab is the only delimiter, matching the tab-separated export.
                parser.SetDelimiters(new string[] { "\t" });
                while (!parser.EndOfData)
                {
                    //Processing row


                    string[] input = parser.ReadFields();

                    // Two-field rows never reach the channel branch below, since that needs more
                    // than two fields; only the CarName row is used.
                    if (input.Length == 2)
                    {
                        if (input[0] == "CarName")
                        {
                            // This name is the key for saved selections both here and in
                            // writeSettings; with several CarName rows the last one wins.
                            globalVars.loggerName = input[1];
                        }
                    }
                    if (input.Length > 2)
                    { 
                        // unitsStart turns true after the header, so every later wide row is
                        // parsed as data.
                        if (!unitsStart) //Only runs on first count and then ignores.
                        {
                            chanArr = new Channel[input.Length];
                            channelList = new String[input.Length];
                            int count = 0;

                            foreach (String name in input)
                            {
                                // Splitting on both brackets turns "Speed[kph]" into ["Speed",
                                // "kph", ""], giving name "Speed" and unit "kph". Any space before
                                // the bracket stays in the name, so "Speed [kph]" gives "Speed ".
                                string[] split = name.Split('[', ']');
                                if (split.Length > 1)
                                {//Has a Unit
                                 //Create first column of Channel Name
                                    channelList[count] = split[0];
                                    chanArr[count] = new Channel(split[0], split[1]);

                                }
                                else
                                {//just channel name
                                    channelList[count] = split[0];
                                    chanArr[count] = new Channel(split[0]);
                                }
                                count = count + 1;
                            }
                            unitsStart = true;
                        }
                        else //Not first line so it's data.
                        {
                            // Field i of a data row is appended to header column i, so a row must
                            // not have more fields than the header.
                            int count = 0;
                            foreach (String value in input)
                            {
                                // Storing 0 for a blank keeps every channel list the same length,
                                // so one row index points at the same sample in every channel,
                                // which createMonster_Click depends on.
                                if (value == "") { //If blank it's a zero 
                                    chanArr[count].Vals.Add(0);
                                }
                                else
                                {
                                    // Double.Parse uses the current culture's number format and
                                    // throws FormatException on a non-numeric field.
                                    chanArr[count].Vals.Add(Double.Parse(value));
                                }
                                
                                count = count + 1;
                            }
                        }
                    }
                }
            }
            // Each channel is stored as name to unit and name to value list; a header that names
            // one channel twice makes Add throw.
            foreach (Channel channel in chanArr)
            {
                globalVars.unitImport.Add(channel.Name, channel.Unit);
                globalVars.ChannelData.Add(channel.Name, channel.Vals);
            }
            // The same header names go into every channel picker, including filterPicker, which
            // offers them as sources for filtering.
            distPicker.Items.AddRange(channelList);
            rpmPicker.Items.AddRange(channelList);
            accYPicker.Items.AddRange(channelList);
            accXPicker.Items.AddRange(channelList);
            flDampPicker.Items.AddRange(channelList);
            frDampPicker.Items.AddRange(channelList);
            rlDampPicker.Items.AddRange(channelList);
            rrDampPicker.Items.AddRange(channelList);
            flLoadPicker.Items.AddRange(channelList);
            frLoadPicker.Items.AddRange(channelList);
            rlLoadPicker.Items.AddRange(channelList);
            rrLoadPicker.Items.AddRange(channelList);
            steerPicker.Items.AddRange(channelList);
            speedPicker.Items.AddRange(channelList);
            throttlePicker.Items.AddRange(channelList);
            accZPicker.Items.AddRange(channelList);
            airSpeedPicker.Items.AddRange(channelList);
            altPicker.Items.AddRange(channelList);
            filterPicker.Items.AddRange(channelList);
            //Loads previous selection.
            // Selections are cleared first so a previous file's choices don't carry over. A saved
            // channel name is restored only if the current file contains it.
            rpmPicker.Text = "";
            accYPicker.Text = "";
            accXPicker.Text = "";
            accZPicker.Text = "";
            speedPicker.Text = "";
            airSpeedPicker.Text = "";
            useAirSpeed.Checked = false;
            useAccelZ.Checked = false;
            useLoads.Checked = false;
            useAlt.Checked = false;
            throttlePicker.Text = "";
            steerPicker.Text = "";
            flDampPicker.Text = "";
            frDampPicker.Text = "";
            rlDampPicker.Text = "";
            rrDampPicker.Text = "";
            flLoadPicker.Text = "";
            frLoadPicker.Text = "";
            rlLoadPicker.Text = "";
            rrLoadPicker.Text = "";
            altPicker.Text = "";
            filterPicker.Text = "";

            // Saved entries are read by the positions writeSettings uses and need at least 19
            // values; positions 19 and 20 are read only when present.
            if (globalVars.prevSetting.TryGetValue(globalVars.loggerName, out prevSettings))
            { //Settings previously used on this car found.
                //If exists in current list then use it.
                if (channelList.Contains(prevSettings[0]))
                {
                    rpmPicker.SelectedItem = prevSettings[0];
                }
                if (channelList.Contains(prevSettings[1]))
                {
                    accYPicker.SelectedItem = prevSettings[1];
                }
                if (channelList.Contains(prevSettings[2]))
                {
                    accXPicker.SelectedItem = prevSettings[2];
                }
                if (channelList.Contains(prevSettings[3]))
                {
                    flDampPicker.SelectedItem = prevSettings[3];
                }
                if (channelList.Contains(prevSettings[4]))
                {
                    frDampPicker.SelectedItem = prevSettings[4];
                }
                if (channelList.Contains(prevSettings[5]))
                {
                    rlDampPicker.SelectedItem = prevSettings[5];
                }
                if (channelList.Contains(prevSettings[6]))
                {
                    rrDampPicker.SelectedItem = prevSettings[6];
                }
                if (channelList.Contains(prevSettings[7]))
                {
                    steerPicker.SelectedItem = prevSettings[7];
                }
                if (channelList.Contains(prevSettings[8]))
                {
                    throttlePicker.SelectedItem = prevSettings[8];
                }
                if (channelList.Contains(prevSettings[9]))
                {
                    speedPicker.SelectedItem = prevSettings[9];
                }
                // The air speed box is set in both branches; the other flags were cleared above
                // and are only ever set to true here.
                if (prevSettings[10] == "true")
                {
                    useAirSpeed.Checked = true;
                }
                else
                {
                    useAirSpeed.Checked = false;
                }
                if (channelList.Contains(prevSettings[11]))
                {
                    airSpeedPicker.SelectedItem = prevSettings[11];
                }
                if (prevSettings[12] == "true")
                {
                    useAccelZ.Checked = true;
                }
                if (channelList.Contains(prevSettings[13]))
                {
                    accZPicker.SelectedItem = prevSettings[13];
                }
                if (prevSettings[14] == "true")
                {
                    useLoads.Checked = true;
                }
                if (channelList.Contains(prevSettings[15]))
                {
                    flLoadPicker.SelectedItem = prevSettings[15];
                }
                if (channelList.Contains(prevSettings[16]))
                {
                    frLoadPicker.SelectedItem = prevSettings[16];
                }
                if (channelList.Contains(prevSettings[17]))
                {
                    rlLoadPicker.SelectedItem = prevSettings[17];
                }
                if (channelList.Contains(prevSettings[18]))
                {
                    rrLoadPicker.SelectedItem = prevSettings[18];
                }
                // Entries with more than 19 values are expected to hold both 19 and 20, the
                // 21-value layout that writeSettings writes.
                if (prevSettings.Count > 19) //Altitude since it was added later. skip if not present
                {
                    if (channelList.Contains(prevSettings[19]))
                    {
                        altPicker.SelectedItem = prevSettings[19];
                    }
                    if (prevSettings[20] == "true")
                    {
                        useAlt.Checked = true;
                    }
                }
            }
            // Publishes the header names of this file in globalVars for use outside this form.
            globalVars.channelList = channelList;

            //Create list of laps in file
            rangeVals = new List<string>();
            // The lap picker stays disabled unless a "Lap Number" channel exists, and
            // createMonster_Click skips lap slicing when it is disabled.
            lapPicker.Enabled = false;
            if (globalVars.ChannelData.TryGetValue("Lap Number", out lapCounts))
            {
                // The list runs from one above the first sample's lap number up to the largest;
                // for example a Lap Number channel starting at 0 with a maximum of 3 lists laps 1,
                // 2 and 3. The casts truncate any fractional part.
                lapStart = (Int32)lapCounts[0] + 1;
                lapEnd = (Int32)(lapCounts.Max());
                lapPicker.Enabled = true;
                // The range holds lapEnd - lapStart + 1 values, which is zero when the maximum
                // equals the first sample's value, leaving the picker enabled but empty.
                foreach (int lapNum in Enumerable.Range(lapStart, lapEnd - lapStart + 1).ToList())
                {
                    globalVars.lapRange.Add(lapNum);
                    rangeVals.Add(lapNum.ToString());
                }
                // The same numbers were added to globalVars.lapRange, whose minimum
                // createMonster_Click uses to turn a lap number into a segment index.
                lapPicker.Items.AddRange(rangeVals.ToArray());
            }
        }

        /// <summary>
        /// Only records the chosen path in outputFileLabel; createMonster_Click later uses that
        /// label's text as the output path.
        /// </summary>
        private void outputPicker_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Title = "Browse Text Files",
                CheckPathExists = true,
                DefaultExt = "txt",
                Filter = "txt files (*.txt)|*.txt",
                FilterIndex = 2,
                RestoreDirectory = true
            };
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                outputFileLabel.Text = saveFileDialog.FileName;
            }
        }

        /// <summary>
        /// Builds the monster file: looks up the chosen channels, takes zero offsets from the full
        /// lists, cuts every list to the chosen lap if one is set, derives distance from the speed
        /// list, and then writes one tab-separated row per distance sample, plus an altitude file
        /// when that box is checked. Selections are saved only after a successful write.
        /// </summary>
        private void createMonster_Click(object sender, EventArgs e)
        {
            List<double> distVals; List<double> rpmVals; List<double> accYVals; List<double> accXVals; List<double> flDampVals; List<double> frDampVals; List<double> rlDampVals;
            List<double> rrDampVals; List<double> steerVals; List<double> throttleVals; List<double> gpsSpeedVals;
            // These start as empty lists, but the TryGetValue calls below replace them whenever
            // they run, with null if the picker text names no channel.
            List<double> airSpeedVals= new List<double>();
            List<double> accZVals= new List<double>();
            List<double> flLoadVals= new List<double>();
            List<double> frLoadVals= new List<double>();
            List<double> rlLoadVals= new List<double>();
            List<double> rrLoadVals= new List<double>();
            List<double> lapTime;
            List<double> altVals= new List<double>();

            // TryGetValue leaves a list null when its picker names no loaded channel. The required
            // pickers are tested for empty text only later, at the write step, so the lap slices
            // and the distance pass over a null list until then.
            globalVars.ChannelData.TryGetValue("Lap Time", out lapTime);
            globalVars.ChannelData.TryGetValue(rpmPicker.Text, out rpmVals);
            globalVars.ChannelData.TryGetValue(accYPicker.Text, out accYVals);
            globalVars.ChannelData.TryGetValue(accXPicker.Text, out accXVals);
            globalVars.ChannelData.TryGetValue(flDampPicker.Text, out flDampVals);
            globalVars.ChannelData.TryGetValue(frDampPicker.Text, out frDampVals);
            globalVars.ChannelData.TryGetValue(rlDampPicker.Text, out rlDampVals);
            globalVars.ChannelData.TryGetValue(rrDampPicker.Text, out rrDampVals);
            globalVars.ChannelData.TryGetValue(steerPicker.Text, out steerVals);
            globalVars.ChannelData.TryGetValue(throttlePicker.Text, out throttleVals);
            globalVars.ChannelData.TryGetValue(speedPicker.Text, out gpsSpeedVals);
            // Altitude is looked up whether or not its box is checked, unlike the other optional
            // channels.
            globalVars.ChannelData.TryGetValue(altPicker.Text, out altVals);
            //Optional Fields

            if (useAirSpeed.Checked)
            {
                globalVars.ChannelData.TryGetValue(airSpeedPicker.Text, out airSpeedVals);
            }
            if (useAccelZ.Checked)
            {
                globalVars.ChannelData.TryGetValue(accZPicker.Text, out accZVals);
            }
            if (useLoads.Checked)
            {
                globalVars.ChannelData.TryGetValue(flLoadPicker.Text, out flLoadVals);
                globalVars.ChannelData.TryGetValue(frLoadPicker.Text, out frLoadVals);
                globalVars.ChannelData.TryGetValue(rlLoadPicker.Text, out rlLoadVals);
                globalVars.ChannelData.TryGetValue(rrLoadPicker.Text, out rrLoadVals);
            }

            int lapVal; int lapStart; int lapEnd;
            // Slots follow the writeSettings order: 0 to 9 required channels, 10 air speed, 11
            // AccZ, 12 to 15 loads, 16 altitude. A slot never set stays 0, so subtracting it
            // leaves the values unchanged.
            double[] zeroing = new double[20];
            // This runs before lap slicing, so zero.position indexes rows of the whole file. One
            // name can match several pickers, and each of them takes its own offset.
            foreach (String name in zero.zeroChans)
            {
                if (name == rpmPicker.Text)
                {
                    zeroing[0] = rpmVals[zero.position];
                }
                if (name == accYPicker.Text)
                {
                    zeroing[1] = accYVals[zero.position];
                }
                if (name == accXPicker.Text)
                {
                    zeroing[2] = accXVals[zero.position];
                }
                if (name == flDampPicker.Text)
                {
                    zeroing[3] = flDampVals[zero.position];
                }
                if (name == frDampPicker.Text)
                {
                    zeroing[4] = frDampVals[zero.position];
                }
                if (name == rlDampPicker.Text)
                {
                    zeroing[5] = rlDampVals[zero.position];
                }
                if (name == rrDampPicker.Text)
                {
                    zeroing[6] = rrDampVals[zero.position];
                }
                if (name == steerPicker.Text)
                {
                    zeroing[7] = steerVals[zero.position];
                }
                if (name == throttlePicker.Text)
                {
                    zeroing[8] = throttleVals[zero.position];
                }
                if (name == speedPicker.Text)
                {
                    zeroing[9] = gpsSpeedVals[zero.position];
                }
                // Optional channels get offsets only when their box is checked, matching when they
                // are written below.
                if (useAirSpeed.Checked)
                {
                    if (name == airSpeedPicker.Text)
                    {
                        zeroing[10] = airSpeedVals[zero.position];
                    }
                }
                if (useAccelZ.Checked)
                {
                    if (name == accZPicker.Text)
                    {
                        zeroing[11] = accZVals[zero.position];
                    }
                }
                if (useLoads.Checked)
                {
                    if (name == flLoadPicker.Text)
                    {
                        zeroing[12] = flLoadVals[zero.position];
                    }
                    if (name == frLoadPicker.Text)
                    {
                        zeroing[13] = frLoadVals[zero.position];
                    }
                    if (name == rlLoadPicker.Text)
                    {
                        zeroing[14] = rlLoadVals[zero.position];
                    }
                    if (name == rrLoadPicker.Text)
                    {
                        zeroing[15] = rrLoadVals[zero.position];
                    }
                }
                if (useAlt.Checked)
                {
                    if (name == altPicker.Text)
                    {
                        zeroing[16] = altVals[zero.position];
                    }
                }
            }
            // -1 stays when no lap is chosen and then appears as the lap time in the completion
            // message.
            double sectionTime = -1;
            if (lapPicker.Enabled)
            {
                if (lapPicker.Text != "")
                {
                    // The text is parsed rather than the selected item, so a typed number is also
                    // accepted.
                    lapVal = Int32.Parse(lapPicker.Text);
                    // Segment 0 starts at row 0 and is the first logged lap, one below the lowest
                    // listed lap. lapOffset counts segments from there.
                    int lapOffset = lapVal - globalVars.lapRange.Min() + 1;
                    List<int> offsetList = new List<int>();
                    int lapCount = 0;
                    double prevLap = -1;
                    offsetList.Add(0);
                    Boolean negValue = false;
                    // Each drop in Lap Time from one sample to the next marks the start of a new
                    // segment at that row. Lap Time 0, 0.02, 0.04, 0, 0.02, 0, 0.02 gives
                    // boundaries 3 and 5; after the final Add the list is [0, 3, 5, 7], meaning
                    // rows 0 to 2, 3 to 4 and 5 to 6.
                    foreach (Double x in lapTime)
                    {
                        //Check if we've caused a negative value by resetting count. If so, and we haven't already seen a negative value, add the previous count to the offset list
                        if (prevLap > x)
                        {
                            
                            // negValue lets a run of consecutive drops record only one boundary,
                            // at the first drop.
                            if(negValue == false) { offsetList.Add(lapCount); }
                            
                            negValue = true;
                        }
                        else
                        {
                            negValue = false;
                        }
                        prevLap = x;
                        lapCount++;
                    }
                    // The total row count closes the last segment, so lapOffset + 1 is in range
                    // for the final lap.
                    offsetList.Add(lapCount);
                    // With the list [0, 3, 5, 7] and lapOffset 1, the lap covers rows 3 and 4:
                    // lapStart is 3 and lapEnd is 5.
                    lapStart = offsetList[lapOffset];
                    lapEnd = offsetList[lapOffset + 1];

                    // Each row counts as 0.02 s, so rows 3 to 4 give (5 - 3) * 0.02 = 0.04 s.
                    sectionTime = ((lapEnd - lapStart) * 0.02); //Getting time for monster for given distance

                    outBox.Text = "Lap " + lapPicker.Text + " selected, Time of: " + sectionTime.ToString() + "[s], Distance of: [m]";

                    // GetRange(lapStart, count) returns a new list of rows lapStart to lapEnd - 1,
                    // and ?. leaves an unselected required channel null.
                    rpmVals = rpmVals?.GetRange(lapStart, lapEnd - lapStart);
                    accYVals = accYVals?.GetRange(lapStart, lapEnd - lapStart);
                    accXVals = accXVals?.GetRange(lapStart, lapEnd - lapStart);
                    flDampVals = flDampVals?.GetRange(lapStart, lapEnd - lapStart);
                    frDampVals = frDampVals?.GetRange(lapStart, lapEnd - lapStart);
                    rlDampVals = rlDampVals?.GetRange(lapStart, lapEnd - lapStart);
                    rrDampVals = rrDampVals?.GetRange(lapStart, lapEnd - lapStart);
                    steerVals = steerVals?.GetRange(lapStart, lapEnd - lapStart);
                    throttleVals = throttleVals?.GetRange(lapStart, lapEnd - lapStart);
                    gpsSpeedVals = gpsSpeedVals?.GetRange(lapStart, lapEnd - lapStart);
                    // Optional lists are cut only when their box is checked, which is also the
                    // only case in which the loops below read them.
                    if (useAlt.Checked)
                    {
                        altVals = altVals.GetRange(lapStart, lapEnd - lapStart);
                    }
                    if (useAirSpeed.Checked)
                    {
                        airSpeedVals = airSpeedVals.GetRange(lapStart, lapEnd - lapStart);
                    }
                    if (useAccelZ.Checked)
                    {
                        accZVals = accZVals.GetRange(lapStart, lapEnd - lapStart);
                    }
                    if (useLoads.Checked)
                    {
                        flLoadVals = flLoadVals.GetRange(lapStart, lapEnd - lapStart);
                        frLoadVals = frLoadVals.GetRange(lapStart, lapEnd - lapStart);
                        rlLoadVals = rlLoadVals.GetRange(lapStart, lapEnd - lapStart);
                        rrLoadVals = rrLoadVals.GetRange(lapStart, lapEnd - lapStart);
                    }
                }
            }
            // Computed after slicing, so distance starts at 0 at the start of the chosen lap; a
            // null speed list becomes an empty one, which calcDistance turns into [0].
            distVals = calcDistance(gpsSpeedVals ?? new List<double>());

            // The required channels are checked only for non-empty picker text.
            if ((rpmPicker.Text != "") && (accYPicker.Text != "") && (accXPicker.Text != "") && (flDampPicker.Text != "") && (frDampPicker.Text != "") && (rlDampPicker.Text != "")
                && (rrDampPicker.Text != "") && (steerPicker.Text != "") && (throttlePicker.Text != "") && (speedPicker.Text != "")) //All required values are not null
            {
                // Opening a StreamWriter on the path replaces any existing file there.
                StreamWriter monsterWriter = new StreamWriter(outputFileLabel.Text);
                // using closes the file even when a list is null and the loop throws.
                using (monsterWriter)
                for (int x = 0; x < distVals.Count; x++)
                {
                    //Write Required Fields
                    monsterWriter.Write(distVals[x]);
                    monsterWriter.Write("\t" + (rpmVals[x] - zeroing[0]).ToString() + 
                        "\t" + (accYVals[x] - zeroing[1]).ToString() +
                        "\t" + (accXVals[x] - zeroing[2]).ToString() +
                        "\t" + (flDampVals[x] - zeroing[3]).ToString() +
                        "\t" + (frDampVals[x] - zeroing[4]).ToString() +
                        "\t" + (rlDampVals[x] - zeroing[5]).ToString() +
                        "\t" + (rrDampVals[x] - zeroing[6]).ToString() +
                        "\t" + (steerVals[x] - zeroing[7]).ToString() +
                        "\t" + (throttleVals[x] - zeroing[8]).ToString() +
                        "\t" + (gpsSpeedVals[x] - zeroing[9]).ToString());
                    //Write Optional Fields
                    if (useLoads.Checked)
                    {
                        monsterWriter.Write("\t" + (flLoadVals[x] - zeroing[12]).ToString() +
                            "\t" + (frLoadVals[x] - zeroing[13]).ToString() +
                            "\t" + (rlLoadVals[x] - zeroing[14]).ToString() +
                            "\t" + (rrLoadVals[x] - zeroing[15]).ToString());
                    }
                    else
                    {
                        // Four zeros keep the load columns in place when loads are not used.
                        monsterWriter.Write("\t0\t0\t0\t0");
                    }
                    if (useAirSpeed.Checked)
                    {
                        monsterWriter.Write("\t" + (airSpeedVals[x] - zeroing[10]).ToString());
                    }
                    else
                    {
                        // Without air speed, the GPS speed value less its offset fills the air
                        // speed column.
                        monsterWriter.Write("\t" + (gpsSpeedVals[x] - zeroing[9]).ToString());
                    }
                    if (useAccelZ.Checked)
                    {
                        monsterWriter.Write("\t" + (accZVals[x] - zeroing[11]).ToString());
                    }
                    monsterWriter.WriteLine();
                }
                //Create altitude file if required
                if (useAlt.Checked)
                {
                    // The last four characters of the output path are replaced, so "run.txt"
                    // becomes "run-alt.txt".
                    StreamWriter altWriter = new StreamWriter(outputFileLabel.Text.Substring(0, outputFileLabel.Text.Length - 4) + "-alt.txt");
                    int count = 0;
                    using (altWriter)
                    foreach (double x in distVals)
                    {
                        // Each row pairs distance with altitude less its offset, indexed by the
                        // same row number as the main file.
                        altWriter.Write(x.ToString() + "\t" + (altVals[count] - zeroing[16]).ToString());
                        count++;
                        altWriter.WriteLine();
                    }
                }
                // sectionTime is -1 here when no lap was chosen.
                outBox.Text = "Monster File Creation Complete! Lap at " + sectionTime.ToString();
                // Settings are saved only when the required channels were all set and both files
                // were written without an exception.
                writeSettings();
            }
            else
            {
                outBox.Text = "Please select required channels!";
            }
        }

        private void speedDistCalc_Click(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds a moving-average copy of the filterPicker channel as a new channel with the same
        /// unit, named from the source name, the window in seconds and " filt"; with a 1 s window,
        /// "Speed" becomes "Speed1 filt". The new name goes into the shared dictionaries and every
        /// channel picker, but not into globalVars.channelList.
        /// </summary>
        private void filterButton_Click(object sender, EventArgs e)
        {
            List<double> toFilter;
            String unit;
            String filtName;
            globalVars.ChannelData.TryGetValue(filterPicker.Text, out toFilter);
            globalVars.unitImport.TryGetValue(filterPicker.Text, out unit);
            filtName = filterPicker.Text + filterSteps.Value.ToString() + " filt";
            String tmpName = filtName;
            int duplicate = 1;
            // filterPicker holds every loaded and filtered name, so a repeat gets " (1)", " (2)"
            // and so on, which keeps the dictionary Add calls below from meeting an existing key.
            while (filterPicker.Items.Contains(filtName))
            {
                filtName = tmpName + " (" + duplicate.ToString() + ")";
                duplicate++;
            }
            // The source list is left unchanged; the filtered values are a new list of the same
            // length.
            globalVars.ChannelData.Add(filtName, movAverage(toFilter, (double)filterSteps.Value));
            globalVars.unitImport.Add(filtName, unit);
            distPicker.Items.Add(filtName);
            rpmPicker.Items.Add(filtName);
            flDampPicker.Items.Add(filtName);
            frDampPicker.Items.Add(filtName);
            rlDampPicker.Items.Add(filtName);
            rrDampPicker.Items.Add(filtName);
            accXPicker.Items.Add(filtName);
            accYPicker.Items.Add(filtName);
            accZPicker.Items.Add(filtName);
            speedPicker.Items.Add(filtName);
            steerPicker.Items.Add(filtName);
            throttlePicker.Items.Add(filtName);
            flLoadPicker.Items.Add(filtName);
            frLoadPicker.Items.Add(filtName);
            rlLoadPicker.Items.Add(filtName);
            rrLoadPicker.Items.Add(filtName);
            airSpeedPicker.Items.Add(filtName);
            altPicker.Items.Add(filtName);
            filterPicker.Items.Add(filtName);
        }
        /// <summary>
        /// Trailing moving average over a window of secs / 0.02 samples, truncated and at least 1;
        /// secs 0.05 gives 2.5, truncated to 2. The first outputs average fewer samples, so inputs
        /// 1, 2, 3 with a window of 2 give 1, 1.5, 2.5, and the output always has the same length
        /// as the input.
        /// </summary>
        public List<double> movAverage(List<double> input, double secs)
        {
            List<double> output = new List<double>();
            List<double> holding = new List<double>();
            int steps = Math.Max(1, (int)(secs / 0.02)); //convert time(s) into samples
            foreach (double x in input)
            {
                // Once the window is full, the oldest sample is dropped before the new one is
                // added.
                if (holding.Count == steps)
                {
                    holding.RemoveAt(0);
                }
                holding.Add(x);
                output.Add(holding.Average());
            }
            return output;
        }
        

        /// <summary>
        /// Looks up the unit stored for each selected channel and appends a message when it differs
        /// from the expected string: rpm, G, mm, kph or kgf. The messages are joined without
        /// separators. Air speed and AccZ are checked only when their boxes are ticked, while the
        /// four loads are checked every time; a picker naming no channel yields a message ending in
        /// an empty unit.
        /// </summary>
        private void checkUnits_Click(object sender, EventArgs e)
        {
            // Cleared first so only this run's messages are shown.
            outBox.Text = "";
            /*
                 Create line for check, grab value that is set then check values against unitImport dictionary output
            */
            //Distance Channel
            String unitString;
            globalVars.unitImport.TryGetValue(distPicker.Text, out unitString);

            //RPM Channel
            globalVars.unitImport.TryGetValue(rpmPicker.Text, out unitString);
            if (unitString != "rpm")
            {
                outBox.Text = outBox.Text + "Revs unit doesn't seem to be in rpm, it is " + unitString;
            }

            //AccelY
            globalVars.unitImport.TryGetValue(accYPicker.Text, out unitString);
            if (unitString != "G")
            {
                outBox.Text = outBox.Text + "Accel Y unit doesn't seem to be in G, it is " + unitString;
            }
            
            //AccelX
            globalVars.unitImport.TryGetValue(accXPicker.Text, out unitString);
            if (unitString != "G")
            {
                outBox.Text = outBox.Text + "Accel X unit doesn't seem to be in G, it is " + unitString;
            }

            //FL Damp
            globalVars.unitImport.TryGetValue(flDampPicker.Text, out unitString);
            if (unitString != "mm")
            {
                outBox.Text = outBox.Text + "FL Damp unit doesn't seem to be in mm, it is " + unitString;
            }

            //FR Damp
            globalVars.unitImport.TryGetValue(frDampPicker.Text, out unitString);
            if (unitString != "mm")
            {
                outBox.Text = outBox.Text + "FR Damp unit doesn't seem to be in mm, it is " + unitString;
            }

            //RL Damp
            globalVars.unitImport.TryGetValue(rlDampPicker.Text, out unitString);
            if (unitString != "mm")
            {
                outBox.Text = outBox.Text + "RL Damp unit doesn't seem to be in mm, it is " + unitString;
            }

            //RR Damp
            globalVars.unitImport.TryGetValue(rrDampPicker.Text, out unitString);
            if (unitString != "mm")
            {
                outBox.Text = outBox.Text + "RR Damp unit doesn't seem to be in mm, it is " + unitString;
            }

            //SpeedUnit
            globalVars.unitImport.TryGetValue(speedPicker.Text, out unitString);
            if (unitString != "kph")
            {
                outBox.Text = outBox.Text + "Speed Unit doesn't appear to be in kph, it is " + unitString;
            }

            //AirspeedUnit
            globalVars.unitImport.TryGetValue(airSpeedPicker.Text, out unitString);
            if (unitString != "kph" && useAirSpeed.Checked)
            {
                outBox.Text = outBox.Text + "Air Speed Unit doesn't appear to be in kph, it is " + unitString;
            }

            //AccelZUnit
            globalVars.unitImport.TryGetValue(accZPicker.Text, out unitString);
            if (unitString != "G" && useAccelZ.Checked)
            {
                outBox.Text = outBox.Text + "Accel Z unit doesn't seem to be in G, it is " + unitString;
            }

            //Load Checks
            //flLoad
            globalVars.unitImport.TryGetValue(flLoadPicker.Text, out unitString);
            if (unitString != "kgf")
            {
                outBox.Text = outBox.Text + "FL Load unit doesn't seem to be in kgf, it is " + unitString;
            }

            //frLoad
            globalVars.unitImport.TryGetValue(frLoadPicker.Text, out unitString);
            if (unitString != "kgf")
            {
                outBox.Text = outBox.Text + "FR Load unit doesn't seem to be in kgf, it is " + unitString;
            }

            //rlLoad
            globalVars.unitImport.TryGetValue(rlLoadPicker.Text, out unitString);
            if (unitString != "kgf")
            {
                outBox.Text = outBox.Text + "RL Load unit doesn't seem to be in kgf, it is " + unitString;
            }

            //rrLoad
            globalVars.unitImport.TryGetValue(rrLoadPicker.Text, out unitString);
            if (unitString != "kgf")
            {
                outBox.Text = outBox.Text + "RR Load unit doesn't seem to be in kgf, it is " + unitString;
            }
        }
        /// <summary>
        /// Integrates speed in km/h into distance in metres with 0.02 s per sample: each later
        /// sample adds 0.02 * speed / 3.6 to the previous total. The first sample's speed is not
        /// used. Speeds 36, 36, 72 give 0, 0.2, 0.6. The output has as many entries as the input,
        /// except that an empty input gives [0].
        /// </summary>
        public List<double> calcDistance(List<double> speedIn)
        {
            int lineNum = 0;
            List<double> distOut = new List<double>();
            distOut.Add(0); //First value is just 0, so we use it as an anchor for adding on distance.
            foreach (double x in speedIn)
            {
                if (lineNum > 0)
                {
                    // distOut has lineNum entries at this point, so lineNum - 1 is the previous
                    // total.
                    distOut.Add(distOut[lineNum - 1] + ((0.02) * x / 3.6));
                }
                lineNum++;
            }
            return distOut;
        }

        private void convertButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the current picker texts into pickerVals and opens the zeroing form without
        /// blocking. Later changes to the pickers are not copied, and Create Monster can still be
        /// pressed while that form is open.
        /// </summary>
        private void zeroLaunch_Click(object sender, EventArgs e)
        {
            pickerVals.speed = speedPicker.Text;
            pickerVals.accX = accXPicker.Text;
            pickerVals.accY = accYPicker.Text;
            pickerVals.accZ = accZPicker.Text;
            pickerVals.flDamp = flDampPicker.Text;
            pickerVals.flLoad = flLoadPicker.Text;
            pickerVals.frDamp = frDampPicker.Text;
            pickerVals.frLoad = frLoadPicker.Text;
            pickerVals.rlDamp = rlDampPicker.Text;
            pickerVals.rlLoad = rlLoadPicker.Text;
            pickerVals.rrDamp = rrDampPicker.Text;
            pickerVals.rrLoad = rrLoadPicker.Text;
            pickerVals.aspeed = airSpeedPicker.Text;
            pickerVals.steerWheel = steerPicker.Text;
            pickerVals.throt = throttlePicker.Text;
            pickerVals.rpm = rpmPicker.Text;
            Form z = new Zeroing_Control();
            z.Show();
        }
    }
}
