using System;

namespace SubstitutionCipherDecryption
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.RichTextBox CipherTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox FreqTextBox;
        private System.Windows.Forms.ComboBox FreqComboBox;
        private System.Windows.Forms.CheckBox FreqAcrossSpaceCheckBox;
        private System.Windows.Forms.Button AutoAssignButton;
        private System.Windows.Forms.RichTextBox DecipherTextBox;

        private System.Windows.Forms.Label[] LetterLabels;
        private System.Windows.Forms.TextBox[] LetterTextbox;
        private System.Windows.Forms.ComboBox[] LetterCombobox;
        private System.Windows.Forms.CheckBox[] LetterLock;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CipherTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FreqTextBox = new System.Windows.Forms.RichTextBox();
            this.FreqComboBox = new System.Windows.Forms.ComboBox();
            this.FreqAcrossSpaceCheckBox = new System.Windows.Forms.CheckBox();
            this.AutoAssignButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LetterLabels = new System.Windows.Forms.Label[26];
            this.LetterTextbox = new System.Windows.Forms.TextBox[26];
            this.LetterCombobox = new System.Windows.Forms.ComboBox[26];
            this.LetterLock = new System.Windows.Forms.CheckBox[26];
            for (int i = 0; i < 26; ++i)
            {
                LetterLabels[i] = new System.Windows.Forms.Label();
                LetterTextbox[i] = new System.Windows.Forms.TextBox();
                LetterCombobox[i] = new System.Windows.Forms.ComboBox();
                LetterLock[i] = new System.Windows.Forms.CheckBox();
            }
            this.DecipherTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CipherTextBox
            // 
            this.CipherTextBox.Location = new System.Drawing.Point(13, 13);
            this.CipherTextBox.Name = "CipherTextBox";
            this.CipherTextBox.Size = new System.Drawing.Size(320, 127);
            this.CipherTextBox.TabIndex = 0;
            this.CipherTextBox.Text = "Put ciphertext here";
            this.CipherTextBox.TextChanged += new System.EventHandler(this.cipherTextChanged);
            this.CipherTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CipherTextBox_MouseClick);
            // 
            // DecipherTextBox
            // 
            this.DecipherTextBox.Location = new System.Drawing.Point(13, 147);
            this.DecipherTextBox.Name = "DecipherTextBox";
            this.DecipherTextBox.Size = new System.Drawing.Size(320, 126);
            this.DecipherTextBox.TabIndex = 3;
            this.DecipherTextBox.Text = "The deciphered text will be shown here";
            this.DecipherTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CipherTextBox_MouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FreqTextBox);
            this.groupBox1.Controls.Add(this.FreqComboBox);
            this.groupBox1.Controls.Add(this.FreqAcrossSpaceCheckBox);
            this.groupBox1.Controls.Add(this.AutoAssignButton);
            this.groupBox1.Location = new System.Drawing.Point(340, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(199, 266);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequency table";
            // 
            // FreqComboBox
            // 
            this.FreqComboBox.FormattingEnabled = true;
            this.FreqComboBox.Items.AddRange(new object[] {
            "1 letter",
            "2 letters",
            "3 letters",
            "4 letters"});
            this.FreqComboBox.Location = new System.Drawing.Point(6, 19);
            this.FreqComboBox.Name = "FreqComboBox";
            this.FreqComboBox.Size = new System.Drawing.Size(187, 21);
            this.FreqComboBox.TabIndex = 0;
            this.FreqComboBox.SelectedValueChanged += new System.EventHandler(this.FreqComboboxChanged);
            // 
            // FreqAcrossSpaceCheckBox
            // 
            this.FreqAcrossSpaceCheckBox.AutoSize = true;
            this.FreqAcrossSpaceCheckBox.Location = new System.Drawing.Point(6, 43);
            this.FreqAcrossSpaceCheckBox.Name = "FreqAcrossSpacesCheckBox";
            this.FreqAcrossSpaceCheckBox.Size = new System.Drawing.Size(150, 17);
            this.FreqAcrossSpaceCheckBox.TabIndex = 2;
            this.FreqAcrossSpaceCheckBox.Text = "Bi-/trigrams across spaces";
            this.FreqAcrossSpaceCheckBox.UseVisualStyleBackColor = true;
            this.FreqAcrossSpaceCheckBox.Checked = false;
            this.FreqAcrossSpaceCheckBox.CheckedChanged += new System.EventHandler(this.FreqAcrossSpaceCheckBox_CheckedChanged);
            // 
            // FreqTextBox
            // 
            this.FreqTextBox.Location = new System.Drawing.Point(6, 65);
            this.FreqTextBox.Name = "FreqTextBox";
            this.FreqTextBox.Size = new System.Drawing.Size(187, 170);
            this.FreqTextBox.TabIndex = 1;
            this.FreqTextBox.Text = "";
            this.FreqTextBox.WordWrap = false;
            // 
            // AutoAssignButton
            // 
            this.AutoAssignButton.Location = new System.Drawing.Point(6, 240);
            this.AutoAssignButton.Size = new System.Drawing.Size(90, 23);
            this.AutoAssignButton.Name = "AutoAssignButton";
            this.AutoAssignButton.Text = "AutoAssign";
            this.AutoAssignButton.Click += new System.EventHandler(this.AutoAssignButton_Click);
            // 
            // groupBox2
            // 
            for (int i = 0; i < 26; ++i)
            {
                this.groupBox2.Controls.Add(LetterLabels[i]);
                this.groupBox2.Controls.Add(LetterTextbox[i]);
                this.groupBox2.Controls.Add(LetterCombobox[i]);
                this.groupBox2.Controls.Add(LetterLock[i]);
            }
            this.groupBox2.Location = new System.Drawing.Point(13, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 232);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Assignments";
            for (int i = 0; i < 26; ++i)
            {
                int left = (int)(Math.Floor((i+1) / 9.0 - 0.01)) * 160 + 6; // Which column?
                int top = 23 * (i % 9) + 23; // Which row?
// 
// label(i)
// 
                this.LetterLabels[i].AutoSize = true;
                this.LetterLabels[i].Location = new System.Drawing.Point(left, top);
                this.LetterLabels[i].Name = "label"+ i;
                this.LetterLabels[i].Size = new System.Drawing.Size(20, 13);
                char c = (char)('A' + i % 26);
                this.LetterLabels[i].Text = c.ToString() + "=";
                this.LetterLabels[i].TabIndex = 81+ i;
            }
            for (int i = 0; i < 26; ++i)
            {
                int left = (int)(Math.Floor((i+1) / 9.0 - 0.01)) * 160 + 34; // Which column?
                int top = 23 * (i % 9) + 20; // Which row?
// 
// textBoxi
// 
                this.LetterTextbox[i].Location = new System.Drawing.Point(left, top); 
                this.LetterTextbox[i].Name = "textBox" + i;
                this.LetterTextbox[i].Size = new System.Drawing.Size(27, 20);
                this.LetterTextbox[i].TabIndex = 3 + i;
                this.LetterTextbox[i].TextChanged += new System.EventHandler(this.LetterTextboxChanged);
            }
            for (int i = 0; i < 26; ++i)
            {
                int left = (int)(Math.Floor((i+1) / 9.0 - 0.01)) * 160 + 63; // Which column?
                int top = 23 * (i % 9) + 20; // Which row?
// 
// comboBoxi
// 
                this.LetterCombobox[i].FormattingEnabled = true;
                this.LetterCombobox[i].Location = new System.Drawing.Point(left, top);
                this.LetterCombobox[i].Name = "comboBox" + i;
                this.LetterCombobox[i].Size = new System.Drawing.Size(30, 21);
                this.LetterCombobox[i].TabIndex = 29 + i;
                this.LetterCombobox[i].SelectedValueChanged += new System.EventHandler(this.LetterComboboxChanged);
            }
            for (int i = 0; i < 26; ++i)
            {
                int left = (int)(Math.Floor((i+1) / 9.0 - 0.01)) * 160 + 99; // Which column?
                int top = 23 * (i % 9) + 23; // Which row?
// 
// checkBoxi
// 
                this.LetterLock[i].AutoSize = true;
                this.LetterLock[i].Location = new System.Drawing.Point(left, top);
                this.LetterLock[i].Name = "checkBox" + i;
                this.LetterLock[i].Size = new System.Drawing.Size(50, 17);
                this.LetterLock[i].TabIndex = 55 + i;
                this.LetterLock[i].Text = "Lock";
                this.LetterLock[i].UseVisualStyleBackColor = true;
                this.LetterLock[i].Checked = false;
            }
// 
// Form1
// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 530);
            this.Controls.Add(this.DecipherTextBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CipherTextBox);
            this.Name = "Form1";
            this.Text = "Substitution Cipher Decryption";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
