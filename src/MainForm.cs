/*
 * Ties the window's controls to one CharConvert and one Tocode: the encoding picked in comboBox1
 * is kept in tocode.HasCode, the hex buttons pass it with textBox1's text to charConvert, and each
 * result replaces textBox2's text.
 */
using System;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// 主窗体：在文本与16进制编码、字符与序数编码之间转换
    /// </summary>
    public partial class MainForm : Form
    {
        private CharConvert charConvert = new CharConvert();
        private Tocode tocode = new Tocode();

        public MainForm()
        {
            InitializeComponent();
            // Selecting index 0 raises SelectedIndexChanged, so tocode.HasCode holds ASCII before
            // any button is clicked.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// 记下所选的编码方式
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            tocode.HasCode = (HasCode)comboBox1.SelectedItem;
        }

        /// <summary>
        /// 文本转为16进制编码
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            textBox2.Text = charConvert.Convert(textBox1.Text, tocode.HasCode);
        }

        /// <summary>
        /// 16进制编码还原为文本
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            textBox2.Text = charConvert.get_Hextext(tocode.HasCode, textBox1.Text);
        }

        /// <summary>
        /// 在字符与序数编码之间转换
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The radio button and checkbox go in as controls, so their state is read at click
            // time.
            textBox2.Text = charConvert.ISO_GBConverter(radioButton2, textBox1.Text, checkBox2);
        }
    }
}
