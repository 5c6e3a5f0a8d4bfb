/*
 * Stores one traced field line in fixed 500-slot arrays (point coordinates, field magnitude, step
 * length and accumulated potential) with its point count N, stepping direction sign and ending
 * conductor index; ReSto pairs a count with two 500-slot arrays.
 */
namespace Electric_Field_Line
{
    public class EFLine
    {
        private static int NP = 500;

        public int N = 0;
        public int sign = 1;
        /// <summary>
        /// Stays 10000 unless tracing ends on a conductor, which stores that conductor's index
        /// here.
        /// </summary>
        public int condn = 10000;

        public double[] x = new double[NP];
        public double[] y = new double[NP];
        public double[] E = new double[NP];
        public double[] po = new double[NP];
        public double[] st = new double[NP];

        public EFLine()
        {
            for (int i = 0; i < NP; i++)
            {
                x[i] = 0;
                y[i] = 0;
                E[i] = 0;
                po[i] = 0;
                st[i] = 0;
            }
        }
    }

    public class ReSto
    {
        private static int NP = 500;

        public int N = 0;
        public double[] E = new double[NP];
        public double[] q = new double[NP];

        public ReSto()
        {
            for (int i = 0; i < NP; i++)
            {
                E[i] = 0;
                q[i] = 0;
            }
        }
    }
}
