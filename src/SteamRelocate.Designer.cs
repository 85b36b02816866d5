namespace SteamToolApplication
{
    partial class SteamRelocate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.entryLabel = new System.Windows.Forms.Label();
            this.valueLabel = new System.Windows.Forms.Label();
            this.steamDirLabel = new System.Windows.Forms.Label();
            this.steamAppsLabel = new System.Windows.Forms.Label();
            this.steamListBox = new System.Windows.Forms.ListBox();
            this.gamesFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.gamesDirTextBox = new System.Windows.Forms.TextBox();
            this.gamesListBox = new System.Windows.Forms.ListBox();
            this.storageLocationLabel = new System.Windows.Forms.Label();
            this.steamLocationLabel = new System.Windows.Forms.Label();
            this.steamDirTextBox = new System.Windows.Forms.TextBox();
            this.invalidLabel = new System.Windows.Forms.Label();
            this.taskPanel = new System.Windows.Forms.Panel();
            this.progressLabel = new System.Windows.Forms.Label();
            this.fileCopyBar = new System.Windows.Forms.ProgressBar();
            this.notEnoughRoomLabel = new System.Windows.Forms.Label();
            this.beforeLabel = new System.Windows.Forms.Label();
            this.afterLabel = new System.Windows.Forms.Label();
            this.taskStartButton = new System.Windows.Forms.Button();
            this.taskGameLabel = new System.Windows.Forms.Label();
            this.taskCloseButton = new System.Windows.Forms.Button();
            this.taskDescriptionLabel = new System.Windows.Forms.Label();
            this.steamGamesLabel = new System.Windows.Forms.Label();
            this.storageGamesLabel = new System.Windows.Forms.Label();
            this.aboutPanel = new System.Windows.Forms.Panel();
            this.reshowLink = new System.Windows.Forms.LinkLabel();
            this.newestAboutLabel = new System.Windows.Forms.Label();
            this.dateAboutLabel = new System.Windows.Forms.Label();
            this.siteLinkLabel = new System.Windows.Forms.LinkLabel();
            this.aboutTitleLabel = new System.Windows.Forms.Label();
            this.linkButton = new System.Windows.Forms.Button();
            this.linkedLabel = new System.Windows.Forms.Label();
            this.warningLabel = new System.Windows.Forms.Label();
            this.warningBox = new System.Windows.Forms.PictureBox();
            this.aboutIconBox = new System.Windows.Forms.PictureBox();
            this.storageExploreButton = new System.Windows.Forms.Button();
            this.steamExploreButton = new System.Windows.Forms.Button();
            this.moveToSteamButton = new System.Windows.Forms.Button();
            this.moveToStorageButton = new System.Windows.Forms.Button();
            this.gamesDirButton = new System.Windows.Forms.Button();
            this.detectButton = new System.Windows.Forms.Button();
            this.healthButton = new System.Windows.Forms.Button();
            this.taskPanel.SuspendLayout();
            this.aboutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutIconBox)).BeginInit();
            this.SuspendLayout();
            // 
            // entryLabel
            // 
            this.entryLabel.AutoSize = true;
            this.entryLabel.Location = new System.Drawing.Point(340, 75);
            this.entryLabel.Name = "entryLabel";
            this.entryLabel.Size = new System.Drawing.Size(71, 13);
            this.entryLabel.TabIndex = 0;
            this.entryLabel.Text = "Registry entry";
            // 
            // valueLabel
            // 
            this.valueLabel.AutoSize = true;
            this.valueLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.valueLabel.Location = new System.Drawing.Point(13, 62);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(75, 13);
            this.valueLabel.TabIndex = 1;
            this.valueLabel.Text = "Registry Value";
            // 
            // steamDirLabel
            // 
            this.steamDirLabel.AutoSize = true;
            this.steamDirLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.steamDirLabel.Location = new System.Drawing.Point(13, 75);
            this.steamDirLabel.Name = "steamDirLabel";
            this.steamDirLabel.Size = new System.Drawing.Size(98, 13);
            this.steamDirLabel.TabIndex = 3;
            this.steamDirLabel.Text = "Steam Games Path";
            // 
            // steamAppsLabel
            // 
            this.steamAppsLabel.AutoSize = true;
            this.steamAppsLabel.Location = new System.Drawing.Point(13, 113);
            this.steamAppsLabel.Name = "steamAppsLabel";
            this.steamAppsLabel.Size = new System.Drawing.Size(64, 13);
            this.steamAppsLabel.TabIndex = 4;
            this.steamAppsLabel.Text = "Steam Apps";
            // 
            // steamListBox
            // 
            this.steamListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.steamListBox.FormattingEnabled = true;
            this.steamListBox.Location = new System.Drawing.Point(16, 113);
            this.steamListBox.Name = "steamListBox";
            this.steamListBox.Size = new System.Drawing.Size(281, 186);
            this.steamListBox.TabIndex = 5;
            this.steamListBox.SelectedIndexChanged += new System.EventHandler(this.steamListBox_SelectedIndexChanged);
            this.steamListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.steamListBox_KeyUp);
            // 
            // gamesDirTextBox
            // 
            this.gamesDirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gamesDirTextBox.Enabled = false;
            this.gamesDirTextBox.Location = new System.Drawing.Point(343, 32);
            this.gamesDirTextBox.Name = "gamesDirTextBox";
            this.gamesDirTextBox.Size = new System.Drawing.Size(279, 20);
            this.gamesDirTextBox.TabIndex = 6;
            // 
            // gamesListBox
            // 
            this.gamesListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gamesListBox.FormattingEnabled = true;
            this.gamesListBox.Location = new System.Drawing.Point(343, 113);
            this.gamesListBox.Name = "gamesListBox";
            this.gamesListBox.Size = new System.Drawing.Size(279, 186);
            this.gamesListBox.TabIndex = 8;
            this.gamesListBox.SelectedIndexChanged += new System.EventHandler(this.gamesListBox_SelectedIndexChanged);
            this.gamesListBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gamesListBox_KeyUp);
            // 
            // storageLocationLabel
            // 
            this.storageLocationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.storageLocationLabel.AutoSize = true;
            this.storageLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storageLocationLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.storageLocationLabel.Location = new System.Drawing.Point(340, 12);
            this.storageLocationLabel.Name = "storageLocationLabel";
            this.storageLocationLabel.Size = new System.Drawing.Size(243, 16);
            this.storageLocationLabel.TabIndex = 9;
            this.storageLocationLabel.Text = "Select an empty folder for extra storage:\r\n";
            // 
            // steamLocationLabel
            // 
            this.steamLocationLabel.AutoSize = true;
            this.steamLocationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.steamLocationLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.steamLocationLabel.Location = new System.Drawing.Point(13, 12);
            this.steamLocationLabel.Name = "steamLocationLabel";
            this.steamLocationLabel.Size = new System.Drawing.Size(141, 16);
            this.steamLocationLabel.TabIndex = 10;
            this.steamLocationLabel.Text = "Steam Install Location:";
            // 
            // steamDirTextBox
            // 
            this.steamDirTextBox.Enabled = false;
            this.steamDirTextBox.Location = new System.Drawing.Point(16, 32);
            this.steamDirTextBox.Name = "steamDirTextBox";
            this.steamDirTextBox.ReadOnly = true;
            this.steamDirTextBox.Size = new System.Drawing.Size(281, 20);
            this.steamDirTextBox.TabIndex = 11;
            // 
            // invalidLabel
            // 
            this.invalidLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.invalidLabel.AutoSize = true;
            this.invalidLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.invalidLabel.Location = new System.Drawing.Point(340, 54);
            this.invalidLabel.Name = "invalidLabel";
            this.invalidLabel.Size = new System.Drawing.Size(70, 13);
            this.invalidLabel.TabIndex = 12;
            this.invalidLabel.Text = "Invalid Folder";
            this.invalidLabel.Visible = false;
            // 
            // taskPanel
            // 
            this.taskPanel.AutoSize = true;
            this.taskPanel.BackColor = System.Drawing.SystemColors.Control;
            this.taskPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.taskPanel.Controls.Add(this.progressLabel);
            this.taskPanel.Controls.Add(this.fileCopyBar);
            this.taskPanel.Controls.Add(this.notEnoughRoomLabel);
            this.taskPanel.Controls.Add(this.beforeLabel);
            this.taskPanel.Controls.Add(this.afterLabel);
            this.taskPanel.Controls.Add(this.taskStartButton);
            this.taskPanel.Controls.Add(this.taskGameLabel);
            this.taskPanel.Controls.Add(this.taskCloseButton);
            this.taskPanel.Controls.Add(this.taskDescriptionLabel);
            this.taskPanel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.taskPanel.Location = new System.Drawing.Point(48, 111);
            this.taskPanel.Name = "taskPanel";
            this.taskPanel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 5);
            this.taskPanel.Size = new System.Drawing.Size(309, 201);
            this.taskPanel.TabIndex = 23;
            this.taskPanel.Visible = false;
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progressLabel.Location = new System.Drawing.Point(54, 155);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(202, 13);
            this.progressLabel.TabIndex = 7;
            this.progressLabel.Text = "Moving Files.... Do not close this window.";
            // 
            // fileCopyBar
            // 
            this.fileCopyBar.Location = new System.Drawing.Point(8, 129);
            this.fileCopyBar.Name = "fileCopyBar";
            this.fileCopyBar.Size = new System.Drawing.Size(291, 23);
            this.fileCopyBar.TabIndex = 6;
            // 
            // notEnoughRoomLabel
            // 
            this.notEnoughRoomLabel.AutoSize = true;
            this.notEnoughRoomLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notEnoughRoomLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.notEnoughRoomLabel.Location = new System.Drawing.Point(14, 140);
            this.notEnoughRoomLabel.Name = "notEnoughRoomLabel";
            this.notEnoughRoomLabel.Size = new System.Drawing.Size(236, 20);
            this.notEnoughRoomLabel.TabIndex = 30;
            this.notEnoughRoomLabel.Text = "Not enough free space available";
            this.notEnoughRoomLabel.Visible = false;
            // 
            // beforeLabel
            // 
            this.beforeLabel.AutoSize = true;
            this.beforeLabel.Location = new System.Drawing.Point(5, 75);
            this.beforeLabel.Name = "beforeLabel";
            this.beforeLabel.Size = new System.Drawing.Size(63, 13);
            this.beforeLabel.TabIndex = 9;
            this.beforeLabel.Text = "beforeLabel";
            // 
            // afterLabel
            // 
            this.afterLabel.AutoSize = true;
            this.afterLabel.Location = new System.Drawing.Point(160, 75);
            this.afterLabel.Name = "afterLabel";
            this.afterLabel.Size = new System.Drawing.Size(54, 13);
            this.afterLabel.TabIndex = 8;
            this.afterLabel.Text = "afterLabel";
            // 
            // taskStartButton
            // 
            this.taskStartButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.taskStartButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.taskStartButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.taskStartButton.Location = new System.Drawing.Point(178, 168);
            this.taskStartButton.Name = "taskStartButton";
            this.taskStartButton.Size = new System.Drawing.Size(75, 23);
            this.taskStartButton.TabIndex = 5;
            this.taskStartButton.Text = "Start";
            this.taskStartButton.UseVisualStyleBackColor = false;
            this.taskStartButton.Click += new System.EventHandler(this.taskStartButton_Click);
            // 
            // taskGameLabel
            // 
            this.taskGameLabel.AutoSize = true;
            this.taskGameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskGameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.taskGameLabel.Location = new System.Drawing.Point(14, 37);
            this.taskGameLabel.Name = "taskGameLabel";
            this.taskGameLabel.Size = new System.Drawing.Size(268, 20);
            this.taskGameLabel.TabIndex = 3;
            this.taskGameLabel.Text = "5934 MB - xcom terror from the deep";
            // 
            // taskCloseButton
            // 
            this.taskCloseButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.taskCloseButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.taskCloseButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.taskCloseButton.Location = new System.Drawing.Point(57, 168);
            this.taskCloseButton.Name = "taskCloseButton";
            this.taskCloseButton.Size = new System.Drawing.Size(75, 23);
            this.taskCloseButton.TabIndex = 1;
            this.taskCloseButton.Text = "Cancel";
            this.taskCloseButton.UseVisualStyleBackColor = false;
            this.taskCloseButton.Click += new System.EventHandler(this.taskCloseButton_Click);
            // 
            // taskDescriptionLabel
            // 
            this.taskDescriptionLabel.AutoSize = true;
            this.taskDescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taskDescriptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.taskDescriptionLabel.Location = new System.Drawing.Point(3, 8);
            this.taskDescriptionLabel.Name = "taskDescriptionLabel";
            this.taskDescriptionLabel.Size = new System.Drawing.Size(120, 17);
            this.taskDescriptionLabel.TabIndex = 0;
            this.taskDescriptionLabel.Text = "Tasks to Perform:";
            // 
            // steamGamesLabel
            // 
            this.steamGamesLabel.AutoSize = true;
            this.steamGamesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.steamGamesLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.steamGamesLabel.Location = new System.Drawing.Point(13, 92);
            this.steamGamesLabel.Name = "steamGamesLabel";
            this.steamGamesLabel.Size = new System.Drawing.Size(152, 16);
            this.steamGamesLabel.TabIndex = 24;
            this.steamGamesLabel.Text = "Games in Steam Folder:";
            // 
            // storageGamesLabel
            // 
            this.storageGamesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.storageGamesLabel.AutoSize = true;
            this.storageGamesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storageGamesLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.storageGamesLabel.Location = new System.Drawing.Point(340, 92);
            this.storageGamesLabel.Name = "storageGamesLabel";
            this.storageGamesLabel.Size = new System.Drawing.Size(161, 16);
            this.storageGamesLabel.TabIndex = 25;
            this.storageGamesLabel.Text = "Games in Storage Folder:";
            // 
            // aboutPanel
            // 
            this.aboutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.aboutPanel.AutoSize = true;
            this.aboutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(234)))), ((int)(((byte)(244)))));
            this.aboutPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.aboutPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aboutPanel.Controls.Add(this.reshowLink);
            this.aboutPanel.Controls.Add(this.newestAboutLabel);
            this.aboutPanel.Controls.Add(this.dateAboutLabel);
            this.aboutPanel.Controls.Add(this.siteLinkLabel);
            this.aboutPanel.Controls.Add(this.aboutTitleLabel);
            this.aboutPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.aboutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutPanel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.aboutPanel.Location = new System.Drawing.Point(195, 106);
            this.aboutPanel.Name = "aboutPanel";
            this.aboutPanel.Padding = new System.Windows.Forms.Padding(0, 0, 5, 10);
            this.aboutPanel.Size = new System.Drawing.Size(241, 143);
            this.aboutPanel.TabIndex = 29;
            this.aboutPanel.Visible = false;
            this.aboutPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.aboutPanel_MouseClick);
            // 
            // reshowLink
            // 
            this.reshowLink.AutoSize = true;
            this.reshowLink.DisabledLinkColor = System.Drawing.Color.Blue;
            this.reshowLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reshowLink.Location = new System.Drawing.Point(6, 105);
            this.reshowLink.Name = "reshowLink";
            this.reshowLink.Size = new System.Drawing.Size(199, 18);
            this.reshowLink.TabIndex = 7;
            this.reshowLink.TabStop = true;
            this.reshowLink.Text = "Read First-Time Setup Guide";
            this.reshowLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.reshowLink_LinkClicked);
            // 
            // newestAboutLabel
            // 
            this.newestAboutLabel.AutoSize = true;
            this.newestAboutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.newestAboutLabel.ForeColor = System.Drawing.Color.Black;
            this.newestAboutLabel.Location = new System.Drawing.Point(6, 56);
            this.newestAboutLabel.Name = "newestAboutLabel";
            this.newestAboutLabel.Size = new System.Drawing.Size(225, 17);
            this.newestAboutLabel.TabIndex = 6;
            this.newestAboutLabel.Text = "The newest version is available at:";
            this.newestAboutLabel.Click += new System.EventHandler(this.aboutIconBox_Click);
            // 
            // dateAboutLabel
            // 
            this.dateAboutLabel.AutoSize = true;
            this.dateAboutLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateAboutLabel.ForeColor = System.Drawing.Color.Black;
            this.dateAboutLabel.Location = new System.Drawing.Point(7, 29);
            this.dateAboutLabel.Name = "dateAboutLabel";
            this.dateAboutLabel.Size = new System.Drawing.Size(137, 17);
            this.dateAboutLabel.TabIndex = 5;
            this.dateAboutLabel.Text = "September 22, 2010";
            this.dateAboutLabel.Click += new System.EventHandler(this.aboutIconBox_Click);
            // 
            // siteLinkLabel
            // 
            this.siteLinkLabel.AutoSize = true;
            this.siteLinkLabel.DisabledLinkColor = System.Drawing.Color.Blue;
            this.siteLinkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteLinkLabel.Location = new System.Drawing.Point(6, 73);
            this.siteLinkLabel.Name = "siteLinkLabel";
            this.siteLinkLabel.Size = new System.Drawing.Size(209, 17);
            this.siteLinkLabel.TabIndex = 3;
            this.siteLinkLabel.TabStop = true;
            this.siteLinkLabel.Text = "http://www.toolsite.example/steam";
            this.siteLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.siteLinkLabel_LinkClicked);
            // 
            // aboutTitleLabel
            // 
            this.aboutTitleLabel.AutoSize = true;
            this.aboutTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aboutTitleLabel.ForeColor = System.Drawing.Color.Black;
            this.aboutTitleLabel.Location = new System.Drawing.Point(7, 11);
            this.aboutTitleLabel.Name = "aboutTitleLabel";
            this.aboutTitleLabel.Size = new System.Drawing.Size(126, 18);
            this.aboutTitleLabel.TabIndex = 0;
            this.aboutTitleLabel.Text = "SteamTool v1.1";
            this.aboutTitleLabel.Click += new System.EventHandler(this.aboutIconBox_Click);
            // 
            // linkButton
            // 
            this.linkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.linkButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.linkButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkButton.Location = new System.Drawing.Point(540, 310);
            this.linkButton.Name = "linkButton";
            this.linkButton.Size = new System.Drawing.Size(82, 23);
            this.linkButton.TabIndex = 30;
            this.linkButton.Text = "Link to Steam";
            this.linkButton.UseVisualStyleBackColor = false;
            this.linkButton.Visible = false;
            this.linkButton.Click += new System.EventHandler(this.linkButton_Click);
            // 
            // linkedLabel
            // 
            this.linkedLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkedLabel.AutoSize = true;
            this.linkedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkedLabel.Location = new System.Drawing.Point(559, 315);
            this.linkedLabel.Name = "linkedLabel";
            this.linkedLabel.Size = new System.Drawing.Size(52, 13);
            this.linkedLabel.TabIndex = 31;
            this.linkedLabel.Text = "LINKED";
            this.linkedLabel.Visible = false;
            // 
            // warningLabel
            // 
            this.warningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.warningLabel.AutoSize = true;
            this.warningLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.warningLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningLabel.ForeColor = System.Drawing.Color.Goldenrod;
            this.warningLabel.Location = new System.Drawing.Point(290, 315);
            this.warningLabel.Margin = new System.Windows.Forms.Padding(0);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(67, 13);
            this.warningLabel.TabIndex = 32;
            this.warningLabel.Text = "WARNING";
            this.warningLabel.Visible = false;
            this.warningLabel.Click += new System.EventHandler(this.warningLabel_Click);
            // 
            // warningBox
            // 
            this.warningBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.warningBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.warningBox.Image = global::SteamTool.Properties.Resources.Warning;
            this.warningBox.Location = new System.Drawing.Point(314, 296);
            this.warningBox.Margin = new System.Windows.Forms.Padding(0);
            this.warningBox.Name = "warningBox";
            this.warningBox.Size = new System.Drawing.Size(16, 16);
            this.warningBox.TabIndex = 33;
            this.warningBox.TabStop = false;
            this.warningBox.Visible = false;
            this.warningBox.Click += new System.EventHandler(this.warningBox_Click);
            // 
            // aboutIconBox
            // 
            this.aboutIconBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.aboutIconBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.aboutIconBox.Image = global::SteamTool.Properties.Resources.Question;
            this.aboutIconBox.Location = new System.Drawing.Point(606, 9);
            this.aboutIconBox.Name = "aboutIconBox";
            this.aboutIconBox.Size = new System.Drawing.Size(16, 16);
            this.aboutIconBox.TabIndex = 28;
            this.aboutIconBox.TabStop = false;
            this.aboutIconBox.Click += new System.EventHandler(this.aboutIconBox_Click);
            // 
            // storageExploreButton
            // 
            this.storageExploreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.storageExploreButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.storageExploreButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.storageExploreButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.storageExploreButton.Image = global::SteamTool.Properties.Resources.Folder;
            this.storageExploreButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.storageExploreButton.Location = new System.Drawing.Point(548, 87);
            this.storageExploreButton.Name = "storageExploreButton";
            this.storageExploreButton.Size = new System.Drawing.Size(74, 23);
            this.storageExploreButton.TabIndex = 27;
            this.storageExploreButton.Text = "Explorer";
            this.storageExploreButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.storageExploreButton.UseVisualStyleBackColor = false;
            this.storageExploreButton.Visible = false;
            this.storageExploreButton.Click += new System.EventHandler(this.storageExploreButton_Click);
            // 
            // steamExploreButton
            // 
            this.steamExploreButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.steamExploreButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.steamExploreButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.steamExploreButton.Image = global::SteamTool.Properties.Resources.Folder;
            this.steamExploreButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.steamExploreButton.Location = new System.Drawing.Point(223, 87);
            this.steamExploreButton.Name = "steamExploreButton";
            this.steamExploreButton.Size = new System.Drawing.Size(74, 23);
            this.steamExploreButton.TabIndex = 26;
            this.steamExploreButton.Text = "Explorer";
            this.steamExploreButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.steamExploreButton.UseVisualStyleBackColor = false;
            this.steamExploreButton.Click += new System.EventHandler(this.steamExploreButton_Click);
            // 
            // moveToSteamButton
            // 
            this.moveToSteamButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.moveToSteamButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.moveToSteamButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.moveToSteamButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.moveToSteamButton.Image = global::SteamTool.Properties.Resources.Back;
            this.moveToSteamButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveToSteamButton.Location = new System.Drawing.Point(431, 310);
            this.moveToSteamButton.Name = "moveToSteamButton";
            this.moveToSteamButton.Size = new System.Drawing.Size(107, 23);
            this.moveToSteamButton.TabIndex = 22;
            this.moveToSteamButton.Text = "Move to Steam";
            this.moveToSteamButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.moveToSteamButton.UseVisualStyleBackColor = false;
            this.moveToSteamButton.Click += new System.EventHandler(this.moveToSteamButton_Click);
            // 
            // moveToStorageButton
            // 
            this.moveToStorageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.moveToStorageButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.moveToStorageButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.moveToStorageButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.moveToStorageButton.Image = global::SteamTool.Properties.Resources.Forward;
            this.moveToStorageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.moveToStorageButton.Location = new System.Drawing.Point(103, 310);
            this.moveToStorageButton.Name = "moveToStorageButton";
            this.moveToStorageButton.Size = new System.Drawing.Size(111, 23);
            this.moveToStorageButton.TabIndex = 21;
            this.moveToStorageButton.Text = "Move to Storage";
            this.moveToStorageButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.moveToStorageButton.UseVisualStyleBackColor = false;
            this.moveToStorageButton.Click += new System.EventHandler(this.moveToStorageButton_Click);
            // 
            // gamesDirButton
            // 
            this.gamesDirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gamesDirButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.gamesDirButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.gamesDirButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gamesDirButton.Image = global::SteamTool.Properties.Resources.Find;
            this.gamesDirButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.gamesDirButton.Location = new System.Drawing.Point(548, 58);
            this.gamesDirButton.Name = "gamesDirButton";
            this.gamesDirButton.Size = new System.Drawing.Size(74, 23);
            this.gamesDirButton.TabIndex = 1;
            this.gamesDirButton.Text = "Browse";
            this.gamesDirButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gamesDirButton.UseVisualStyleBackColor = false;
            this.gamesDirButton.Click += new System.EventHandler(this.gamesDirButton_Click);
            // 
            // detectButton
            // 
            this.detectButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.detectButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.detectButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.detectButton.Image = global::SteamTool.Properties.Resources.Refresh;
            this.detectButton.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.detectButton.Location = new System.Drawing.Point(223, 58);
            this.detectButton.Name = "detectButton";
            this.detectButton.Size = new System.Drawing.Size(74, 23);
            this.detectButton.TabIndex = 2;
            this.detectButton.Text = "Refresh";
            this.detectButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.detectButton.UseVisualStyleBackColor = false;
            this.detectButton.Click += new System.EventHandler(this.detectButton_Click);
            // 
            // healthButton
            // 
            this.healthButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.healthButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.healthButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.healthButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.healthButton.Image = global::SteamTool.Properties.Resources.Hint;
            this.healthButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.healthButton.Location = new System.Drawing.Point(16, 310);
            this.healthButton.Name = "healthButton";
            this.healthButton.Size = new System.Drawing.Size(81, 23);
            this.healthButton.TabIndex = 34;
            this.healthButton.Text = "Messages";
            this.healthButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.healthButton.UseVisualStyleBackColor = false;
            this.healthButton.Click += new System.EventHandler(this.healthButton_Click);
            // 
            // SteamRelocate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(634, 347);
            this.Controls.Add(this.storageLocationLabel);
            this.Controls.Add(this.healthButton);
            this.Controls.Add(this.warningBox);
            this.Controls.Add(this.warningLabel);
            this.Controls.Add(this.linkedLabel);
            this.Controls.Add(this.linkButton);
            this.Controls.Add(this.aboutIconBox);
            this.Controls.Add(this.aboutPanel);
            this.Controls.Add(this.taskPanel);
            this.Controls.Add(this.storageExploreButton);
            this.Controls.Add(this.steamExploreButton);
            this.Controls.Add(this.storageGamesLabel);
            this.Controls.Add(this.steamGamesLabel);
            this.Controls.Add(this.moveToSteamButton);
            this.Controls.Add(this.moveToStorageButton);
            this.Controls.Add(this.invalidLabel);
            this.Controls.Add(this.steamDirTextBox);
            this.Controls.Add(this.steamLocationLabel);
            this.Controls.Add(this.gamesListBox);
            this.Controls.Add(this.gamesDirButton);
            this.Controls.Add(this.gamesDirTextBox);
            this.Controls.Add(this.steamListBox);
            this.Controls.Add(this.steamAppsLabel);
            this.Controls.Add(this.steamDirLabel);
            this.Controls.Add(this.detectButton);
            this.Controls.Add(this.valueLabel);
            this.Controls.Add(this.entryLabel);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(650, 3000);
            this.MinimumSize = new System.Drawing.Size(650, 300);
            this.Name = "SteamRelocate";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SteamTool Library Manager 1.1";
            this.Shown += new System.EventHandler(this.SteamRelocate_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SteamRelocate_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SteamRelocate_FormClosing);
            this.taskPanel.ResumeLayout(false);
            this.taskPanel.PerformLayout();
            this.aboutPanel.ResumeLayout(false);
            this.aboutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warningBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aboutIconBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label entryLabel;
        private System.Windows.Forms.Label valueLabel;
        private System.Windows.Forms.Button detectButton;
        private System.Windows.Forms.Label steamDirLabel;
        private System.Windows.Forms.Label steamAppsLabel;
        private System.Windows.Forms.ListBox steamListBox;
        private System.Windows.Forms.FolderBrowserDialog gamesFolderBrowserDialog;
        private System.Windows.Forms.TextBox gamesDirTextBox;
        private System.Windows.Forms.Button gamesDirButton;
        private System.Windows.Forms.ListBox gamesListBox;
        private System.Windows.Forms.Label storageLocationLabel;
        private System.Windows.Forms.Label steamLocationLabel;
        private System.Windows.Forms.TextBox steamDirTextBox;
        private System.Windows.Forms.Label invalidLabel;
        private System.Windows.Forms.Button moveToStorageButton;
        private System.Windows.Forms.Button moveToSteamButton;
        private System.Windows.Forms.Panel taskPanel;
        private System.Windows.Forms.Label taskDescriptionLabel;
        private System.Windows.Forms.Button taskCloseButton;
        private System.Windows.Forms.Label taskGameLabel;
        private System.Windows.Forms.Button taskStartButton;
        private System.Windows.Forms.Label steamGamesLabel;
        private System.Windows.Forms.Label storageGamesLabel;
        private System.Windows.Forms.Button steamExploreButton;
        private System.Windows.Forms.Button storageExploreButton;
        private System.Windows.Forms.Label progressLabel;
        private System.Windows.Forms.ProgressBar fileCopyBar;
        private System.Windows.Forms.PictureBox aboutIconBox;
        private System.Windows.Forms.Panel aboutPanel;
        private System.Windows.Forms.Label aboutTitleLabel;
        private System.Windows.Forms.LinkLabel siteLinkLabel;
        private System.Windows.Forms.Label newestAboutLabel;
        private System.Windows.Forms.Label dateAboutLabel;
        private System.Windows.Forms.LinkLabel reshowLink;
        private System.Windows.Forms.Button linkButton;
        private System.Windows.Forms.Label linkedLabel;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.PictureBox warningBox;
        private System.Windows.Forms.Label beforeLabel;
        private System.Windows.Forms.Label afterLabel;
        private System.Windows.Forms.Label notEnoughRoomLabel;
        private System.Windows.Forms.Button healthButton;
    }
}
