namespace fennelin
{
    partial class MonitorPcForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorPcForm));
            this.salvepcaddress_label = new System.Windows.Forms.Label();
            this.salvepcmessage_label = new System.Windows.Forms.Label();
            this.salvepcaddress_edit = new System.Windows.Forms.TextBox();
            this.salvepcmessage_edit = new System.Windows.Forms.TextBox();
            this.queding = new System.Windows.Forms.Button();
            this.quxiao = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // salvepcaddress_label
            // 
            this.salvepcaddress_label.AutoSize = true;
            this.salvepcaddress_label.Location = new System.Drawing.Point(14, 29);
            this.salvepcaddress_label.Name = "salvepcaddress_label";
            this.salvepcaddress_label.Size = new System.Drawing.Size(79, 15);
            this.salvepcaddress_label.TabIndex = 0;
            this.salvepcaddress_label.Text = "下位机地址：";
            // 
            // salvepcmessage_label
            // 
            this.salvepcmessage_label.AutoSize = true;
            this.salvepcmessage_label.Location = new System.Drawing.Point(14, 65);
            this.salvepcmessage_label.Name = "salvepcmessage_label";
            this.salvepcmessage_label.Size = new System.Drawing.Size(43, 15);
            this.salvepcmessage_label.TabIndex = 0;
            this.salvepcmessage_label.Text = "描述：";
            // 
            // salvepcaddress_edit
            // 
            this.salvepcaddress_edit.Location = new System.Drawing.Point(111, 29);
            this.salvepcaddress_edit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.salvepcaddress_edit.Name = "salvepcaddress_edit";
            this.salvepcaddress_edit.Size = new System.Drawing.Size(167, 21);
            this.salvepcaddress_edit.TabIndex = 1;
            // 
            // salvepcmessage_edit
            // 
            this.salvepcmessage_edit.Location = new System.Drawing.Point(111, 65);
            this.salvepcmessage_edit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.salvepcmessage_edit.Multiline = true;
            this.salvepcmessage_edit.Name = "salvepcmessage_edit";
            this.salvepcmessage_edit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.salvepcmessage_edit.Size = new System.Drawing.Size(167, 113);
            this.salvepcmessage_edit.TabIndex = 2;
            // 
            // queding
            // 
            this.queding.Location = new System.Drawing.Point(16, 196);
            this.queding.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.queding.Name = "queding";
            this.queding.Size = new System.Drawing.Size(87, 35);
            this.queding.TabIndex = 4;
            this.queding.Text = "OK";
            this.queding.UseVisualStyleBackColor = true;
            this.queding.Click += new System.EventHandler(this.queding_Click);
            // 
            // quxiao
            // 
            this.quxiao.Location = new System.Drawing.Point(191, 196);
            this.quxiao.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.quxiao.Name = "quxiao";
            this.quxiao.Size = new System.Drawing.Size(87, 35);
            this.quxiao.TabIndex = 5;
            this.quxiao.Text = "Cancel";
            this.quxiao.UseVisualStyleBackColor = true;
            this.quxiao.Click += new System.EventHandler(this.quxiao_Click);
            // 
            // MonitorPcForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 246);
            this.Controls.Add(this.quxiao);
            this.Controls.Add(this.queding);
            this.Controls.Add(this.salvepcmessage_edit);
            this.Controls.Add(this.salvepcaddress_edit);
            this.Controls.Add(this.salvepcmessage_label);
            this.Controls.Add(this.salvepcaddress_label);
            this.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(307, 224);
            this.Name = "MonitorPcForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加下位机";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label salvepcaddress_label;
        private System.Windows.Forms.Label salvepcmessage_label;
        private System.Windows.Forms.TextBox salvepcaddress_edit;
        private System.Windows.Forms.TextBox salvepcmessage_edit;
        private System.Windows.Forms.Button queding;
        private System.Windows.Forms.Button quxiao;
    }
}
