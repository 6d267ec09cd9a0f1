namespace cry_manage
{
    partial class viewReport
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
            this.listBox_report = new System.Windows.Forms.ListBox();
            this.label_date = new System.Windows.Forms.Label();
            this.dateTimePicker_from = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_to = new System.Windows.Forms.DateTimePicker();
            this.label_rvc = new System.Windows.Forms.Label();
            this.numericUpDown_rvc_from = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_rvc_to = new System.Windows.Forms.NumericUpDown();
            this.label_number = new System.Windows.Forms.Label();
            this.numericUpDown_number_from = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_number_to = new System.Windows.Forms.NumericUpDown();
            this.button_view = new System.Windows.Forms.Button();
            this.dataGridView_result = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rvc_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rvc_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_number_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_number_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox_report
            // 
            this.listBox_report.FormattingEnabled = true;
            this.listBox_report.ItemHeight = 15;
            this.listBox_report.Location = new System.Drawing.Point(12, 12);
            this.listBox_report.Name = "listBox_report";
            this.listBox_report.Size = new System.Drawing.Size(200, 424);
            this.listBox_report.TabIndex = 0;
            this.listBox_report.SelectedIndexChanged += new System.EventHandler(this.listBox_report_SelectedIndexChanged);
            // 
            // label_date
            // 
            this.label_date.AutoSize = true;
            this.label_date.Location = new System.Drawing.Point(230, 16);
            this.label_date.Name = "label_date";
            this.label_date.Size = new System.Drawing.Size(0, 15);
            this.label_date.TabIndex = 1;
            // 
            // dateTimePicker_from
            // 
            this.dateTimePicker_from.Location = new System.Drawing.Point(340, 12);
            this.dateTimePicker_from.Name = "dateTimePicker_from";
            this.dateTimePicker_from.Size = new System.Drawing.Size(150, 23);
            this.dateTimePicker_from.TabIndex = 2;
            // 
            // dateTimePicker_to
            // 
            this.dateTimePicker_to.Location = new System.Drawing.Point(500, 12);
            this.dateTimePicker_to.Name = "dateTimePicker_to";
            this.dateTimePicker_to.Size = new System.Drawing.Size(150, 23);
            this.dateTimePicker_to.TabIndex = 3;
            // 
            // label_rvc
            // 
            this.label_rvc.AutoSize = true;
            this.label_rvc.Location = new System.Drawing.Point(230, 48);
            this.label_rvc.Name = "label_rvc";
            this.label_rvc.Size = new System.Drawing.Size(0, 15);
            this.label_rvc.TabIndex = 4;
            // 
            // numericUpDown_rvc_from
            // 
            this.numericUpDown_rvc_from.Location = new System.Drawing.Point(340, 44);
            this.numericUpDown_rvc_from.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_rvc_from.Name = "numericUpDown_rvc_from";
            this.numericUpDown_rvc_from.Size = new System.Drawing.Size(150, 23);
            this.numericUpDown_rvc_from.TabIndex = 5;
            // 
            // numericUpDown_rvc_to
            // 
            this.numericUpDown_rvc_to.Location = new System.Drawing.Point(500, 44);
            this.numericUpDown_rvc_to.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_rvc_to.Name = "numericUpDown_rvc_to";
            this.numericUpDown_rvc_to.Size = new System.Drawing.Size(150, 23);
            this.numericUpDown_rvc_to.TabIndex = 6;
            // 
            // label_number
            // 
            this.label_number.AutoSize = true;
            this.label_number.Location = new System.Drawing.Point(230, 80);
            this.label_number.Name = "label_number";
            this.label_number.Size = new System.Drawing.Size(0, 15);
            this.label_number.TabIndex = 7;
            // 
            // numericUpDown_number_from
            // 
            this.numericUpDown_number_from.Location = new System.Drawing.Point(340, 76);
            this.numericUpDown_number_from.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_number_from.Name = "numericUpDown_number_from";
            this.numericUpDown_number_from.Size = new System.Drawing.Size(150, 23);
            this.numericUpDown_number_from.TabIndex = 8;
            // 
            // numericUpDown_number_to
            // 
            this.numericUpDown_number_to.Location = new System.Drawing.Point(500, 76);
            this.numericUpDown_number_to.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numericUpDown_number_to.Name = "numericUpDown_number_to";
            this.numericUpDown_number_to.Size = new System.Drawing.Size(150, 23);
            this.numericUpDown_number_to.TabIndex = 9;
            // 
            // button_view
            // 
            this.button_view.Location = new System.Drawing.Point(660, 72);
            this.button_view.Name = "button_view";
            this.button_view.Size = new System.Drawing.Size(90, 30);
            this.button_view.TabIndex = 10;
            this.button_view.UseVisualStyleBackColor = true;
            this.button_view.Click += new System.EventHandler(this.button_view_Click);
            // 
            // dataGridView_result
            // 
            this.dataGridView_result.AllowUserToAddRows = false;
            this.dataGridView_result.AllowUserToDeleteRows = false;
            this.dataGridView_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_result.Location = new System.Drawing.Point(230, 112);
            this.dataGridView_result.Name = "dataGridView_result";
            this.dataGridView_result.ReadOnly = true;
            this.dataGridView_result.Size = new System.Drawing.Size(520, 324);
            this.dataGridView_result.TabIndex = 11;
            // 
            // viewReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 450);
            this.Controls.Add(this.dataGridView_result);
            this.Controls.Add(this.button_view);
            this.Controls.Add(this.numericUpDown_number_to);
            this.Controls.Add(this.numericUpDown_number_from);
            this.Controls.Add(this.label_number);
            this.Controls.Add(this.numericUpDown_rvc_to);
            this.Controls.Add(this.numericUpDown_rvc_from);
            this.Controls.Add(this.label_rvc);
            this.Controls.Add(this.dateTimePicker_to);
            this.Controls.Add(this.dateTimePicker_from);
            this.Controls.Add(this.label_date);
            this.Controls.Add(this.listBox_report);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "viewReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewReport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rvc_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_rvc_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_number_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_number_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBox_report;
        private System.Windows.Forms.Label label_date;
        private System.Windows.Forms.DateTimePicker dateTimePicker_from;
        private System.Windows.Forms.DateTimePicker dateTimePicker_to;
        private System.Windows.Forms.Label label_rvc;
        private System.Windows.Forms.NumericUpDown numericUpDown_rvc_from;
        private System.Windows.Forms.NumericUpDown numericUpDown_rvc_to;
        private System.Windows.Forms.Label label_number;
        private System.Windows.Forms.NumericUpDown numericUpDown_number_from;
        private System.Windows.Forms.NumericUpDown numericUpDown_number_to;
        private System.Windows.Forms.Button button_view;
        private System.Windows.Forms.DataGridView dataGridView_result;
    }
}
