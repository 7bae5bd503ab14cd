/*
 * MainFormTests drive the real window, filling textBox1, letting pick set a control, clicking a
 * button and reading textBox2; CharConvertRuleTests call CharConvert directly for edge cases.
 */
using System.Windows.Forms;
using Utility;
using Xunit;

namespace CharConvert.Tests
{
    // The main window and CharConvert's controls share Mono's one WinForms thread: run them in one collection.
    [Collection("WinForms")]
    public class MainFormTests
    {
        private static string Run(string input, string button, System.Action<System.Func<string, Control>> pick)
        {
            using (var form = new MainForm())
            {
                // PerformClick does nothing unless the button can be selected, which needs the
                // form shown.
                form.Show();
                // Find searches nested controls too; indexing [0] throws if no control has that
                // name.
                System.Func<string, Control> find = name => form.Controls.Find(name, true)[0];
                find("textBox1").Text = input;
                pick(find);
                ((Button)find(button)).PerformClick();
                return find("textBox2").Text;
            }
        }

        /// <summary>
        /// UTF-8 gives 41 for A and E4 B8 AD for 中 (U+4E2D).
        /// </summary>
        [Fact]
        public void TextToHex() =>
            Assert.Equal("41E4B8AD", Run("A中", "button1", find => ((ComboBox)find("comboBox1")).SelectedItem = HasCode.UTF_8));

        /// <summary>
        /// Expects little-endian UTF-16: 41 00 is A and 2D 4E is 中.
        /// </summary>
        [Fact]
        public void HexToText() =>
            Assert.Equal("A中", Run("41002D4E", "button2", find => ((ComboBox)find("comboBox1")).SelectedItem = HasCode.UNICODE));

        /// <summary>
        /// 中 is code point 0x4E2D, which is 20013 in decimal.
        /// </summary>
        [Fact]
        public void CharactersToReferences() =>
            Assert.Equal("A&#20013;", Run("A中", "button3", find => ((CheckBox)find("checkBox2")).Checked = true));

        [Fact]
        public void ReferencesToCharacters() =>
            Assert.Equal("A中", Run("A#20013", "button3", find => ((RadioButton)find("radioButton2")).Checked = true));
    }

    [Collection("WinForms")]
    public class CharConvertRuleTests
    {
        private readonly Utility.CharConvert convert = new Utility.CharConvert();

        [Fact]
        public void HexTextRejectsNonHexAndDropsOddDigit()
        {
            Assert.Null(convert.get_Hextext(HasCode.UTF_8, "41G2"));
            // The trailing odd digit is dropped: 41 and 42 decode to AB.
            Assert.Equal("AB", convert.get_Hextext(HasCode.UTF_8, "41424"));
            Assert.Equal("A", convert.get_Hextext(HasCode.ASCII, convert.Convert("A", HasCode.ASCII)));
        }

        [Fact]
        public void ReferenceRules()
        {
            var decode = new RadioButton { Checked = true };
            Assert.Null(convert.ISO_GBConverter(decode, "", new CheckBox()));
            Assert.Equal("&#65;", convert.ISO_GBConverter(decode, "&#65;", new CheckBox { Checked = true }));
            Assert.Equal("中", convert.ISO_GBConverter(decode, "#20013", new CheckBox()));
            // 70000 is above 0xFFFF, so the expected string is a surrogate pair.
            Assert.Equal(char.ConvertFromUtf32(70000), convert.ISO_GBConverter(decode, "#70000", new CheckBox()));
            Assert.Equal(char.ConvertFromUtf32(70000), convert.ISO_GBConverter(decode, "&#70000;", new CheckBox { Checked = true }));
        }
    }
}
