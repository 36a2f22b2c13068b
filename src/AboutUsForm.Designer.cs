namespace fennelin
{
    partial class AboutUsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fennelin.AboutUsForm));
            label_gongs = new System.Windows.Forms.Label();
            label_wangz = new System.Windows.Forms.Label();
            label_dianhua = new System.Windows.Forms.Label();
            label_address = new System.Windows.Forms.Label();
            label_email = new System.Windows.Forms.Label();
            label_youbian = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            label_address_continue = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // label_gongs
            // 
            label_gongs.AutoSize = true;
            label_gongs.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label_gongs.Location = new System.Drawing.Point(100, 97);
            label_gongs.Name = "label_gongs";
            label_gongs.Size = new System.Drawing.Size(196, 19);
            label_gongs.TabIndex = 0;
            label_gongs.Text = "示例电子有限公司";
            // 
            // label_wangz
            // 
            label_wangz.AutoSize = true;
            label_wangz.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_wangz.Location = new System.Drawing.Point(14, 198);
            label_wangz.Name = "label_wangz";
            label_wangz.Size = new System.Drawing.Size(199, 16);
            label_wangz.TabIndex = 1;
            label_wangz.Text = "公司网址：www.company.example";
            // 
            // label_dianhua
            // 
            label_dianhua.AutoSize = true;
            label_dianhua.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_dianhua.Location = new System.Drawing.Point(14, 138);
            label_dianhua.Name = "label_dianhua";
            label_dianhua.Size = new System.Drawing.Size(209, 16);
            label_dianhua.TabIndex = 2;
            label_dianhua.Text = "客服电话：（00）0000-00000000";
            // 
            // label_address
            // 
            label_address.AutoSize = true;
            label_address.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_address.Location = new System.Drawing.Point(14, 255);
            label_address.Name = "label_address";
            label_address.Size = new System.Drawing.Size(305, 16);
            label_address.TabIndex = 3;
            label_address.Text = "地址:示例市示例区示例路1号示例园区1栋";
            // 
            // label_email
            // 
            label_email.AutoSize = true;
            label_email.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_email.Location = new System.Drawing.Point(14, 226);
            label_email.Name = "label_email";
            label_email.Size = new System.Drawing.Size(183, 16);
            label_email.TabIndex = 1;
            label_email.Text = "E-mail:market@company.example";
            // 
            // label_youbian
            // 
            label_youbian.AutoSize = true;
            label_youbian.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_youbian.Location = new System.Drawing.Point(14, 166);
            label_youbian.Name = "label_youbian";
            label_youbian.Size = new System.Drawing.Size(92, 16);
            label_youbian.TabIndex = 1;
            label_youbian.Text = "邮编：000000";
            // 
            // panel1
            // 
            panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(401, 80);
            panel1.TabIndex = 4;
            // 
            // label_address_continue
            // 
            label_address_continue.AutoSize = true;
            label_address_continue.Font = new System.Drawing.Font("Times New Roman", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label_address_continue.Location = new System.Drawing.Point(42, 276);
            label_address_continue.Name = "label_address_continue";
            label_address_continue.Size = new System.Drawing.Size(56, 16);
            label_address_continue.TabIndex = 5;
            label_address_continue.Text = "continue";
            // 
            // AboutUsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ButtonFace;
            ClientSize = new System.Drawing.Size(401, 302);
            Controls.Add(label_address_continue);
            Controls.Add(panel1);
            Controls.Add(label_address);
            Controls.Add(label_dianhua);
            Controls.Add(label_youbian);
            Controls.Add(label_email);
            Controls.Add(label_wangz);
            Controls.Add(label_gongs);
            Font = new System.Drawing.Font("Times New Roman", 9F);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(409, 336);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(409, 336);
            Name = "AboutUsForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "关于我们";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_gongs;
        private System.Windows.Forms.Label label_wangz;
        private System.Windows.Forms.Label label_dianhua;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.Label label_email;
        private System.Windows.Forms.Label label_youbian;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_address_continue;
    }
}
