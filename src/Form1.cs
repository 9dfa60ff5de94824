/*
 * Provides the logic behind a form for solving simple substitution ciphers, by hand or
 * automatically. substitutionArray maps each cipher letter A to Z to a lowercase plain letter or
 * '_', and letterAssigned marks which plain letters are in use; every path rewrites the first and
 * then rebuilds the second from it. Editing the cipher text re-deciphers it and refreshes the
 * frequency listing. Typing or picking a letter runs LetterTextboxChanged, which validates it,
 * sets the Lock box and rebuilds the dependent views. AutoAssign tries up to 10000 orderings of
 * the ten most common English letters against the cipher's letter ranks, scores each by common
 * bigrams and trigrams, and replays the best one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SubstitutionCipherDecryption
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Finds a letter mapping by search: each trial gives the ten most frequent unlocked cipher
        /// letters a reordering of the ten most frequent English letters. It scores the trial with
        /// the cipher's top bigrams and trigrams, then rebuilds the best trial and pushes it into
        /// the form.
        /// </summary>
        void AutoAssignButton_Click(object sender, EventArgs e)
        {
            // Calculate frequencies
            DataTable MonoLetterCipherFreqTable = calculateLetterFrequencies(CipherTextBox.Text, 1);
            DataTable BiLetterCipherFreqTable = calculateLetterFrequencies(CipherTextBox.Text, 2);
            DataTable TriLetterCipherFreqTable = calculateLetterFrequencies(CipherTextBox.Text, 3);

            // Both lists run from most to least frequent, so index j1 is a cipher rank and per[m1]
            // picks an English rank.
            DataRow[] MonoLetterCipherFreqRows = MonoLetterCipherFreqTable.Select("", "FREQ DESC");
            DataRow[] MonoLetterFreqRows = MonoLetterFreqTable.Select("", "FREQ DESC");
            DataRow[] BiLetterCipherFreqRows = BiLetterCipherFreqTable.Select("", "FREQ DESC");
            DataRow[] TriLetterCipherFreqRows = TriLetterCipherFreqTable.Select("", "FREQ DESC");

            // j1 walks cipher rows; m1 walks permutation slots, and the two advance apart when
            // letters are locked or taken.
            int m1 = 0, j1 = 0;
            double maxStringScore = 0;
            int bestI = 0;
            double stringScore = 0;

            int maxPermutationSize = 10;
            // 10! is 3628800, so the cap of 10000 binds; since 10000 is below 10*9*8*7*6 = 30240,
            // only the first five slots of each permutation vary and the last five keep ascending
            // order.
            int restPermutations = Factorial(maxPermutationSize);

            for (int i = 0; i < Math.Min(restPermutations, 10000); ++i)
            {
                // Clear assignements (but maintain locked assignments)
                for (int j = 0; j < 26; ++j)
                {
                    // Unlocked entries are reset, so letterAssigned afterwards marks only the
                    // letters of entries that survive the clear.
                    if (!LetterLock[j].Checked)
                        substitutionArray[j] = '_';
                    updateLetterAssigned();
                }

                // Trial i always yields the same ordering, which lets the winner be rebuilt later
                // from bestI alone.
                int[] per = permutation(i, maxPermutationSize);
                j1 = 0; m1 = 0;

                // Letter assignments
                while (j1 < MonoLetterCipherFreqRows.Length && m1 < maxPermutationSize)
                {
                    DataRow c = MonoLetterCipherFreqRows[j1];
                    // Gram strings come from calculateLetterFrequencies, which always builds them
                    // from uppercase A-Z, so subtracting 'A' gives 0 for A through 25 for Z.
                    int j = c["gram"].ToString().ToCharArray()[0] - 'A'; // Cipher character (0-A to 25-Z)
                    int p = per[m1]; // Index for percentages in table
                    
                    // Check if assignment should be locked
                    if (LetterLock[j].Checked)
                    {
                        // A locked cipher letter keeps its mapping and consumes no permutation
                        // slot.
                        ++j1; continue; // Move to next letter.
                    }

                    // MonoLetterFreqRows holds 26 rows, so every p below 10 is in range.
                    char ci = ((string)MonoLetterFreqRows[p]["gram"]).ToCharArray()[0]; // Character to assign

                    // Assign ci to j unless, it's already taken.
                    while (LetterIsUsed(ci) && m1 + 1 < maxPermutationSize)
                    {
                        // letterAssigned is not refreshed inside this loop, so only letters held
                        // by kept entries are skipped here; distinct slots keep the new letters
                        // distinct from each other. If the last slot is reached and still taken,
                        // the cipher letter stays '_'.
                        m1++; p = per[m1];
                        ci = ((string)MonoLetterFreqRows[p]["gram"]).ToCharArray()[0];
                    }

                    // Assign j to c.
                    if (!LetterIsUsed(ci))
                        substitutionArray[j] = ci.ToString().ToLower().ToCharArray()[0];
					
                    // Move to next letter
                    ++m1; ++j1;
                }

                // Micro score calculation

                stringScore = 0;

                // Bigram scoring
                // 20 most frequent biletters using this permutation
                for (int kb = 0; kb < Math.Min(BiLetterCipherFreqRows.Length, 20); ++kb)
                {
                    // Substitute using this permutation
                    DataRow c = BiLetterCipherFreqRows[kb];
                    // Unmapped letters become '_', so a gram touching one never matches the list.
                    string cs = substituteLetters((string)c["gram"]).ToUpper();
                    int ki = 0;
                    foreach (string ns in Bigrams)
                    {
                        ++ki;
                        if (String.Equals(cs, ns))
                        {
                            // Earlier list entries weigh more: a match on "TH" (ki = 1) adds 1/6,
                            // about 0.167, while "HI" (ki = 26) adds 1/31, about 0.032.
                            stringScore += 1.0 / (5.0 + ki);
                            break;
                        }
                    }
                }

                // Trigram scoring
                // 20 most frequent triletters using this permutation
                for (int kb = 0; kb < Math.Min(TriLetterCipherFreqRows.Length, 20); ++kb)
                {
                    // Substitute using this permutation
                    DataRow c = TriLetterCipherFreqRows[kb];
                    string cs = substituteLetters((string)c["gram"]).ToUpper();
                    int ki = 0;
                    foreach (string ns in Trigrams)
                    {
                        ++ki;
                        if (String.Equals(cs, ns)) {
                            stringScore += 1.0 / (5.0 + ki);
                            break;
                        }
                    }
                }

                // Strictly greater means ties keep the earlier trial, and if nothing scores, bestI
                // stays 0, the identity ordering.
                if (stringScore > maxStringScore)
                {
                    maxStringScore = stringScore;
                    bestI = i;
                }
            }

            // Best permutation
            int[] p2 = permutation(bestI, maxPermutationSize);
            // Replays the winning trial with the same steps as the search loop, so the result
            // matches what was scored.
            j1 = 0; m1 = 0;

			// Clear assignements (but maintain locked assignments)
			for (int j = 0; j < 26; ++j)
			{
				// Same clear as in the search loop, leaving only the kept entries for the rebuild.
				if (!LetterLock[j].Checked)
					substitutionArray[j] = '_';
				updateLetterAssigned();
			}
			
			// Let's do it again
			while (j1 < MonoLetterCipherFreqRows.Length && m1 < maxPermutationSize)
			{
				DataRow c = MonoLetterCipherFreqRows[j1];
				int j = c["gram"].ToString().ToCharArray()[0] - 'A'; // Cipher character (0-A to 25-Z)
				int p = p2[m1]; // Index for percentages in table
				
				// Check if assignment should be locked
				if (LetterLock[j].Checked)
				{
					++j1; continue; // Move to next letter.
				}

				char ci = ((string)MonoLetterFreqRows[p]["gram"]).ToCharArray()[0]; // Character to assign

				// Assign ci to j unless, it's already taken.
				while (LetterIsUsed(ci) && m1 + 1 < maxPermutationSize)
				{
					m1++; p = p2[m1];
					ci = ((string)MonoLetterFreqRows[p]["gram"]).ToCharArray()[0];
				}

				// Assign j to c.
				if (!LetterIsUsed(ci))
					substitutionArray[j] = ci.ToString().ToLower().ToCharArray()[0];
					
				// Move to next letter
				++m1; ++j1;
			}
			
			// update assignments
			updateLetterAssigned();
			// Refreshes the display before the text boxes change, since writing the boxes fires
			// their own handlers.
			updateDecipherText();

			// Update assignment table
			for (int j = 0; j < 26; ++j)
			{
				// A write that changes a box's text raises LetterTextboxChanged for it; that
				// handler checks Lock for an accepted letter and clears the box and unchecks Lock
				// for '_'.
				LetterTextbox[j].Text = substitutionArray[j].ToString();
			}
            return;
        }
        #region ClassMethodsAndStuff
        /// <summary>
        /// Last cipher text processed by cipherTextChanged; a raised event with the same text skips
        /// the rework.
        /// </summary>
        string oldCipherText = "";
        /// <summary>
        /// Indexed by cipher letter (0 = A); each entry is a lowercase plain letter or '_' when
        /// unassigned.
        /// </summary>
        char[] substitutionArray = new char[26];
        /// <summary>
        /// Indexed by plain letter (0 = a); true when some entry of substitutionArray holds it.
        /// Rebuilt by updateLetterAssigned.
        /// </summary>
        bool[] letterAssigned = new bool[26];
        DataTable MonoLetterFreqTable = new DataTable();
        DataTable BiLetterFreqTable = new DataTable();
        DataTable TriLetterFreqTable = new DataTable();
        /// <summary>
        /// Fractions for the letters A to Z in order; the constructor stores them times 100 as
        /// percentages.
        /// </summary>
        double[] frequencyTableMono = new double[]{
			0.08167,
			0.01492,
			0.02782,
			0.04253,
			0.12702,
			0.02228,
			0.02015,
			0.06094,
			0.06966,
			0.00153,
			0.00772,
			0.04025,
			0.02406,
			0.06749,
			0.07507,
			0.01929,
			0.00095,
			0.05987,
			0.06327,
			0.09056,
			0.02758,
			0.00978,
			0.02360,
			0.00150,
			0.01974,
			0.00074};
        /// <summary>
        /// Order matters: AutoAssign weights a match by its position, and FreqComboboxChanged lists
        /// these as the reference column.
        /// </summary>
        string[] Bigrams = new string[]{
            "TH",
            "HE",
            "ER",
            "IN",
            "AN",
            "RE",
            "ON",
            "ND",
            "ED",
            "EN",
            "OF",
            "ES",
            "NT",
            "ST",
            "TO",
            "TE",
            "RO",
            "AT",
            "OR",
            "EA",
            "IS",
            "TI",
            "AR",
            "IT",
            "AS",
            "HI"};

		/// <summary>
		/// Ordered the same way as Bigrams, with the same position weighting in AutoAssign.
		/// </summary>
		string[] Trigrams = new string[]{
			"THE",
			"AND",
			"ING",
			"HER",
			"NTH",
			"ION",
			"ENT",
			"TER",
			"ERE",
			"OFT",
			"HIS",
			"TIO",
			"INT",
			"FTH",
			"WAS",
			"FOR",
			"ICH",
			"DIN",
			"EOF",
			"RES",
			"EAR",
			"THA",
			"ROM",
			"WHI",
			"EDI",
			"STH"};
        /// <summary>
        /// Builds the three English reference tables with the same gram and FREQ columns that
        /// calculateLetterFrequencies produces, so rows can be read the same way.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            MonoLetterFreqTable.Columns.Add("gram", typeof(String));
            MonoLetterFreqTable.Columns.Add("FREQ",typeof(double));
            BiLetterFreqTable.Columns.Add("gram", typeof(String));
            BiLetterFreqTable.Columns.Add("FREQ", typeof(double));
            TriLetterFreqTable.Columns.Add("gram", typeof(String));
            TriLetterFreqTable.Columns.Add("FREQ", typeof(double));
            for(int i = 0; i < 26; ++i)
            {
                substitutionArray[i] = '_';
                DataRow dr2 = MonoLetterFreqTable.NewRow();
                dr2["gram"] = ((char)('A' + i)).ToString();
                // For example 0.08167 for A becomes 8.167, matching the percent scale of the
                // cipher tables.
                dr2["FREQ"] = frequencyTableMono[i]*100;
                MonoLetterFreqTable.Rows.Add(dr2);
            }
            foreach (string s in Bigrams)
            {
                DataRow dr2 = BiLetterFreqTable.NewRow();
                dr2["gram"] = s;
                // Every row gets the same placeholder FREQ, so FREQ DESC does not rank these by
                // real frequency.
                dr2["FREQ"] = 1.0;
                BiLetterFreqTable.Rows.Add(dr2);
            }
            foreach (string s in Trigrams)
            {
                DataRow dr2 = TriLetterFreqTable.NewRow();
                dr2["gram"] = s;
                dr2["FREQ"] = 1.0;
                TriLetterFreqTable.Rows.Add(dr2);
            }
            // With nothing assigned yet, every combo box lists all 26 letters.
            updateLetterComboboxes();
        }

        //  UPDATE FUNCTIONS
        private void cipherTextChanged(object sender, EventArgs e)
        {
            // Applying the font below can change the box's formatting; the comparison limits the
            // rework to real text changes.
            if (CipherTextBox.Text != oldCipherText)
            {
                CipherTextBox.SelectAll();
                CipherTextBox.SelectionFont = new Font("Courier New", 9);
                CipherTextBox.DeselectAll();
                updateDecipherText();
                FreqComboboxChanged(FreqComboBox, new EventArgs());
                oldCipherText = CipherTextBox.Text;
            }
            // Keeps the caret at the end of the text after each change.
            CipherTextBox.SelectionStart = CipherTextBox.Text.Length;
        }
        private void CipherTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            // Shared by both text boxes; the index comes from whichever box was clicked and is
            // highlighted in both. This lines up because deciphering keeps every character
            // position.
            int i = ((RichTextBox)sender).GetCharIndexFromPosition(e.Location);
            CipherTextBox.SelectAll();
            CipherTextBox.SelectionBackColor = System.Drawing.Color.White;
            CipherTextBox.DeselectAll();
            CipherTextBox.SelectionStart = i;
            CipherTextBox.SelectionLength = 1;
            CipherTextBox.SelectionBackColor = System.Drawing.Color.SkyBlue;
            CipherTextBox.DeselectAll();

            DecipherTextBox.SelectAll();
            DecipherTextBox.SelectionBackColor = System.Drawing.Color.White;
            DecipherTextBox.DeselectAll();
            DecipherTextBox.SelectionStart = i;
            DecipherTextBox.SelectionLength = 1;
            DecipherTextBox.SelectionBackColor = System.Drawing.Color.SkyBlue;
            DecipherTextBox.DeselectAll();
        }
        private void updateDecipherText()
        {
             int i = 0;
             DecipherTextBox.Clear();
             // Works line by line so the deciphered box keeps the same line breaks as the cipher
             // box.
             string[] arr = new string[CipherTextBox.Lines.Length];
             foreach (string line in CipherTextBox.Lines)
             {
                 arr[i] = substituteLetters(line);
                 ++i;
             }
            DecipherTextBox.Lines = arr;
            DecipherTextBox.SelectAll();
            DecipherTextBox.SelectionFont = new Font("Courier New", 9);
            DecipherTextBox.DeselectAll();
        }
        private string substituteLetters(string text)
        {
            string decipheredText = "";
            char[] cArray = text.ToUpper().ToCharArray();
            foreach (char c in cArray)
            {
                // Anything that is not a letter passes through unchanged, keeping deciphered text
                // the same length as the cipher text.
                if (c < 'A' || c > 'Z')
                    decipheredText += c;
                else
                    decipheredText += substitutionArray[c - 'A'];
            }
            // '_' and non-letters are unaffected by the lowering, so the output length equals the
            // input length.
            return decipheredText.ToLower();
        }
        private void FreqAcrossSpaceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FreqComboboxChanged(FreqComboBox, new EventArgs());
        }
        private void FreqComboboxChanged(object sender, EventArgs e)
        {
            // Read from the shown text: Mono's editable ComboBox drops SelectedIndex after the
            // list was walked with the arrow keys and the focus moves on.
            int gramSize = FreqComboBox.FindStringExact(FreqComboBox.Text) + 1;
            // If the combo text matches no item, FindStringExact gives -1, gramSize becomes 0, and
            // the null return leaves the listing empty.
            FreqTextBox.Clear();
            DataTable FreqTable = calculateLetterFrequencies(CipherTextBox.Text, gramSize);
            if (FreqTable == null)
                return;
            // English grams of the same rank; 4 letters has no reference table.
            DataTable[] EnglishFreqTables = new DataTable[] { MonoLetterFreqTable, BiLetterFreqTable, TriLetterFreqTable };
            // Sizes 1 to 3 map to tables 0 to 2; size 4 gets an empty array, so only cipher
            // columns print.
            DataRow[] EnglishFreqRows = gramSize <= 3 ? EnglishFreqTables[gramSize - 1].Select("", "FREQ DESC") : new DataRow[0];
            DataRow[] FreqRows = FreqTable.Select("", "FREQ DESC");
            string[] arr = new string[FreqRows.Length];
            for (int i = 0; i < FreqRows.Length; ++i)
            {
                // A row reads like "Q\t12.50%\tE\t12.70%" for letters: cipher gram and percent,
                // then the English gram of the same rank.
                arr[i] = FreqRows[i]["gram"] + "\t" + ((double)FreqRows[i]["FREQ"]).ToString("0.00") + "%";
                if (i < EnglishFreqRows.Length)
                {
                    arr[i] += "\t" + EnglishFreqRows[i]["gram"];
                    // The bi- and trigram tables hold a placeholder FREQ, so only letters show one.
                    if (gramSize == 1)
                        arr[i] += "\t" + ((double)EnglishFreqRows[i]["FREQ"]).ToString("0.00") + "%";
                }
            }
            FreqTextBox.Lines = arr;
        }

        private void LetterTextboxChanged(object sender, EventArgs e)
        {
            // Box names are "textBox" plus the index, so dropping the first 7 characters leaves
            // the number.
            int i = int.Parse(((TextBox)sender).Name.Remove(0, 7));
            char[] newChar = ((TextBox)sender).Text.ToLower().ToCharArray();
            char oldChar = substitutionArray[i];
            // Releasing the old letter first means typing the same letter again is not treated as
            // a clash.
            if (oldChar >= 'a' && oldChar <= 'z')
                letterAssigned[oldChar - 'a'] = false;
            if (newChar.Length != 0 && newChar[0] >= 'a' && newChar[0] <= 'z') // Valid character
            {
                int index = newChar[0] - 'a';
                if (letterAssigned[index] == false)
                {
                    // An accepted letter is locked, so AutoAssign leaves this cipher letter alone.
                    substitutionArray[i] = (newChar[0]);
                    letterAssigned[index] = true;
                    LetterLock[i].Checked = true;
                }
                else // this letter is already assigned, ask if you should replace it.
                {
                    if (MessageBox.Show("Letter '" + newChar[0] + "' already used! Replace?", "Replace letter?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        substitutionArray[i] = (newChar[0]);
                        // Only the first other cipher letter holding the same plain letter is
                        // cleared, and clearing its box re-enters this handler for that box.
                        for (int j = 0; j < 26;++j)
                        {
                            if (j != i && substitutionArray[j] == newChar[0])
                            {
                                substitutionArray[j] = ('_');
                                LetterTextbox[j].Text = "";
                                break;
                            }
                        }
                        LetterLock[i].Checked = true;
                    }
                    else
                    {
                        ((TextBox)sender).Clear();
                        // Declining the replacement leaves this cipher letter unassigned and
                        // unlocked.
                        substitutionArray[i] = ('_');
                        LetterLock[i].Checked = false;
                    }
                }
            }
            else // Invalid character
            {
                ((TextBox)sender).Clear();
                substitutionArray[i] = ('_');
                LetterLock[i].Checked = false;
            }
            // letterAssigned is rebuilt from substitutionArray, so it ends up consistent however
            // the branches above changed it.
            updateLetterAssigned();
            updateDecipherText();
            updateLetterComboboxes();
        }
        private void updateLetterComboboxes()
        {
            for (int letter = 0; letter < 26; ++letter)
            {
                LetterCombobox[letter].Items.Clear();
                for (int letter2 = 0; letter2 < 26; ++letter2)
                {
                    // Each combo box offers only the plain letters not yet in use.
                    if (!letterAssigned[letter2])
                        LetterCombobox[letter].Items.Add((char)(letter2 + 'a'));
                }
            }
        }
        private void LetterComboboxChanged(object sender, EventArgs e)
        {
            int index = int.Parse(((ComboBox)sender).Name.Remove(0, 8));
            // Copies the choice into the matching text box so LetterTextboxChanged does the
            // validation; combo names are "comboBox" plus the index, 8 characters.
            LetterTextbox[index].Text = ((ComboBox)sender).SelectedItem.ToString();
        }
        
        private DataTable calculateLetterFrequencies(string text, int gramSize)
        {
            // Callers treat null as "no table"; gramSize 0 arises from an unmatched combo text.
            if (gramSize < 1)
                return null;

            DataTable FreqTable = new DataTable();
            FreqTable.Columns.Add("gram",typeof(String));
            FreqTable.Columns.Add("FREQ",typeof(double));

            int count;
            // One counter per possible gram: 26, 676, 17576 or 456976 for sizes 1 to 4.
            int[] Freq = new int[(int)Math.Pow(26, gramSize)];
            
            char[] rollingGram = new char[gramSize];
            for (int j = 0; j < gramSize; ++j)
                rollingGram[j] = 'a';

            String s = "";
            int k = 0;
            char[] chars = text.ToCharArray();
            foreach (char c in chars)
            {
                // The condition is true only for ASCII letters. When the box is checked, every
                // other character is dropped before the window, so grams span spaces and
                // punctuation.
                if (FreqAcrossSpaceCheckBox.Checked && !(c >= 'A' && c <= 'z' && (c <= 'Z' || c >= 'a'))) // Not A-Z or a-z
                    continue;
                for (int j = gramSize - 1; j > 0; --j)
                    rollingGram[j] = rollingGram[j - 1];
                // rollingGram[0] holds the newest character and rollingGram[gramSize-1] the
                // oldest.
                rollingGram[0] = c;

                // k counts characters entering the window; grams are counted only once it is full,
                // so the initial 'a' fillers are never used.
                if (k >= (gramSize-1))
                {
                    s = "";
                    bool hitInvalidChar = false;
                    // Reads oldest to newest, so s is in text order; a non-letter anywhere in the
                    // window drops this gram.
                    for (int j = gramSize - 1; j >= 0; --j)
                    {
                        if (rollingGram[j] < 'A' || rollingGram[j] > 'z' || (rollingGram[j] > 'Z' && rollingGram[j] < 'a'))
                        {
                            // This isn't what we wanted.
                            hitInvalidChar = true;
                            break;
                        }
                        s += rollingGram[j].ToString();
                    }
                    if (hitInvalidChar)
                        continue;
                    s = s.ToUpper();

                    int j2 = 0, j3 = 0;
                    char[] charArray = s.ToCharArray();
                    foreach(char c2 in charArray)
                    {
                        // The first letter is the lowest base-26 digit: "TH" gives 19 + 7*26 =
                        // 201.
                        j3 += (c2 - 'A') * (int)(Math.Pow(26, j2));
                        j2++;
                    }
                    Freq[j3]++;
                }
                k++;
            }
            // Add every gram that occurs to FreqTable
            for (int j = 0; j < Freq.Length; ++j)
            {
                count = Freq[j];
                if (count == 0)
                    continue;
                DataRow dr = FreqTable.NewRow();
                string newGram = "";
                int z = j;
                for (int j2 = gramSize - 1; j2 >= 0; --j2)
                {
                    // Rebuilds the gram from its highest digit, prepending each: 201 gives 201/26
                    // = 7 ('H'), then remainder 19 ('T'), so "TH".
                    newGram = ((char)((z/((int)Math.Pow(26,j2)))+'A')).ToString() + newGram;
                    z-=z/((int)Math.Pow(26, j2)) * ((int)Math.Pow(26, j2));
                }
                dr[0] = newGram;
                dr[1] = count;
                FreqTable.Rows.Add(dr);
            }
            DataRow[] dra = FreqTable.Select("");
            if (dra.Length == 0)
                return FreqTable;
            // Total of the raw counts; on the empty table this point is not reached.
            int sum = (int)((double)FreqTable.Compute("Sum(FREQ)", ""));

            foreach (DataRow dr in dra)
            {
                // Converts counts to percentages: 3 occurrences out of 60 grams becomes 5.
                dr["FREQ"] = ((double)dr["FREQ"]) * 100 / sum;
            }
            return FreqTable;
        }
        /// <summary>
        /// Returns the p-th ordering of 0..length-1, reading p as a mixed-radix number: p modulo
        /// the remaining count picks each step, then p is divided by it; p = 0 gives the identity
        /// order.
        /// </summary>
        private int[] permutation(int p, int length)
        {
            int[] r = new int[length];
            int[] orig = new int[length];
            bool[] taken = new bool[length];
            for (int j = 0; j < length; ++j)
            {
                orig[j] = j;
                taken[j] = false;
            }
            for (int j1 = length; j1 > 0; --j1)
            {
                // m picks among the j1 indices still free, and p keeps the higher digits. For p =
                // 1 and length 3 this gives 1, then 0, then 2.
                int m = p % j1;
                p /= j1;
                int n = 0;
                int w = 0;
                // Ends with w = m + 1, leaving m + n at the (m+1)-th untaken index; n counts the
                // taken ones passed.
                while (w <= m) // Hop over m unused indices
                {
                    if (taken[w + n])
                        n = n + 1;
                    else
                        w = w + 1;
                }
                r[length - j1] = orig[m + n];
                taken[m + n] = true;
            }
            return r;
        }
        private int Factorial(int n)
        {
            // Fits in int for n up to 12; 13! is past int's range.
            int j = 1;
            for (int i = 2; i <= n; ++i)
                j *= i;
            return j;
        }
        private bool LetterIsLocked(char c)
        {
            // Upper-cases first, so 'a' and 'A' both read the lock of cipher letter A; any other
            // character reads false.
            c = c.ToString().ToUpper().ToCharArray()[0];
            if ((c >= 'A') && (c <= 'Z'))
                return LetterLock[c - 'A'].Checked;
            else
                return false;
        }
        private bool LetterIsUsed(char c)
        {
            c = c.ToString().ToUpper().ToCharArray()[0];
            // Case-insensitive lookup in letterAssigned; non-letters count as unused.
            if (((c >= 'A') && (c <= 'Z')) && letterAssigned[c - 'A'])
                return true;
            else
                return false;
        }
        private void updateLetterAssigned()
        {
            for (int j = 0; j < 26; ++j)
                letterAssigned[j] = false;
            // Entries holding '_' or anything not a lowercase letter mark nothing.
            foreach (char c in substitutionArray)
            {
                if (c >= 'a' && c <= 'z')
                    letterAssigned[c - 'a'] = true;
            }
        }
        #endregion
    }
}
