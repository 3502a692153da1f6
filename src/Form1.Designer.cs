namespace Tester
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.InputFile = new System.Windows.Forms.Button();
            this.distPicker = new System.Windows.Forms.ComboBox();
            this.Filepath = new System.Windows.Forms.Label();
            this.currFileLabel = new System.Windows.Forms.Label();
            this.distLabel = new System.Windows.Forms.Label();
            this.rpmLabel = new System.Windows.Forms.Label();
            this.rpmPicker = new System.Windows.Forms.ComboBox();
            this.AccYLabel = new System.Windows.Forms.Label();
            this.accYPicker = new System.Windows.Forms.ComboBox();
            this.accXLabel = new System.Windows.Forms.Label();
            this.accXPicker = new System.Windows.Forms.ComboBox();
            this.flDampLabel = new System.Windows.Forms.Label();
            this.flDampPicker = new System.Windows.Forms.ComboBox();
            this.frDampLabel = new System.Windows.Forms.Label();
            this.frDampPicker = new System.Windows.Forms.ComboBox();
            this.rlDampLabel = new System.Windows.Forms.Label();
            this.rlDampPicker = new System.Windows.Forms.ComboBox();
            this.rrDampLabel = new System.Windows.Forms.Label();
            this.rrDampPicker = new System.Windows.Forms.ComboBox();
            this.steerLabel = new System.Windows.Forms.Label();
            this.steerPicker = new System.Windows.Forms.ComboBox();
            this.speedLabel = new System.Windows.Forms.Label();
            this.speedPicker = new System.Windows.Forms.ComboBox();
            this.throttleLabel = new System.Windows.Forms.Label();
            this.throttlePicker = new System.Windows.Forms.ComboBox();
            this.outBox = new System.Windows.Forms.TextBox();
            this.rrLoadLabel = new System.Windows.Forms.Label();
            this.rrLoadPicker = new System.Windows.Forms.ComboBox();
            this.rlLoadLabel = new System.Windows.Forms.Label();
            this.rlLoadPicker = new System.Windows.Forms.ComboBox();
            this.frLoadLabel = new System.Windows.Forms.Label();
            this.frLoadPicker = new System.Windows.Forms.ComboBox();
            this.flLoadLabel = new System.Windows.Forms.Label();
            this.flLoadPicker = new System.Windows.Forms.ComboBox();
            this.accZLabel = new System.Windows.Forms.Label();
            this.accZPicker = new System.Windows.Forms.ComboBox();
            this.airSpeedLabel = new System.Windows.Forms.Label();
            this.airSpeedPicker = new System.Windows.Forms.ComboBox();
            this.useAirSpeed = new System.Windows.Forms.CheckBox();
            this.useAccelZ = new System.Windows.Forms.CheckBox();
            this.useLoads = new System.Windows.Forms.CheckBox();
            this.createMonster = new System.Windows.Forms.Button();
            this.outputPicker = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.outputFileLabel = new System.Windows.Forms.Label();
            this.lapPicker = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.filterButton = new System.Windows.Forms.Button();
            this.filterSteps = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.checkUnits = new System.Windows.Forms.Button();
            this.zeroLaunch = new System.Windows.Forms.Button();
            this.altPicker = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.useAlt = new System.Windows.Forms.CheckBox();
            this.filterPicker = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.filterSteps)).BeginInit();
            this.SuspendLayout();
            // 
            // InputFile
            // 
            this.InputFile.Location = new System.Drawing.Point(12, 12);
            this.InputFile.Name = "InputFile";
            this.InputFile.Size = new System.Drawing.Size(75, 23);
            this.InputFile.TabIndex = 0;
            this.InputFile.Text = "Select File";
            this.InputFile.UseVisualStyleBackColor = true;
            this.InputFile.Click += new System.EventHandler(this.InputFile_Click);
            // 
            // distPicker
            // 
            this.distPicker.Enabled = false;
            this.distPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distPicker.FormattingEnabled = true;
            this.distPicker.ItemHeight = 13;
            this.distPicker.Location = new System.Drawing.Point(139, 57);
            this.distPicker.Name = "distPicker";
            this.distPicker.Size = new System.Drawing.Size(121, 21);
            this.distPicker.TabIndex = 1;
            this.distPicker.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // Filepath
            // 
            this.Filepath.AutoSize = true;
            this.Filepath.Location = new System.Drawing.Point(169, 17);
            this.Filepath.Name = "Filepath";
            this.Filepath.Size = new System.Drawing.Size(53, 13);
            this.Filepath.TabIndex = 2;
            this.Filepath.Text = "Not Open";
            // 
            // currFileLabel
            // 
            this.currFileLabel.AutoSize = true;
            this.currFileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currFileLabel.Location = new System.Drawing.Point(93, 17);
            this.currFileLabel.Name = "currFileLabel";
            this.currFileLabel.Size = new System.Drawing.Size(76, 13);
            this.currFileLabel.TabIndex = 3;
            this.currFileLabel.Text = "Current File:";
            // 
            // distLabel
            // 
            this.distLabel.AutoSize = true;
            this.distLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.distLabel.Location = new System.Drawing.Point(20, 59);
            this.distLabel.Name = "distLabel";
            this.distLabel.Size = new System.Drawing.Size(104, 15);
            this.distLabel.TabIndex = 4;
            this.distLabel.Text = "Distance Channel";
            this.distLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rpmLabel
            // 
            this.rpmLabel.AutoSize = true;
            this.rpmLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpmLabel.Location = new System.Drawing.Point(40, 89);
            this.rpmLabel.Name = "rpmLabel";
            this.rpmLabel.Size = new System.Drawing.Size(84, 15);
            this.rpmLabel.TabIndex = 6;
            this.rpmLabel.Text = "RPM Channel";
            this.rpmLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rpmPicker
            // 
            this.rpmPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rpmPicker.FormattingEnabled = true;
            this.rpmPicker.ItemHeight = 13;
            this.rpmPicker.Location = new System.Drawing.Point(139, 87);
            this.rpmPicker.Name = "rpmPicker";
            this.rpmPicker.Size = new System.Drawing.Size(121, 21);
            this.rpmPicker.TabIndex = 5;
            // 
            // AccYLabel
            // 
            this.AccYLabel.AutoSize = true;
            this.AccYLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccYLabel.Location = new System.Drawing.Point(40, 119);
            this.AccYLabel.Name = "AccYLabel";
            this.AccYLabel.Size = new System.Drawing.Size(82, 15);
            this.AccYLabel.TabIndex = 8;
            this.AccYLabel.Text = "AccY Channel";
            this.AccYLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accYPicker
            // 
            this.accYPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accYPicker.FormattingEnabled = true;
            this.accYPicker.ItemHeight = 13;
            this.accYPicker.Location = new System.Drawing.Point(139, 117);
            this.accYPicker.Name = "accYPicker";
            this.accYPicker.Size = new System.Drawing.Size(121, 21);
            this.accYPicker.TabIndex = 7;
            // 
            // accXLabel
            // 
            this.accXLabel.AutoSize = true;
            this.accXLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accXLabel.Location = new System.Drawing.Point(39, 149);
            this.accXLabel.Name = "accXLabel";
            this.accXLabel.Size = new System.Drawing.Size(83, 15);
            this.accXLabel.TabIndex = 10;
            this.accXLabel.Text = "AccX Channel";
            this.accXLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accXPicker
            // 
            this.accXPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accXPicker.FormattingEnabled = true;
            this.accXPicker.ItemHeight = 13;
            this.accXPicker.Location = new System.Drawing.Point(139, 147);
            this.accXPicker.Name = "accXPicker";
            this.accXPicker.Size = new System.Drawing.Size(121, 21);
            this.accXPicker.TabIndex = 9;
            // 
            // flDampLabel
            // 
            this.flDampLabel.AutoSize = true;
            this.flDampLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flDampLabel.Location = new System.Drawing.Point(6, 179);
            this.flDampLabel.Name = "flDampLabel";
            this.flDampLabel.Size = new System.Drawing.Size(118, 15);
            this.flDampLabel.TabIndex = 12;
            this.flDampLabel.Text = "FL Damper Channel";
            this.flDampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flDampPicker
            // 
            this.flDampPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flDampPicker.FormattingEnabled = true;
            this.flDampPicker.ItemHeight = 13;
            this.flDampPicker.Location = new System.Drawing.Point(139, 177);
            this.flDampPicker.Name = "flDampPicker";
            this.flDampPicker.Size = new System.Drawing.Size(121, 21);
            this.flDampPicker.TabIndex = 11;
            // 
            // frDampLabel
            // 
            this.frDampLabel.AutoSize = true;
            this.frDampLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frDampLabel.Location = new System.Drawing.Point(4, 209);
            this.frDampLabel.Name = "frDampLabel";
            this.frDampLabel.Size = new System.Drawing.Size(120, 15);
            this.frDampLabel.TabIndex = 14;
            this.frDampLabel.Text = "FR Damper Channel";
            this.frDampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frDampPicker
            // 
            this.frDampPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frDampPicker.FormattingEnabled = true;
            this.frDampPicker.ItemHeight = 13;
            this.frDampPicker.Location = new System.Drawing.Point(139, 207);
            this.frDampPicker.Name = "frDampPicker";
            this.frDampPicker.Size = new System.Drawing.Size(121, 21);
            this.frDampPicker.TabIndex = 13;
            // 
            // rlDampLabel
            // 
            this.rlDampLabel.AutoSize = true;
            this.rlDampLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rlDampLabel.Location = new System.Drawing.Point(4, 239);
            this.rlDampLabel.Name = "rlDampLabel";
            this.rlDampLabel.Size = new System.Drawing.Size(120, 15);
            this.rlDampLabel.TabIndex = 16;
            this.rlDampLabel.Text = "RL Damper Channel";
            this.rlDampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rlDampPicker
            // 
            this.rlDampPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rlDampPicker.FormattingEnabled = true;
            this.rlDampPicker.ItemHeight = 13;
            this.rlDampPicker.Location = new System.Drawing.Point(139, 237);
            this.rlDampPicker.Name = "rlDampPicker";
            this.rlDampPicker.Size = new System.Drawing.Size(121, 21);
            this.rlDampPicker.TabIndex = 15;
            // 
            // rrDampLabel
            // 
            this.rrDampLabel.AutoSize = true;
            this.rrDampLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rrDampLabel.Location = new System.Drawing.Point(2, 269);
            this.rrDampLabel.Name = "rrDampLabel";
            this.rrDampLabel.Size = new System.Drawing.Size(122, 15);
            this.rrDampLabel.TabIndex = 18;
            this.rrDampLabel.Text = "RR Damper Channel";
            this.rrDampLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rrDampPicker
            // 
            this.rrDampPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rrDampPicker.FormattingEnabled = true;
            this.rrDampPicker.ItemHeight = 13;
            this.rrDampPicker.Location = new System.Drawing.Point(139, 267);
            this.rrDampPicker.Name = "rrDampPicker";
            this.rrDampPicker.Size = new System.Drawing.Size(121, 21);
            this.rrDampPicker.TabIndex = 17;
            // 
            // steerLabel
            // 
            this.steerLabel.AutoSize = true;
            this.steerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.steerLabel.Location = new System.Drawing.Point(5, 299);
            this.steerLabel.Name = "steerLabel";
            this.steerLabel.Size = new System.Drawing.Size(119, 15);
            this.steerLabel.TabIndex = 20;
            this.steerLabel.Text = "Steer Angle Channel";
            this.steerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // steerPicker
            // 
            this.steerPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.steerPicker.FormattingEnabled = true;
            this.steerPicker.ItemHeight = 13;
            this.steerPicker.Location = new System.Drawing.Point(139, 297);
            this.steerPicker.Name = "steerPicker";
            this.steerPicker.Size = new System.Drawing.Size(121, 21);
            this.steerPicker.TabIndex = 19;
            // 
            // speedLabel
            // 
            this.speedLabel.AutoSize = true;
            this.speedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speedLabel.Location = new System.Drawing.Point(30, 359);
            this.speedLabel.Name = "speedLabel";
            this.speedLabel.Size = new System.Drawing.Size(92, 15);
            this.speedLabel.TabIndex = 24;
            this.speedLabel.Text = "Speed Channel";
            this.speedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // speedPicker
            // 
            this.speedPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speedPicker.FormattingEnabled = true;
            this.speedPicker.ItemHeight = 13;
            this.speedPicker.Location = new System.Drawing.Point(139, 357);
            this.speedPicker.Name = "speedPicker";
            this.speedPicker.Size = new System.Drawing.Size(121, 21);
            this.speedPicker.TabIndex = 23;
            // 
            // throttleLabel
            // 
            this.throttleLabel.AutoSize = true;
            this.throttleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throttleLabel.Location = new System.Drawing.Point(2, 329);
            this.throttleLabel.Name = "throttleLabel";
            this.throttleLabel.Size = new System.Drawing.Size(121, 15);
            this.throttleLabel.TabIndex = 22;
            this.throttleLabel.Text = "Throttle Pos Channel";
            this.throttleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // throttlePicker
            // 
            this.throttlePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.throttlePicker.FormattingEnabled = true;
            this.throttlePicker.ItemHeight = 13;
            this.throttlePicker.Location = new System.Drawing.Point(139, 327);
            this.throttlePicker.Name = "throttlePicker";
            this.throttlePicker.Size = new System.Drawing.Size(121, 21);
            this.throttlePicker.TabIndex = 21;
            // 
            // outBox
            // 
            this.outBox.BackColor = System.Drawing.Color.Black;
            this.outBox.ForeColor = System.Drawing.Color.White;
            this.outBox.Location = new System.Drawing.Point(10, 390);
            this.outBox.Multiline = true;
            this.outBox.Name = "outBox";
            this.outBox.ReadOnly = true;
            this.outBox.Size = new System.Drawing.Size(780, 50);
            this.outBox.TabIndex = 25;
            this.outBox.TabStop = false;
            // 
            // rrLoadLabel
            // 
            this.rrLoadLabel.AutoSize = true;
            this.rrLoadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rrLoadLabel.Location = new System.Drawing.Point(308, 209);
            this.rrLoadLabel.Name = "rrLoadLabel";
            this.rrLoadLabel.Size = new System.Drawing.Size(105, 15);
            this.rrLoadLabel.TabIndex = 37;
            this.rrLoadLabel.Text = "RR Load Channel";
            this.rrLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rrLoadPicker
            // 
            this.rrLoadPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rrLoadPicker.FormattingEnabled = true;
            this.rrLoadPicker.ItemHeight = 13;
            this.rrLoadPicker.Location = new System.Drawing.Point(426, 207);
            this.rrLoadPicker.Name = "rrLoadPicker";
            this.rrLoadPicker.Size = new System.Drawing.Size(121, 21);
            this.rrLoadPicker.TabIndex = 36;
            // 
            // rlLoadLabel
            // 
            this.rlLoadLabel.AutoSize = true;
            this.rlLoadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rlLoadLabel.Location = new System.Drawing.Point(310, 179);
            this.rlLoadLabel.Name = "rlLoadLabel";
            this.rlLoadLabel.Size = new System.Drawing.Size(103, 15);
            this.rlLoadLabel.TabIndex = 35;
            this.rlLoadLabel.Text = "RL Load Channel";
            this.rlLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // rlLoadPicker
            // 
            this.rlLoadPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rlLoadPicker.FormattingEnabled = true;
            this.rlLoadPicker.ItemHeight = 13;
            this.rlLoadPicker.Location = new System.Drawing.Point(426, 177);
            this.rlLoadPicker.Name = "rlLoadPicker";
            this.rlLoadPicker.Size = new System.Drawing.Size(121, 21);
            this.rlLoadPicker.TabIndex = 34;
            // 
            // frLoadLabel
            // 
            this.frLoadLabel.AutoSize = true;
            this.frLoadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frLoadLabel.Location = new System.Drawing.Point(310, 149);
            this.frLoadLabel.Name = "frLoadLabel";
            this.frLoadLabel.Size = new System.Drawing.Size(103, 15);
            this.frLoadLabel.TabIndex = 33;
            this.frLoadLabel.Text = "FR Load Channel";
            this.frLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frLoadPicker
            // 
            this.frLoadPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frLoadPicker.FormattingEnabled = true;
            this.frLoadPicker.ItemHeight = 13;
            this.frLoadPicker.Location = new System.Drawing.Point(426, 147);
            this.frLoadPicker.Name = "frLoadPicker";
            this.frLoadPicker.Size = new System.Drawing.Size(121, 21);
            this.frLoadPicker.TabIndex = 32;
            // 
            // flLoadLabel
            // 
            this.flLoadLabel.AutoSize = true;
            this.flLoadLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flLoadLabel.Location = new System.Drawing.Point(312, 119);
            this.flLoadLabel.Name = "flLoadLabel";
            this.flLoadLabel.Size = new System.Drawing.Size(101, 15);
            this.flLoadLabel.TabIndex = 31;
            this.flLoadLabel.Text = "FL Load Channel";
            this.flLoadLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flLoadPicker
            // 
            this.flLoadPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flLoadPicker.FormattingEnabled = true;
            this.flLoadPicker.ItemHeight = 13;
            this.flLoadPicker.Location = new System.Drawing.Point(426, 117);
            this.flLoadPicker.Name = "flLoadPicker";
            this.flLoadPicker.Size = new System.Drawing.Size(121, 21);
            this.flLoadPicker.TabIndex = 30;
            // 
            // accZLabel
            // 
            this.accZLabel.AutoSize = true;
            this.accZLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accZLabel.Location = new System.Drawing.Point(331, 89);
            this.accZLabel.Name = "accZLabel";
            this.accZLabel.Size = new System.Drawing.Size(82, 15);
            this.accZLabel.TabIndex = 29;
            this.accZLabel.Text = "AccZ Channel";
            this.accZLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // accZPicker
            // 
            this.accZPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.accZPicker.FormattingEnabled = true;
            this.accZPicker.ItemHeight = 13;
            this.accZPicker.Location = new System.Drawing.Point(426, 87);
            this.accZPicker.Name = "accZPicker";
            this.accZPicker.Size = new System.Drawing.Size(121, 21);
            this.accZPicker.TabIndex = 28;
            // 
            // airSpeedLabel
            // 
            this.airSpeedLabel.AutoSize = true;
            this.airSpeedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.airSpeedLabel.Location = new System.Drawing.Point(307, 59);
            this.airSpeedLabel.Name = "airSpeedLabel";
            this.airSpeedLabel.Size = new System.Drawing.Size(106, 15);
            this.airSpeedLabel.TabIndex = 27;
            this.airSpeedLabel.Text = "AirSpeed Channel";
            this.airSpeedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // airSpeedPicker
            // 
            this.airSpeedPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.airSpeedPicker.FormattingEnabled = true;
            this.airSpeedPicker.ItemHeight = 13;
            this.airSpeedPicker.Location = new System.Drawing.Point(426, 57);
            this.airSpeedPicker.Name = "airSpeedPicker";
            this.airSpeedPicker.Size = new System.Drawing.Size(121, 21);
            this.airSpeedPicker.TabIndex = 26;
            // 
            // useAirSpeed
            // 
            this.useAirSpeed.AutoSize = true;
            this.useAirSpeed.Location = new System.Drawing.Point(553, 59);
            this.useAirSpeed.Name = "useAirSpeed";
            this.useAirSpeed.Size = new System.Drawing.Size(94, 17);
            this.useAirSpeed.TabIndex = 38;
            this.useAirSpeed.Text = "Use Air Speed";
            this.useAirSpeed.UseVisualStyleBackColor = true;
            // 
            // useAccelZ
            // 
            this.useAccelZ.AutoSize = true;
            this.useAccelZ.Location = new System.Drawing.Point(553, 89);
            this.useAccelZ.Name = "useAccelZ";
            this.useAccelZ.Size = new System.Drawing.Size(85, 17);
            this.useAccelZ.TabIndex = 39;
            this.useAccelZ.Text = "Use Accel Z";
            this.useAccelZ.UseVisualStyleBackColor = true;
            // 
            // useLoads
            // 
            this.useLoads.AutoSize = true;
            this.useLoads.Location = new System.Drawing.Point(553, 119);
            this.useLoads.Name = "useLoads";
            this.useLoads.Size = new System.Drawing.Size(77, 17);
            this.useLoads.TabIndex = 40;
            this.useLoads.Text = "Use Loads";
            this.useLoads.UseVisualStyleBackColor = true;
            // 
            // createMonster
            // 
            this.createMonster.Location = new System.Drawing.Point(687, 355);
            this.createMonster.Name = "createMonster";
            this.createMonster.Size = new System.Drawing.Size(103, 23);
            this.createMonster.TabIndex = 41;
            this.createMonster.Text = "Create Monster";
            this.createMonster.UseVisualStyleBackColor = true;
            this.createMonster.Click += new System.EventHandler(this.createMonster_Click);
            // 
            // outputPicker
            // 
            this.outputPicker.Location = new System.Drawing.Point(279, 355);
            this.outputPicker.Name = "outputPicker";
            this.outputPicker.Size = new System.Drawing.Size(86, 23);
            this.outputPicker.TabIndex = 42;
            this.outputPicker.Text = "Select Output";
            this.outputPicker.UseVisualStyleBackColor = true;
            this.outputPicker.Click += new System.EventHandler(this.outputPicker_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(371, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Current File:";
            // 
            // outputFileLabel
            // 
            this.outputFileLabel.AutoSize = true;
            this.outputFileLabel.Location = new System.Drawing.Point(446, 360);
            this.outputFileLabel.Name = "outputFileLabel";
            this.outputFileLabel.Size = new System.Drawing.Size(53, 13);
            this.outputFileLabel.TabIndex = 43;
            this.outputFileLabel.Text = "Not Open";
            // 
            // lapPicker
            // 
            this.lapPicker.FormattingEnabled = true;
            this.lapPicker.Location = new System.Drawing.Point(426, 263);
            this.lapPicker.Name = "lapPicker";
            this.lapPicker.Size = new System.Drawing.Size(121, 21);
            this.lapPicker.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(337, 265);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 15);
            this.label3.TabIndex = 48;
            this.label3.Text = "Lap Number";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // filterButton
            // 
            this.filterButton.Location = new System.Drawing.Point(279, 295);
            this.filterButton.Name = "filterButton";
            this.filterButton.Size = new System.Drawing.Size(75, 23);
            this.filterButton.TabIndex = 49;
            this.filterButton.Text = "Filter";
            this.filterButton.UseVisualStyleBackColor = true;
            this.filterButton.Click += new System.EventHandler(this.filterButton_Click);
            // 
            // filterSteps
            // 
            this.filterSteps.DecimalPlaces = 2;
            this.filterSteps.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.filterSteps.Location = new System.Drawing.Point(487, 298);
            this.filterSteps.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.filterSteps.Name = "filterSteps";
            this.filterSteps.Size = new System.Drawing.Size(56, 20);
            this.filterSteps.TabIndex = 51;
            this.filterSteps.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(548, 300);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "[s]";
            // 
            // checkUnits
            // 
            this.checkUnits.Location = new System.Drawing.Point(383, 325);
            this.checkUnits.Name = "checkUnits";
            this.checkUnits.Size = new System.Drawing.Size(75, 23);
            this.checkUnits.TabIndex = 53;
            this.checkUnits.Text = "Check Units";
            this.checkUnits.UseVisualStyleBackColor = true;
            this.checkUnits.Click += new System.EventHandler(this.checkUnits_Click);
            // 
            // zeroLaunch
            // 
            this.zeroLaunch.Location = new System.Drawing.Point(279, 325);
            this.zeroLaunch.Name = "zeroLaunch";
            this.zeroLaunch.Size = new System.Drawing.Size(98, 23);
            this.zeroLaunch.TabIndex = 54;
            this.zeroLaunch.Text = "Zero Channels";
            this.zeroLaunch.UseVisualStyleBackColor = true;
            this.zeroLaunch.Click += new System.EventHandler(this.zeroLaunch_Click);
            // 
            // altPicker
            // 
            this.altPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.altPicker.FormattingEnabled = true;
            this.altPicker.ItemHeight = 13;
            this.altPicker.Location = new System.Drawing.Point(426, 233);
            this.altPicker.Name = "altPicker";
            this.altPicker.Size = new System.Drawing.Size(121, 21);
            this.altPicker.TabIndex = 55;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(317, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 15);
            this.label4.TabIndex = 56;
            this.label4.Text = "Altitude Channel";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // useAlt
            // 
            this.useAlt.AutoSize = true;
            this.useAlt.Location = new System.Drawing.Point(553, 235);
            this.useAlt.Name = "useAlt";
            this.useAlt.Size = new System.Drawing.Size(83, 17);
            this.useAlt.TabIndex = 57;
            this.useAlt.Text = "Use Altitude";
            this.useAlt.UseVisualStyleBackColor = true;
            // 
            // filterPicker
            // 
            this.filterPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterPicker.FormattingEnabled = true;
            this.filterPicker.ItemHeight = 13;
            this.filterPicker.Location = new System.Drawing.Point(360, 297);
            this.filterPicker.Name = "filterPicker";
            this.filterPicker.Size = new System.Drawing.Size(121, 21);
            this.filterPicker.TabIndex = 58;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 449);
            this.Controls.Add(this.filterPicker);
            this.Controls.Add(this.useAlt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.altPicker);
            this.Controls.Add(this.zeroLaunch);
            this.Controls.Add(this.checkUnits);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.filterSteps);
            this.Controls.Add(this.filterButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lapPicker);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.outputFileLabel);
            this.Controls.Add(this.outputPicker);
            this.Controls.Add(this.createMonster);
            this.Controls.Add(this.useLoads);
            this.Controls.Add(this.useAccelZ);
            this.Controls.Add(this.useAirSpeed);
            this.Controls.Add(this.rrLoadLabel);
            this.Controls.Add(this.rrLoadPicker);
            this.Controls.Add(this.rlLoadLabel);
            this.Controls.Add(this.rlLoadPicker);
            this.Controls.Add(this.frLoadLabel);
            this.Controls.Add(this.frLoadPicker);
            this.Controls.Add(this.flLoadLabel);
            this.Controls.Add(this.flLoadPicker);
            this.Controls.Add(this.accZLabel);
            this.Controls.Add(this.accZPicker);
            this.Controls.Add(this.airSpeedLabel);
            this.Controls.Add(this.airSpeedPicker);
            this.Controls.Add(this.outBox);
            this.Controls.Add(this.speedLabel);
            this.Controls.Add(this.speedPicker);
            this.Controls.Add(this.throttleLabel);
            this.Controls.Add(this.throttlePicker);
            this.Controls.Add(this.steerLabel);
            this.Controls.Add(this.steerPicker);
            this.Controls.Add(this.rrDampLabel);
            this.Controls.Add(this.rrDampPicker);
            this.Controls.Add(this.rlDampLabel);
            this.Controls.Add(this.rlDampPicker);
            this.Controls.Add(this.frDampLabel);
            this.Controls.Add(this.frDampPicker);
            this.Controls.Add(this.flDampLabel);
            this.Controls.Add(this.flDampPicker);
            this.Controls.Add(this.accXLabel);
            this.Controls.Add(this.accXPicker);
            this.Controls.Add(this.AccYLabel);
            this.Controls.Add(this.accYPicker);
            this.Controls.Add(this.rpmLabel);
            this.Controls.Add(this.rpmPicker);
            this.Controls.Add(this.distLabel);
            this.Controls.Add(this.currFileLabel);
            this.Controls.Add(this.Filepath);
            this.Controls.Add(this.distPicker);
            this.Controls.Add(this.InputFile);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(816, 488);
            this.MinimumSize = new System.Drawing.Size(816, 488);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.Text = "Monster Maker";
            ((System.ComponentModel.ISupportInitialize)(this.filterSteps)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button InputFile;
        private System.Windows.Forms.ComboBox distPicker;
        private System.Windows.Forms.Label Filepath;
        private System.Windows.Forms.Label currFileLabel;
        private System.Windows.Forms.Label distLabel;
        private System.Windows.Forms.Label rpmLabel;
        private System.Windows.Forms.ComboBox rpmPicker;
        private System.Windows.Forms.Label AccYLabel;
        private System.Windows.Forms.ComboBox accYPicker;
        private System.Windows.Forms.Label accXLabel;
        private System.Windows.Forms.ComboBox accXPicker;
        private System.Windows.Forms.Label flDampLabel;
        private System.Windows.Forms.ComboBox flDampPicker;
        private System.Windows.Forms.Label frDampLabel;
        private System.Windows.Forms.ComboBox frDampPicker;
        private System.Windows.Forms.Label rlDampLabel;
        private System.Windows.Forms.ComboBox rlDampPicker;
        private System.Windows.Forms.Label rrDampLabel;
        private System.Windows.Forms.ComboBox rrDampPicker;
        private System.Windows.Forms.Label steerLabel;
        private System.Windows.Forms.ComboBox steerPicker;
        private System.Windows.Forms.Label speedLabel;
        private System.Windows.Forms.ComboBox speedPicker;
        private System.Windows.Forms.Label throttleLabel;
        private System.Windows.Forms.ComboBox throttlePicker;
        private System.Windows.Forms.TextBox outBox;
        private System.Windows.Forms.Label rrLoadLabel;
        private System.Windows.Forms.ComboBox rrLoadPicker;
        private System.Windows.Forms.Label rlLoadLabel;
        private System.Windows.Forms.ComboBox rlLoadPicker;
        private System.Windows.Forms.Label frLoadLabel;
        private System.Windows.Forms.ComboBox frLoadPicker;
        private System.Windows.Forms.Label flLoadLabel;
        private System.Windows.Forms.ComboBox flLoadPicker;
        private System.Windows.Forms.Label accZLabel;
        private System.Windows.Forms.ComboBox accZPicker;
        private System.Windows.Forms.Label airSpeedLabel;
        private System.Windows.Forms.ComboBox airSpeedPicker;
        private System.Windows.Forms.CheckBox useAirSpeed;
        private System.Windows.Forms.CheckBox useAccelZ;
        private System.Windows.Forms.CheckBox useLoads;
        private System.Windows.Forms.Button createMonster;
        private System.Windows.Forms.Button outputPicker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label outputFileLabel;
        private System.Windows.Forms.ComboBox lapPicker;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button filterButton;
        private System.Windows.Forms.NumericUpDown filterSteps;
        private System.Windows.Forms.Button checkUnits;
        private System.Windows.Forms.Button zeroLaunch;
        private System.Windows.Forms.ComboBox altPicker;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox useAlt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox filterPicker;
    }
}
