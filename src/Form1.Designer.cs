namespace DialPlanCreator {
    partial class Form1 {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuAbout = new System.Windows.Forms.MenuItem();
            this.textCountryPrefix = new System.Windows.Forms.TextBox();
            this.textCountryCode = new System.Windows.Forms.TextBox();
            this.textAreaCode = new System.Windows.Forms.TextBox();
            this.Create = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelAreaCode = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textAreaPrefix = new System.Windows.Forms.TextBox();
            this.checkExcludeCell = new System.Windows.Forms.CheckBox();
            this.textCellCode = new System.Windows.Forms.TextBox();
            this.labelCellCode = new System.Windows.Forms.Label();
            this.checkIntPrefixRequired = new System.Windows.Forms.CheckBox();
            this.checkExcludeEmergency = new System.Windows.Forms.CheckBox();
            this.textLocalDigits = new System.Windows.Forms.TextBox();
            this.labelLocalDigits = new System.Windows.Forms.Label();
            this.checkLocalPermitted = new System.Windows.Forms.CheckBox();
            this.textIgnore = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuAbout);
            this.menuItem1.Text = "File";
            // 
            // menuAbout
            // 
            this.menuAbout.Text = "About";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // textCountryPrefix
            // 
            this.textCountryPrefix.Location = new System.Drawing.Point(3, 3);
            this.textCountryPrefix.Name = "textCountryPrefix";
            this.textCountryPrefix.Size = new System.Drawing.Size(39, 21);
            this.textCountryPrefix.TabIndex = 0;
            this.textCountryPrefix.Text = "00";
            // 
            // textCountryCode
            // 
            this.textCountryCode.Location = new System.Drawing.Point(3, 30);
            this.textCountryCode.Name = "textCountryCode";
            this.textCountryCode.Size = new System.Drawing.Size(39, 21);
            this.textCountryCode.TabIndex = 1;
            this.textCountryCode.Text = "31";
            // 
            // textAreaCode
            // 
            this.textAreaCode.Location = new System.Drawing.Point(138, 83);
            this.textAreaCode.Name = "textAreaCode";
            this.textAreaCode.Size = new System.Drawing.Size(39, 21);
            this.textAreaCode.TabIndex = 5;
            this.textAreaCode.Text = "78";
            this.textAreaCode.Visible = false;
            // 
            // Create
            // 
            this.Create.Location = new System.Drawing.Point(15, 245);
            this.Create.Name = "Create";
            this.Create.Size = new System.Drawing.Size(199, 20);
            this.Create.TabIndex = 10;
            this.Create.Text = "Create dialplan";
            this.Create.Click += new System.EventHandler(this.Create_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(48, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 28);
            this.label1.Text = "International prefix";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(48, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 30);
            this.label2.Text = "Country code";
            // 
            // labelAreaCode
            // 
            this.labelAreaCode.Location = new System.Drawing.Point(183, 84);
            this.labelAreaCode.Name = "labelAreaCode";
            this.labelAreaCode.Size = new System.Drawing.Size(45, 29);
            this.labelAreaCode.Text = "Area code";
            this.labelAreaCode.Visible = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(182, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 28);
            this.label4.Text = "Area prefix";
            // 
            // textAreaPrefix
            // 
            this.textAreaPrefix.Location = new System.Drawing.Point(137, 30);
            this.textAreaPrefix.Name = "textAreaPrefix";
            this.textAreaPrefix.Size = new System.Drawing.Size(40, 21);
            this.textAreaPrefix.TabIndex = 2;
            this.textAreaPrefix.Text = "0";
            // 
            // checkExcludeCell
            // 
            this.checkExcludeCell.Location = new System.Drawing.Point(13, 195);
            this.checkExcludeCell.Name = "checkExcludeCell";
            this.checkExcludeCell.Size = new System.Drawing.Size(199, 24);
            this.checkExcludeCell.TabIndex = 8;
            this.checkExcludeCell.Text = "Exclude cell phones in SIP";
            this.checkExcludeCell.CheckStateChanged += new System.EventHandler(this.checkExcludeCell_CheckStateChanged);
            // 
            // textCellCode
            // 
            this.textCellCode.Location = new System.Drawing.Point(18, 218);
            this.textCellCode.Name = "textCellCode";
            this.textCellCode.Size = new System.Drawing.Size(72, 21);
            this.textCellCode.TabIndex = 9;
            this.textCellCode.Text = "6";
            this.textCellCode.Visible = false;
            // 
            // labelCellCode
            // 
            this.labelCellCode.Location = new System.Drawing.Point(96, 222);
            this.labelCellCode.Name = "labelCellCode";
            this.labelCellCode.Size = new System.Drawing.Size(118, 20);
            this.labelCellCode.Text = "Cell phone codes";
            this.labelCellCode.Visible = false;
            // 
            // checkIntPrefixRequired
            // 
            this.checkIntPrefixRequired.Location = new System.Drawing.Point(13, 139);
            this.checkIntPrefixRequired.Name = "checkIntPrefixRequired";
            this.checkIntPrefixRequired.Size = new System.Drawing.Size(199, 20);
            this.checkIntPrefixRequired.TabIndex = 6;
            this.checkIntPrefixRequired.Text = "use always international prefix";
            // 
            // checkExcludeEmergency
            // 
            this.checkExcludeEmergency.Location = new System.Drawing.Point(13, 165);
            this.checkExcludeEmergency.Name = "checkExcludeEmergency";
            this.checkExcludeEmergency.Size = new System.Drawing.Size(199, 24);
            this.checkExcludeEmergency.TabIndex = 7;
            this.checkExcludeEmergency.Text = "Exclude emergency calls in SIP";
            // 
            // textLocalDigits
            // 
            this.textLocalDigits.Location = new System.Drawing.Point(0, 83);
            this.textLocalDigits.Name = "textLocalDigits";
            this.textLocalDigits.Size = new System.Drawing.Size(39, 21);
            this.textLocalDigits.TabIndex = 4;
            this.textLocalDigits.Text = "7";
            this.textLocalDigits.Visible = false;
            this.textLocalDigits.TextChanged += new System.EventHandler(this.textLocalDigits_TextChanged);
            // 
            // labelLocalDigits
            // 
            this.labelLocalDigits.Location = new System.Drawing.Point(48, 83);
            this.labelLocalDigits.Name = "labelLocalDigits";
            this.labelLocalDigits.Size = new System.Drawing.Size(84, 27);
            this.labelLocalDigits.Text = "Digits in local number";
            this.labelLocalDigits.Visible = false;
            // 
            // checkLocalPermitted
            // 
            this.checkLocalPermitted.Location = new System.Drawing.Point(3, 57);
            this.checkLocalPermitted.Name = "checkLocalPermitted";
            this.checkLocalPermitted.Size = new System.Drawing.Size(199, 20);
            this.checkLocalPermitted.TabIndex = 3;
            this.checkLocalPermitted.Text = "allow local numbers";
            this.checkLocalPermitted.CheckStateChanged += new System.EventHandler(this.checkLocalPermitted_CheckStateChanged);
            // 
            // textIgnore
            // 
            this.textIgnore.Location = new System.Drawing.Point(0, 110);
            this.textIgnore.Name = "textIgnore";
            this.textIgnore.Size = new System.Drawing.Size(39, 21);
            this.textIgnore.TabIndex = 14;
            this.textIgnore.Text = "xX";
            this.textIgnore.Visible = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(48, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 27);
            this.label3.Text = "Ignore all characters after one of those characters";
            this.label3.Visible = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textIgnore);
            this.Controls.Add(this.checkLocalPermitted);
            this.Controls.Add(this.labelLocalDigits);
            this.Controls.Add(this.textLocalDigits);
            this.Controls.Add(this.checkExcludeEmergency);
            this.Controls.Add(this.checkIntPrefixRequired);
            this.Controls.Add(this.labelCellCode);
            this.Controls.Add(this.textCellCode);
            this.Controls.Add(this.checkExcludeCell);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textAreaPrefix);
            this.Controls.Add(this.labelAreaCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Create);
            this.Controls.Add(this.textAreaCode);
            this.Controls.Add(this.textCountryCode);
            this.Controls.Add(this.textCountryPrefix);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "Dial plan creator";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textCountryPrefix;
        private System.Windows.Forms.TextBox textCountryCode;
        private System.Windows.Forms.TextBox textAreaCode;
        private System.Windows.Forms.Button Create;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelAreaCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textAreaPrefix;
        private System.Windows.Forms.CheckBox checkExcludeCell;
        private System.Windows.Forms.TextBox textCellCode;
        private System.Windows.Forms.Label labelCellCode;
        private System.Windows.Forms.CheckBox checkIntPrefixRequired;
        private System.Windows.Forms.CheckBox checkExcludeEmergency;
        private System.Windows.Forms.TextBox textLocalDigits;
        private System.Windows.Forms.Label labelLocalDigits;
        private System.Windows.Forms.CheckBox checkLocalPermitted;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuAbout;
        private System.Windows.Forms.TextBox textIgnore;
        private System.Windows.Forms.Label label3;
    }
}
