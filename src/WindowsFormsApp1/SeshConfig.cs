/*
 * Dialog that edits a session name and hands it back through the static Form1.CurrentSeshName when
 * saved.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class SeshConfig : Form
    {
        public SeshConfig()
        {
            InitializeComponent();
        }
        public SeshConfig(string name)
        {
            InitializeComponent();
            this.seshnametb.Text = name;
        }

        private void saveseshbtn_Click(object sender, EventArgs e)
        {
            // An empty name leaves the dialog open and Form1.CurrentSeshName untouched.
            if(!String.IsNullOrEmpty(seshnametb.Text))
            {
                Form1.CurrentSeshName = seshnametb.Text;
                this.Close();
            }
        }
    }
}
