/*
 * Tests Form1 by driving its controls by name: they type cipher text, fill the per-letter boxes,
 * pick gram sizes or click buttons, then read back the deciphered and frequency text. xUnit builds
 * a new Form1Tests, and so a new shown form, for each test and disposes it afterwards. Tests run
 * one at a time because AnswerNextDialog answers every open form other than its own test's form,
 * so another test's form running at the same time would also be answered. The private permutation
 * method is reached through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SubstitutionCipherDecryption.Tests
{
    public class Form1Tests : IDisposable
    {
        Form1 form = new Form1();

        public Form1Tests()
        {
            // Mono performs a button click only for a visible button.
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches all nested controls and takes the first match; an unknown name throws
            // because the result array is empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        void TypeCipherText(string text)
        {
            // The assignment alone is expected to refresh the deciphered and frequency boxes, with
            // no further call.
            Find<RichTextBox>("CipherTextBox").Text = text;
        }

        string[] DecipheredLines()
        {
            // Lines splits on newlines, so the "\n" in a cipher text gives one array entry per
            // line.
            return Find<RichTextBox>("DecipherTextBox").Lines;
        }

        /// <summary>
        /// Answers the next modal dialog (the "already used! Replace?" MessageBox) from inside its
        /// message loop.
        /// </summary>
        void AnswerNextDialog(DialogResult answer)
        {
            // A WinForms timer ticks on the UI thread, including inside the nested message loop a
            // modal dialog runs. It must therefore be started before the step that opens the
            // dialog.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Setting DialogResult on a modal form closes it, so the loop walks a copy of
                // OpenForms rather than the live collection.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (f != form)
                    {
                        // Stopping at the first match means each call answers only one dialog.
                        timer.Stop();
                        f.DialogResult = answer;
                    }
                }
            };
            timer.Start();
        }

        [Fact]
        public void DecipheredTextFollowsCipherTextAndAssignments()
        {
            // Each letter is shifted by three, so K is h, H is e, O is l and so on. The unassigned
            // b leaves "_", and digits and punctuation pass through unchanged.
            TypeCipherText("Khoor, Zruog 42!\nKhb");
            string key = "KhHeOlRoZwUrGd";
            for (int i = 0; i < key.Length; i += 2)
                Find<TextBox>("textBox" + (key[i] - 'A')).Text = key[i + 1].ToString();
            Assert.Equal(new[] { "hello, world 42!", "he_" }, DecipheredLines());
        }

        [Fact]
        public void FrequencyTableOfLettersShowsEnglishLettersOfTheSameRank()
        {
            RichTextBox table = Find<RichTextBox>("FreqTextBox");
            TypeCipherText("aab ab");
            Assert.Equal("", table.Text); // No gram size picked yet

            Find<ComboBox>("FreqComboBox").SelectedIndex = 0;
            // "aab ab" has three a and two b of five letters, so 60% and 40%. They rank beside E
            // and T, the two most frequent English letters.
            Assert.Equal(new[] { "A\t60.00%\tE\t12.70%", "B\t40.00%\tT\t9.06%" }, table.Lines);
        }

        [Fact]
        public void FrequencyTableCountsGramsAcrossSpacesOnlyWhenChecked()
        {
            RichTextBox table = Find<RichTextBox>("FreqTextBox");
            ComboBox size = Find<ComboBox>("FreqComboBox");
            TypeCipherText("aab ab");
            size.SelectedIndex = 1;
            // Within words the pairs are aa, ab and ab, so AB is 2/3 and AA is 1/3.
            Assert.Equal(new[] { "AB\t66.67%\tTH", "AA\t33.33%\tHE" }, table.Lines);

            Find<CheckBox>("FreqAcrossSpacesCheckBox").Checked = true;
            // Across the space the text reads as aabab, giving the pairs aa, ab, ba and ab, so AB
            // is 2/4 and BA is 1/4.
            Assert.Equal("AB\t50.00%\tTH", table.Lines[0]);
            Assert.Contains("BA\t25.00%", table.Text);

            Find<CheckBox>("FreqAcrossSpacesCheckBox").Checked = false;
            TypeCipherText("abcde abcd");
            // Index 3 counts four-letter grams: abcd and bcde, plus abcd again, gives 2/3 and 1/3.
            // These rows have no English column.
            size.SelectedIndex = 3;
            Assert.Equal(new[] { "ABCD\t66.67%", "BCDE\t33.33%" }, table.Lines);
        }

        [Fact]
        public void AutoAssignKeepsLockedAssignmentsAndAssignsDistinctLetters()
        {
            TypeCipherText("Wkh txlfn eurzq ira mxpsv ryhu wkh odcb grj. Wkh grj vohhsv lq wkh vxq dqg wkh fdw vlwv eb wkh grru.");
            Find<TextBox>("textBox22").Text = "q"; // W=q, locked by typing it; AutoAssign never picks q
            Find<Button>("AutoAssignButton").PerformClick();

            Assert.Equal("q", Find<TextBox>("textBox22").Text);
            List<string> assigned = new List<string>();
            for (int i = 0; i < 26; ++i)
            {
                string letter = Find<TextBox>("textBox" + i).Text;
                if (letter == "")
                    continue;
                assigned.Add(letter);
                Assert.True(Find<CheckBox>("checkBox" + i).Checked);
            }
            Assert.True(assigned.Count > 5);
            Assert.Equal(assigned.Count, assigned.Distinct().Count());
            // "Wkh" needs the locked W and the frequent K and H all assigned.
            Assert.DoesNotContain("_", DecipheredLines()[0].Substring(0, 3)); // W and the frequent K, H
        }

        [Fact]
        public void PermutationGivesADistinctOrderingForEachIndexAutoAssignTries()
        {
            MethodInfo permutation = typeof(Form1).GetMethod("permutation", BindingFlags.NonPublic | BindingFlags.Instance);
            HashSet<string> orderings = new HashSet<string>();
            for (int p = 0; p < 10000; ++p)
            {
                int[] ordering = (int[])permutation.Invoke(form, new object[] { p, 10 });
                Assert.Equal(Enumerable.Range(0, 10), ordering.OrderBy(n => n));
                orderings.Add(string.Join(",", ordering));
            }
            // 10000 indices give 10000 distinct orderings, each a full rearrangement of 0 to 9,
            // and index 0 gives the order unchanged.
            Assert.Equal(10000, orderings.Count);
            Assert.Equal(Enumerable.Range(0, 10), (int[])permutation.Invoke(form, new object[] { 0, 10 }));
        }

        [Fact]
        public void TypingALetterLocksItAndANonLetterClearsIt()
        {
            TypeCipherText("ab");
            TextBox box = Find<TextBox>("textBox0");
            box.Text = "E";
            Assert.Equal(new[] { "e_" }, DecipheredLines());
            Assert.True(Find<CheckBox>("checkBox0").Checked);
            // A used letter is removed from every combo box, and the items are chars, not strings.
            for (int i = 0; i < 26; ++i)
                Assert.DoesNotContain('e', Find<ComboBox>("comboBox" + i).Items.Cast<char>());

            box.Text = "5";
            Assert.Equal("", box.Text);
            Assert.False(Find<CheckBox>("checkBox0").Checked);
            Assert.Equal(new[] { "__" }, DecipheredLines());
            Assert.Contains('e', Find<ComboBox>("comboBox1").Items.Cast<char>());
        }

        [Fact]
        public void TypingAUsedLetterMovesItOnlyWhenReplaceIsConfirmed()
        {
            TypeCipherText("abc");
            Find<TextBox>("textBox0").Text = "e";

            // Cancel keeps "e" on box 0 and leaves box 1 empty and unlocked.
            AnswerNextDialog(DialogResult.Cancel);
            Find<TextBox>("textBox1").Text = "e";
            Assert.Equal("", Find<TextBox>("textBox1").Text);
            Assert.False(Find<CheckBox>("checkBox1").Checked);
            Assert.Equal(new[] { "e__" }, DecipheredLines());

            // OK moves "e" from box 0 to box 2 and moves its lock with it.
            AnswerNextDialog(DialogResult.OK);
            Find<TextBox>("textBox2").Text = "e";
            Assert.Equal("", Find<TextBox>("textBox0").Text);
            Assert.False(Find<CheckBox>("checkBox0").Checked);
            Assert.True(Find<CheckBox>("checkBox2").Checked);
            Assert.Equal(new[] { "__e" }, DecipheredLines());
        }

        [Fact]
        public void PickingALetterFromAComboboxFillsItsBox()
        {
            TypeCipherText("ab");
            // SelectedItem must be a char to match the combo box items.
            Find<ComboBox>("comboBox1").SelectedItem = 'q';
            Assert.Equal("q", Find<TextBox>("textBox1").Text);
            Assert.Equal(new[] { "_q" }, DecipheredLines());
        }
    }
}
