namespace fennelin
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
            this.label_language = new System.Windows.Forms.Label();
            this.language_select = new System.Windows.Forms.ComboBox();
            this.label_com = new System.Windows.Forms.Label();
            this.com_select = new System.Windows.Forms.ComboBox();
            this.label_baud = new System.Windows.Forms.Label();
            this.baud_select = new System.Windows.Forms.ComboBox();
            this.label_parity = new System.Windows.Forms.Label();
            this.parity_select = new System.Windows.Forms.ComboBox();
            this.label_datalength = new System.Windows.Forms.Label();
            this.datalength_select = new System.Windows.Forms.ComboBox();
            this.label_stopbit = new System.Windows.Forms.Label();
            this.stopbit_select = new System.Windows.Forms.ComboBox();
            this.label_mode = new System.Windows.Forms.Label();
            this.mode_select = new System.Windows.Forms.ComboBox();
            this.label_address = new System.Windows.Forms.Label();
            this.address_text = new System.Windows.Forms.TextBox();
            this.label_permission = new System.Windows.Forms.Label();
            this.permission_select = new System.Windows.Forms.ComboBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_language
            // 
            this.label_language.AutoSize = true;
            this.label_language.Location = new System.Drawing.Point(14, 22);
            this.label_language.Name = "label_language";
            this.label_language.Size = new System.Drawing.Size(110, 15);
            this.label_language.TabIndex = 20;
            this.label_language.Text = "语言 Language:";
            // 
            // language_select
            // 
            this.language_select.Items.AddRange(new object[] {
            "English",
            "中文"});
            this.language_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.language_select.FormattingEnabled = true;
            this.language_select.Location = new System.Drawing.Point(150, 18);
            this.language_select.Name = "language_select";
            this.language_select.Size = new System.Drawing.Size(170, 23);
            this.language_select.TabIndex = 0;
            // 
            // label_com
            // 
            this.label_com.AutoSize = true;
            this.label_com.Location = new System.Drawing.Point(14, 56);
            this.label_com.Name = "label_com";
            this.label_com.Size = new System.Drawing.Size(110, 15);
            this.label_com.TabIndex = 21;
            this.label_com.Text = "串口 Port:";
            // 
            // com_select
            // 
            this.com_select.FormattingEnabled = true;
            this.com_select.Location = new System.Drawing.Point(150, 52);
            this.com_select.Name = "com_select";
            this.com_select.Size = new System.Drawing.Size(170, 23);
            this.com_select.TabIndex = 1;
            // 
            // label_baud
            // 
            this.label_baud.AutoSize = true;
            this.label_baud.Location = new System.Drawing.Point(14, 90);
            this.label_baud.Name = "label_baud";
            this.label_baud.Size = new System.Drawing.Size(110, 15);
            this.label_baud.TabIndex = 22;
            this.label_baud.Text = "波特率 Baud:";
            // 
            // baud_select
            // 
            this.baud_select.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400"});
            this.baud_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.baud_select.FormattingEnabled = true;
            this.baud_select.Location = new System.Drawing.Point(150, 86);
            this.baud_select.Name = "baud_select";
            this.baud_select.Size = new System.Drawing.Size(170, 23);
            this.baud_select.TabIndex = 2;
            // 
            // label_parity
            // 
            this.label_parity.AutoSize = true;
            this.label_parity.Location = new System.Drawing.Point(14, 124);
            this.label_parity.Name = "label_parity";
            this.label_parity.Size = new System.Drawing.Size(110, 15);
            this.label_parity.TabIndex = 23;
            this.label_parity.Text = "校验 Parity:";
            // 
            // parity_select
            // 
            this.parity_select.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.parity_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parity_select.FormattingEnabled = true;
            this.parity_select.Location = new System.Drawing.Point(150, 120);
            this.parity_select.Name = "parity_select";
            this.parity_select.Size = new System.Drawing.Size(170, 23);
            this.parity_select.TabIndex = 3;
            // 
            // label_datalength
            // 
            this.label_datalength.AutoSize = true;
            this.label_datalength.Location = new System.Drawing.Point(14, 158);
            this.label_datalength.Name = "label_datalength";
            this.label_datalength.Size = new System.Drawing.Size(110, 15);
            this.label_datalength.TabIndex = 24;
            this.label_datalength.Text = "数据位 Data bits:";
            // 
            // datalength_select
            // 
            this.datalength_select.Items.AddRange(new object[] {
            "7",
            "8"});
            this.datalength_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datalength_select.FormattingEnabled = true;
            this.datalength_select.Location = new System.Drawing.Point(150, 154);
            this.datalength_select.Name = "datalength_select";
            this.datalength_select.Size = new System.Drawing.Size(170, 23);
            this.datalength_select.TabIndex = 4;
            // 
            // label_stopbit
            // 
            this.label_stopbit.AutoSize = true;
            this.label_stopbit.Location = new System.Drawing.Point(14, 192);
            this.label_stopbit.Name = "label_stopbit";
            this.label_stopbit.Size = new System.Drawing.Size(110, 15);
            this.label_stopbit.TabIndex = 25;
            this.label_stopbit.Text = "停止位 Stop bits:";
            // 
            // stopbit_select
            // 
            this.stopbit_select.Items.AddRange(new object[] {
            "1",
            "2"});
            this.stopbit_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stopbit_select.FormattingEnabled = true;
            this.stopbit_select.Location = new System.Drawing.Point(150, 188);
            this.stopbit_select.Name = "stopbit_select";
            this.stopbit_select.Size = new System.Drawing.Size(170, 23);
            this.stopbit_select.TabIndex = 5;
            // 
            // label_mode
            // 
            this.label_mode.AutoSize = true;
            this.label_mode.Location = new System.Drawing.Point(14, 226);
            this.label_mode.Name = "label_mode";
            this.label_mode.Size = new System.Drawing.Size(110, 15);
            this.label_mode.TabIndex = 26;
            this.label_mode.Text = "模式 Mode:";
            // 
            // mode_select
            // 
            this.mode_select.Items.AddRange(new object[] {
            "RTU",
            "ASCII"});
            this.mode_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mode_select.FormattingEnabled = true;
            this.mode_select.Location = new System.Drawing.Point(150, 222);
            this.mode_select.Name = "mode_select";
            this.mode_select.Size = new System.Drawing.Size(170, 23);
            this.mode_select.TabIndex = 6;
            // 
            // label_address
            // 
            this.label_address.AutoSize = true;
            this.label_address.Location = new System.Drawing.Point(14, 260);
            this.label_address.Name = "label_address";
            this.label_address.Size = new System.Drawing.Size(110, 15);
            this.label_address.TabIndex = 27;
            this.label_address.Text = "从机地址 Address:";
            // 
            // address_text
            // 
            this.address_text.Location = new System.Drawing.Point(150, 256);
            this.address_text.Name = "address_text";
            this.address_text.Size = new System.Drawing.Size(170, 23);
            this.address_text.TabIndex = 7;
            this.address_text.Text = "5";
            // 
            // label_permission
            // 
            this.label_permission.AutoSize = true;
            this.label_permission.Location = new System.Drawing.Point(14, 294);
            this.label_permission.Name = "label_permission";
            this.label_permission.Size = new System.Drawing.Size(110, 15);
            this.label_permission.TabIndex = 28;
            this.label_permission.Text = "权限 Permission:";
            // 
            // permission_select
            // 
            this.permission_select.Items.AddRange(new object[] {
            "0",
            "1"});
            this.permission_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.permission_select.FormattingEnabled = true;
            this.permission_select.Location = new System.Drawing.Point(150, 290);
            this.permission_select.Name = "permission_select";
            this.permission_select.Size = new System.Drawing.Size(170, 23);
            this.permission_select.TabIndex = 8;
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(14, 332);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(87, 35);
            this.ok.TabIndex = 10;
            this.ok.Text = "确定 OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(233, 332);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(87, 35);
            this.cancel.TabIndex = 11;
            this.cancel.Text = "取消 Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // Login
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(336, 382);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录 Login";
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.permission_select);
            this.Controls.Add(this.label_permission);
            this.Controls.Add(this.address_text);
            this.Controls.Add(this.label_address);
            this.Controls.Add(this.mode_select);
            this.Controls.Add(this.label_mode);
            this.Controls.Add(this.stopbit_select);
            this.Controls.Add(this.label_stopbit);
            this.Controls.Add(this.datalength_select);
            this.Controls.Add(this.label_datalength);
            this.Controls.Add(this.parity_select);
            this.Controls.Add(this.label_parity);
            this.Controls.Add(this.baud_select);
            this.Controls.Add(this.label_baud);
            this.Controls.Add(this.com_select);
            this.Controls.Add(this.label_com);
            this.Controls.Add(this.language_select);
            this.Controls.Add(this.label_language);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_language;
        private System.Windows.Forms.ComboBox language_select;
        private System.Windows.Forms.Label label_com;
        private System.Windows.Forms.ComboBox com_select;
        private System.Windows.Forms.Label label_baud;
        private System.Windows.Forms.ComboBox baud_select;
        private System.Windows.Forms.Label label_parity;
        private System.Windows.Forms.ComboBox parity_select;
        private System.Windows.Forms.Label label_datalength;
        private System.Windows.Forms.ComboBox datalength_select;
        private System.Windows.Forms.Label label_stopbit;
        private System.Windows.Forms.ComboBox stopbit_select;
        private System.Windows.Forms.Label label_mode;
        private System.Windows.Forms.ComboBox mode_select;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.TextBox address_text;
        private System.Windows.Forms.Label label_permission;
        private System.Windows.Forms.ComboBox permission_select;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
    }
}
