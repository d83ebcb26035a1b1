namespace Tympanometer
{
    partial class FormTymp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTymp));
            this.table_main = new System.Windows.Forms.TableLayoutPanel();
            this.table_top = new System.Windows.Forms.TableLayoutPanel();
            this.panel_top_right = new System.Windows.Forms.Panel();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Help = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel_top_nav = new System.Windows.Forms.Panel();
            this.button_Home = new System.Windows.Forms.Button();
            this.button_Next = new System.Windows.Forms.Button();
            this.button_Back = new System.Windows.Forms.Button();
            this.panel_top_dev_status = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_left = new System.Windows.Forms.Label();
            this.label_DeviceStatus = new System.Windows.Forms.Label();
            this.indicator_DeviceStatusRight = new System.Windows.Forms.PictureBox();
            this.indicator_DeviceStatusLeft = new System.Windows.Forms.PictureBox();
            this.panel_top_menu = new System.Windows.Forms.Panel();
            this.menuStrip_MainMenu = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_AdvMode = new System.Windows.Forms.ToolStripMenuItem();
            this.but_talk_forward = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.table_contents = new System.Windows.Forms.TableLayoutPanel();
            this.panel_contents = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.timer_update = new System.Windows.Forms.Timer(this.components);
            this.table_main.SuspendLayout();
            this.table_top.SuspendLayout();
            this.panel_top_right.SuspendLayout();
            this.panel_top_nav.SuspendLayout();
            this.panel_top_dev_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indicator_DeviceStatusRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicator_DeviceStatusLeft)).BeginInit();
            this.panel_top_menu.SuspendLayout();
            this.menuStrip_MainMenu.SuspendLayout();
            this.table_contents.SuspendLayout();
            this.SuspendLayout();
            // 
            // table_main
            // 
            this.table_main.ColumnCount = 1;
            this.table_main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_main.Controls.Add(this.table_top, 0, 0);
            this.table_main.Controls.Add(this.table_contents, 0, 1);
            this.table_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_main.Location = new System.Drawing.Point(0, 0);
            this.table_main.Margin = new System.Windows.Forms.Padding(0);
            this.table_main.Name = "table_main";
            this.table_main.RowCount = 2;
            this.table_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.table_main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_main.Size = new System.Drawing.Size(968, 434);
            this.table_main.TabIndex = 370;
            // 
            // table_top
            // 
            this.table_top.ColumnCount = 7;
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.table_top.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.table_top.Controls.Add(this.panel_top_right, 6, 0);
            this.table_top.Controls.Add(this.panel_top_nav, 5, 0);
            this.table_top.Controls.Add(this.panel_top_dev_status, 3, 0);
            this.table_top.Controls.Add(this.panel_top_menu, 0, 0);
            this.table_top.Controls.Add(this.but_talk_forward, 1, 0);
            this.table_top.Controls.Add(this.label2, 4, 0);
            this.table_top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_top.Location = new System.Drawing.Point(0, 0);
            this.table_top.Margin = new System.Windows.Forms.Padding(0);
            this.table_top.Name = "table_top";
            this.table_top.RowCount = 1;
            this.table_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_top.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.table_top.Size = new System.Drawing.Size(968, 45);
            this.table_top.TabIndex = 0;
            // 
            // panel_top_right
            // 
            this.panel_top_right.BackColor = System.Drawing.Color.White;
            this.panel_top_right.Controls.Add(this.button_Save);
            this.panel_top_right.Controls.Add(this.button_Help);
            this.panel_top_right.Controls.Add(this.button_Close);
            this.panel_top_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_right.Location = new System.Drawing.Point(817, 0);
            this.panel_top_right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_right.Name = "panel_top_right";
            this.panel_top_right.Size = new System.Drawing.Size(151, 45);
            this.panel_top_right.TabIndex = 4;
            // 
            // button_Save
            // 
            this.button_Save.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Save.BackColor = System.Drawing.Color.Transparent;
            this.button_Save.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Save.BackgroundImage")));
            this.button_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Save.FlatAppearance.BorderSize = 0;
            this.button_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Save.ForeColor = System.Drawing.Color.Transparent;
            this.button_Save.Location = new System.Drawing.Point(58, 7);
            this.button_Save.Margin = new System.Windows.Forms.Padding(5);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(30, 30);
            this.button_Save.TabIndex = 366;
            this.button_Save.TabStop = false;
            this.button_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.ButtonSave);
            // 
            // button_Help
            // 
            this.button_Help.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Help.BackColor = System.Drawing.Color.Transparent;
            this.button_Help.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Help.BackgroundImage")));
            this.button_Help.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Help.FlatAppearance.BorderSize = 0;
            this.button_Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Help.ForeColor = System.Drawing.Color.Transparent;
            this.button_Help.Location = new System.Drawing.Point(10, 7);
            this.button_Help.Margin = new System.Windows.Forms.Padding(5);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(30, 30);
            this.button_Help.TabIndex = 368;
            this.button_Help.TabStop = false;
            this.button_Help.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Help.UseVisualStyleBackColor = false;
            this.button_Help.Click += new System.EventHandler(this.ButtonHelp);
            // 
            // button_Close
            // 
            this.button_Close.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Close.BackgroundImage")));
            this.button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Close.FlatAppearance.BorderSize = 0;
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.ForeColor = System.Drawing.Color.Transparent;
            this.button_Close.Location = new System.Drawing.Point(106, 7);
            this.button_Close.Margin = new System.Windows.Forms.Padding(5);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(30, 30);
            this.button_Close.TabIndex = 367;
            this.button_Close.TabStop = false;
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.ButtonClose);
            // 
            // panel_top_nav
            // 
            this.panel_top_nav.BackColor = System.Drawing.Color.White;
            this.panel_top_nav.Controls.Add(this.button_Home);
            this.panel_top_nav.Controls.Add(this.button_Next);
            this.panel_top_nav.Controls.Add(this.button_Back);
            this.panel_top_nav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_nav.Location = new System.Drawing.Point(667, 0);
            this.panel_top_nav.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_nav.Name = "panel_top_nav";
            this.panel_top_nav.Size = new System.Drawing.Size(150, 45);
            this.panel_top_nav.TabIndex = 3;
            // 
            // button_Home
            // 
            this.button_Home.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Home.BackColor = System.Drawing.Color.Transparent;
            this.button_Home.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Home.BackgroundImage")));
            this.button_Home.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Home.Enabled = false;
            this.button_Home.FlatAppearance.BorderSize = 0;
            this.button_Home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Home.ForeColor = System.Drawing.Color.Transparent;
            this.button_Home.Location = new System.Drawing.Point(59, 7);
            this.button_Home.Margin = new System.Windows.Forms.Padding(5);
            this.button_Home.Name = "button_Home";
            this.button_Home.Size = new System.Drawing.Size(30, 30);
            this.button_Home.TabIndex = 365;
            this.button_Home.TabStop = false;
            this.button_Home.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Home.UseVisualStyleBackColor = false;
            this.button_Home.Visible = false;
            this.button_Home.Click += new System.EventHandler(this.ButtonHome);
            // 
            // button_Next
            // 
            this.button_Next.BackColor = System.Drawing.Color.Transparent;
            this.button_Next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Next.BackgroundImage")));
            this.button_Next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Next.FlatAppearance.BorderSize = 0;
            this.button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Next.ForeColor = System.Drawing.Color.Transparent;
            this.button_Next.Location = new System.Drawing.Point(107, 7);
            this.button_Next.Margin = new System.Windows.Forms.Padding(5);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(30, 30);
            this.button_Next.TabIndex = 1;
            this.button_Next.TabStop = false;
            this.button_Next.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Next.UseVisualStyleBackColor = false;
            this.button_Next.Click += new System.EventHandler(this.ButtonNext);
            // 
            // button_Back
            // 
            this.button_Back.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_Back.BackColor = System.Drawing.Color.Transparent;
            this.button_Back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_Back.BackgroundImage")));
            this.button_Back.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Back.Enabled = false;
            this.button_Back.FlatAppearance.BorderSize = 0;
            this.button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Back.ForeColor = System.Drawing.Color.Transparent;
            this.button_Back.Location = new System.Drawing.Point(11, 7);
            this.button_Back.Margin = new System.Windows.Forms.Padding(5);
            this.button_Back.Name = "button_Back";
            this.button_Back.Size = new System.Drawing.Size(30, 30);
            this.button_Back.TabIndex = 0;
            this.button_Back.TabStop = false;
            this.button_Back.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.button_Back.UseVisualStyleBackColor = false;
            this.button_Back.Visible = false;
            this.button_Back.Click += new System.EventHandler(this.ButtonBack);
            // 
            // panel_top_dev_status
            // 
            this.panel_top_dev_status.BackColor = System.Drawing.Color.White;
            this.panel_top_dev_status.Controls.Add(this.label1);
            this.panel_top_dev_status.Controls.Add(this.lbl_left);
            this.panel_top_dev_status.Controls.Add(this.label_DeviceStatus);
            this.panel_top_dev_status.Controls.Add(this.indicator_DeviceStatusRight);
            this.panel_top_dev_status.Controls.Add(this.indicator_DeviceStatusLeft);
            this.panel_top_dev_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_dev_status.Location = new System.Drawing.Point(366, 0);
            this.panel_top_dev_status.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_dev_status.Name = "panel_top_dev_status";
            this.panel_top_dev_status.Size = new System.Drawing.Size(185, 45);
            this.panel_top_dev_status.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(127, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 25);
            this.label1.TabIndex = 366;
            this.label1.Text = "R";
            // 
            // lbl_left
            // 
            this.lbl_left.AutoSize = true;
            this.lbl_left.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_left.ForeColor = System.Drawing.Color.Blue;
            this.lbl_left.Location = new System.Drawing.Point(34, 10);
            this.lbl_left.Name = "lbl_left";
            this.lbl_left.Size = new System.Drawing.Size(24, 25);
            this.lbl_left.TabIndex = 365;
            this.lbl_left.Text = "L";
            // 
            // label_DeviceStatus
            // 
            this.label_DeviceStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label_DeviceStatus.BackColor = System.Drawing.Color.Transparent;
            this.label_DeviceStatus.Location = new System.Drawing.Point(63, 10);
            this.label_DeviceStatus.Name = "label_DeviceStatus";
            this.label_DeviceStatus.Size = new System.Drawing.Size(59, 24);
            this.label_DeviceStatus.TabIndex = 364;
            this.label_DeviceStatus.Text = "Device\r\nStatus";
            this.label_DeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // indicator_DeviceStatusRight
            // 
            this.indicator_DeviceStatusRight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.indicator_DeviceStatusRight.BackColor = System.Drawing.Color.Transparent;
            this.indicator_DeviceStatusRight.Location = new System.Drawing.Point(153, 7);
            this.indicator_DeviceStatusRight.Margin = new System.Windows.Forms.Padding(0);
            this.indicator_DeviceStatusRight.Name = "indicator_DeviceStatusRight";
            this.indicator_DeviceStatusRight.Padding = new System.Windows.Forms.Padding(1);
            this.indicator_DeviceStatusRight.Size = new System.Drawing.Size(30, 30);
            this.indicator_DeviceStatusRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.indicator_DeviceStatusRight.TabIndex = 316;
            this.indicator_DeviceStatusRight.TabStop = false;
            // 
            // indicator_DeviceStatusLeft
            // 
            this.indicator_DeviceStatusLeft.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.indicator_DeviceStatusLeft.BackColor = System.Drawing.Color.Transparent;
            this.indicator_DeviceStatusLeft.Location = new System.Drawing.Point(2, 7);
            this.indicator_DeviceStatusLeft.Margin = new System.Windows.Forms.Padding(0);
            this.indicator_DeviceStatusLeft.Name = "indicator_DeviceStatusLeft";
            this.indicator_DeviceStatusLeft.Padding = new System.Windows.Forms.Padding(1);
            this.indicator_DeviceStatusLeft.Size = new System.Drawing.Size(30, 30);
            this.indicator_DeviceStatusLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.indicator_DeviceStatusLeft.TabIndex = 317;
            this.indicator_DeviceStatusLeft.TabStop = false;
            // 
            // panel_top_menu
            // 
            this.panel_top_menu.BackColor = System.Drawing.Color.White;
            this.panel_top_menu.Controls.Add(this.menuStrip_MainMenu);
            this.panel_top_menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_top_menu.Location = new System.Drawing.Point(0, 0);
            this.panel_top_menu.Margin = new System.Windows.Forms.Padding(0);
            this.panel_top_menu.Name = "panel_top_menu";
            this.panel_top_menu.Size = new System.Drawing.Size(100, 45);
            this.panel_top_menu.TabIndex = 0;
            // 
            // menuStrip_MainMenu
            // 
            this.menuStrip_MainMenu.BackColor = System.Drawing.Color.White;
            this.menuStrip_MainMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip_MainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_File});
            this.menuStrip_MainMenu.Location = new System.Drawing.Point(3, 8);
            this.menuStrip_MainMenu.Name = "menuStrip_MainMenu";
            this.menuStrip_MainMenu.Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.menuStrip_MainMenu.Size = new System.Drawing.Size(153, 25);
            this.menuStrip_MainMenu.TabIndex = 10;
            this.menuStrip_MainMenu.Text = "menuStrip1";
            // 
            // toolStripMenuItem_File
            // 
            this.toolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_AdvMode});
            this.toolStripMenuItem_File.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem_File.Name = "toolStripMenuItem_File";
            this.toolStripMenuItem_File.Padding = new System.Windows.Forms.Padding(0);
            this.toolStripMenuItem_File.Size = new System.Drawing.Size(31, 21);
            this.toolStripMenuItem_File.Text = "File";
            // 
            // toolStripMenuItem_AdvMode
            // 
            this.toolStripMenuItem_AdvMode.CheckOnClick = true;
            this.toolStripMenuItem_AdvMode.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.toolStripMenuItem_AdvMode.Name = "toolStripMenuItem_AdvMode";
            this.toolStripMenuItem_AdvMode.ShortcutKeyDisplayString = "";
            this.toolStripMenuItem_AdvMode.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem_AdvMode.Text = "Advanced Mode   ";
            this.toolStripMenuItem_AdvMode.Click += new System.EventHandler(this.MenuAdvMode);
            // 
            // but_talk_forward
            // 
            this.but_talk_forward.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.but_talk_forward.Appearance = System.Windows.Forms.Appearance.Button;
            this.but_talk_forward.AutoSize = true;
            this.but_talk_forward.BackColor = System.Drawing.Color.Transparent;
            this.but_talk_forward.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("but_talk_forward.BackgroundImage")));
            this.but_talk_forward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.but_talk_forward.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.but_talk_forward.ForeColor = System.Drawing.Color.Silver;
            this.but_talk_forward.Location = new System.Drawing.Point(103, 3);
            this.but_talk_forward.Name = "but_talk_forward";
            this.but_talk_forward.Size = new System.Drawing.Size(144, 39);
            this.but_talk_forward.TabIndex = 5;
            this.but_talk_forward.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.but_talk_forward.UseVisualStyleBackColor = false;
            this.but_talk_forward.CheckedChanged += new System.EventHandler(this.OnTalkFwd);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(554, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "V1.6 RC 3";
            this.label2.Visible = false;
            // 
            // table_contents
            // 
            this.table_contents.ColumnCount = 1;
            this.table_contents.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_contents.Controls.Add(this.panel_contents, 0, 0);
            this.table_contents.Controls.Add(this.panel1, 0, 1);
            this.table_contents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.table_contents.Location = new System.Drawing.Point(0, 45);
            this.table_contents.Margin = new System.Windows.Forms.Padding(0);
            this.table_contents.Name = "table_contents";
            this.table_contents.RowCount = 2;
            this.table_contents.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.table_contents.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.table_contents.Size = new System.Drawing.Size(968, 389);
            this.table_contents.TabIndex = 1;
            // 
            // panel_contents
            // 
            this.panel_contents.BackColor = System.Drawing.Color.White;
            this.panel_contents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_contents.Location = new System.Drawing.Point(0, 0);
            this.panel_contents.Margin = new System.Windows.Forms.Padding(0);
            this.panel_contents.Name = "panel_contents";
            this.panel_contents.Size = new System.Drawing.Size(968, 354);
            this.panel_contents.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 357);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(962, 29);
            this.panel1.TabIndex = 1;
            // 
            // timer_update
            // 
            this.timer_update.Enabled = true;
            this.timer_update.Interval = 30;
            this.timer_update.Tick += new System.EventHandler(this.TimerUpdate);
            // 
            // FormTymp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(968, 434);
            this.Controls.Add(this.table_main);
            this.MinimumSize = new System.Drawing.Size(762, 424);
            this.Name = "FormTymp";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Tympanometer.exe";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Closed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventKeyDown);
            this.table_main.ResumeLayout(false);
            this.table_top.ResumeLayout(false);
            this.table_top.PerformLayout();
            this.panel_top_right.ResumeLayout(false);
            this.panel_top_nav.ResumeLayout(false);
            this.panel_top_dev_status.ResumeLayout(false);
            this.panel_top_dev_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indicator_DeviceStatusRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicator_DeviceStatusLeft)).EndInit();
            this.panel_top_menu.ResumeLayout(false);
            this.panel_top_menu.PerformLayout();
            this.menuStrip_MainMenu.ResumeLayout(false);
            this.menuStrip_MainMenu.PerformLayout();
            this.table_contents.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel table_main;
        private System.Windows.Forms.TableLayoutPanel table_top;
        private System.Windows.Forms.Panel panel_top_right;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel_top_nav;
        private System.Windows.Forms.Button button_Home;
        private System.Windows.Forms.Button button_Next;
        private System.Windows.Forms.Button button_Back;
        private System.Windows.Forms.Panel panel_top_dev_status;
        private System.Windows.Forms.Label label_DeviceStatus;
        private System.Windows.Forms.PictureBox indicator_DeviceStatusRight;
        private System.Windows.Forms.PictureBox indicator_DeviceStatusLeft;
        private System.Windows.Forms.Panel panel_top_menu;
        private System.Windows.Forms.MenuStrip menuStrip_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_AdvMode;
        private System.Windows.Forms.TableLayoutPanel table_contents;
        private System.Windows.Forms.Panel panel_contents;
        private System.Windows.Forms.Timer timer_update;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_left;
        private System.Windows.Forms.CheckBox but_talk_forward;
        private System.Windows.Forms.Label label2;
    }
}
