namespace fennelin
{
    partial class SlaveAddressFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fennelin.SlaveAddressFrom));
            ok = new System.Windows.Forms.Button();
            cancel = new System.Windows.Forms.Button();
            label_address = new System.Windows.Forms.Label();
            address_text = new System.Windows.Forms.TextBox();
            SuspendLayout();
            // 
            // ok
            // 
            ok.Location = new System.Drawing.Point(14, 91);
            ok.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ok.Name = "ok";
            ok.Size = new System.Drawing.Size(87, 41);
            ok.TabIndex = 0;
            ok.Text = "确定";
            ok.UseVisualStyleBackColor = true;
            ok.Click += new System.EventHandler(ok_Click);
            // 
            // cancel
            // 
            cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancel.Location = new System.Drawing.Point(191, 91);
            cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cancel.Name = "cancel";
            cancel.Size = new System.Drawing.Size(87, 41);
            cancel.TabIndex = 1;
            cancel.Text = "取消";
            cancel.UseVisualStyleBackColor = true;
            cancel.Click += new System.EventHandler(cancel_Click);
            // 
            // label_address
            // 
            label_address.AutoSize = true;
            label_address.Location = new System.Drawing.Point(12, 26);
            label_address.Name = "label_address";
            label_address.Size = new System.Drawing.Size(79, 15);
            label_address.TabIndex = 2;
            label_address.Text = "变频器地址：";
            // 
            // address_text
            // 
            address_text.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            address_text.Location = new System.Drawing.Point(141, 15);
            address_text.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            address_text.Multiline = true;
            address_text.Name = "address_text";
            address_text.Size = new System.Drawing.Size(137, 35);
            address_text.TabIndex = 3;
            address_text.Text = "5";
            // 
            // SlaveAddressFrom
            // 
            AcceptButton = ok;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(290, 150);
            Controls.Add(address_text);
            Controls.Add(label_address);
            Controls.Add(cancel);
            Controls.Add(ok);
            Font = new System.Drawing.Font("Times New Roman", 9F);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(298, 184);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(298, 184);
            Name = "SlaveAddressFrom";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "从机地址";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.Label label_address;
        private System.Windows.Forms.TextBox address_text;
    }
}
