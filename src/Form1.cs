using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Electric_Field_Line
{
    public partial class Form1 : Form
    {
        private int NC, N, NL;
        private double Rmin, Rmax;
        private double[,] Para;
        private EFLine[] Line;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This shows a message when a cell or box does not hold a number.
        /// </summary>
        private bool Check(bool Parsed, string Name)
        {
            if (!Parsed)
                MessageBox.Show(Name + " 须填写数值！", "输入错误");
            return Parsed;
        }

        /// <summary>
        /// Para gets one row per filled grid row in the column order of CSM, and N comes from
        /// textBox1. The last grid row is the empty one for new entries, so it is not counted.
        /// </summary>
        private bool Read_Conductors()
        {
            // The old results no longer match once the input is read again.
            textBox5.Clear();
            Line = null;
            pictureBox1.Invalidate();

            NC = dataGridView1.Rows.Count - 1;
            if (NC < 1)
            {
                MessageBox.Show("请至少输入一根导线！", "输入错误");
                return false;
            }
            Para = new double[NC, 6];
            for (int i = 0; i < NC; i++)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (!Check(double.TryParse(Convert.ToString(dataGridView1.Rows[i].Cells[j].Value), out Para[i, j]), "第" + (i + 1) + "行 " + dataGridView1.Columns[j].HeaderText))
                        return false;
                }
            }
            return Check(int.TryParse(textBox1.Text, out N), label1.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!Read_Conductors())
                return;

            double[,] Field = new Nominal_Field().CSM(NC, N, Para);
            StringBuilder Text = new StringBuilder("x (m)\ty (m)\tE (V/m)\r\n");
            for (int i = 0; i < Field.GetLength(0); i++)
            {
                Text.AppendFormat("{0:F4}\t{1:F4}\t{2:F1}\r\n", Field[i, 0], Field[i, 1], Field[i, 2]);
            }
            textBox5.Text = Text.ToString();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (!Read_Conductors() || !Check(double.TryParse(textBox2.Text, out Rmin), label2.Text)
                || !Check(double.TryParse(textBox3.Text, out Rmax), label3.Text) || !Check(int.TryParse(textBox4.Text, out NL), label4.Text))
                return;
            // EFL_Cal spaces the start points by (Rmax - Rmin) / (NL - 1).
            if (NL < 2)
            {
                MessageBox.Show("电场线条数至少为 2！", "输入错误");
                return;
            }

            Line = new EFLine_Cal().EFL_Cal(Para, Rmin, Rmax, NL, N);
            StringBuilder Text = new StringBuilder("起点 x (m)\t终止导线\t终点电位 (V)\r\n");
            foreach (EFLine L in Line)
            {
                Text.AppendFormat("{0:F3}\t{1}\t{2:F1}\r\n", L.x[0], L.condn == 10000 ? "无" : "第" + (L.condn + 1) + "行", L.po[L.N - 1]);
            }
            textBox5.Text = Text.ToString();
            pictureBox1.Invalidate();
        }

        /// <summary>
        /// The start range, the conductor centres and the lines that end on a conductor are scaled
        /// to fit the box. A line that ends on none can run off to huge values and then NaN, so
        /// only its steps inside that view are drawn.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (Line == null)
                return;

            double x0 = Math.Min(Rmin, Rmax), x1 = Math.Max(Rmin, Rmax), y0 = 0, y1 = 0;
            for (int i = 0; i < NC; i++)
            {
                x0 = Math.Min(x0, Para[i, 0]); x1 = Math.Max(x1, Para[i, 0]);
                y0 = Math.Min(y0, Para[i, 1]); y1 = Math.Max(y1, Para[i, 1]);
            }
            foreach (EFLine L in Line)
            {
                if (L.condn == 10000)
                    continue;
                for (int k = 0; k < L.N; k++)
                {
                    x0 = Math.Min(x0, L.x[k]); x1 = Math.Max(x1, L.x[k]);
                    y0 = Math.Min(y0, L.y[k]); y1 = Math.Max(y1, L.y[k]);
                }
            }

            int W = pictureBox1.ClientSize.Width, H = pictureBox1.ClientSize.Height;
            double Scale = Math.Min((W - 40) / (x1 - x0), (H - 40) / (y1 - y0));
            // NaN fails every comparison, so such points are left out as well.
            Func<double, double, bool> Inside = (x, y) => x >= x0 && x <= x1 && y >= y0 && y <= y1;
            Func<double, double, PointF> ToBox = (x, y) => new PointF((float)(20 + (x - x0) * Scale), (float)(H - 20 - (y - y0) * Scale));
            Graphics G = e.Graphics;

            PointF Ground = ToBox(0, 0);
            G.DrawLine(Pens.Black, 0, Ground.Y, W, Ground.Y);
            for (int i = 0; i < NC; i++)
            {
                PointF C = ToBox(Para[i, 0], Para[i, 1]);
                G.FillEllipse(Brushes.Red, C.X - 4, C.Y - 4, 8, 8);
            }
            foreach (EFLine L in Line)
            {
                for (int k = 1; k < L.N; k++)
                {
                    if (Inside(L.x[k - 1], L.y[k - 1]) && Inside(L.x[k], L.y[k]))
                        G.DrawLine(Pens.Blue, ToBox(L.x[k - 1], L.y[k - 1]), ToBox(L.x[k], L.y[k]));
                }
            }
        }
    }
}
