namespace WindowsFormsApp1
{
    partial class Form1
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
            this.nametb = new System.Windows.Forms.TextBox();
            this.filenametb = new System.Windows.Forms.TextBox();
            this.categorytb = new System.Windows.Forms.TextBox();
            this.descriptiontb = new System.Windows.Forms.TextBox();
            this.illustrationtb = new System.Windows.Forms.TextBox();
            this.seshlb = new System.Windows.Forms.ListBox();
            this.setlb = new System.Windows.Forms.ListBox();
            this.savebtn = new System.Windows.Forms.Button();
            this.openbtn = new System.Windows.Forms.Button();
            this.addseshbtn = new System.Windows.Forms.Button();
            this.renameseshbtn = new System.Windows.Forms.Button();
            this.addsetbtn = new System.Windows.Forms.Button();
            this.editsetbtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // nametb
            // 
            this.nametb.Location = new System.Drawing.Point(150, 20);
            this.nametb.Name = "nametb";
            this.nametb.Size = new System.Drawing.Size(300, 26);
            this.nametb.TabIndex = 0;
            // 
            // filenametb
            // 
            this.filenametb.Location = new System.Drawing.Point(150, 60);
            this.filenametb.Name = "filenametb";
            this.filenametb.Size = new System.Drawing.Size(300, 26);
            this.filenametb.TabIndex = 1;
            // 
            // categorytb
            // 
            this.categorytb.Location = new System.Drawing.Point(150, 100);
            this.categorytb.Name = "categorytb";
            this.categorytb.Size = new System.Drawing.Size(300, 26);
            this.categorytb.TabIndex = 2;
            // 
            // descriptiontb
            // 
            this.descriptiontb.Location = new System.Drawing.Point(150, 140);
            this.descriptiontb.Name = "descriptiontb";
            this.descriptiontb.Size = new System.Drawing.Size(300, 26);
            this.descriptiontb.TabIndex = 3;
            // 
            // illustrationtb
            // 
            this.illustrationtb.Location = new System.Drawing.Point(150, 180);
            this.illustrationtb.Name = "illustrationtb";
            this.illustrationtb.Size = new System.Drawing.Size(300, 26);
            this.illustrationtb.TabIndex = 4;
            // 
            // seshlb
            // 
            this.seshlb.FormattingEnabled = true;
            this.seshlb.ItemHeight = 20;
            this.seshlb.Location = new System.Drawing.Point(500, 20);
            this.seshlb.Name = "seshlb";
            this.seshlb.Size = new System.Drawing.Size(250, 204);
            this.seshlb.TabIndex = 5;
            this.seshlb.SelectedIndexChanged += new System.EventHandler(this.seshlb_SelectedIndexChanged);
            // 
            // setlb
            // 
            this.setlb.FormattingEnabled = true;
            this.setlb.ItemHeight = 20;
            this.setlb.Location = new System.Drawing.Point(780, 20);
            this.setlb.Name = "setlb";
            this.setlb.Size = new System.Drawing.Size(250, 204);
            this.setlb.TabIndex = 6;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(150, 230);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(120, 50);
            this.savebtn.TabIndex = 7;
            this.savebtn.Text = "Save";
            this.savebtn.UseVisualStyleBackColor = true;
            this.savebtn.Click += new System.EventHandler(this.savebtn_Click);
            // 
            // openbtn
            // 
            this.openbtn.Location = new System.Drawing.Point(310, 230);
            this.openbtn.Name = "openbtn";
            this.openbtn.Size = new System.Drawing.Size(120, 50);
            this.openbtn.TabIndex = 8;
            this.openbtn.Text = "Open";
            this.openbtn.UseVisualStyleBackColor = true;
            this.openbtn.Click += new System.EventHandler(this.openbtn_Click);
            // 
            // addseshbtn
            // 
            this.addseshbtn.Location = new System.Drawing.Point(500, 240);
            this.addseshbtn.Name = "addseshbtn";
            this.addseshbtn.Size = new System.Drawing.Size(120, 50);
            this.addseshbtn.TabIndex = 9;
            this.addseshbtn.Text = "Add session";
            this.addseshbtn.UseVisualStyleBackColor = true;
            this.addseshbtn.Click += new System.EventHandler(this.addseshbtn_Click);
            // 
            // renameseshbtn
            // 
            this.renameseshbtn.Location = new System.Drawing.Point(630, 240);
            this.renameseshbtn.Name = "renameseshbtn";
            this.renameseshbtn.Size = new System.Drawing.Size(120, 50);
            this.renameseshbtn.TabIndex = 10;
            this.renameseshbtn.Text = "Rename";
            this.renameseshbtn.UseVisualStyleBackColor = true;
            this.renameseshbtn.Click += new System.EventHandler(this.renameseshbtn_Click);
            // 
            // addsetbtn
            // 
            this.addsetbtn.Location = new System.Drawing.Point(780, 240);
            this.addsetbtn.Name = "addsetbtn";
            this.addsetbtn.Size = new System.Drawing.Size(120, 50);
            this.addsetbtn.TabIndex = 11;
            this.addsetbtn.Text = "Add set";
            this.addsetbtn.UseVisualStyleBackColor = true;
            this.addsetbtn.Click += new System.EventHandler(this.addsetbtn_Click);
            // 
            // editsetbtn
            // 
            this.editsetbtn.Location = new System.Drawing.Point(910, 240);
            this.editsetbtn.Name = "editsetbtn";
            this.editsetbtn.Size = new System.Drawing.Size(120, 50);
            this.editsetbtn.TabIndex = 12;
            this.editsetbtn.Text = "Edit set";
            this.editsetbtn.UseVisualStyleBackColor = true;
            this.editsetbtn.Click += new System.EventHandler(this.editsetbtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 13;
            this.label1.Text = "Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 63);
            this.label2.Name = "label2";
            this.label2.TabIndex = 14;
            this.label2.Text = "File name :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Name = "label3";
            this.label3.TabIndex = 15;
            this.label3.Text = "Category :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 143);
            this.label4.Name = "label4";
            this.label4.TabIndex = 16;
            this.label4.Text = "Description :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 183);
            this.label5.Name = "label5";
            this.label5.TabIndex = 17;
            this.label5.Text = "Illustration :";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 310);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.editsetbtn);
            this.Controls.Add(this.addsetbtn);
            this.Controls.Add(this.renameseshbtn);
            this.Controls.Add(this.addseshbtn);
            this.Controls.Add(this.openbtn);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.setlb);
            this.Controls.Add(this.seshlb);
            this.Controls.Add(this.illustrationtb);
            this.Controls.Add(this.descriptiontb);
            this.Controls.Add(this.categorytb);
            this.Controls.Add(this.filenametb);
            this.Controls.Add(this.nametb);
            this.Name = "Form1";
            this.Text = "CaliWiki";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox nametb;
        private System.Windows.Forms.TextBox filenametb;
        private System.Windows.Forms.TextBox categorytb;
        private System.Windows.Forms.TextBox descriptiontb;
        private System.Windows.Forms.TextBox illustrationtb;
        private System.Windows.Forms.ListBox seshlb;
        private System.Windows.Forms.ListBox setlb;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.Button openbtn;
        private System.Windows.Forms.Button addseshbtn;
        private System.Windows.Forms.Button renameseshbtn;
        private System.Windows.Forms.Button addsetbtn;
        private System.Windows.Forms.Button editsetbtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
    }
}
