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
                    // Text that isn't a whole number in Int32 range throws here, before either
                    // value is handed back, and the empty catch keeps the dialog open.
                    int rest = Convert.ToInt32(setresttb.Text);
                    Form1.CurrentSetName = setnametb.Text;
                    Form1.CurrentSetRest = rest;
                    this.Close();
                }
            }
            catch(Exception)
            {

            }
        }
    }
}
