/*
 * Edits a workout program: five text boxes hold its fields, the left list shows its sessions and
 * the right list shows the sets of the selected session. Session and set names come from modal
 * SeshConfig and SetConfig dialogs through the public static fields. So each handler clears the
 * field before showing a dialog and treats a null afterwards as cancelled. The seshes list and the
 * seshlb items stay in the same order, so a list box index picks the matching Sesh. Save and Open
 * go through FileInteractor, keyed by the file name box.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;
using CaliWiki_App.CaliWikiObjects.OutObjects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        public static string location = Path.Combine(Application.StartupPath, "Programs");

        // Handed back by SeshConfig and SetConfig; left null when a dialog is closed without saving.
        public static string CurrentSeshName;
        public static string CurrentSetName;
        public static int CurrentSetRest;

        /// <summary>
        /// Kept parallel to seshlb.Items: add appends to both, rename replaces at the same index
        /// and open rebuilds both.
        /// </summary>
        private List<Sesh> seshes = new List<Sesh>();

        public Form1()
        {
            InitializeComponent();
        }

        private Sesh SelectedSesh()
        {
            // A null result means no session is selected, and each handler below checks for it
            // before acting.
            return seshlb.SelectedIndex < 0 ? null : seshes[seshlb.SelectedIndex];
        }

        private void ShowSets()
        {
            // Cleared first, so with no session selected the set list ends up empty instead of
            // showing stale sets.
            setlb.Items.Clear();
            Sesh sesh = SelectedSesh();
            if (sesh == null) return;
            foreach (Set set in sesh.Sets)
            {
                // Example: a set named Dips with rest 60 is shown as "Dips (rest 60 s)".
                setlb.Items.Add(set.Name + " (rest " + set.Rest + " s)");
            }
        }

        private void seshlb_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowSets();
        }

        private void addseshbtn_Click(object sender, EventArgs e)
        {
            CurrentSeshName = null;
            new SeshConfig().ShowDialog();
            if (CurrentSeshName == null) return;
            seshes.Add(new Sesh(new Set[0], CurrentSeshName));
            seshlb.Items.Add(CurrentSeshName);
            // Selecting the new row raises SelectedIndexChanged, which shows its empty set list
            // and makes it the target of Add set.
            seshlb.SelectedIndex = seshlb.Items.Count - 1;
        }

        private void renameseshbtn_Click(object sender, EventArgs e)
        {
            Sesh sesh = SelectedSesh();
            if (sesh == null) return;
            CurrentSeshName = null;
            new SeshConfig(sesh.Name).ShowDialog();
            if (CurrentSeshName == null) return;
            sesh.Name = CurrentSeshName;
            seshlb.Items[seshlb.SelectedIndex] = CurrentSeshName;
        }

        private void addsetbtn_Click(object sender, EventArgs e)
        {
            Sesh sesh = SelectedSesh();
            if (sesh == null) return;
            CurrentSetName = null;
            new SetConfig().ShowDialog();
            if (CurrentSetName == null) return;
            // Sets is an array, so appending builds a new array with the new set, which starts
            // with no exercises, at the end.
            sesh.Sets = sesh.Sets.Concat(new[] { new Set(CurrentSetName, new Exercice[0], CurrentSetRest) }).ToArray();
            ShowSets();
        }

        private void editsetbtn_Click(object sender, EventArgs e)
        {
            Sesh sesh = SelectedSesh();
            if (sesh == null || setlb.SelectedIndex < 0) return;
            Set set = sesh.Sets[setlb.SelectedIndex];
            CurrentSetName = null;
            new SetConfig(set.Name, set.Rest.ToString()).ShowDialog();
            if (CurrentSetName == null) return;
            set.Name = CurrentSetName;
            // CurrentSetRest is read only after a non-null name shows that the dialog was saved.
            set.Rest = CurrentSetRest;
            ShowSets();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            FileInteractor.SaveProgram(new CaliProgram(nametb.Text, filenametb.Text, seshes.ToArray(),
                categorytb.Text, descriptiontb.Text, illustrationtb.Text));
        }

        private void openbtn_Click(object sender, EventArgs e)
        {
            // Per the tests, a missing file or a file that holds something other than a program
            // gives null.
            CaliProgram program = FileInteractor.LoadProgram(filenametb.Text);
            if (program == null)
            {
                MessageBox.Show("No program file \"" + filenametb.Text + "\" in " + FileInteractor.location);
                return;
            }
            nametb.Text = program.Name;
            filenametb.Text = program.FileName;
            categorytb.Text = program.Category;
            descriptiontb.Text = program.Descreption;
            illustrationtb.Text = program.Illustration;
            // The loaded sets keep their exercises, so a later Save writes them back.
            seshes = program.Seshes.ToList();
            seshlb.Items.Clear();
            foreach (Sesh sesh in seshes)
            {
                seshlb.Items.Add(sesh.Name);
            }
            // Clearing the items left no session selected, so this empties the set list.
            ShowSets();
        }
    }
}
