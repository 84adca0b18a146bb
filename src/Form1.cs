/*
 * Builds an IP dial plan XML text from the form's fields and writes it to a fixed file on the
 * device. The checkbox handlers show or hide the inputs that depend on them. Create_Click reads
 * every field and fills the placeholders of the DialPlan resource template, plus one copy of the
 * MobileRule template for each cell code. It then asks for confirmation, overwrites the file and
 * closes the form. Any exception along that path is shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using DialPlanCreator.Properties;


namespace DialPlanCreator {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e) {

        }

        /// <summary>
        /// Cell code inputs are visible only while the exclusion box is checked; hiding them keeps
        /// their text.
        /// </summary>
        private void checkExcludeCell_CheckStateChanged(object sender, EventArgs e)
        {
            textCellCode.Visible = checkExcludeCell.Checked;
            labelCellCode.Visible = checkExcludeCell.Checked;
        }

        private void Create_Click(object sender, EventArgs e)
        {
            try
            {
                // These default to empty so that, when an option is off, their placeholders are
                // replaced by nothing.
                string cellrule = "";
                string startemergency = "";
                string endemergency = "";
                string startlocal = "";
                string endlocal = "";
                string localdigits = textLocalDigits.Text;
                string intprefix = textAreaPrefix.Text;


                if (checkExcludeCell.Checked)
                {
                    string celltext = textCellCode.Text;
                    // Splitting on comma, space or semicolon turns "6, 97" into "6", "" and "97";
                    // the length check below drops the empty piece.
                    string[] cellcodes = celltext.Split(new char[] {',',' ',';'});
                    foreach (string cs in cellcodes)
                    {
                        string c = cs.Trim();
                        if (c.Length > 0)
                        {
                            // Each code fills its own copy of MobileRule, and the copies are
                            // concatenated into cellrule for $CellPhone$.
                            string rule = Resources.MobileRule;
                            rule = rule.Replace("$AreaPrefix$", textAreaPrefix.Text);
                            rule = rule.Replace("$CountryPrefix$", textCountryPrefix.Text);
                            rule = rule.Replace("$CountryCode$", textCountryCode.Text);
                            rule = rule.Replace("$CellNumber$", c);
                            cellrule += rule;
                        }
                    }
                }

                // When emergency exclusion is off, the start and end markers become XML comment
                // delimiters, commenting out whatever the template holds between them.
                if (!checkExcludeEmergency.Checked)
                {
                    startemergency = "<!--";
                    endemergency = "-->";
                }

                // With defaults "00" and "31", $DialAreaPrefix$ becomes "0031" instead of the area
                // prefix "0".
                if (checkIntPrefixRequired.Checked)
                {
                    intprefix = textCountryPrefix.Text + textCountryCode.Text;
                }

                // The local section is commented out the same way, and $LocalDigits$ gets "1"
                // instead of the text box value.
                if (!checkLocalPermitted.Checked)
                {
                    startlocal = "<!--";
                    endlocal = "-->";
                    localdigits = "1";
                }

                // String.Replace substitutes every occurrence of a placeholder; placeholders
                // missing from the template simply cause no change.
                string text = Resources.DialPlan;
                text = text.Replace("$AreaCode$",textAreaCode.Text);
                text = text.Replace("$AreaPrefix$", textAreaPrefix.Text);
                text = text.Replace("$CountryCode$", textCountryCode.Text);
                text = text.Replace("$CountryPrefix$",textCountryPrefix.Text);
                text = text.Replace("$Ignore$", textIgnore.Text);
                text = text.Replace("$DialAreaPrefix$", intprefix);
                text = text.Replace("$CellPhone$", cellrule);
                text = text.Replace("$StartEmergency$", startemergency);
                text = text.Replace("$EndEmergency$", endemergency);
                text = text.Replace("$LocalDigits$", localdigits);
                text = text.Replace("$StartLocalDigits$", startlocal);
                text = text.Replace("$EndLocalDigits$", endlocal);
                
                // Nothing is written unless the user picks OK; Cancel leaves the form open.
                DialogResult result = MessageBox.Show("this will overwrite your current dialplan", "warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // StreamWriter truncates any existing file at this absolute path before
                    // writing.
                    using (StreamWriter writer = new StreamWriter("\\Windows\\ipdialplan.xml"))
                    {
                        writer.Write(text);
                    }
                    MessageBox.Show("you need to do a soft reset before your new dialplan is active");
                    Close();
                }

            }
            catch (Exception ex)
            {
                // Errors from the template or the file write are only reported, and the form stays
                // open for another try.
                MessageBox.Show(ex.Message);
            }
        }

        private void textLocalDigits_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Area code and local digit inputs are shown or hidden together, following the checkbox.
        /// </summary>
        private void checkLocalPermitted_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkLocalPermitted.Checked)
            {
                textAreaCode.Visible = true;
                labelAreaCode.Visible = true;
                textLocalDigits.Visible = true;
                labelLocalDigits.Visible = true;
            }
            else
            {
                textAreaCode.Visible = false;
                labelAreaCode.Visible = false;
                textLocalDigits.Visible = false;
                labelLocalDigits.Visible = false;
            }
        }


        private void menuAbout_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("This program was made by Alex Sample.\nIf you have questions: Send them to author@mail.example\nDonations happily accepted, paypal to author@mail.example\n");
        }
    }
}
