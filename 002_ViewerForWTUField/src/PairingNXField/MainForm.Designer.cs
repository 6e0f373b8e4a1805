using CommonLibrary;
namespace WTU_Field
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonBackToPage = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider3 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControlEx1 = new CommonLibrary.TabControlEx();
            this.tabPageTop = new System.Windows.Forms.TabPage();
            this.labelTopMessage2 = new System.Windows.Forms.Label();
            this.labelTopMessage1 = new System.Windows.Forms.Label();
            this.labelConnectError = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPageNewProfile = new System.Windows.Forms.TabPage();
            this.buttonWireless = new System.Windows.Forms.Button();
            this.buttonWired = new System.Windows.Forms.Button();
            this.tabPageSelect = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonDeleteProfile = new System.Windows.Forms.Button();
            this.buttonEditProfile = new System.Windows.Forms.Button();
            this.buttonNewProfile = new System.Windows.Forms.Button();
            this.tabPageEditProfile = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxProfile = new System.Windows.Forms.ComboBox();
            this.buttonSelectProfile = new System.Windows.Forms.Button();
            this.tabPageDeleteProfile = new System.Windows.Forms.TabPage();
            this.comboBoxProfile2 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.tabPageWirelessSeting = new System.Windows.Forms.TabPage();
            this.buttonSetWireless = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.labelKeyIndex = new System.Windows.Forms.Label();
            this.labelEncryptKey = new System.Windows.Forms.Label();
            this.labelEncrypt = new System.Windows.Forms.Label();
            this.labelAuth = new System.Windows.Forms.Label();
            this.comboBoxKeyIndex = new System.Windows.Forms.ComboBox();
            this.textBoxEncryptKey = new System.Windows.Forms.TextBox();
            this.comboBoxEncrypt = new System.Windows.Forms.ComboBox();
            this.comboBoxAuth = new System.Windows.Forms.ComboBox();
            this.textBoxSSID = new System.Windows.Forms.TextBox();
            this.labelSSID = new System.Windows.Forms.Label();
            this.tabPageIpSetting = new System.Windows.Forms.TabPage();
            this.labelErrorIpAddress = new System.Windows.Forms.Label();
            this.buttonIpSetting = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ipAddressBoxDns = new CommonLibrary.IpAddressBox();
            this.ipAddressBoxDefGw = new CommonLibrary.IpAddressBox();
            this.ipAddressBoxSubnet = new CommonLibrary.IpAddressBox();
            this.ipAddressBoxHost = new CommonLibrary.IpAddressBox();
            this.checkBoxDnsServer = new System.Windows.Forms.CheckBox();
            this.checkBoxDefGateway = new System.Windows.Forms.CheckBox();
            this.labelSubnet = new System.Windows.Forms.Label();
            this.labelIPaddress = new System.Windows.Forms.Label();
            this.radioButtonFixedIP = new System.Windows.Forms.RadioButton();
            this.radioButtonDHCP = new System.Windows.Forms.RadioButton();
            this.tabPageGroupName = new System.Windows.Forms.TabPage();
            this.comboBoxGroupName = new System.Windows.Forms.ComboBox();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.labelGroupName = new System.Windows.Forms.Label();
            this.tabPageFinish = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).BeginInit();
            this.tabControlEx1.SuspendLayout();
            this.tabPageTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPageNewProfile.SuspendLayout();
            this.tabPageSelect.SuspendLayout();
            this.tabPageEditProfile.SuspendLayout();
            this.tabPageDeleteProfile.SuspendLayout();
            this.tabPageWirelessSeting.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPageIpSetting.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageGroupName.SuspendLayout();
            this.tabPageFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.panel1.Controls.Add(this.buttonBackToPage);
            this.panel1.Controls.Add(this.labelTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 61);
            this.panel1.TabIndex = 0;
            // 
            // buttonBackToPage
            // 
            this.buttonBackToPage.BackColor = System.Drawing.Color.Gray;
            this.buttonBackToPage.ForeColor = System.Drawing.Color.White;
            this.buttonBackToPage.Location = new System.Drawing.Point(3, 4);
            this.buttonBackToPage.Name = "buttonBackToPage";
            this.buttonBackToPage.Size = new System.Drawing.Size(78, 30);
            this.buttonBackToPage.TabIndex = 2;
            this.buttonBackToPage.Text = "< 戻る";
            this.buttonBackToPage.UseVisualStyleBackColor = false;
            this.buttonBackToPage.Click += new System.EventHandler(this.buttonBackToPage_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.labelTitle.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(251)))), ((int)(((byte)(4)))));
            this.labelTitle.Location = new System.Drawing.Point(12, 37);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(460, 22);
            this.labelTitle.TabIndex = 5;
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 478);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(484, 2);
            this.panel2.TabIndex = 1;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // errorProvider2
            // 
            this.errorProvider2.ContainerControl = this;
            // 
            // errorProvider3
            // 
            this.errorProvider3.ContainerControl = this;
            // 
            // tabControlEx1
            // 
            this.tabControlEx1.Controls.Add(this.tabPageTop);
            this.tabControlEx1.Controls.Add(this.tabPageNewProfile);
            this.tabControlEx1.Controls.Add(this.tabPageSelect);
            this.tabControlEx1.Controls.Add(this.tabPageEditProfile);
            this.tabControlEx1.Controls.Add(this.tabPageDeleteProfile);
            this.tabControlEx1.Controls.Add(this.tabPageWirelessSeting);
            this.tabControlEx1.Controls.Add(this.tabPageIpSetting);
            this.tabControlEx1.Controls.Add(this.tabPageGroupName);
            this.tabControlEx1.Controls.Add(this.tabPageFinish);
            this.tabControlEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEx1.ItemSize = new System.Drawing.Size(40, 21);
            this.tabControlEx1.Location = new System.Drawing.Point(0, 61);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.SelectedIndex = 0;
            this.tabControlEx1.Size = new System.Drawing.Size(484, 417);
            this.tabControlEx1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlEx1.TabIndex = 2;
            // 
            // tabPageTop
            // 
            this.tabPageTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageTop.Controls.Add(this.labelTopMessage2);
            this.tabPageTop.Controls.Add(this.labelTopMessage1);
            this.tabPageTop.Controls.Add(this.labelConnectError);
            this.tabPageTop.Controls.Add(this.pictureBox1);
            this.tabPageTop.Controls.Add(this.label7);
            this.tabPageTop.Location = new System.Drawing.Point(4, 25);
            this.tabPageTop.Name = "tabPageTop";
            this.tabPageTop.Size = new System.Drawing.Size(476, 388);
            this.tabPageTop.TabIndex = 6;
            this.tabPageTop.Text = "top";
            // 
            // labelTopMessage2
            // 
            this.labelTopMessage2.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTopMessage2.ForeColor = System.Drawing.Color.White;
            this.labelTopMessage2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelTopMessage2.Location = new System.Drawing.Point(6, 130);
            this.labelTopMessage2.Name = "labelTopMessage2";
            this.labelTopMessage2.Size = new System.Drawing.Size(462, 29);
            this.labelTopMessage2.TabIndex = 4;
            this.labelTopMessage2.Text = "Only Z6 / Z7 / Z6Ⅱ / Z7Ⅱ with the special function enabled can be used.";
            this.labelTopMessage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelTopMessage1
            // 
            this.labelTopMessage1.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTopMessage1.ForeColor = System.Drawing.Color.White;
            this.labelTopMessage1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelTopMessage1.Location = new System.Drawing.Point(12, 101);
            this.labelTopMessage1.Name = "labelTopMessage1";
            this.labelTopMessage1.Size = new System.Drawing.Size(456, 24);
            this.labelTopMessage1.TabIndex = 3;
            this.labelTopMessage1.Text = "Please connect the camera (only one) to your PC with a USB cable.";
            this.labelTopMessage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConnectError
            // 
            this.labelConnectError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelConnectError.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelConnectError.ForeColor = System.Drawing.Color.Red;
            this.labelConnectError.Location = new System.Drawing.Point(16, 304);
            this.labelConnectError.Name = "labelConnectError";
            this.labelConnectError.Size = new System.Drawing.Size(445, 26);
            this.labelConnectError.TabIndex = 2;
            this.labelConnectError.Text = "接続したカメラは使用することができません。";
            this.labelConnectError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelConnectError.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(182, 180);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(110, 97);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("游ゴシック", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(29, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(412, 45);
            this.label7.TabIndex = 0;
            this.label7.Text = "Pairing Tool for NX Field";
            // 
            // tabPageNewProfile
            // 
            this.tabPageNewProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageNewProfile.Controls.Add(this.buttonWireless);
            this.tabPageNewProfile.Controls.Add(this.buttonWired);
            this.tabPageNewProfile.Location = new System.Drawing.Point(4, 25);
            this.tabPageNewProfile.Name = "tabPageNewProfile";
            this.tabPageNewProfile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNewProfile.Size = new System.Drawing.Size(476, 388);
            this.tabPageNewProfile.TabIndex = 1;
            this.tabPageNewProfile.Text = "Profile新規";
            // 
            // buttonWireless
            // 
            this.buttonWireless.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonWireless.BackColor = System.Drawing.Color.Gray;
            this.buttonWireless.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonWireless.ForeColor = System.Drawing.Color.White;
            this.buttonWireless.Location = new System.Drawing.Point(103, 202);
            this.buttonWireless.Name = "buttonWireless";
            this.buttonWireless.Size = new System.Drawing.Size(271, 84);
            this.buttonWireless.TabIndex = 3;
            this.buttonWireless.Text = "無線LAN";
            this.buttonWireless.UseVisualStyleBackColor = false;
            this.buttonWireless.Click += new System.EventHandler(this.buttonWireless_Click);
            // 
            // buttonWired
            // 
            this.buttonWired.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonWired.BackColor = System.Drawing.Color.Gray;
            this.buttonWired.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonWired.ForeColor = System.Drawing.Color.White;
            this.buttonWired.Location = new System.Drawing.Point(103, 80);
            this.buttonWired.Name = "buttonWired";
            this.buttonWired.Size = new System.Drawing.Size(271, 81);
            this.buttonWired.TabIndex = 2;
            this.buttonWired.Text = "有線LAN";
            this.buttonWired.UseVisualStyleBackColor = false;
            this.buttonWired.Click += new System.EventHandler(this.buttonWired_Click);
            // 
            // tabPageSelect
            // 
            this.tabPageSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageSelect.Controls.Add(this.label3);
            this.tabPageSelect.Controls.Add(this.buttonDeleteProfile);
            this.tabPageSelect.Controls.Add(this.buttonEditProfile);
            this.tabPageSelect.Controls.Add(this.buttonNewProfile);
            this.tabPageSelect.Location = new System.Drawing.Point(4, 25);
            this.tabPageSelect.Name = "tabPageSelect";
            this.tabPageSelect.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelect.Size = new System.Drawing.Size(476, 388);
            this.tabPageSelect.TabIndex = 0;
            this.tabPageSelect.Text = "選択";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(251)))), ((int)(((byte)(4)))));
            this.label3.Location = new System.Drawing.Point(116, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(272, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "上限数に達しているため、新規作成できません。";
            // 
            // buttonDeleteProfile
            // 
            this.buttonDeleteProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonDeleteProfile.BackColor = System.Drawing.Color.Gray;
            this.buttonDeleteProfile.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDeleteProfile.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteProfile.Location = new System.Drawing.Point(113, 259);
            this.buttonDeleteProfile.Name = "buttonDeleteProfile";
            this.buttonDeleteProfile.Size = new System.Drawing.Size(250, 64);
            this.buttonDeleteProfile.TabIndex = 8;
            this.buttonDeleteProfile.Text = "削除";
            this.buttonDeleteProfile.UseVisualStyleBackColor = false;
            this.buttonDeleteProfile.Click += new System.EventHandler(this.buttonDeleteProfile_Click);
            // 
            // buttonEditProfile
            // 
            this.buttonEditProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonEditProfile.BackColor = System.Drawing.Color.Gray;
            this.buttonEditProfile.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonEditProfile.ForeColor = System.Drawing.Color.White;
            this.buttonEditProfile.Location = new System.Drawing.Point(113, 151);
            this.buttonEditProfile.Name = "buttonEditProfile";
            this.buttonEditProfile.Size = new System.Drawing.Size(250, 64);
            this.buttonEditProfile.TabIndex = 7;
            this.buttonEditProfile.Text = "編集";
            this.buttonEditProfile.UseVisualStyleBackColor = false;
            this.buttonEditProfile.Click += new System.EventHandler(this.buttonEditProfile_Click);
            // 
            // buttonNewProfile
            // 
            this.buttonNewProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonNewProfile.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonNewProfile.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonNewProfile.ForeColor = System.Drawing.Color.DarkGray;
            this.buttonNewProfile.Location = new System.Drawing.Point(113, 43);
            this.buttonNewProfile.Name = "buttonNewProfile";
            this.buttonNewProfile.Size = new System.Drawing.Size(250, 64);
            this.buttonNewProfile.TabIndex = 6;
            this.buttonNewProfile.Text = "新規";
            this.buttonNewProfile.UseVisualStyleBackColor = false;
            this.buttonNewProfile.Click += new System.EventHandler(this.buttonNewProfile_Click);
            // 
            // tabPageEditProfile
            // 
            this.tabPageEditProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageEditProfile.Controls.Add(this.label6);
            this.tabPageEditProfile.Controls.Add(this.comboBoxProfile);
            this.tabPageEditProfile.Controls.Add(this.buttonSelectProfile);
            this.tabPageEditProfile.Location = new System.Drawing.Point(4, 25);
            this.tabPageEditProfile.Name = "tabPageEditProfile";
            this.tabPageEditProfile.Size = new System.Drawing.Size(476, 388);
            this.tabPageEditProfile.TabIndex = 2;
            this.tabPageEditProfile.Text = "Profile編集";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(111, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(255, 17);
            this.label6.TabIndex = 2;
            this.label6.Text = "編集するプロファイルを選択してください";
            // 
            // comboBoxProfile
            // 
            this.comboBoxProfile.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProfile.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxProfile.FormattingEnabled = true;
            this.comboBoxProfile.Location = new System.Drawing.Point(88, 133);
            this.comboBoxProfile.Name = "comboBoxProfile";
            this.comboBoxProfile.Size = new System.Drawing.Size(300, 29);
            this.comboBoxProfile.TabIndex = 1;
            // 
            // buttonSelectProfile
            // 
            this.buttonSelectProfile.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonSelectProfile.BackColor = System.Drawing.Color.Gray;
            this.buttonSelectProfile.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectProfile.ForeColor = System.Drawing.Color.White;
            this.buttonSelectProfile.Location = new System.Drawing.Point(142, 221);
            this.buttonSelectProfile.Name = "buttonSelectProfile";
            this.buttonSelectProfile.Size = new System.Drawing.Size(192, 64);
            this.buttonSelectProfile.TabIndex = 0;
            this.buttonSelectProfile.Text = "select";
            this.buttonSelectProfile.UseVisualStyleBackColor = false;
            this.buttonSelectProfile.Click += new System.EventHandler(this.buttonSelectProfile_Click);
            // 
            // tabPageDeleteProfile
            // 
            this.tabPageDeleteProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageDeleteProfile.Controls.Add(this.comboBoxProfile2);
            this.tabPageDeleteProfile.Controls.Add(this.label8);
            this.tabPageDeleteProfile.Controls.Add(this.buttonDelete);
            this.tabPageDeleteProfile.Location = new System.Drawing.Point(4, 25);
            this.tabPageDeleteProfile.Name = "tabPageDeleteProfile";
            this.tabPageDeleteProfile.Size = new System.Drawing.Size(476, 388);
            this.tabPageDeleteProfile.TabIndex = 8;
            this.tabPageDeleteProfile.Text = "Profile削除";
            // 
            // comboBoxProfile2
            // 
            this.comboBoxProfile2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.comboBoxProfile2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProfile2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxProfile2.FormattingEnabled = true;
            this.comboBoxProfile2.Location = new System.Drawing.Point(88, 133);
            this.comboBoxProfile2.Name = "comboBoxProfile2";
            this.comboBoxProfile2.Size = new System.Drawing.Size(300, 29);
            this.comboBoxProfile2.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(111, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(255, 17);
            this.label8.TabIndex = 3;
            this.label8.Text = "削除するプロファイルを選択してください";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonDelete.BackColor = System.Drawing.Color.Gray;
            this.buttonDelete.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(142, 200);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(192, 64);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "削除する";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // tabPageWirelessSeting
            // 
            this.tabPageWirelessSeting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageWirelessSeting.Controls.Add(this.buttonSetWireless);
            this.tabPageWirelessSeting.Controls.Add(this.panel4);
            this.tabPageWirelessSeting.Location = new System.Drawing.Point(4, 25);
            this.tabPageWirelessSeting.Name = "tabPageWirelessSeting";
            this.tabPageWirelessSeting.Size = new System.Drawing.Size(476, 388);
            this.tabPageWirelessSeting.TabIndex = 3;
            this.tabPageWirelessSeting.Text = "WLAN";
            // 
            // buttonSetWireless
            // 
            this.buttonSetWireless.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonSetWireless.BackColor = System.Drawing.Color.Gray;
            this.buttonSetWireless.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetWireless.ForeColor = System.Drawing.Color.White;
            this.buttonSetWireless.Location = new System.Drawing.Point(142, 318);
            this.buttonSetWireless.Name = "buttonSetWireless";
            this.buttonSetWireless.Size = new System.Drawing.Size(192, 64);
            this.buttonSetWireless.TabIndex = 1;
            this.buttonSetWireless.Text = "設定";
            this.buttonSetWireless.UseVisualStyleBackColor = false;
            this.buttonSetWireless.Click += new System.EventHandler(this.buttonSetWireless_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.labelKeyIndex);
            this.panel4.Controls.Add(this.labelEncryptKey);
            this.panel4.Controls.Add(this.labelEncrypt);
            this.panel4.Controls.Add(this.labelAuth);
            this.panel4.Controls.Add(this.comboBoxKeyIndex);
            this.panel4.Controls.Add(this.textBoxEncryptKey);
            this.panel4.Controls.Add(this.comboBoxEncrypt);
            this.panel4.Controls.Add(this.comboBoxAuth);
            this.panel4.Controls.Add(this.textBoxSSID);
            this.panel4.Controls.Add(this.labelSSID);
            this.panel4.Location = new System.Drawing.Point(9, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(459, 296);
            this.panel4.TabIndex = 0;
            // 
            // labelKeyIndex
            // 
            this.labelKeyIndex.AutoSize = true;
            this.labelKeyIndex.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelKeyIndex.ForeColor = System.Drawing.Color.White;
            this.labelKeyIndex.Location = new System.Drawing.Point(54, 230);
            this.labelKeyIndex.Name = "labelKeyIndex";
            this.labelKeyIndex.Size = new System.Drawing.Size(129, 20);
            this.labelKeyIndex.TabIndex = 13;
            this.labelKeyIndex.Text = "キーインデックス";
            // 
            // labelEncryptKey
            // 
            this.labelEncryptKey.AutoSize = true;
            this.labelEncryptKey.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelEncryptKey.ForeColor = System.Drawing.Color.White;
            this.labelEncryptKey.Location = new System.Drawing.Point(54, 185);
            this.labelEncryptKey.Name = "labelEncryptKey";
            this.labelEncryptKey.Size = new System.Drawing.Size(84, 20);
            this.labelEncryptKey.TabIndex = 12;
            this.labelEncryptKey.Text = "暗号化キー";
            // 
            // labelEncrypt
            // 
            this.labelEncrypt.AutoSize = true;
            this.labelEncrypt.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelEncrypt.ForeColor = System.Drawing.Color.White;
            this.labelEncrypt.Location = new System.Drawing.Point(54, 137);
            this.labelEncrypt.Name = "labelEncrypt";
            this.labelEncrypt.Size = new System.Drawing.Size(54, 20);
            this.labelEncrypt.TabIndex = 11;
            this.labelEncrypt.Text = "暗号化";
            // 
            // labelAuth
            // 
            this.labelAuth.AutoSize = true;
            this.labelAuth.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelAuth.ForeColor = System.Drawing.Color.White;
            this.labelAuth.Location = new System.Drawing.Point(54, 91);
            this.labelAuth.Name = "labelAuth";
            this.labelAuth.Size = new System.Drawing.Size(129, 20);
            this.labelAuth.TabIndex = 10;
            this.labelAuth.Text = "ネットワーク認証";
            // 
            // comboBoxKeyIndex
            // 
            this.comboBoxKeyIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxKeyIndex.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxKeyIndex.FormattingEnabled = true;
            this.comboBoxKeyIndex.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.comboBoxKeyIndex.Location = new System.Drawing.Point(219, 226);
            this.comboBoxKeyIndex.Name = "comboBoxKeyIndex";
            this.comboBoxKeyIndex.Size = new System.Drawing.Size(61, 28);
            this.comboBoxKeyIndex.TabIndex = 7;
            // 
            // textBoxEncryptKey
            // 
            this.textBoxEncryptKey.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxEncryptKey.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxEncryptKey.Location = new System.Drawing.Point(219, 179);
            this.textBoxEncryptKey.MaxLength = 64;
            this.textBoxEncryptKey.Name = "textBoxEncryptKey";
            this.textBoxEncryptKey.Size = new System.Drawing.Size(204, 32);
            this.textBoxEncryptKey.TabIndex = 6;
            this.textBoxEncryptKey.TextChanged += new System.EventHandler(this.textBoxEncryptKey_TextChanged);
            this.textBoxEncryptKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxEncryptKey_KeyPress);
            // 
            // comboBoxEncrypt
            // 
            this.comboBoxEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEncrypt.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxEncrypt.FormattingEnabled = true;
            this.comboBoxEncrypt.Items.AddRange(new object[] {
            "WEP64",
            "WEP128",
            "TKIP/AES"});
            this.comboBoxEncrypt.Location = new System.Drawing.Point(219, 133);
            this.comboBoxEncrypt.Name = "comboBoxEncrypt";
            this.comboBoxEncrypt.Size = new System.Drawing.Size(204, 28);
            this.comboBoxEncrypt.TabIndex = 5;
            this.comboBoxEncrypt.SelectionChangeCommitted += new System.EventHandler(this.comboBoxEncrypt_SelectionChangeCommitted);
            // 
            // comboBoxAuth
            // 
            this.comboBoxAuth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuth.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxAuth.FormattingEnabled = true;
            this.comboBoxAuth.Location = new System.Drawing.Point(219, 87);
            this.comboBoxAuth.Name = "comboBoxAuth";
            this.comboBoxAuth.Size = new System.Drawing.Size(204, 28);
            this.comboBoxAuth.TabIndex = 4;
            this.comboBoxAuth.SelectedIndexChanged += new System.EventHandler(this.comboBoxAuth_SelectedIndexChanged);
            // 
            // textBoxSSID
            // 
            this.textBoxSSID.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSSID.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textBoxSSID.Location = new System.Drawing.Point(219, 39);
            this.textBoxSSID.MaxLength = 32;
            this.textBoxSSID.Name = "textBoxSSID";
            this.textBoxSSID.Size = new System.Drawing.Size(204, 32);
            this.textBoxSSID.TabIndex = 1;
            this.textBoxSSID.TextChanged += new System.EventHandler(this.textBoxSSID_TextChanged);
            this.textBoxSSID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSSID_KeyPress);
            // 
            // labelSSID
            // 
            this.labelSSID.AutoSize = true;
            this.labelSSID.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSSID.ForeColor = System.Drawing.Color.White;
            this.labelSSID.Location = new System.Drawing.Point(54, 45);
            this.labelSSID.Name = "labelSSID";
            this.labelSSID.Size = new System.Drawing.Size(159, 20);
            this.labelSSID.TabIndex = 0;
            this.labelSSID.Text = "ネットワーク名(SSID)";
            // 
            // tabPageIpSetting
            // 
            this.tabPageIpSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageIpSetting.Controls.Add(this.labelErrorIpAddress);
            this.tabPageIpSetting.Controls.Add(this.buttonIpSetting);
            this.tabPageIpSetting.Controls.Add(this.panel3);
            this.tabPageIpSetting.Controls.Add(this.radioButtonFixedIP);
            this.tabPageIpSetting.Controls.Add(this.radioButtonDHCP);
            this.tabPageIpSetting.Location = new System.Drawing.Point(4, 25);
            this.tabPageIpSetting.Name = "tabPageIpSetting";
            this.tabPageIpSetting.Size = new System.Drawing.Size(476, 388);
            this.tabPageIpSetting.TabIndex = 4;
            this.tabPageIpSetting.Text = "IP";
            // 
            // labelErrorIpAddress
            // 
            this.labelErrorIpAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelErrorIpAddress.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelErrorIpAddress.ForeColor = System.Drawing.Color.Tomato;
            this.labelErrorIpAddress.Location = new System.Drawing.Point(22, 289);
            this.labelErrorIpAddress.Name = "labelErrorIpAddress";
            this.labelErrorIpAddress.Size = new System.Drawing.Size(449, 19);
            this.labelErrorIpAddress.TabIndex = 4;
            this.labelErrorIpAddress.Text = "IPアドレスが不正です。";
            this.labelErrorIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelErrorIpAddress.Visible = false;
            // 
            // buttonIpSetting
            // 
            this.buttonIpSetting.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonIpSetting.BackColor = System.Drawing.Color.Gray;
            this.buttonIpSetting.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonIpSetting.ForeColor = System.Drawing.Color.White;
            this.buttonIpSetting.Location = new System.Drawing.Point(142, 308);
            this.buttonIpSetting.Name = "buttonIpSetting";
            this.buttonIpSetting.Size = new System.Drawing.Size(192, 64);
            this.buttonIpSetting.TabIndex = 3;
            this.buttonIpSetting.Text = "設定";
            this.buttonIpSetting.UseVisualStyleBackColor = false;
            this.buttonIpSetting.Click += new System.EventHandler(this.buttonIpSetting_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ipAddressBoxDns);
            this.panel3.Controls.Add(this.ipAddressBoxDefGw);
            this.panel3.Controls.Add(this.ipAddressBoxSubnet);
            this.panel3.Controls.Add(this.ipAddressBoxHost);
            this.panel3.Controls.Add(this.checkBoxDnsServer);
            this.panel3.Controls.Add(this.checkBoxDefGateway);
            this.panel3.Controls.Add(this.labelSubnet);
            this.panel3.Controls.Add(this.labelIPaddress);
            this.panel3.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.panel3.Location = new System.Drawing.Point(23, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(449, 210);
            this.panel3.TabIndex = 2;
            // 
            // ipAddressBoxDns
            // 
            this.ipAddressBoxDns.Enabled = false;
            this.ipAddressBoxDns.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ipAddressBoxDns.Location = new System.Drawing.Point(148, 164);
            this.ipAddressBoxDns.Margin = new System.Windows.Forms.Padding(4);
            this.ipAddressBoxDns.Name = "ipAddressBoxDns";
            this.ipAddressBoxDns.Size = new System.Drawing.Size(297, 42);
            this.ipAddressBoxDns.TabIndex = 10;
            // 
            // ipAddressBoxDefGw
            // 
            this.ipAddressBoxDefGw.Enabled = false;
            this.ipAddressBoxDefGw.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ipAddressBoxDefGw.Location = new System.Drawing.Point(148, 113);
            this.ipAddressBoxDefGw.Margin = new System.Windows.Forms.Padding(4);
            this.ipAddressBoxDefGw.Name = "ipAddressBoxDefGw";
            this.ipAddressBoxDefGw.Size = new System.Drawing.Size(297, 42);
            this.ipAddressBoxDefGw.TabIndex = 9;
            // 
            // ipAddressBoxSubnet
            // 
            this.ipAddressBoxSubnet.Enabled = false;
            this.ipAddressBoxSubnet.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ipAddressBoxSubnet.Location = new System.Drawing.Point(148, 62);
            this.ipAddressBoxSubnet.Margin = new System.Windows.Forms.Padding(4);
            this.ipAddressBoxSubnet.Name = "ipAddressBoxSubnet";
            this.ipAddressBoxSubnet.Size = new System.Drawing.Size(297, 42);
            this.ipAddressBoxSubnet.TabIndex = 8;
            // 
            // ipAddressBoxHost
            // 
            this.ipAddressBoxHost.Enabled = false;
            this.ipAddressBoxHost.Font = new System.Drawing.Font("游ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ipAddressBoxHost.Location = new System.Drawing.Point(148, 11);
            this.ipAddressBoxHost.Margin = new System.Windows.Forms.Padding(4);
            this.ipAddressBoxHost.Name = "ipAddressBoxHost";
            this.ipAddressBoxHost.Size = new System.Drawing.Size(297, 42);
            this.ipAddressBoxHost.TabIndex = 5;
            // 
            // checkBoxDnsServer
            // 
            this.checkBoxDnsServer.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDnsServer.ForeColor = System.Drawing.Color.White;
            this.checkBoxDnsServer.Location = new System.Drawing.Point(10, 175);
            this.checkBoxDnsServer.Name = "checkBoxDnsServer";
            this.checkBoxDnsServer.Size = new System.Drawing.Size(142, 24);
            this.checkBoxDnsServer.TabIndex = 4;
            this.checkBoxDnsServer.Text = "DNSサーバ";
            this.checkBoxDnsServer.UseVisualStyleBackColor = false;
            this.checkBoxDnsServer.CheckedChanged += new System.EventHandler(this.checkBoxDnsServer_CheckedChanged);
            // 
            // checkBoxDefGateway
            // 
            this.checkBoxDefGateway.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxDefGateway.ForeColor = System.Drawing.Color.White;
            this.checkBoxDefGateway.Location = new System.Drawing.Point(10, 123);
            this.checkBoxDefGateway.Name = "checkBoxDefGateway";
            this.checkBoxDefGateway.Size = new System.Drawing.Size(142, 24);
            this.checkBoxDefGateway.TabIndex = 3;
            this.checkBoxDefGateway.Text = "デフォルトGW";
            this.checkBoxDefGateway.UseVisualStyleBackColor = false;
            this.checkBoxDefGateway.CheckedChanged += new System.EventHandler(this.checkBoxDefGateway_CheckedChanged);
            // 
            // labelSubnet
            // 
            this.labelSubnet.AutoSize = true;
            this.labelSubnet.BackColor = System.Drawing.Color.Transparent;
            this.labelSubnet.ForeColor = System.Drawing.Color.White;
            this.labelSubnet.Location = new System.Drawing.Point(10, 76);
            this.labelSubnet.Name = "labelSubnet";
            this.labelSubnet.Size = new System.Drawing.Size(129, 20);
            this.labelSubnet.TabIndex = 2;
            this.labelSubnet.Text = "サブネットマスク";
            this.labelSubnet.Click += new System.EventHandler(this.labelSubnet_Click);
            // 
            // labelIPaddress
            // 
            this.labelIPaddress.AutoSize = true;
            this.labelIPaddress.BackColor = System.Drawing.Color.Transparent;
            this.labelIPaddress.ForeColor = System.Drawing.Color.White;
            this.labelIPaddress.Location = new System.Drawing.Point(10, 25);
            this.labelIPaddress.Name = "labelIPaddress";
            this.labelIPaddress.Size = new System.Drawing.Size(83, 20);
            this.labelIPaddress.TabIndex = 1;
            this.labelIPaddress.Text = "IPアドレス";
            this.labelIPaddress.Click += new System.EventHandler(this.labelIPaddress_Click);
            // 
            // radioButtonFixedIP
            // 
            this.radioButtonFixedIP.AutoSize = true;
            this.radioButtonFixedIP.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonFixedIP.ForeColor = System.Drawing.Color.White;
            this.radioButtonFixedIP.Location = new System.Drawing.Point(22, 48);
            this.radioButtonFixedIP.Name = "radioButtonFixedIP";
            this.radioButtonFixedIP.Size = new System.Drawing.Size(117, 24);
            this.radioButtonFixedIP.TabIndex = 1;
            this.radioButtonFixedIP.Text = "手動（固定）";
            this.radioButtonFixedIP.UseVisualStyleBackColor = true;
            this.radioButtonFixedIP.CheckedChanged += new System.EventHandler(this.radioButtonFixedIP_CheckedChanged);
            // 
            // radioButtonDHCP
            // 
            this.radioButtonDHCP.AutoSize = true;
            this.radioButtonDHCP.Checked = true;
            this.radioButtonDHCP.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonDHCP.ForeColor = System.Drawing.Color.White;
            this.radioButtonDHCP.Location = new System.Drawing.Point(22, 15);
            this.radioButtonDHCP.Name = "radioButtonDHCP";
            this.radioButtonDHCP.Size = new System.Drawing.Size(111, 24);
            this.radioButtonDHCP.TabIndex = 0;
            this.radioButtonDHCP.TabStop = true;
            this.radioButtonDHCP.Text = "自動(DHCP)";
            this.radioButtonDHCP.UseVisualStyleBackColor = true;
            this.radioButtonDHCP.CheckedChanged += new System.EventHandler(this.radioButtonFixedIP_CheckedChanged);
            // 
            // tabPageGroupName
            // 
            this.tabPageGroupName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageGroupName.Controls.Add(this.comboBoxGroupName);
            this.tabPageGroupName.Controls.Add(this.buttonSetting);
            this.tabPageGroupName.Controls.Add(this.label1);
            this.tabPageGroupName.Controls.Add(this.labelGroupName);
            this.tabPageGroupName.Location = new System.Drawing.Point(4, 25);
            this.tabPageGroupName.Name = "tabPageGroupName";
            this.tabPageGroupName.Size = new System.Drawing.Size(476, 388);
            this.tabPageGroupName.TabIndex = 7;
            this.tabPageGroupName.Text = "GroupName";
            // 
            // comboBoxGroupName
            // 
            this.comboBoxGroupName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxGroupName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxGroupName.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxGroupName.FormattingEnabled = true;
            this.comboBoxGroupName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBoxGroupName.Location = new System.Drawing.Point(119, 124);
            this.comboBoxGroupName.MaxLength = 8;
            this.comboBoxGroupName.Name = "comboBoxGroupName";
            this.comboBoxGroupName.Size = new System.Drawing.Size(241, 29);
            this.comboBoxGroupName.TabIndex = 7;
            // 
            // buttonSetting
            // 
            this.buttonSetting.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSetting.BackColor = System.Drawing.Color.Gray;
            this.buttonSetting.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetting.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(251)))), ((int)(((byte)(4)))));
            this.buttonSetting.Location = new System.Drawing.Point(119, 213);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(238, 64);
            this.buttonSetting.TabIndex = 4;
            this.buttonSetting.Text = "設定完了";
            this.buttonSetting.UseVisualStyleBackColor = false;
            this.buttonSetting.Click += new System.EventHandler(this.buttonSetting_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(116, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 16);
            this.label1.TabIndex = 3;
            this.label1.Text = "(半角文字, 8文字以内）";
            // 
            // labelGroupName
            // 
            this.labelGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelGroupName.Font = new System.Drawing.Font("游ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelGroupName.ForeColor = System.Drawing.Color.White;
            this.labelGroupName.Location = new System.Drawing.Point(8, 90);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(460, 20);
            this.labelGroupName.TabIndex = 1;
            this.labelGroupName.Text = "Group nameを入力してください";
            this.labelGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageFinish
            // 
            this.tabPageFinish.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.tabPageFinish.Controls.Add(this.label4);
            this.tabPageFinish.Controls.Add(this.label2);
            this.tabPageFinish.Location = new System.Drawing.Point(4, 25);
            this.tabPageFinish.Name = "tabPageFinish";
            this.tabPageFinish.Size = new System.Drawing.Size(476, 388);
            this.tabPageFinish.TabIndex = 5;
            this.tabPageFinish.Text = "完了";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(3, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(465, 21);
            this.label4.TabIndex = 1;
            this.label4.Text = "カメラの電源を切り、USBケーブルを外してください。";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("游ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(8, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(460, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "プロファイルの設定が完了しました。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(48)))), ((int)(((byte)(48)))));
            this.ClientSize = new System.Drawing.Size(484, 480);
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("游ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pairing Tool for NX Field";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider3)).EndInit();
            this.tabControlEx1.ResumeLayout(false);
            this.tabPageTop.ResumeLayout(false);
            this.tabPageTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPageNewProfile.ResumeLayout(false);
            this.tabPageSelect.ResumeLayout(false);
            this.tabPageSelect.PerformLayout();
            this.tabPageEditProfile.ResumeLayout(false);
            this.tabPageEditProfile.PerformLayout();
            this.tabPageDeleteProfile.ResumeLayout(false);
            this.tabPageDeleteProfile.PerformLayout();
            this.tabPageWirelessSeting.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPageIpSetting.ResumeLayout(false);
            this.tabPageIpSetting.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPageGroupName.ResumeLayout(false);
            this.tabPageGroupName.PerformLayout();
            this.tabPageFinish.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private TabControlEx tabControlEx1;
        private System.Windows.Forms.TabPage tabPageSelect;
        private System.Windows.Forms.TabPage tabPageNewProfile;
        private System.Windows.Forms.Button buttonWireless;
        private System.Windows.Forms.Button buttonWired;
        private System.Windows.Forms.TabPage tabPageEditProfile;
        private System.Windows.Forms.ComboBox comboBoxProfile;
        private System.Windows.Forms.Button buttonSelectProfile;
        private System.Windows.Forms.TabPage tabPageWirelessSeting;
        private System.Windows.Forms.TabPage tabPageIpSetting;
        private System.Windows.Forms.TabPage tabPageFinish;
        private System.Windows.Forms.TabPage tabPageTop;
        private System.Windows.Forms.TabPage tabPageGroupName;

        private System.Windows.Forms.RadioButton radioButtonFixedIP;
        private System.Windows.Forms.RadioButton radioButtonDHCP;
        private System.Windows.Forms.Label labelGroupName;

        private System.Windows.Forms.TabPage tabPageDeleteProfile;
        private System.Windows.Forms.Button buttonBackToPage;
        private System.Windows.Forms.Button buttonSetWireless;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox comboBoxKeyIndex;
        private System.Windows.Forms.TextBox textBoxEncryptKey;
        private System.Windows.Forms.ComboBox comboBoxEncrypt;
        private System.Windows.Forms.ComboBox comboBoxAuth;
        private System.Windows.Forms.TextBox textBoxSSID;
        private System.Windows.Forms.Label labelSSID;
        private System.Windows.Forms.Button buttonIpSetting;
        private System.Windows.Forms.Panel panel3;
        private IpAddressBox ipAddressBoxDns;
        private IpAddressBox ipAddressBoxDefGw      ;
        private IpAddressBox ipAddressBoxSubnet  ;
        private IpAddressBox ipAddressBoxHost;
        private System.Windows.Forms.CheckBox checkBoxDnsServer;
        private System.Windows.Forms.CheckBox checkBoxDefGateway;
        private System.Windows.Forms.Label labelSubnet;
        private System.Windows.Forms.Label labelIPaddress;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonDeleteProfile;
        private System.Windows.Forms.Button buttonEditProfile;
        private System.Windows.Forms.Button buttonNewProfile;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonSetting;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxProfile2;
        private System.Windows.Forms.Label labelErrorIpAddress;
        private System.Windows.Forms.Label labelKeyIndex;
        private System.Windows.Forms.Label labelEncryptKey;
        private System.Windows.Forms.Label labelEncrypt;
        private System.Windows.Forms.Label labelAuth;
        private System.Windows.Forms.ErrorProvider errorProvider2;
        private System.Windows.Forms.ErrorProvider errorProvider3;
        private System.Windows.Forms.ComboBox comboBoxGroupName;
        private System.Windows.Forms.Label labelConnectError;
        private System.Windows.Forms.Label labelTopMessage2;
        private System.Windows.Forms.Label labelTopMessage1;
    }
}
