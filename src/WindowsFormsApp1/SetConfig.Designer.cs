namespace WindowsFormsApp1
{
    partial class SetConfig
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
            this.svbtn = new System.Windows.Forms.Button();
            this.setnametb = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.setresttb = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // svbtn
            // 
            this.svbtn.Location = new System.Drawing.Point(116, 292);
            this.svbtn.Name = "svbtn";
            this.svbtn.Size = new System.Drawing.Size(157, 97);
            this.svbtn.TabIndex = 0;
            this.svbtn.Text = "Save!";
            this.svbtn.UseVisualStyleBackColor = true;
            this.svbtn.Click += new System.EventHandler(this.svbtn_Click);
            // 
            // setnametb
            // 
            this.setnametb.Location = new System.Drawing.Point(76, 90);
            this.setnametb.Name = "setnametb";
            this.setnametb.Size = new System.Drawing.Size(271, 26);
            this.setnametb.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(76, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Name :";
            // 
            // setresttb
            // 
            this.setresttb.Location = new System.Drawing.Point(80, 187);
            this.setresttb.Name = "setresttb";
            this.setresttb.Size = new System.Drawing.Size(271, 26);
            this.setresttb.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(80, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Rest (sec) :";
            // 
            // SetConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 450);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.setresttb);
            this.Controls.Add(this.setnametb);
            this.Controls.Add(this.svbtn);
            this.Name = "SetConfig";
            this.Text = "SetConfig";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button svbtn;
        private System.Windows.Forms.TextBox setnametb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox setresttb;
        private System.Windows.Forms.Label label2;
    }
}
