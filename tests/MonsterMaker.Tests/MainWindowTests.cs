/*
 * Runs end-to-end tests of Form1 against a generated 30-row tab-separated log in a fresh temporary
 * directory, which xUnit's new instance per test gives each test and which the constructor also
 * makes the working directory. Private controls are reached by reflection through Get, Picker and
 * Pickers, and channels are mapped by setting picker text. Open resets the static globalVars and
 * zero state before loading the log, so the usual order in a test is Open, then mapping, then a
 * button press. Expected numbers come from Value, the same formula that wrote the log. Tests run
 * one at a time because they share that static state and the process working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tester;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MonsterMaker.Tests
{
    /// <summary>
    /// Drives Form1 as a user does: the buttons are pressed with PerformClick, so the Designer's
    /// wiring runs. Only the file dialogs are skipped: Open does what InputFile_Click does after its
    /// dialog, and the output path is set on outputFileLabel as outputPicker_Click would.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        // 30 rows: Lap Number 0, 1, 2 for ten rows each, Lap Time falling back to 0 at rows 10 and 20.
        static readonly string[] Header = { "Lap Number", "Lap Time[ms]", "Engine[rpm]", "AccLat[G]", "AccLong[G]", "AccVert[G]",
            "DampFL[mm]", "DampFR[mm]", "DampRL[mm]", "DampRR[mm]", "Steer[deg]", "Throttle[%]", "Speed[kph]", "AirSpeed[kph]",
            "LoadFL[kgf]", "LoadFR[kgf]", "LoadRL[kgf]", "LoadRR[kgf]", "Altitude[m]" };
        /// <summary>
        /// Header names with their bracketed units cut off, which are the channel names the pickers
        /// are expected to list; Lap Number has no bracket and stays whole.
        /// </summary>
        static readonly string[] Names = Header.Select(h => h.Split('[')[0]).ToArray();
        /// <summary>
        /// Check boxes that switch on the optional channels; the tests expect them saved and
        /// restored along with the mapping.
        /// </summary>
        static readonly string[] OptionBoxes = { "useAirSpeed", "useAccelZ", "useLoads", "useAlt" };
        const int Rows = 30;
        readonly string dir;
        readonly string input;
        readonly string output;
        Form1 form;

        /// <summary>
        /// Writes the log the form reads: three preamble lines carrying the car name, a blank line,
        /// the header, then one row per sample from Value, with row 3's Steer cell left empty so
        /// tests can check how a blank cell is read. The form is created last, after the working
        /// directory is set, so the settings file it finds is this test's own.
        /// </summary>
        public MainWindowTests()
        {
            dir = Path.Combine(Path.GetTempPath(), "monster-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir); // userSettings.ini lives in the working directory
            input = Path.Combine(dir, "run.txt");
            output = Path.Combine(dir, "out.txt");
            var lines = new List<string> { "PiToolboxVersionedASCIIDataSet", "Format\t2", "CarName\tcar", "", string.Join("\t", Header) };
            for (int r = 0; r < Rows; r++)
            {
                lines.Add(string.Join("\t", Enumerable.Range(0, Header.Length).Select(c => r == 3 && c == 10 ? "" : Value(c, r).ToString())));
            }
            File.WriteAllLines(input, lines);
            form = NewForm();
        }

        /// <summary>
        /// Disposes every form still open, Zeroing_Control windows included, and leaves the
        /// temporary directory before deleting it, since Windows will not delete a directory that
        /// is a process's current directory.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Column 0 is the lap (row / 10 with integer division, so rows 0 to 9 are lap 0), column 1
        /// the lap time in 20 ms steps restarting at each lap, Speed a constant, and any other
        /// column 100 * column + row; for example, Steer (column 10) at row 4 is 1004.
        /// </summary>
        static double Value(int column, int row)
        {
            if (column == 0) return row / 10;
            if (column == 1) return row % 10 * 20;
            if (column == 12) return 180; // 180 kph covers 1 m a row
            return 100 * column + row;
        }

        static Form1 NewForm()
        {
            var f = new Form1();
            f.Show();
            return f;
        }

        /// <summary>
        /// Reads a field by name, public or not; a name with no such field makes GetField return
        /// null and the call throw NullReferenceException, and a wrong T throws
        /// InvalidCastException.
        /// </summary>
        static T Get<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>
        /// Every ComboBox field on Form1, lapPicker and filterPicker included, in whatever order
        /// reflection returns them.
        /// </summary>
        static IEnumerable<ComboBox> Pickers(Form1 f) =>
            typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(ComboBox)).Select(x => (ComboBox)x.GetValue(f));

        ComboBox Picker(string name) => Get<ComboBox>(form, name);
        string OutBox => Get<TextBox>(form, "outBox").Text;
        void Press(string button) => Get<Button>(form, button).PerformClick();

        /// <summary>
        /// globalVars and zero are static, so they are reset here and the picker items cleared;
        /// otherwise channels, laps and zeroing from an earlier test or an earlier Open would carry
        /// into this one.
        /// </summary>
        void Open(Form1 f)
        {
            globalVars.ChannelData = new Dictionary<string, List<double>>();
            globalVars.lapRange = new List<int>();
            globalVars.unitImport = new Dictionary<string, string>();
            zero.zeroChans = new List<string>();
            zero.position = -1;
            foreach (ComboBox picker in Pickers(f)) picker.Items.Clear();
            f.Generate(input);
            Get<Label>(f, "outputFileLabel").Text = output;
        }

        /// <summary>
        /// Takes picker names and channel names in alternating pairs, so an odd count throws
        /// IndexOutOfRangeException on the last name; an empty channel name unmaps that picker.
        /// </summary>
        void Map(params string[] pickersAndChannels)
        {
            for (int i = 0; i < pickersAndChannels.Length; i += 2) Picker(pickersAndChannels[i]).Text = pickersAndChannels[i + 1];
        }

        void MapRequired() => Map("rpmPicker", "Engine", "accYPicker", "AccLat", "accXPicker", "AccLong", "flDampPicker", "DampFL",
            "frDampPicker", "DampFR", "rlDampPicker", "DampRL", "rrDampPicker", "DampRR", "steerPicker", "Steer", "throttlePicker", "Throttle",
            "speedPicker", "Speed");

        void MapOptional()
        {
            Map("airSpeedPicker", "AirSpeed", "accZPicker", "AccVert", "flLoadPicker", "LoadFL", "frLoadPicker", "LoadFR",
                "rlLoadPicker", "LoadRL", "rrLoadPicker", "LoadRR", "altPicker", "Altitude");
            foreach (string box in OptionBoxes) Get<CheckBox>(form, box).Checked = true;
        }

        /// <summary>
        /// Parses every tab-separated field of every line as a double in the current culture, so
        /// any non-numeric cell in the output fails the test here.
        /// </summary>
        static List<double[]> Read(string path) =>
            File.ReadAllLines(path).Select(l => l.Split('\t').Select(double.Parse).ToArray()).ToList();

        [Fact]
        public void OpeningAFileListsItsChannelsUnitsAndLaps()
        {
            Open(form);

            foreach (ComboBox picker in Pickers(form).Where(x => x.Name != "lapPicker"))
            {
                Assert.Equal(Names, picker.Items.Cast<string>());
            }
            // Lap Number has no bracketed unit, so "-" is expected; the blank Steer cell at row 3
            // is expected to read as 0. Laps 0, 1 and 2 exist in the log, but only "1" and "2" are
            // expected in lapPicker.
            Assert.Equal("kph", globalVars.unitImport["Speed"]);
            Assert.Equal("-", globalVars.unitImport["Lap Number"]);
            Assert.Equal(0, globalVars.ChannelData["Steer"][3]);
            Assert.Equal(1004, globalVars.ChannelData["Steer"][4]);
            Assert.Equal("car", globalVars.loggerName);
            Assert.True(Picker("lapPicker").Enabled);
            Assert.Equal(new[] { "1", "2" }, Picker("lapPicker").Items.Cast<string>());
        }

        [Fact]
        public void TheMappingIsSavedAfterCreateMonsterAndRestoredForTheSameCar()
        {
            string older = "old\t" + string.Join("\t", Enumerable.Repeat("Speed", 19)); // saved before altitude was added
            File.WriteAllLines("userSettings.ini", new[] { older });
            form = NewForm();
            Open(form);
            MapRequired();
            MapOptional();
            Press("createMonster");

            // The line saved for car "old" must stay first and unchanged; the new line is the car
            // name followed by 21 fields.
            string[] lines = File.ReadAllLines("userSettings.ini");
            Assert.Equal(older, lines[0]);
            string[] saved = lines[1].Split('\t');
            Assert.Equal("car", saved[0]);
            Assert.Equal(21, saved.Length - 1);

            var again = NewForm();
            Open(again);
            Assert.Equal("Engine", Get<ComboBox>(again, "rpmPicker").Text);
            Assert.Equal("Speed", Get<ComboBox>(again, "speedPicker").Text);
            Assert.Equal("LoadRR", Get<ComboBox>(again, "rrLoadPicker").Text);
            Assert.Equal("Altitude", Get<ComboBox>(again, "altPicker").Text);
            foreach (string box in OptionBoxes) Assert.True(Get<CheckBox>(again, box).Checked, box);

            // Renaming the car in the log leaves no saved line that matches, so the same window is
            // expected to clear the mapping and untick the options.
            File.WriteAllText(input, File.ReadAllText(input).Replace("CarName\tcar", "CarName\tother"));
            Open(again);
            Assert.Equal("", Get<ComboBox>(again, "rpmPicker").Text);
            foreach (string box in OptionBoxes) Assert.False(Get<CheckBox>(again, box).Checked, box);
        }

        [Fact]
        public void FilterAddsTheTrailingMovingAverageUnderANewNameEachPress()
        {
            Open(form);
            Picker("filterPicker").Text = "Engine";
            Get<NumericUpDown>(form, "filterSteps").Value = 0.06m; // three samples
            Press("filterButton");
            Press("filterButton");

            // A second press is expected to add " (1)" to the name rather than overwrite the first
            // result. Engine is 200 + row and rows are 20 ms apart, so 0.06 averages up to three
            // trailing samples: row 0 gives 200, row 1 (200 + 201) / 2 = 200.5, row 2 201, and row
            // 3 (201 + 202 + 203) / 3 = 202.
            string name = "Engine" + 0.06m + " filt";
            Assert.Contains(name, Picker("altPicker").Items.Cast<string>());
            Assert.Contains(name + " (1)", Picker("rpmPicker").Items.Cast<string>());
            Assert.Equal("rpm", globalVars.unitImport[name]);
            List<double> filtered = globalVars.ChannelData[name];
            Assert.Equal(new double[] { 200, 200.5, 201, 202, 203 }, filtered.Take(5));
        }

        [Fact]
        public void CheckUnitsReportsWrongUnitsAndAlwaysTheLoads()
        {
            Open(form);
            MapRequired();
            Press("checkUnits");
            // With only the required channels mapped, the loads are unmapped yet still reported,
            // with nothing after "it is ". Once the loads point at kgf columns, only Accel Y,
            // pointed at the kph Speed column, is expected in the message.
            Assert.Equal("FL Load unit doesn't seem to be in kgf, it is FR Load unit doesn't seem to be in kgf, it is "
                + "RL Load unit doesn't seem to be in kgf, it is RR Load unit doesn't seem to be in kgf, it is ", OutBox);

            MapOptional();
            Picker("accYPicker").Text = "Speed";
            Press("checkUnits");
            Assert.Equal("Accel Y unit doesn't seem to be in G, it is kph", OutBox);
        }

        [Fact]
        public void CreateMonsterWritesTheWholeFileWithAndWithoutOptionalChannels()
        {
            Open(form);
            MapRequired();
            Press("createMonster");

            List<double[]> rows = Read(output);
            Assert.Equal(Rows, rows.Count);
            for (int r = 0; r < Rows; r++)
            {
                // Column 0 is distance: 180 kph is 50 m/s, so each 20 ms row adds 1 m and row r
                // lies at r metres. Then come the ten mapped channels, four zero loads and 180
                // again where air speed goes, with row 3's blank Steer cell written as 0.
                Assert.Equal(r, rows[r][0], 6);
                Assert.Equal(new[] { 2, 3, 4, 6, 7, 8, 9, 10, 11, 12 }.Select(c => Value(c, r)).Concat(new double[] { 0, 0, 0, 0, 180 }).Select(v => r == 3 && v == 1003 ? 0 : v),
                    rows[r].Skip(1));
            }
            Assert.False(File.Exists(Path.Combine(dir, "out-alt.txt")));

            MapOptional();
            Press("createMonster");
            rows = Read(output);
            // From column 11 of the last row come LoadFL to LoadRR (1429 to 1729), AirSpeed (1329)
            // and AccVert (529); the mapped Altitude goes to a separate out-alt.txt, whose row 29
            // holds distance 29 and 1829.
            Assert.Equal(new[] { 1429.0, 1529, 1629, 1729, 1329, 529 }, rows[29].Skip(11));
            Assert.Equal(new[] { 29, 1829.0 }, Read(Path.Combine(dir, "out-alt.txt"))[29].Select(v => Math.Round(v, 6)));
            Assert.StartsWith("Monster File Creation Complete! Lap at -1", OutBox);
        }

        [Fact]
        public void ChoosingALapWritesJustThatLapWithTheZeroOffset()
        {
            Open(form);
            MapRequired();
            // Zeroing is set straight on the static state rather than through Zeroing_Control. Row
            // 12 lies in lap 1, yet its DampFL value 612 is expected to come off lap 2's rows.
            zero.zeroChans = new List<string> { "DampFL" };
            zero.position = 12;
            Picker("lapPicker").Text = "2";
            Press("createMonster");

            List<double[]> rows = Read(output);
            // Lap 2 is rows 20 to 29, so ten rows are expected, with column 1 being Engine and
            // column 4 DampFL.
            Assert.Equal(10, rows.Count);
            Assert.Equal(Enumerable.Range(20, 10).Select(r => Value(2, r)), rows.Select(row => row[1]));
            Assert.Equal(Enumerable.Range(20, 10).Select(r => Value(6, r) - Value(6, 12)), rows.Select(row => row[4]));
            Assert.Equal("Monster File Creation Complete! Lap at " + 0.2, OutBox);
        }

        [Fact]
        public void ZeroChannelsPicksARowOnTheChartAndCreateMonsterSubtractsIt()
        {
            globalVars.channelList = null; // as when the program starts
            form = NewForm();
            // With no channel list yet, the zeroing window is expected to open with an empty list.
            Press("zeroLaunch");
            var before = Application.OpenForms.OfType<Zeroing_Control>().Single();
            Assert.Empty(before.zeroBox.Items);
            before.Close();

            Open(form);
            MapRequired();
            MapOptional();
            // Steer is unmapped only while the window opens, so its series is expected to stay
            // empty after Steer is mapped again: the window takes the mapping at launch.
            Picker("steerPicker").Text = "";
            Press("zeroLaunch");
            Picker("steerPicker").Text = "Steer";

            var window = Application.OpenForms.OfType<Zeroing_Control>().Single();
            var chart = Get<System.Windows.Forms.DataVisualization.Charting.Chart>(window, "chart1");
            Assert.Empty(chart.Series["Steer"].Points);
            foreach (var series in new[] { "Speed", "FL Damper", "RR Damper", "FL Load", "RR Load" })
            {
                Assert.Equal(Rows, chart.Series[series].Points.Count);
            }
            Assert.Equal(0, chart.ChartAreas[0].CursorX.Position); // what Select stores before a click
            Assert.Equal(Value(9, 7), chart.Series["RR Damper"].Points[7][1]);
            Assert.Equal(Names, window.zeroBox.Items.Cast<string>());

            window.zeroBox.SetItemChecked(window.zeroBox.Items.IndexOf("DampFR"), true);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // lParam packs y in the high 16 bits and x in the low 16, and wParam 1 marks the left
            // button as held, so the chart gets a left press at its centre. For example, a chart
            // 300 pixels wide has a plot starting at x 50 and spanning 230 pixels, so x 150 gives
            // round(100 / 230 * 29) = 13, inside the asserted range of 10 to 19.
            IntPtr at = (IntPtr)((chart.Height / 2 << 16) | chart.Width / 2);
            foreach (int message in new[] { 0x0201, 0x0202 }) // left button down, then up
            {
                wndProc.Invoke(chart, new object[] { Message.Create(chart.Handle, message, (IntPtr)1, at) });
            }
            int position = int.Parse(Get<Label>(window, "posLab").Text);
            Assert.InRange(position, 10, 19);

            // button1 is expected to close the window and copy the clicked row and the ticked
            // channels into zero. DampFR (column 7) at row 0 is then 700 minus (700 + position),
            // and it lands in output column 5.
            Get<Button>(window, "button1").PerformClick();
            Assert.True(window.IsDisposed);
            Assert.Equal(position, zero.position);
            Assert.Equal(new[] { "DampFR" }, zero.zeroChans);
            Press("createMonster");
            Assert.Equal(Value(7, 0) - Value(7, position), Read(output)[0][5]);
        }

        [Fact]
        public void CreateMonsterWithARequiredChannelMissingWritesNothing()
        {
            zero.zeroChans = null; // as when the program starts
            form = NewForm();
            Get<Label>(form, "outputFileLabel").Text = output;
            // Each press below is expected to refuse with the same message: first with no file
            // opened, then with Engine unmapped, then with Speed unmapped, and still when a lap is
            // chosen. No output file may be created.
            Press("createMonster");
            Assert.Equal("Please select required channels!", OutBox);

            Open(form);
            MapRequired();
            Picker("rpmPicker").Text = "";
            Press("createMonster");
            Assert.Equal("Please select required channels!", OutBox);

            Map("rpmPicker", "Engine", "speedPicker", "");
            Press("createMonster");
            Assert.Equal("Please select required channels!", OutBox);

            Picker("lapPicker").Text = "2";
            Press("createMonster");
            Assert.Equal("Please select required channels!", OutBox);
            Assert.False(File.Exists(output));
        }
    }
}
