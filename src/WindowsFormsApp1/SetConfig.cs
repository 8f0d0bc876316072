using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class SetConfig : Form
    {
        public SetConfig()
        {
            InitializeComponent();
        }
        public SetConfig(string name, string rest)
        {
            InitializeComponent();
            setnametb.Text = name;
            setresttb.Text = rest;
        }

        private void svbtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(setnametb.Text) && !String.IsNullOrEmpty(setresttb.Text))
                {
                    // The name is stored before the rest is parsed, so a rest that fails
                    // conversion still leaves the new name in Form1.CurrentSetName.
                    Form1.CurrentSetName = setnametb.Text;
                    // Text that isn't a whole number in Int32 range throws here, and the empty
                    // catch keeps the dialog open.
                    Form1.CurrentSetRest = Convert.ToInt32(setresttb.Text);
                    this.Close();
                }
            }
            catch(Exception)
            {

            }
        }
    }
}
