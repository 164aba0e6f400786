namespace FileTool
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Button btnSelectInputFolder;
        private Label label2;
        private Button btnSelectOutputFolder;
        private Label label3;
        private TextBox txtLog;
        private Label label4;
        private Label label6;
        private TextBox txtSelectedFileMeta;
        internal TextBox txtInputFolder;
        internal TextBox txtOutputFolder;
        private ContextMenuStrip ContextMenuStripListBox;
        private ToolStripMenuItem MenuItemInspect;
        internal ListBox ListBoxInputFiles;
        private TabControl TabControl;
        private TabPage tabPage1;
        private Button ButtonClean;
        private Label label5;
        private Button ButtonCancel;
        private ToolTip ToolTipInputFolderFiles;
        private Button ButtonRefreshListbox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components is not null))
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            label1 = new Label();
            txtInputFolder = new TextBox();
            btnSelectInputFolder = new Button();
            label2 = new Label();
            txtOutputFolder = new TextBox();
            btnSelectOutputFolder = new Button();
            ListBoxInputFiles = new ListBox();
            label3 = new Label();
            txtLog = new TextBox();
            label4 = new Label();
            label6 = new Label();
            txtSelectedFileMeta = new TextBox();
            ContextMenuStripListBox = new ContextMenuStrip(components);
            MenuItemInspect = new ToolStripMenuItem();
            TabControl = new TabControl();
            tabPage1 = new TabPage();
            label5 = new Label();
            ButtonCancel = new Button();
            ButtonClean = new Button();
            ToolTipInputFolderFiles = new ToolTip(components);
            ButtonRefreshListbox = new Button();
            ContextMenuStripListBox.SuspendLayout();
            TabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label1.Location = new Point(3, 9);
            label1.Name = "label1";
            label1.Size = new Size(95, 20);
            label1.TabIndex = 0;
            label1.Text = "Input Folder";
            // 
            // txtInputFolder
            // 
            txtInputFolder.Location = new Point(2, 33);
            txtInputFolder.Margin = new Padding(3, 4, 3, 4);
            txtInputFolder.Name = "txtInputFolder";
            txtInputFolder.ReadOnly = true;
            txtInputFolder.Size = new Size(606, 27);
            txtInputFolder.TabIndex = 1;
            txtInputFolder.TextChanged += TxtInputFolder_TextChanged;
            // 
            // btnSelectInputFolder
            // 
            btnSelectInputFolder.Font = new Font("Segoe UI", 7F, FontStyle.Bold);
            btnSelectInputFolder.Location = new Point(614, 33);
            btnSelectInputFolder.Margin = new Padding(3, 4, 3, 4);
            btnSelectInputFolder.Name = "btnSelectInputFolder";
            btnSelectInputFolder.Size = new Size(35, 27);
            btnSelectInputFolder.TabIndex = 2;
            btnSelectInputFolder.Text = ". . .";
            btnSelectInputFolder.UseVisualStyleBackColor = true;
            btnSelectInputFolder.Click += BtnSelectInputFolder_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label2.Location = new Point(3, 64);
            label2.Name = "label2";
            label2.Size = new Size(107, 20);
            label2.TabIndex = 3;
            label2.Text = "Output Folder";
            // 
            // txtOutputFolder
            // 
            txtOutputFolder.Location = new Point(2, 88);
            txtOutputFolder.Margin = new Padding(3, 4, 3, 4);
            txtOutputFolder.Name = "txtOutputFolder";
            txtOutputFolder.ReadOnly = true;
            txtOutputFolder.Size = new Size(606, 27);
            txtOutputFolder.TabIndex = 3;
            // 
            // btnSelectOutputFolder
            // 
            btnSelectOutputFolder.Font = new Font("Segoe UI", 7F, FontStyle.Bold);
            btnSelectOutputFolder.Location = new Point(614, 88);
            btnSelectOutputFolder.Margin = new Padding(3, 4, 3, 4);
            btnSelectOutputFolder.Name = "btnSelectOutputFolder";
            btnSelectOutputFolder.Size = new Size(35, 27);
            btnSelectOutputFolder.TabIndex = 4;
            btnSelectOutputFolder.Text = ". . .";
            btnSelectOutputFolder.UseVisualStyleBackColor = true;
            btnSelectOutputFolder.Click += BtnSelectOutputFolder_Click;
            // 
            // ListBoxInputFiles
            // 
            ListBoxInputFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ListBoxInputFiles.Font = new Font("Consolas", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ListBoxInputFiles.FormattingEnabled = true;
            ListBoxInputFiles.ItemHeight = 18;
            ListBoxInputFiles.Location = new Point(651, 227);
            ListBoxInputFiles.Margin = new Padding(3, 4, 3, 4);
            ListBoxInputFiles.Name = "ListBoxInputFiles";
            ListBoxInputFiles.ScrollAlwaysVisible = true;
            ListBoxInputFiles.SelectionMode = SelectionMode.MultiExtended;
            ListBoxInputFiles.Size = new Size(476, 526);
            ListBoxInputFiles.TabIndex = 10;
            ListBoxInputFiles.SelectedIndexChanged += ListBoxInputFiles_SelectedIndexChanged;
            ListBoxInputFiles.SelectedValueChanged += ListBoxFiles_SelectedValueChanged;
            ListBoxInputFiles.MouseDown += ListBoxInputFiles_MouseDown;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label3.Location = new Point(651, 203);
            label3.Name = "label3";
            label3.Size = new Size(130, 20);
            label3.TabIndex = 7;
            label3.Text = "Input Folder Files";
            // 
            // txtLog
            // 
            txtLog.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            txtLog.Location = new Point(2, 228);
            txtLog.Margin = new Padding(3, 4, 3, 4);
            txtLog.Multiline = true;
            txtLog.Name = "txtLog";
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.Size = new Size(644, 523);
            txtLog.TabIndex = 9;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label4.Location = new Point(6, 204);
            label4.Name = "label4";
            label4.Size = new Size(35, 20);
            label4.TabIndex = 9;
            label4.Text = "Log";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            label6.Location = new Point(655, 3);
            label6.Name = "label6";
            label6.Size = new Size(172, 20);
            label6.TabIndex = 15;
            label6.Text = "Selected File Meta Data";
            // 
            // txtSelectedFileMeta
            // 
            txtSelectedFileMeta.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtSelectedFileMeta.Location = new Point(655, 27);
            txtSelectedFileMeta.Margin = new Padding(3, 4, 3, 4);
            txtSelectedFileMeta.Multiline = true;
            txtSelectedFileMeta.Name = "txtSelectedFileMeta";
            txtSelectedFileMeta.ReadOnly = true;
            txtSelectedFileMeta.Size = new Size(472, 170);
            txtSelectedFileMeta.TabIndex = 16;
            // 
            // ContextMenuStripListBox
            // 
            ContextMenuStripListBox.ImageScalingSize = new Size(20, 20);
            ContextMenuStripListBox.Items.AddRange(new ToolStripItem[] { MenuItemInspect });
            ContextMenuStripListBox.Name = "ContextMenuStripListBox";
            ContextMenuStripListBox.Size = new Size(126, 28);
            ContextMenuStripListBox.Text = "Right Click";
            // 
            // MenuItemInspect
            // 
            MenuItemInspect.Name = "MenuItemInspect";
            MenuItemInspect.Size = new Size(125, 24);
            MenuItemInspect.Text = "Inspect";
            MenuItemInspect.ToolTipText = "View the file";
            // 
            // TabControl
            // 
            TabControl.Controls.Add(tabPage1);
            TabControl.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            TabControl.Location = new Point(2, 122);
            TabControl.Name = "TabControl";
            TabControl.SelectedIndex = 0;
            TabControl.Size = new Size(647, 79);
            TabControl.TabIndex = 35;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = SystemColors.Control;
            tabPage1.Controls.Add(label5);
            tabPage1.Controls.Add(ButtonCancel);
            tabPage1.Controls.Add(ButtonClean);
            tabPage1.Location = new Point(4, 29);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(639, 46);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "InnoSpectra File Cleaner";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 9F);
            label5.Location = new Point(6, 12);
            label5.Name = "label5";
            label5.Size = new Size(318, 20);
            label5.TabIndex = 39;
            label5.Text = "Detects InnoSpectra files and cleans metadata.";
            // 
            // ButtonCancel
            // 
            ButtonCancel.Enabled = false;
            ButtonCancel.Location = new Point(485, 8);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(138, 29);
            ButtonCancel.TabIndex = 38;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.UseVisualStyleBackColor = true;
            ButtonCancel.Click += ButtonCancel_Click;
            // 
            // ButtonClean
            // 
            ButtonClean.Location = new Point(341, 8);
            ButtonClean.Margin = new Padding(3, 4, 3, 4);
            ButtonClean.Name = "ButtonClean";
            ButtonClean.Size = new Size(138, 30);
            ButtonClean.TabIndex = 37;
            ButtonClean.Text = "Clean";
            ButtonClean.UseVisualStyleBackColor = true;
            ButtonClean.Click += ButtonClean_Click;
            // 
            // ToolTipInputFolderFiles
            // 
            ToolTipInputFolderFiles.AutoPopDelay = 5000;
            ToolTipInputFolderFiles.InitialDelay = 1000;
            ToolTipInputFolderFiles.ReshowDelay = 100;
            // 
            // ButtonRefreshListbox
            // 
            ButtonRefreshListbox.Font = new Font("Segoe UI", 8F, FontStyle.Bold);
            ButtonRefreshListbox.Location = new Point(783, 200);
            ButtonRefreshListbox.Name = "ButtonRefreshListbox";
            ButtonRefreshListbox.Size = new Size(84, 26);
            ButtonRefreshListbox.TabIndex = 36;
            ButtonRefreshListbox.Text = "Refresh";
            ButtonRefreshListbox.UseVisualStyleBackColor = true;
            ButtonRefreshListbox.Click += ButtonRefreshListbox_Click;
            // 
            // FrmMain
            // 
            AutoScaleDimensions = new SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1132, 761);
            Controls.Add(ButtonRefreshListbox);
            Controls.Add(TabControl);
            Controls.Add(txtSelectedFileMeta);
            Controls.Add(label6);
            Controls.Add(label4);
            Controls.Add(txtLog);
            Controls.Add(label3);
            Controls.Add(ListBoxInputFiles);
            Controls.Add(btnSelectOutputFolder);
            Controls.Add(txtOutputFolder);
            Controls.Add(label2);
            Controls.Add(btnSelectInputFolder);
            Controls.Add(txtInputFolder);
            Controls.Add(label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            Name = "FrmMain";
            Text = "Bribeto File Tool v1.0";
            Load += FrmMain_Load;
            ContextMenuStripListBox.ResumeLayout(false);
            TabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
