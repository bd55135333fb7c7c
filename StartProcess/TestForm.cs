/*
 * Drives two pools of orchestrations by copying XML files into input folders and showing counts
 * read back through the OrchestrationInfo helper. Each Start button copies a start file into its
 * pool's In folder and starts timerAppPool. Every 3 seconds that timer checks for exactly one
 * running controller per pool; when it finds one, it marks the pool Ready and enables that pool's
 * Send button. Each Send button copies N GUID-named test files into the In folder and starts
 * timerUpdateInstanceInfo, which every 2 seconds refreshes running and suspended counts and the
 * number of xml files in each Out folder. Clean Up empties the Out folders, resets the counters
 * and restarts the pool timer.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using BizTalk.Samples.WMIHelper;

namespace StartProcess
{
	/// <summary>
	/// Summary description for TestForm.
	/// </summary>
	public class TestForm : System.Windows.Forms.Form
	{
        // Directory path: the sample root from App.config (appSettings "SampleRoot"), with the
        // code's own default.
        static string directoryPath = System.Configuration.ConfigurationManager.AppSettings["SampleRoot"] ?? @"C:\ApplicationPoolSample\";

		// WMI Helper Class
		private OrchestrationInfo myInfoRequest = new OrchestrationInfo();

        // Paths of the directories that the Application Pool orchestrations will use.
        DirectoryInfo appPoolLoc1 = new DirectoryInfo(LocalPath(directoryPath + @"Out\AppPool1\"));
        /// <summary>
        /// These are the Out folders that folderCount reads as "received" and that Clean Up
        /// empties; the In folders are built inline at each copy.
        /// </summary>
        DirectoryInfo appPoolLoc2 = new DirectoryInfo(LocalPath(directoryPath + @"Out\AppPool2\"));

        // Turns the backslashes of a path built here into the platform's separator.
        static string LocalPath(string path)
        {
            // The whole concatenated path is converted, the configured root included; where the
            // separator is '/', "C:\ApplicationPoolSample\Out\AppPool1\" becomes
            // "C:/ApplicationPoolSample/Out/AppPool1/", and on Windows it is returned unchanged.
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

		private System.Windows.Forms.Button startAppPool1;
        private System.Windows.Forms.Button sendWorkersAppPool1;
		private System.Windows.Forms.Button cleanUP;
        private System.Windows.Forms.TextBox runInst1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox runInst2;
        private System.Windows.Forms.Button startAppPool2;
        private System.Windows.Forms.TextBox numWorkers1;
        private System.Windows.Forms.TextBox numWorkers2;
        private System.Windows.Forms.Button sendWorkersAppPool2;
        private System.Windows.Forms.TextBox statusAppPool1;
        private System.Windows.Forms.TextBox statusAppPool2;
        /// <summary>
        /// Runs every 2000 ms; it is started by the first Send click and stopped only by Stop All
        /// Timers.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdateInstanceInfo;
        private System.Windows.Forms.TextBox suspendInst1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox suspendInst2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button activateAll;
        private System.Windows.Forms.Button stopTimers;
        private System.Windows.Forms.Button updateInstanceInfo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox receivedAppPool2;
        private System.Windows.Forms.TextBox receivedAppPool1;
        private System.Windows.Forms.TextBox submittedAppPool2;
        private System.Windows.Forms.TextBox submittedAppPool1;
        /// <summary>
        /// Runs every 3000 ms; it is started by either Start button or by Clean Up, and it stops
        /// itself from its own tick once the controllers are found.
        /// </summary>
        private System.Windows.Forms.Timer timerAppPool;
        
        // Required designer variable.
		private System.ComponentModel.IContainer components = null;


        public TestForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Both timers are created inside components, so disposing the container here also
			// disposes them and ends their ticks.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.startAppPool1 = new System.Windows.Forms.Button();
            this.sendWorkersAppPool1 = new System.Windows.Forms.Button();
            this.cleanUP = new System.Windows.Forms.Button();
            this.runInst1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.runInst2 = new System.Windows.Forms.TextBox();
            this.startAppPool2 = new System.Windows.Forms.Button();
            this.numWorkers1 = new System.Windows.Forms.TextBox();
            this.numWorkers2 = new System.Windows.Forms.TextBox();
            this.sendWorkersAppPool2 = new System.Windows.Forms.Button();
            this.statusAppPool1 = new System.Windows.Forms.TextBox();
            this.statusAppPool2 = new System.Windows.Forms.TextBox();
            this.timerUpdateInstanceInfo = new System.Windows.Forms.Timer(this.components);
            this.timerAppPool = new System.Windows.Forms.Timer(this.components);
            this.suspendInst1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.suspendInst2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.activateAll = new System.Windows.Forms.Button();
            this.stopTimers = new System.Windows.Forms.Button();
            this.updateInstanceInfo = new System.Windows.Forms.Button();
            this.receivedAppPool2 = new System.Windows.Forms.TextBox();
            this.receivedAppPool1 = new System.Windows.Forms.TextBox();
            this.submittedAppPool2 = new System.Windows.Forms.TextBox();
            this.submittedAppPool1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // startAppPool1
            // 
            this.startAppPool1.Location = new System.Drawing.Point(40, 8);
            this.startAppPool1.Name = "startAppPool1";
            this.startAppPool1.Size = new System.Drawing.Size(104, 23);
            this.startAppPool1.TabIndex = 0;
            this.startAppPool1.Text = "Start App Pool 1";
            this.startAppPool1.Click += new System.EventHandler(this.startAppPool1_Click);
            // 
            // sendWorkersAppPool1
            // 
            this.sendWorkersAppPool1.Enabled = false;
            this.sendWorkersAppPool1.Location = new System.Drawing.Point(280, 8);
            this.sendWorkersAppPool1.Name = "sendWorkersAppPool1";
            this.sendWorkersAppPool1.Size = new System.Drawing.Size(144, 23);
            this.sendWorkersAppPool1.TabIndex = 2;
            this.sendWorkersAppPool1.Text = "Send Workers App Pool 1";
            this.sendWorkersAppPool1.Click += new System.EventHandler(this.sendWorkersAppPool1_Click);
            // 
            // cleanUP
            // 
            this.cleanUP.Location = new System.Drawing.Point(24, 232);
            this.cleanUP.Name = "cleanUP";
            this.cleanUP.Size = new System.Drawing.Size(464, 23);
            this.cleanUP.TabIndex = 5;
            this.cleanUP.Text = "Clean Up";
            this.cleanUP.Click += new System.EventHandler(this.cleanUP_Click);
            // 
            // runInst1
            // 
            this.runInst1.Location = new System.Drawing.Point(184, 80);
            this.runInst1.Name = "runInst1";
            this.runInst1.Size = new System.Drawing.Size(56, 20);
            this.runInst1.TabIndex = 9;
            this.runInst1.Text = "0";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 14;
            this.label1.Text = "Running Instances AppPool 1:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 24;
            this.label2.Text = "Running Instances AppPool 2:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // runInst2
            // 
            this.runInst2.Location = new System.Drawing.Point(184, 136);
            this.runInst2.Name = "runInst2";
            this.runInst2.Size = new System.Drawing.Size(56, 20);
            this.runInst2.TabIndex = 23;
            this.runInst2.Text = "0";
            // 
            // startAppPool2
            // 
            this.startAppPool2.Location = new System.Drawing.Point(40, 40);
            this.startAppPool2.Name = "startAppPool2";
            this.startAppPool2.Size = new System.Drawing.Size(104, 23);
            this.startAppPool2.TabIndex = 1;
            this.startAppPool2.Text = "Start App Pool 2";
            this.startAppPool2.Click += new System.EventHandler(this.startAppPool2_Click);
            // 
            // numWorkers1
            // 
            this.numWorkers1.Location = new System.Drawing.Point(432, 8);
            this.numWorkers1.Name = "numWorkers1";
            this.numWorkers1.Size = new System.Drawing.Size(56, 20);
            this.numWorkers1.TabIndex = 26;
            this.numWorkers1.Text = "20";
            // 
            // numWorkers2
            // 
            this.numWorkers2.Location = new System.Drawing.Point(432, 40);
            this.numWorkers2.Name = "numWorkers2";
            this.numWorkers2.Size = new System.Drawing.Size(56, 20);
            this.numWorkers2.TabIndex = 27;
            this.numWorkers2.Text = "20";
            // 
            // sendWorkersAppPool2
            // 
            this.sendWorkersAppPool2.Enabled = false;
            this.sendWorkersAppPool2.Location = new System.Drawing.Point(280, 40);
            this.sendWorkersAppPool2.Name = "sendWorkersAppPool2";
            this.sendWorkersAppPool2.Size = new System.Drawing.Size(144, 23);
            this.sendWorkersAppPool2.TabIndex = 3;
            this.sendWorkersAppPool2.Text = "Send Workers App Pool 2";
            this.sendWorkersAppPool2.Click += new System.EventHandler(this.sendWorkersAppPool2_Click);
            // 
            // statusAppPool1
            // 
            this.statusAppPool1.Location = new System.Drawing.Point(152, 8);
            this.statusAppPool1.Name = "statusAppPool1";
            this.statusAppPool1.Size = new System.Drawing.Size(96, 20);
            this.statusAppPool1.TabIndex = 29;
            this.statusAppPool1.Text = "Not Ready";
            // 
            // statusAppPool2
            // 
            this.statusAppPool2.Location = new System.Drawing.Point(152, 40);
            this.statusAppPool2.Name = "statusAppPool2";
            this.statusAppPool2.Size = new System.Drawing.Size(96, 20);
            this.statusAppPool2.TabIndex = 30;
            this.statusAppPool2.Text = "Not Ready";
            // 
            // timerUpdateInstanceInfo
            // 
            this.timerUpdateInstanceInfo.Interval = 2000;
            this.timerUpdateInstanceInfo.Tick += new System.EventHandler(this.timerUpdateInstanceInfo_Tick);
            // 
            // timerAppPool
            // 
            this.timerAppPool.Interval = 3000;
            this.timerAppPool.Tick += new System.EventHandler(this.timerAppPool_Tick);
            // 
            // suspendInst1
            // 
            this.suspendInst1.Location = new System.Drawing.Point(184, 112);
            this.suspendInst1.Name = "suspendInst1";
            this.suspendInst1.Size = new System.Drawing.Size(56, 20);
            this.suspendInst1.TabIndex = 31;
            this.suspendInst1.Text = "0";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(0, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(176, 16);
            this.label3.TabIndex = 32;
            this.label3.Text = "Suspended Instances AppPool 1:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // suspendInst2
            // 
            this.suspendInst2.Location = new System.Drawing.Point(184, 168);
            this.suspendInst2.Name = "suspendInst2";
            this.suspendInst2.Size = new System.Drawing.Size(56, 20);
            this.suspendInst2.TabIndex = 33;
            this.suspendInst2.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(0, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(176, 16);
            this.label4.TabIndex = 34;
            this.label4.Text = "Suspended Instances AppPool 2:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // activateAll
            // 
            this.activateAll.Location = new System.Drawing.Point(24, 200);
            this.activateAll.Name = "activateAll";
            this.activateAll.Size = new System.Drawing.Size(144, 23);
            this.activateAll.TabIndex = 35;
            this.activateAll.Text = "Activate All Buttons";
            this.activateAll.Click += new System.EventHandler(this.activateAll_Click);
            // 
            // stopTimers
            // 
            this.stopTimers.Location = new System.Drawing.Point(176, 200);
            this.stopTimers.Name = "stopTimers";
            this.stopTimers.Size = new System.Drawing.Size(160, 23);
            this.stopTimers.TabIndex = 36;
            this.stopTimers.Text = "Stop All Timers";
            this.stopTimers.Click += new System.EventHandler(this.stopTimers_Click);
            // 
            // updateInstanceInfo
            // 
            this.updateInstanceInfo.Location = new System.Drawing.Point(344, 200);
            this.updateInstanceInfo.Name = "updateInstanceInfo";
            this.updateInstanceInfo.Size = new System.Drawing.Size(144, 23);
            this.updateInstanceInfo.TabIndex = 37;
            this.updateInstanceInfo.Text = "Update Instance Info";
            this.updateInstanceInfo.Click += new System.EventHandler(this.updateInstanceInfo_Click);
            // 
            // receivedAppPool2
            // 
            this.receivedAppPool2.Location = new System.Drawing.Point(432, 168);
            this.receivedAppPool2.Name = "receivedAppPool2";
            this.receivedAppPool2.Size = new System.Drawing.Size(56, 20);
            this.receivedAppPool2.TabIndex = 44;
            this.receivedAppPool2.Text = "0";
            // 
            // receivedAppPool1
            // 
            this.receivedAppPool1.Location = new System.Drawing.Point(432, 112);
            this.receivedAppPool1.Name = "receivedAppPool1";
            this.receivedAppPool1.Size = new System.Drawing.Size(56, 20);
            this.receivedAppPool1.TabIndex = 42;
            this.receivedAppPool1.Text = "0";
            // 
            // submittedAppPool2
            // 
            this.submittedAppPool2.Location = new System.Drawing.Point(432, 136);
            this.submittedAppPool2.Name = "submittedAppPool2";
            this.submittedAppPool2.Size = new System.Drawing.Size(56, 20);
            this.submittedAppPool2.TabIndex = 40;
            this.submittedAppPool2.Text = "0";
            // 
            // submittedAppPool1
            // 
            this.submittedAppPool1.Location = new System.Drawing.Point(432, 80);
            this.submittedAppPool1.Name = "submittedAppPool1";
            this.submittedAppPool1.Size = new System.Drawing.Size(56, 20);
            this.submittedAppPool1.TabIndex = 38;
            this.submittedAppPool1.Text = "0";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(248, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 16);
            this.label5.TabIndex = 45;
            this.label5.Text = "Messages Received AppPool 2:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(248, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(176, 16);
            this.label6.TabIndex = 43;
            this.label6.Text = "Messages Received AppPool 1:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(256, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 16);
            this.label7.TabIndex = 41;
            this.label7.Text = "Messages Submitted AppPool 2:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(256, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(168, 16);
            this.label8.TabIndex = 39;
            this.label8.Text = "Messages Submitted AppPool 1:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // TestForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(504, 261);
            this.Controls.Add(this.receivedAppPool2);
            this.Controls.Add(this.receivedAppPool1);
            this.Controls.Add(this.submittedAppPool2);
            this.Controls.Add(this.submittedAppPool1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.updateInstanceInfo);
            this.Controls.Add(this.stopTimers);
            this.Controls.Add(this.activateAll);
            this.Controls.Add(this.suspendInst2);
            this.Controls.Add(this.suspendInst1);
            this.Controls.Add(this.statusAppPool2);
            this.Controls.Add(this.statusAppPool1);
            this.Controls.Add(this.numWorkers2);
            this.Controls.Add(this.numWorkers1);
            this.Controls.Add(this.runInst2);
            this.Controls.Add(this.runInst1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sendWorkersAppPool2);
            this.Controls.Add(this.startAppPool2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cleanUP);
            this.Controls.Add(this.sendWorkersAppPool1);
            this.Controls.Add(this.startAppPool1);
            this.Name = "TestForm";
            this.Text = "Appliation Pool - Limit Running Orchestrations v1.0";
            this.Load += new System.EventHandler(this.TestForm_Load);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Blocks on the message loop until the form closes; the STAThread attribute on Main is
			// what Windows Forms needs for its UI thread.
			Application.Run(new TestForm());
		}

        /// <summary>
        /// Nothing runs at load, so both timers stay off until a button starts them.
        /// </summary>
        private void TestForm_Load(object sender, System.EventArgs e)
        {
        }

		/// <summary>
		/// The Timer routine for getting Orchestration Instance Info - Timer every 2 seconds
		/// </summary>
		private void timerUpdateInstanceInfo_Tick(object sender, System.EventArgs e)
		{
            // Pool 1 is tracked through its SubmitInvoice orchestration and pool 2 through
            // SubmitPO; the received counts come from files in the Out folders, not from the
            // helper.
            runInst1.Text = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool1.SubmitInvoice",true).ToString();
            suspendInst1.Text = myInfoRequest.GetRunningSuspend("BizTalk.Samples.ApplicationPool1.SubmitInvoice").ToString();
            runInst2.Text = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool2.SubmitPO",true).ToString();
            suspendInst2.Text = myInfoRequest.GetRunningSuspend("BizTalk.Samples.ApplicationPool2.SubmitPO").ToString();
            receivedAppPool1.Text = folderCount(appPoolLoc1);
            receivedAppPool2.Text = folderCount(appPoolLoc2);
		}

		/// <summary>
		/// This timer initializes the Application Pool Orchestrations.
		/// </summary>
		private void timerAppPool_Tick(object sender, System.EventArgs e)
		{
            // Each pool is checked on every tick until it is seen with exactly one controller; a
            // count of 0 or 2 leaves that pool's status and buttons untouched.
            int controllers1 = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool1.ProcessControllerAppPool1",true);
            int controllers2 = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool2.ProcessControllerAppPool2",true);
            // On a match the Start button is disabled and Send enabled, so workers can be sent
            // only once a controller exists, unless Activate All overrides this.
            if (controllers1 == 1)
            {
                this.sendWorkersAppPool1.Enabled = true;
                this.startAppPool1.Enabled = false;
                this.statusAppPool1.Text = "Ready";
                // Both pools share this one timer, so it stops here only when pool 2 is not still
                // starting; else it goes on polling for pool 2.
                if (this.statusAppPool2.Text != "Starting...")
                    timerAppPool.Stop();
            }
            // Both blocks can run in one tick; if both pools are ready, Stop is called twice,
            // which leaves the timer stopped.
            if (controllers2 == 1)
            {
                this.sendWorkersAppPool2.Enabled = true;
                this.startAppPool2.Enabled = false;
                this.statusAppPool2.Text = "Ready";
                if (this.statusAppPool1.Text != "Starting...")
                    timerAppPool.Stop();
            }
		}

        /// <summary>
        /// Remove Any files from specified Location.
        /// </summary>
        public void RemoveFiles(DirectoryInfo DirInfo)
        {
            // Removes the xml files from the directory.
            FileInfo[] files = DirInfo.GetFiles("*.xml");
            // Only top-level *.xml files are matched; a file that is locked raises an exception
            // that ends the loop and leaves the rest in place.
            foreach (FileInfo file in files)
            {
                File.Delete(file.FullName);
            }
        }

		/// <summary>
		/// Clean up any remaining files in AppPool Directories.
		/// </summary>
		public void cleanUP_Click(object sender, System.EventArgs e)
		{
            // Delete Files from Output directories  
            RemoveFiles(appPoolLoc1);
            // Both folders are cleared before the fields reset; if either folder is missing,
            // GetFiles throws and nothing below runs.
            RemoveFiles(appPoolLoc2);

            // Only the texts reset, and the buttons keep their Enabled state; because the timer
            // restarts below, a controller still running will bring a pool back to Ready on the
            // next tick.
            this.statusAppPool1.Text = "Not Ready";
            this.statusAppPool2.Text = "Not Ready";
            this.submittedAppPool1.Text = "0";
            this.submittedAppPool2.Text = "0";
            this.receivedAppPool1.Text = "0";
            this.receivedAppPool2.Text = "0";

            // Start App Pool Timer
            if (!timerAppPool.Enabled)
                timerAppPool.Start();

		}

        /// <summary>
        /// Counts top-level xml files and returns the number as text, e.g. three files give "3";
        /// GetLength(0) on this one-dimensional array equals its Length.
        /// </summary>
        public string folderCount(DirectoryInfo folder)
        {
            FileInfo[] files = folder.GetFiles("*.xml");
            return Convert.ToString(files.GetLength(0));
        }

		/// <summary>
		/// Send "Worker" files to AppPool1 for processing.
		/// </summary>
		private void sendWorkersAppPool1_Click(object sender, System.EventArgs e)
		{
            // Start Timer
            if (!timerUpdateInstanceInfo.Enabled)
                timerUpdateInstanceInfo.Start();

            // Non-numeric text throws a FormatException here, before any counter changes or any
            // file is copied; a value of 0 or less copies nothing but is still added to the
            // submitted count.
            int workerCount = Convert.ToInt32(numWorkers1.Text);

            // Update number of Submitted Messages.
            submittedAppPool1.Text = Convert.ToString(Convert.ToInt32(submittedAppPool1.Text) + workerCount);
			
			// With the default of 20 the loop makes 20 copies and the submitted count moves 0 →
			// 20, then 40 on a second click; GUID names keep File.Copy, which does not overwrite,
			// from colliding.
			for (int i = 0; i < workerCount; i++)
			{
                // Generate a unique file name.
                Guid g = Guid.NewGuid();
                // Copy file to Application Pool1 Source - Will be started up by File Adapter.
                File.Copy(LocalPath(directoryPath + @"TestFiles\Invoice.xml"), LocalPath(directoryPath + @"In\AppPool1\" + g.ToString() + ".xml"));
			}
		}

		/// <summary>
		/// Send "Worker" files to AppPool2 for processing.
		/// </summary>
		private void sendWorkersAppPool2_Click(object sender, System.EventArgs e)
		{
            // Start Timer
            if (!timerUpdateInstanceInfo.Enabled)
                timerUpdateInstanceInfo.Start();

            // Same flow as pool 1, with the text read from numWorkers2.
            int workerCount = Convert.ToInt32(numWorkers2.Text);

			// Update number of Submitted Messages.
			submittedAppPool2.Text = Convert.ToString(Convert.ToInt32(submittedAppPool2.Text) + workerCount);

			// Each copy of PurchaseOrder.xml lands in In\AppPool2 under a fresh GUID name.
			for (int i = 0; i < workerCount; i++)
			{
                // Generate a unique file name.
                Guid g = Guid.NewGuid();
                // Copy file to Application Pool2 Source - Will be started up by File Adapter.
                File.Copy(LocalPath(directoryPath + @"TestFiles\PurchaseOrder.xml"), LocalPath(directoryPath + @"In\AppPool2\" + g.ToString() + ".xml"));
			}
		}

        /// <summary>
        /// Sends the start message to App Pool 1 - Launches the Process Controller.
        /// </summary>
        private void startAppPool1_Click(object sender, System.EventArgs e)
        {
			// Stop Button from being started twice.
			startAppPool1.Enabled = false;
            // Generate a unique file name.
            Guid g = Guid.NewGuid();
            // Copy file to Application Pool1 Source - Will be started up by File Adapter.
            File.Copy(LocalPath(directoryPath + @"TestFiles\StartAppPool.xml"), LocalPath(directoryPath + @"In\AppPool1\" + @"Start" + g.ToString() + ".xml"));
			
			// Set Status Textbox
			statusAppPool1.Text = "Starting...";

            // Start App Pool Timer
			if (!timerAppPool.Enabled)
				timerAppPool.Start();
        }

        /// <summary>
        /// Sends the start message to App Pool 2 - Launches the Process Controller.
        /// </summary>
        private void startAppPool2_Click(object sender, System.EventArgs e)
        {
			// Stop Button from being started twice.
			startAppPool2.Enabled = false;
            // Generate a unique file name.
            Guid g = Guid.NewGuid();
            // Copy file to Application Pool2 Source - Will be started up by File Adapter.
            File.Copy(LocalPath(directoryPath + @"TestFiles\StartAppPool.xml"), LocalPath(directoryPath + @"In\AppPool2\" + @"Start" + g.ToString() + ".xml"));
			
			// Set Status Textbox
			statusAppPool2.Text = "Starting...";

            // Start App Pool Timer
			if (!timerAppPool.Enabled)
				timerAppPool.Start();
        }
				
		/// <summary>
		/// Activates all the buttons on the screen.
		/// </summary>
		private void activateAll_Click(object sender, System.EventArgs e)
		{
			// Enables all four buttons regardless of controller state, bypassing the gating done
			// in timerAppPool_Tick.
			startAppPool1.Enabled = true;
			startAppPool2.Enabled = true;
			sendWorkersAppPool1.Enabled = true;
			sendWorkersAppPool2.Enabled = true;
		}

		/// <summary>
		/// Update Instance Info
		/// </summary>
		private void updateInstanceInfo_Click(object sender, System.EventArgs e)
		{
			// Update Instance Info
			runInst1.Text = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool1.SubmitInvoice",true).ToString();
			// These are the same queries as the 2-second tick, run once on demand so the counts
			// can still be refreshed after the timers are stopped.
			suspendInst1.Text = myInfoRequest.GetRunningSuspend("BizTalk.Samples.ApplicationPool1.SubmitInvoice").ToString();
			runInst2.Text = myInfoRequest.GetRunningNumbers("BizTalk.Samples.ApplicationPool2.SubmitPO",true).ToString();
			suspendInst2.Text = myInfoRequest.GetRunningSuspend("BizTalk.Samples.ApplicationPool2.SubmitPO").ToString();
			receivedAppPool1.Text = folderCount(appPoolLoc1);
			receivedAppPool2.Text = folderCount(appPoolLoc2);
		}

		/// <summary>
		/// Stop all the timers.
		/// </summary>
		private void stopTimers_Click(object sender, System.EventArgs e)
		{
			// Stopping keeps all displayed values; a later Start, Send or Clean Up click starts
			// the matching timer again.
			if (timerAppPool.Enabled)
				timerAppPool.Stop();

			if (timerUpdateInstanceInfo.Enabled)
				timerUpdateInstanceInfo.Stop();
		}
	}
}
