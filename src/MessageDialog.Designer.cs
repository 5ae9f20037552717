namespace Mirevik
{
    partial class MessageDialog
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

        private void InitializeComponent()
        {
            this.logo = new System.Windows.Forms.PictureBox();
            this.Button2 = new System.Windows.Forms.PictureBox();
            this.Button1 = new System.Windows.Forms.PictureBox();
            this.inputbox = new System.Windows.Forms.TextBox();
            this.Content = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button1)).BeginInit();
            this.SuspendLayout();
            // 
            // logo
            // 
            this.logo.Image = Properties.Resources.warningyr_48;
            this.logo.Location = new System.Drawing.Point(12, 12);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(61, 56);
            this.logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.logo.TabIndex = 7;
            this.logo.TabStop = false;
            // 
            // Button2
            // 
            this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button2.Image = Properties.Resources.cancelo_48;
            this.Button2.Location = new System.Drawing.Point(211, 83);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(49, 49);
            this.Button2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Button2.TabIndex = 6;
            this.Button2.TabStop = false;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Button1.Image = Properties.Resources.Oki_48;
            this.Button1.Location = new System.Drawing.Point(266, 83);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(49, 49);
            this.Button1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Button1.TabIndex = 5;
            this.Button1.TabStop = false;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // inputbox
            // 
            this.inputbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.inputbox.BackColor = System.Drawing.Color.Coral;
            this.inputbox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.inputbox.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inputbox.Location = new System.Drawing.Point(79, 59);
            this.inputbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.inputbox.Name = "inputbox";
            this.inputbox.Size = new System.Drawing.Size(236, 19);
            this.inputbox.TabIndex = 10;
            this.inputbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputbox_KeyPress);
            // 
            // Content
            // 
            this.Content.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Content.AutoSize = true;
            this.Content.Font = new System.Drawing.Font("Calibri", 10.25F);
            this.Content.Location = new System.Drawing.Point(80, 20);
            this.Content.MaximumSize = new System.Drawing.Size(400, 500);
            this.Content.MinimumSize = new System.Drawing.Size(220, 30);
            this.Content.Name = "Content";
            this.Content.Size = new System.Drawing.Size(220, 30);
            this.Content.TabIndex = 11;
            // 
            // MessageDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ClientSize = new System.Drawing.Size(314, 127);
            this.Controls.Add(this.Content);
            this.Controls.Add(this.inputbox);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "MessageDialog";
            this.Text = "mybox";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MessageDialog_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Button1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.PictureBox Button2;
        private System.Windows.Forms.PictureBox Button1;
        private System.Windows.Forms.TextBox inputbox;
        private System.Windows.Forms.Label Content;
    }
}
