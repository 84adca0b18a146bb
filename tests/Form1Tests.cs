/*
 * Tests Form1 with xUnit. Each test sets the form's controls by name, clicks its button or menu
 * item, and then checks the message boxes it showed and the dial plan XML it wrote. Every test
 * gets its own shown form and a random temporary folder, and the constructor makes that folder the
 * current directory. Dispose closes the form, restores the old directory and deletes the folder.
 * Answer closes modal boxes from a timer while the click blocks, and Plan parses the written file
 * so tests can check it with XPath.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace DialPlanCreator.Tests {
    public class Form1Tests : IDisposable {
        const string PlanFile = "\\Windows\\ipdialplan.xml";
        readonly string oldFolder = Directory.GetCurrentDirectory();
        readonly string scratch = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own form and scratch
        /// folder.
        /// </summary>
        readonly Form1 form = new Form1();

        public Form1Tests() {
            Directory.CreateDirectory(scratch);
            Directory.SetCurrentDirectory(scratch);
            // Showing the form makes Visible true at the start, so a later false can only come
            // from the form closing.
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
            // The old directory is restored first, so the scratch folder is no longer the current
            // directory when it is deleted.
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(scratch, true);
        }

        /// <summary>
        /// Only the form's direct child controls are searched by Name; a control of another type
        /// throws InvalidCastException.
        /// </summary>
        T Get<T>(string name) where T : Control {
            return (T)form.Controls[name];
        }

        // Runs click, answers the first message box it opens with first and any later one with OK,
        // and returns their texts (Mono's message box keeps its text in msgbox_text).
        static List<string> Answer(Action click, DialogResult first) {
            List<Form> boxes = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate {
                // The open forms are copied into a list first, because closing a box changes
                // Application.OpenForms while the loop runs.
                foreach (Form box in new ArrayList(Application.OpenForms)) {
                    // A box already answered can stay open until a later tick, so each box is
                    // answered only once.
                    if (box.Modal && !boxes.Contains(box)) {
                        box.DialogResult = boxes.Count == 0 ? first : DialogResult.OK;
                        boxes.Add(box);
                    }
                }
            };
            timer.Start();
            // The click blocks while each box runs its own message loop, and the timer keeps
            // ticking inside that loop.
            click();
            timer.Stop();
            return boxes.ConvertAll(box => (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
        }

        List<string> Create(DialogResult first) {
            return Answer(Get<Button>("Create").PerformClick, first);
        }

        static XmlDocument Plan() {
            XmlDocument plan = new XmlDocument();
            plan.LoadXml(File.ReadAllText(PlanFile));
            return plan;
        }

        [Fact]
        public void CreateOkWritesTheFieldsAsksForASoftResetAndCloses() {
            Get<TextBox>("textCountryCode").Text = "44";
            Get<TextBox>("textAreaPrefix").Text = "9";
            Get<TextBox>("textIgnore").Text = "#";

            List<string> texts = Create(DialogResult.OK);

            // The first box warns about overwriting; answering it with OK leads to the soft reset
            // notice.
            Assert.Equal(new[] { "this will overwrite your current dialplan", "you need to do a soft reset before your new dialplan is active" }, texts);
            // No dollar-delimited word may be left in the file, so every such token must have been
            // replaced.
            Assert.DoesNotMatch(@"\$[A-Za-z]+\$", File.ReadAllText(PlanFile));
            XmlDocument plan = Plan();
            Assert.Equal("#", plan.SelectSingleNode("/dialplan/ignore/@after").Value);
            // Country code 44 becomes the international prefix 0044 in a rule pattern.
            Assert.NotNull(plan.SelectSingleNode("//rule[@pattern='^(0044[0-9]+)$']"));
            Assert.Equal("9$1", plan.SelectSingleNode("//rule[@pattern='^9([0-9]+)$']/@dial").Value);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CreateCancelWritesNothingAndTheFormStays() {
            // Cancel at the first box stops the form before any second message.
            Assert.Single(Create(DialogResult.Cancel));
            Assert.False(File.Exists(PlanFile));
            Assert.True(form.Visible);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheFourCheckBoxesSwitchTheirRules(bool check) {
            foreach (string box in new[] { "checkExcludeCell", "checkExcludeEmergency", "checkLocalPermitted", "checkIntPrefixRequired" }) {
                Get<CheckBox>(box).Checked = check;
            }
            // The cell codes are given as a comma-separated list; codes 6 and 7 each yield a local
            // and an international pattern.
            Get<TextBox>("textCellCode").Text = "6, 7";

            Create(DialogResult.OK);

            XmlDocument plan = Plan();
            List<string> offSip = new List<string>();
            foreach (XmlNode pattern in plan.SelectNodes("//rule[@sip='no']/@pattern")) {
                offSip.Add(pattern.Value);
            }
            string text = File.ReadAllText(PlanFile);
            if (check) {
                // With the form's other fields at their defaults, code 6 yields ^(06[0-9]+)$ and
                // ^(00316[0-9]+)$.
                Assert.Equal(new[] { "^(112|911)$", "^(06[0-9]+)$", "^(00316[0-9]+)$", "^(07[0-9]+)$", "^(00317[0-9]+)$" }, offSip);
                Assert.Equal("003178$1", plan.SelectSingleNode("//rule[@pattern='^([0-9]{7})$']/@dial").Value);
                Assert.Equal("0031$1", plan.SelectSingleNode("//rule[@pattern='^0([0-9]+)$']/@dial").Value);
            } else {
                Assert.Empty(offSip);
                // Unchecked rules stay in the file, but only inside XML comments.
                Assert.Contains("<!--<rule pattern=\"^(112|911)$\" dial=\"$1\" sip=\"no\"/>-->", text);
                Assert.Contains("<!--<rule pattern=\"^([0-9]{1})$\" dial=\"078$1\"/>-->", text);
                Assert.Equal("0$1", plan.SelectSingleNode("//rule[@pattern='^0([0-9]+)$']/@dial").Value);
            }
        }

        [Fact]
        public void AFailedWriteIsShownAndTheFormStays() {
            // A directory now sits at the plan path, so writing the file fails.
            Directory.CreateDirectory(PlanFile);

            List<string> texts = Create(DialogResult.OK);

            Assert.Equal(2, texts.Count);
            // The second message names the failed path.
            Assert.Contains(PlanFile, texts[1]);
            Assert.True(form.Visible);
        }

        [Fact]
        public void TheTwoCheckBoxesShowAndHideTheirFields() {
            // Mono raises CheckStateChanged, as a click does, only when CheckState is set.
            foreach (CheckState state in new[] { CheckState.Checked, CheckState.Unchecked }) {
                Get<CheckBox>("checkExcludeCell").CheckState = state;
                Get<CheckBox>("checkLocalPermitted").CheckState = state;
                bool check = state == CheckState.Checked;
                // Each of these fields and labels should be visible exactly when its box is
                // checked.
                foreach (string field in new[] { "textCellCode", "labelCellCode", "textAreaCode", "labelAreaCode", "textLocalDigits", "labelLocalDigits" }) {
                    Assert.Equal(check, Get<Control>(field).Visible);
                }
            }
        }

        [Fact]
        public void FileAboutShowsItsMessage() {
            // The About command is the first item of the first menu.
            List<string> texts = Answer(form.Menu.MenuItems[0].MenuItems[0].PerformClick, DialogResult.OK);

            Assert.StartsWith("This program was made by", Assert.Single(texts));
        }
    }
}
