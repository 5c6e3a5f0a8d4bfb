/*
 * Solves for simulation line charges of conductors that are each represented by one equivalent
 * circle of radius Req, with N charges on a shrunken inner circle and N contour points on the
 * circle itself, plus images mirrored in y = 0. Potential coefficients and prescribed potentials
 * form an augmented system solved by Linear_Matrix.Gause. The returned rows of x, y and charge let
 * EFL_Cal evaluate the field at any point.
 */
using System;
using System.Linq;

namespace Electric_Field_Line
{
    class Simu_Char
    {
        /// <summary>
        /// Unlike CSM, this ignores sub-conductor count and spacing; Main_Req must hold at least
        /// Main_NC radii.
        /// </summary>
        public double[,] CSM_EQ(double[] Main_Req, double[,] Main_Para, int Main_NC, int Main_N)
        {
            int Total, NC, N;
            NC = Main_NC;
            N = Main_N;
            Total = NC * N;
            double[,] Real_Electrode, Contour_Point;
            double[,] Para = Main_Para;
            double[] Req = Main_Req;

            Real_Electrode = new double[Total, 3];
            Contour_Point = new double[Total, 3];

            Total = 0;
            for (int i = 0; i < NC; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    // Uses the same inward factor as CSM, applied to Req; with N = 30 it is 1 −
                    // 1.5·sin 12° ≈ 0.688.
                    Real_Electrode[Total, 0] = Para[i, 0] + (1 - 1.5 * Math.Sin(2 * Math.PI / N)) * Req[i] * Math.Cos(2 * Math.PI / N * j);
                    Real_Electrode[Total, 1] = Para[i, 1] + (1 - 1.5 * Math.Sin(2 * Math.PI / N)) * Req[i] * Math.Sin(2 * Math.PI / N * j);
                    Total++;
                }
            }
            Total = 0;
            for (int i = 0; i < NC; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    Contour_Point[Total, 0] = Para[i, 0] + Req[i] * Math.Cos(2 * Math.PI / N * j);
                    Contour_Point[Total, 1] = Para[i, 1] + Req[i] * Math.Sin(2 * Math.PI / N * j);
                    // The prescribed potential from column 5 becomes the right-hand side for this
                    // contour point.
                    Contour_Point[Total, 2] = Para[i, 5];
                    Total++;
                }
            }

            double[,] a = new double[Total, Total];
            double ka = 8.854E-12;

            for (int i = 0; i < Total; i++)
            {
                for (int j = 0; j < Total; j++)
                {
                    double a1 = Math.Sqrt(Math.Pow((Real_Electrode[j, 0] - Contour_Point[i, 0]), 2) + Math.Pow((Real_Electrode[j, 1] - Contour_Point[i, 1]), 2)); // the distance from real electrode point j to contour point i.
                    double a2 = Math.Sqrt(Math.Pow((Real_Electrode[j, 0] - Contour_Point[i, 0]), 2) + Math.Pow((Real_Electrode[j, 1] + Contour_Point[i, 1]), 2)); // the distance from real electrode point j to the image of contour point i over the horizontal line y=0.

                    a[i, j] = 1 / (2 * Math.PI * ka) * Math.Log(a2 / a1);
                }
            }

            double[,] b = new double[Total, Total + 1];

            for (int i = 0; i < Total; i++)
            {
                b[i, Total] = Contour_Point[i, 2];
                for (int j = 0; j < Total; j++)
                {
                    b[i, j] = a[i, j];
                }
            }

            Linear_Matrix gause = new Linear_Matrix();
            double[] OutPut = gause.Gause(b, Total);

            for (int i = 0; i < Total; i++)
            {
                Real_Electrode[i, 2] = OutPut[i];
            }

            // Column 2 of each row now holds the solved charge per unit length.
            return Real_Electrode;
        }
    }
}
