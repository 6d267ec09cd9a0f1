namespace cry_manage
{
    partial class login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(login));
            this.text_log = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.textBox_pwd = new System.Windows.Forms.TextBox();
            this.button_login = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // text_log
            // 
            this.text_log.BackColor = System.Drawing.SystemColors.Control;
            this.text_log.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_log.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_log.Location = new System.Drawing.Point(338, 204);
            this.text_log.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.text_log.Name = "text_log";
            this.text_log.Size = new System.Drawing.Size(150, 22);
            this.text_log.TabIndex = 0;
            this.text_log.Click += new System.EventHandler(this.text_log_Click);
            this.text_log.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_log_KeyDown);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.BackgroundImage = global::cry_manage.Properties.Resources.advertisement;
            this.pictureBox3.Location = new System.Drawing.Point(12, 490);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(780, 92);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.pictureBox3_MouseEnter);
            // 
            // textBox_pwd
            // 
            this.textBox_pwd.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_pwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_pwd.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_pwd.Location = new System.Drawing.Point(338, 260);
            this.textBox_pwd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_pwd.Name = "textBox_pwd";
            this.textBox_pwd.Size = new System.Drawing.Size(150, 22);
            this.textBox_pwd.TabIndex = 22;
            this.textBox_pwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_pwd_KeyDown);
            // 
            // button_login
            // 
            this.button_login.BackColor = System.Drawing.Color.Transparent;
            this.button_login.BackgroundImage = global::cry_manage.Properties.Resources.ok;
            this.button_login.FlatAppearance.BorderSize = 0;
            this.button_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_login.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_login.Location = new System.Drawing.Point(290, 300);
            this.button_login.Name = "button_login";
            this.button_login.Size = new System.Drawing.Size(102, 36);
            this.button_login.TabIndex = 23;
            this.button_login.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_login.UseVisualStyleBackColor = false;
            this.button_login.MouseLeave += new System.EventHandler(this.button_login_MouseLeave);
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            this.button_login.MouseEnter += new System.EventHandler(this.button_login_MouseEnter);
            // 
            // button_cancel
            // 
            this.button_cancel.BackColor = System.Drawing.Color.Transparent;
            this.button_cancel.BackgroundImage = global::cry_manage.Properties.Resources.cancel;
            this.button_cancel.FlatAppearance.BorderSize = 0;
            this.button_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_cancel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_cancel.Location = new System.Drawing.Point(400, 300);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(102, 36);
            this.button_cancel.TabIndex = 24;
            this.button_cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.MouseLeave += new System.EventHandler(this.button_cancel_MouseLeave);
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            this.button_cancel.MouseEnter += new System.EventHandler(this.button_cancel_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(312, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(176, 19);
            this.label1.TabIndex = 25;
            this.label1.Text = "默认账户：999，密码：空";
            // 
            // login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::cry_manage.Properties.Resources.login_bck;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.textBox_pwd);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.text_log);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.login_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.login_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.login_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox text_log;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox textBox_pwd;
        private System.Windows.Forms.Button button_login;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label1;
    }
}
