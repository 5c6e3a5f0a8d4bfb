/*
 * Splash form that paints title text over its picture box and then either opens the main form
 * modally or disposes itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Electric_Field_Line
{
    public partial class Form7 : Form
    {
        public Form7()
        {
            InitializeComponent();
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            SolidBrush solidBrush = new SolidBrush(Color.Yellow);

            Font font = new Font("宋体", 26, FontStyle.Bold);
            G.DrawString("交直流输电线路混合电场计算软件V1.0", font, solidBrush, 15, 60);
            Font font1 = new Font("宋体", 20, FontStyle.Bold);
            G.DrawString("-lorranex-", font1, solidBrush, 235, 140);
            G.DrawString("-landelix-", font1, solidBrush, 170, 190);
            G.DrawString("-2013年1月13日-", font1, solidBrush, 230, 240);
            // The brush and fonts are created on every paint, so they are released here each time.
            solidBrush.Dispose(); font.Dispose(); font1.Dispose();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form1 Main = new Form1();
            // The splash stays hidden while the main form runs modally; once that dialog closes,
            // both forms are disposed.
            this.Hide();
            Main.ShowDialog();
            Main.Dispose();
            this.Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
