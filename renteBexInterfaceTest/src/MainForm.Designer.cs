namespace renteBexInterfaceTest
{
    partial class MainForm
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
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnExportSettings = new System.Windows.Forms.Button();
            this.btnImportSettings = new System.Windows.Forms.Button();
            this.cmbStat = new System.Windows.Forms.ComboBox();
            this.btnSetStat = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkEnableQueue = new System.Windows.Forms.CheckBox();
            this.btnProcessQueue = new System.Windows.Forms.Button();
            this.chkAskOptions = new System.Windows.Forms.CheckBox();
            this.listActions = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkShowDropZone = new System.Windows.Forms.CheckBox();
            this.btnRefreshAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 12);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(93, 12);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Stop";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnExportSettings
            // 
            this.btnExportSettings.Location = new System.Drawing.Point(12, 41);
            this.btnExportSettings.Name = "btnExportSettings";
            this.btnExportSettings.Size = new System.Drawing.Size(156, 23);
            this.btnExportSettings.TabIndex = 2;
            this.btnExportSettings.Text = "Export Settings";
            this.btnExportSettings.UseVisualStyleBackColor = true;
            this.btnExportSettings.Click += new System.EventHandler(this.btnExportSettings_Click);
            // 
            // btnImportSettings
            // 
            this.btnImportSettings.Location = new System.Drawing.Point(12, 70);
            this.btnImportSettings.Name = "btnImportSettings";
            this.btnImportSettings.Size = new System.Drawing.Size(156, 23);
            this.btnImportSettings.TabIndex = 3;
            this.btnImportSettings.Text = "Import Settings";
            this.btnImportSettings.UseVisualStyleBackColor = true;
            this.btnImportSettings.Click += new System.EventHandler(this.btnImportSettings_Click);
            // 
            // cmbStat
            // 
            this.cmbStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStat.FormattingEnabled = true;
            this.cmbStat.Location = new System.Drawing.Point(12, 112);
            this.cmbStat.Name = "cmbStat";
            this.cmbStat.Size = new System.Drawing.Size(156, 21);
            this.cmbStat.TabIndex = 4;
            // 
            // btnSetStat
            // 
            this.btnSetStat.Location = new System.Drawing.Point(12, 139);
            this.btnSetStat.Name = "btnSetStat";
            this.btnSetStat.Size = new System.Drawing.Size(75, 23);
            this.btnSetStat.TabIndex = 5;
            this.btnSetStat.Text = "Set";
            this.btnSetStat.UseVisualStyleBackColor = true;
            this.btnSetStat.Click += new System.EventHandler(this.btnSelectStationery_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Stationery";
            // 
            // chkEnableQueue
            // 
            this.chkEnableQueue.AutoSize = true;
            this.chkEnableQueue.Location = new System.Drawing.Point(12, 216);
            this.chkEnableQueue.Name = "chkEnableQueue";
            this.chkEnableQueue.Size = new System.Drawing.Size(92, 17);
            this.chkEnableQueue.TabIndex = 7;
            this.chkEnableQueue.Text = "Enabe Queue";
            this.chkEnableQueue.UseVisualStyleBackColor = true;
            this.chkEnableQueue.CheckedChanged += new System.EventHandler(this.chkEnableQueue_CheckedChanged);
            // 
            // btnProcessQueue
            // 
            this.btnProcessQueue.Location = new System.Drawing.Point(12, 239);
            this.btnProcessQueue.Name = "btnProcessQueue";
            this.btnProcessQueue.Size = new System.Drawing.Size(156, 23);
            this.btnProcessQueue.TabIndex = 8;
            this.btnProcessQueue.Text = "Show Queue";
            this.btnProcessQueue.UseVisualStyleBackColor = true;
            this.btnProcessQueue.Click += new System.EventHandler(this.btnProcessQueue_Click);
            // 
            // chkAskOptions
            // 
            this.chkAskOptions.AutoSize = true;
            this.chkAskOptions.Location = new System.Drawing.Point(12, 193);
            this.chkAskOptions.Name = "chkAskOptions";
            this.chkAskOptions.Size = new System.Drawing.Size(83, 17);
            this.chkAskOptions.TabIndex = 9;
            this.chkAskOptions.Text = "Ask Options";
            this.chkAskOptions.UseVisualStyleBackColor = true;
            this.chkAskOptions.CheckedChanged += new System.EventHandler(this.chkAskOptions_CheckedChanged);
            // 
            // listActions
            // 
            this.listActions.CheckOnClick = true;
            this.listActions.FormattingEnabled = true;
            this.listActions.IntegralHeight = false;
            this.listActions.Location = new System.Drawing.Point(208, 33);
            this.listActions.Name = "listActions";
            this.listActions.Size = new System.Drawing.Size(156, 229);
            this.listActions.TabIndex = 10;
            this.listActions.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listActions_ItemCheck);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(205, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Actions";
            // 
            // chkShowDropZone
            // 
            this.chkShowDropZone.AutoSize = true;
            this.chkShowDropZone.Location = new System.Drawing.Point(12, 170);
            this.chkShowDropZone.Name = "chkShowDropZone";
            this.chkShowDropZone.Size = new System.Drawing.Size(107, 17);
            this.chkShowDropZone.TabIndex = 12;
            this.chkShowDropZone.Text = "Show Drop Zone";
            this.chkShowDropZone.UseVisualStyleBackColor = true;
            this.chkShowDropZone.CheckedChanged += new System.EventHandler(this.chkShowDropZone_CheckedChanged);
            // 
            // btnRefreshAll
            // 
            this.btnRefreshAll.Location = new System.Drawing.Point(12, 309);
            this.btnRefreshAll.Name = "btnRefreshAll";
            this.btnRefreshAll.Size = new System.Drawing.Size(156, 23);
            this.btnRefreshAll.TabIndex = 13;
            this.btnRefreshAll.Text = "Refresh All";
            this.btnRefreshAll.UseVisualStyleBackColor = true;
            this.btnRefreshAll.Click += new System.EventHandler(this.btnRefreshAll_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 344);
            this.Controls.Add(this.btnRefreshAll);
            this.Controls.Add(this.chkShowDropZone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listActions);
            this.Controls.Add(this.chkAskOptions);
            this.Controls.Add(this.btnProcessQueue);
            this.Controls.Add(this.chkEnableQueue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSetStat);
            this.Controls.Add(this.cmbStat);
            this.Controls.Add(this.btnImportSettings);
            this.Controls.Add(this.btnExportSettings);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "renteBex.NET Interface Tests";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnExportSettings;
        private System.Windows.Forms.Button btnImportSettings;
        private System.Windows.Forms.ComboBox cmbStat;
        private System.Windows.Forms.Button btnSetStat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkEnableQueue;
        private System.Windows.Forms.Button btnProcessQueue;
        private System.Windows.Forms.CheckBox chkAskOptions;
        private System.Windows.Forms.CheckedListBox listActions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkShowDropZone;
        private System.Windows.Forms.Button btnRefreshAll;
    }
}
