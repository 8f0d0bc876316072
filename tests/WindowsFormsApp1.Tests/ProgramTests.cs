/*
 * Tests the program file round trip and the two config dialogs, and drives Form1 through its
 * buttons as a user would. A modal dialog blocks the clicking test, so Answer arms a timer before
 * the click, and its tick runs inside the dialog's modal loop. Dialog results are read through
 * Form1's static fields and the answered field. Files go to a Programs folder under the test
 * output directory. Parallel runs are disabled because the tests share these statics and that
 * folder.
 */
using CaliWiki_App.CaliWikiObjects.BaseObjects;
using CaliWiki_App.CaliWikiObjects.OutObjects;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// The dialog the last Answer handled, or null until one appeared.
        /// </summary>
        private static Form answered;

        public ProgramTests()
        {
            // Runs before each test, so every test reads and writes the same folder.
            FileInteractor.location = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Programs");
        }

        private static Control Find(Form form, string name)
        {
            // Single throws unless exactly one control with that name exists anywhere in the
            // form's control tree.
            return form.Controls.Find(name, true).Single();
        }

        private static void Click(Form form, string name)
        {
            ((Button)Find(form, name)).PerformClick();
        }

        // Answers the next modal dialog as a user would: types each box's text, presses its
        // button, and closes it with its close box when it is still open.
        private static void Answer(params string[] boxAndText)
        {
            answered = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires while ShowDialog
            // pumps messages for the dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Disposed on the first tick that finds a dialog, so each Answer handles exactly
                // one dialog.
                timer.Dispose();
                answered = dialog;
                // Arguments come in pairs of control name and text, for example ("setnametb",
                // "Dips", "setresttb", "60").
                for (int i = 0; i < boxAndText.Length; i += 2)
                {
                    Find(dialog, boxAndText[i]).Text = boxAndText[i + 1];
                }
                // Expects exactly one button on the dialog, its save button.
                dialog.Controls.OfType<Button>().Single().PerformClick();
                // A dialog that refused its input stays visible; closing it ends ShowDialog with
                // the result field still null.
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
        }

        private static string[] Items(Form form, string listBox)
        {
            return ((ListBox)Find(form, listBox)).Items.Cast<string>().ToArray();
        }

        private static Form1 OpenForm1()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        private static Exercice[] Exercices(int count)
        {
            // Exercice i gets i reps and a rest of 30, so Exercices(3) gives reps 1, 2 and 3.
            return Enumerable.Range(1, count).Select(i => new Exercice(Exercice.ExerciceType.Rep,
                "Exo" + i, "", 0, i, 30, "")).ToArray();
        }

        [Fact]
        public void SavedProgramLoadsBackWithAllItsExercices()
        {
            Sesh push = new Sesh(new[] { new Set("A", Exercices(3), 60), new Set("B", Exercices(4), 90) }, "Push");
            Sesh pull = new Sesh(new[] { new Set("C", Exercices(5), 120) }, "Pull");
            FileInteractor.SaveProgram(new CaliProgram("Start", "roundtrip", new[] { push, pull }, "Cat", "Desc", "img"));

            CaliProgram loaded = FileInteractor.LoadProgram("roundtrip");

            // 3 + 4 + 5 exercises across the three sets make 12.
            Assert.Equal(12, loaded.ExercicesCount);
            Assert.Equal(new[] { "Push", "Pull" }, loaded.Seshes.Select(s => s.Name));
            Assert.Equal(new[] { 60, 90 }, loaded.Seshes[0].Sets.Select(s => s.Rest));
            Exercice last = loaded.Seshes[1].Sets[0].Exercices[4];
            Assert.Equal(Exercice.ExerciceType.Rep, last.Type);
            Assert.Equal(5, last.Reps);
            Assert.Equal(30, last.Rest);
        }

        [Fact]
        public void LoadProgramRefusesWhatIsNotAProgram()
        {
            Assert.Null(FileInteractor.LoadProgram("absent"));

            using (FileStream stream = File.Create(FileInteractor.GetFilePath(FileInteractor.location, "text")))
                new BinaryFormatter().Serialize(stream, "just text");
            // A file holding a serialized string loads as null instead of throwing.
            Assert.Null(FileInteractor.LoadProgram("text"));

            using (FileStream stream = File.Create(FileInteractor.GetFilePath(FileInteractor.location, "version")))
                new BinaryFormatter().Serialize(stream, new Version(1, 0));
            // A serialized Version is expected to throw, unlike the string above.
            Assert.Throws<SerializationException>(() => FileInteractor.LoadProgram("version"));
            // Saving a real program under the same name replaces that file, which then loads
            // normally.
            FileInteractor.SaveProgram(new CaliProgram("Start", "version", new Sesh[0], "Cat", "Desc", "img"));
            Assert.Equal("Start", FileInteractor.LoadProgram("version").Name);
        }

        [Fact]
        public void SeshConfigHandsBackOnlyANonEmptyName()
        {
            Form1.CurrentSeshName = null;
            SeshConfig dialog = new SeshConfig();
            dialog.Show();

            // With the name box empty, the dialog stays open and hands nothing back.
            Click(dialog, "saveseshbtn");
            Assert.True(dialog.Visible);
            Assert.Null(Form1.CurrentSeshName);

            Find(dialog, "seshnametb").Text = "Legs";
            Click(dialog, "saveseshbtn");
            Assert.False(dialog.Visible);
            Assert.Equal("Legs", Form1.CurrentSeshName);
        }

        [Theory]
        [InlineData("", "60")]
        [InlineData("Dips", "")]
        [InlineData("Dips", "abc")]
        public void SetConfigStaysOpenWithoutANameAndAWholeRest(string name, string rest)
        {
            Form1.CurrentSetName = null;
            SetConfig dialog = new SetConfig(name, rest);
            dialog.Show();

            Click(dialog, "svbtn");

            Assert.True(dialog.Visible);
            Assert.Null(Form1.CurrentSetName);
            dialog.Close();
        }

        [Fact]
        public void SetConfigHandsBackNameAndRest()
        {
            Form1.CurrentSetName = null;
            SetConfig dialog = new SetConfig("Dips", "75");
            dialog.Show();

            Click(dialog, "svbtn");

            Assert.False(dialog.Visible);
            Assert.Equal("Dips", Form1.CurrentSetName);
            Assert.Equal(75, Form1.CurrentSetRest);
        }

        [Fact]
        public void Form1AddsAndRenamesSessions()
        {
            Form1 form = OpenForm1();
            Answer("seshnametb", "Push");
            Click(form, "addseshbtn");
            Answer("seshnametb", "Pull");
            Click(form, "addseshbtn");
            Answer("seshnametb", "Legs");
            Click(form, "renameseshbtn");
            // No boxes are filled, so the save is refused and the dialog is closed by its close
            // box, and nothing is added.
            Answer();
            Click(form, "addseshbtn");

            Assert.IsType<SeshConfig>(answered);
            // Adding Pull left it selected, so the rename turned Pull into Legs.
            Assert.Equal(new[] { "Push", "Legs" }, Items(form, "seshlb"));
            form.Close();
        }

        [Fact]
        public void Form1EditsSetsKeepsThemOnAFailedRestThenSavesAndOpensThem()
        {
            Form1 form = OpenForm1();
            Find(form, "filenametb").Text = "edited";
            Answer("seshnametb", "Push");
            Click(form, "addseshbtn");
            Answer("setnametb", "Dips", "setresttb", "60");
            Click(form, "addsetbtn");
            ((ListBox)Find(form, "setlb")).SelectedIndex = 0;
            Answer("setnametb", "Ring dips", "setresttb", "90");
            Click(form, "editsetbtn");
            // The rest "abc" is refused, so no Squats set is added.
            Answer("setnametb", "Squats", "setresttb", "abc");
            Click(form, "addsetbtn");
            ((ListBox)Find(form, "setlb")).SelectedIndex = 0;
            Answer("setnametb", "Squats", "setresttb", "abc");
            // This refused edit leaves the set as Ring dips with rest 90.
            Click(form, "editsetbtn");
            Click(form, "savebtn");
            form.Close();

            form = OpenForm1();
            Find(form, "filenametb").Text = "edited";
            Click(form, "openbtn");
            ((ListBox)Find(form, "seshlb")).SelectedIndex = 0;

            Assert.Equal(new[] { "Push" }, Items(form, "seshlb"));
            Assert.Equal(new[] { "Ring dips (rest 90 s)" }, Items(form, "setlb"));
            form.Close();
        }

        [Fact]
        public void Form1OpenKeepsExercicesForTheNextSave()
        {
            Sesh sesh = new Sesh(new[] { new Set("A", Exercices(3), 60) }, "Push");
            FileInteractor.SaveProgram(new CaliProgram("Start", "kept", new[] { sesh }, "Cat", "Desc", "img"));
            Form1 form = OpenForm1();
            Find(form, "filenametb").Text = "kept";
            Click(form, "openbtn");
            Find(form, "nametb").Text = "Renamed";
            Click(form, "savebtn");
            form.Close();

            CaliProgram loaded = FileInteractor.LoadProgram("kept");
            Assert.Equal("Renamed", loaded.Name);
            // The three exercises survive an open and save made through the form.
            Assert.Equal(3, loaded.ExercicesCount);
        }

        [Fact]
        public void Form1SaysSoWhenTheFileIsNotThere()
        {
            Form1 form = OpenForm1();
            Answer("seshnametb", "Push");
            Click(form, "addseshbtn");
            Find(form, "filenametb").Text = "nothing here";
            Answer();
            Click(form, "openbtn");

            // Open on a missing file shows a dialog other than SeshConfig and changes neither the
            // session list nor the file name box.
            Assert.NotNull(answered);
            Assert.IsNotType<SeshConfig>(answered);
            Assert.Equal(new[] { "Push" }, Items(form, "seshlb"));
            Assert.Equal("nothing here", Find(form, "filenametb").Text);
            form.Close();
        }
    }
}
