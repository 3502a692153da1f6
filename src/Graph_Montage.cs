/*
 * Plots logged channel data against sample index and lets the user pick a zero position and the
 * channels to zero. The constructor looks up lists in globalVars.ChannelData under the names held
 * in pickerVals, adds their points to fixed named series, and fills zeroBox from
 * globalVars.channelList, so all three must be set before the form is built. Clicking the chart
 * shows the cursor position, and the display checklist turns series on and off by name. Select
 * writes the cursor index and the checked channel names into the static zero class and closes the
 * form, and callers read zero afterwards. Channel is a plain holder of a value list with a name
 * and unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Tester
{
    public class Channel
    {
        /*Channel is a Class storage for all the variables of a single Channel
         * */
        public List<double> Vals { get; set; }
        public string Name { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// The list is stored by reference, so later changes to the caller's list show up in Vals.
        /// </summary>
        public Channel(List<double> vals, string name, string unit)
        {
            Vals = vals;
            Name = name;
            Unit = unit;
        }
        public Channel()
        {
            Vals = new List<double>();
            Name = "";
            Unit = "";
        }
        /// <summary>
        /// With only a name given, the unit defaults to "-" rather than the empty string used by
        /// the parameterless constructor.
        /// </summary>
        public Channel(string name)
        {
            Vals = new List<double>();
            Unit = "-";
            Name = name;
        }
        public Channel(string name, string unit)
        {
            Vals = new List<double>();
            Unit = unit;
            Name = name;
        }
    }

    /// <summary>
    /// A dialog whose only output is what button1_Click writes into zero.
    /// </summary>
    public class Zeroing_Control : Form
    {
        private Chart chart1;
        private Label label2;
        private Label posLab;
        private Button button1;
        /// <summary>
        /// Its items are series names, and its checks decide which series are drawn.
        /// </summary>
        private CheckedListBox checkedListBox1;
        private Label label1;
        /// <summary>
        /// Filled from globalVars.channelList, and its checked items become zero.zeroChans.
        /// </summary>
        public CheckedListBox zeroBox;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public Zeroing_Control()
        {
            // Must run first, because it creates chart1 with the named series and zeroBox that the
            // lines below use.
            InitializeComponent();

            //This next line adds all of the channels to the list for zeroing
            zeroBox.Items.AddRange(globalVars.channelList);
            
            //These are to plot initial speed
            List<double> tempSpeed;
            // TryGetValue sets its out list to null when the key is absent. A null pickerVals key
            // throws instead.
            globalVars.ChannelData.TryGetValue(pickerVals.speed, out tempSpeed);
          
            List<double> tempSteer;
            globalVars.ChannelData.TryGetValue(pickerVals.steerWheel, out tempSteer);
          
            List<double> tempFLDamp;
            globalVars.ChannelData.TryGetValue(pickerVals.flDamp, out tempFLDamp);
          
            List<double> tempFRDamp;
            globalVars.ChannelData.TryGetValue(pickerVals.frDamp, out tempFRDamp);
          
            List<double> tempRLDamp;
            globalVars.ChannelData.TryGetValue(pickerVals.rlDamp, out tempRLDamp);
          
            List<double> tempRRDamp;
            globalVars.ChannelData.TryGetValue(pickerVals.rrDamp, out tempRRDamp);

            List<double> tempFlLoad;
            globalVars.ChannelData.TryGetValue(pickerVals.flLoad, out tempFlLoad);

            List<double> tempFrLoad;
            globalVars.ChannelData.TryGetValue(pickerVals.frLoad, out tempFrLoad);

            List<double> tempRlLoad;
            globalVars.ChannelData.TryGetValue(pickerVals.rlLoad, out tempRlLoad);

            List<double> tempRrLoad;
            globalVars.ChannelData.TryGetValue(pickerVals.rrLoad, out tempRrLoad);

            // X is the sample index, so a cursor position on the chart maps straight to a position
            // in the ChannelData list. A channel that was not found plots nothing.
            int i = 0;
            foreach (double speed in tempSpeed ?? new List<double>()){
                chart1.Series["Speed"].Points.AddXY(i, speed);
                i++;
            }
            i = 0;
            foreach (double steer in tempSteer ?? new List<double>()){
                chart1.Series["Steer"].Points.AddXY(i, steer);
                i++;
            }
            i = 0;
            foreach (double flDamp in tempFLDamp ?? new List<double>()){
                chart1.Series["FL Damper"].Points.AddXY(i, flDamp);
                i++;
            }
            i = 0;
            foreach (double frDamp in tempFRDamp ?? new List<double>()){
                chart1.Series["FR Damper"].Points.AddXY(i, frDamp);
                i++;
            }
            i = 0;
            foreach (double rlDamp in tempRLDamp ?? new List<double>()){
                chart1.Series["RL Damper"].Points.AddXY(i, rlDamp);
                i++;
            }
            i = 0;
            foreach (double rrDamp in tempRRDamp ?? new List<double>()){
                chart1.Series["RR Damper"].Points.AddXY(i, rrDamp);
                i++;
            }
            // The four load series are drawn only when all four load channels were found, so one
            // missing corner leaves every load series empty, unlike the damper series, which are
            // filled one by one.
            if(tempFlLoad != null && tempFrLoad != null && tempRlLoad != null && tempRrLoad != null)
            {
                i = 0;
                foreach (double flLoad in tempFlLoad){
                    chart1.Series["FL Load"].Points.AddXY(i, flLoad);
                    i++;
                }
                i = 0;
                foreach (double frLoad in tempFrLoad){
                    chart1.Series["FR Load"].Points.AddXY(i, frLoad);
                    i++;
                }
                i = 0;
                foreach (double rlLoad in tempRlLoad){
                    chart1.Series["RL Load"].Points.AddXY(i, rlLoad);
                    i++;
                }
                i = 0;
                foreach (double rrLoad in tempRrLoad){
                    chart1.Series["RR Load"].Points.AddXY(i, rrLoad);
                    i++;
                }
            }

            // The cursor set here is what the click handler shows and what the Select button
            // stores as the zero position. It starts on the first sample, so Select before any
            // click stores row 0.
            chart1.ChartAreas[0].CursorX.Position = 0;
            // These let a click move CursorX and drag a selection, and Zoomable lets the X view be
            // zoomed to place the cursor on a chosen sample.
            chart1.ChartAreas[0].CursorX.IsUserEnabled = true;
            chart1.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
            chart1.ChartAreas[0].AxisX.ScaleView.Zoomable = true;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns its argument unchanged.
        /// </summary>
        public int zeroIndex(int zeroIndex)
        {

            return zeroIndex;
        }

        /// <summary>
        /// Wired to chart1.Click in InitializeComponent, and it shows the raw double position.
        /// </summary>
        private void chart1_Click_1(object sender, EventArgs e)
        {
            //This places the position of the index in the box
            posLab.Text = chart1.ChartAreas[0].CursorX.Position.ToString();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The cast truncates toward zero, so a position of 41.7 stores row 41.
            zero.position = (int)chart1.ChartAreas[0].CursorX.Position;
            // A new list replaces any earlier selection. The string loop variable works because
            // zeroBox holds the strings of channelList.
            zero.zeroChans = new List<string>();
            foreach (string a in zeroBox.CheckedItems)
            {
                zero.zeroChans.Add(a);
            }
            // Closing returns control to whoever opened the form, which then reads zero.
            this.Close();
        }

        /// <summary>
        /// Every item is reapplied on each change, so series visibility always mirrors the checks.
        /// Each item text is used as a series key, so the item names and the series names must stay
        /// identical.
        /// </summary>
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach(string a in checkedListBox1.Items)
            {
                if (checkedListBox1.CheckedItems.Contains(a))
                {
                    chart1.Series[a].Enabled = true;
                }
                else
                {
                    chart1.Series[a].Enabled = false;
                }
            }
        }

        private void zeroBox_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten line series in one area with indexed X values, so points sit at their sample
        /// index. Only Speed starts enabled, and checkedListBox1 lists the same ten names.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Series series9 = new Series();
            Series series10 = new Series();
            this.chart1 = new Chart();
            this.label2 = new Label();
            this.posLab = new Label();
            this.button1 = new Button();
            this.checkedListBox1 = new CheckedListBox();
            this.label1 = new Label();
            this.zeroBox = new CheckedListBox();
            this.label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Cursor = Cursors.Default;
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new Point(3, 0);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.IsXValueIndexed = true;
            series1.Legend = "Legend1";
            series1.Name = "Speed";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Enabled = false;
            series2.IsXValueIndexed = true;
            series2.Legend = "Legend1";
            series2.Name = "Steer";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Enabled = false;
            series3.IsXValueIndexed = true;
            series3.Legend = "Legend1";
            series3.Name = "FL Damper";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Enabled = false;
            series4.IsXValueIndexed = true;
            series4.Legend = "Legend1";
            series4.Name = "FR Damper";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Enabled = false;
            series5.IsXValueIndexed = true;
            series5.Legend = "Legend1";
            series5.Name = "RL Damper";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Enabled = false;
            series6.IsXValueIndexed = true;
            series6.Legend = "Legend1";
            series6.Name = "RR Damper";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = SeriesChartType.Line;
            series7.Enabled = false;
            series7.IsXValueIndexed = true;
            series7.Legend = "Legend1";
            series7.Name = "FL Load";
            series8.ChartArea = "ChartArea1";
            series8.ChartType = SeriesChartType.Line;
            series8.Enabled = false;
            series8.IsXValueIndexed = true;
            series8.Legend = "Legend1";
            series8.Name = "FR Load";
            series9.ChartArea = "ChartArea1";
            series9.ChartType = SeriesChartType.Line;
            series9.Enabled = false;
            series9.IsXValueIndexed = true;
            series9.Legend = "Legend1";
            series9.Name = "RL Load";
            series10.ChartArea = "ChartArea1";
            series10.ChartType = SeriesChartType.Line;
            series10.Enabled = false;
            series10.IsXValueIndexed = true;
            series10.Legend = "Legend1";
            series10.Name = "RR Load";
            series10.YValuesPerPoint = 2;
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Series.Add(series9);
            this.chart1.Series.Add(series10);
            this.chart1.Size = new Size(1112, 502);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            this.chart1.Click += new EventHandler(this.chart1_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(84, 612);
            this.label2.Name = "label2";
            this.label2.Size = new Size(84, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Current Position:";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // posLab
            // 
            this.posLab.AutoSize = true;
            this.posLab.Location = new Point(174, 612);
            this.posLab.Name = "posLab";
            this.posLab.Size = new Size(37, 13);
            this.posLab.TabIndex = 3;
            this.posLab.Text = "HERE";
            // 
            // button1
            // 
            this.button1.Location = new Point(3, 607);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "Select";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "Speed",
            "Steer",
            "FL Damper",
            "FR Damper",
            "RL Damper",
            "RR Damper",
            "FL Load",
            "FR Load",
            "RL Load",
            "RR Load"});
            this.checkedListBox1.Location = new Point(3, 523);
            this.checkedListBox1.MultiColumn = true;
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new Size(264, 79);
            this.checkedListBox1.TabIndex = 5;
            this.checkedListBox1.SelectedIndexChanged += new EventHandler(this.checkedListBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0, 507);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Display Channels";
            // 
            // zeroBox
            // 
            this.zeroBox.FormattingEnabled = true;
            this.zeroBox.Location = new Point(396, 523);
            this.zeroBox.MultiColumn = true;
            this.zeroBox.Name = "zeroBox";
            this.zeroBox.Size = new Size(705, 109);
            this.zeroBox.TabIndex = 8;
            this.zeroBox.SelectedIndexChanged += new EventHandler(this.zeroBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(393, 507);
            this.label3.Name = "label3";
            this.label3.Size = new Size(88, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Channels to Zero";
            // 
            // Zeroing_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1113, 642);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.zeroBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.posLab);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chart1);
            this.Name = "Zeroing_Control";
            this.Text = "Zeroing_Control";
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
