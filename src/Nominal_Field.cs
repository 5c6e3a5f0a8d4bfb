/*
 * Computes electric fields of conductors above a grounded plane y = 0 by the charge simulation
 * method, each charge paired with a negative image mirrored in that plane. CSM puts line charges
 * inside every sub-conductor of each bundle, fits them to prescribed potentials at surface points
 * through Linear_Matrix.Gause, and returns the field magnitude at those points. EFL_Cal gets
 * charges for bundles reduced to equivalent circles from Simu_Char.CSM_EQ and traces field lines
 * upward from ground points until they reach a conductor or a step limit. Para rows hold x, y,
 * radius, sub-conductor count, spacing and potential in columns 0 to 5.
 */
using System;
using System.Linq;

namespace Electric_Field_Line
{
    class Nominal_Field
    {
        private double[,] Para;
        private int NC;

        /// <summary>
        /// Returns one row per contour point holding x, y and, in column 2, the field magnitude
        /// there; that column first holds the prescribed potential and is overwritten once the
        /// charges are known. Rows run conductor by conductor and sub-conductor by sub-conductor,
        /// with N points each.
        /// </summary>
        public double[,] CSM(int Form1_NC, int Form1_N, double[,] Form1_Para)
        {
            NC = Form1_NC;
            Para = Form1_Para;

            double Distance;
            int N = Form1_N;
            int Total = 0;

            for (int i = 0; i < NC; i++)
            {
                Total = Total + (int)Para[i, 3];
            }

            double[,] Real_Electrode = new double[Total * N, 3];
            double[,] Contour_Point = new double[Total * N, 3];
            Total = 0;

            for (int i = 0; i < NC; i++)
            {
                // This is the radius of the circle through the sub-conductor centres of a regular
                // bundle, spacing / (2 sin(π/m)). For example, m = 4 and spacing 0.45 give 0.45 /
                // 0.7071 / 2 ≈ 0.318; a single conductor sits at its own centre.
                if (Para[i, 3] > 1)
                    Distance = Para[i, 4] / (Math.Sin(Math.PI / Para[i, 3])) / 2;
                else
                    Distance = 0;

                for (int j = 0; j < Para[i, 3]; j++)
                {
                    // Charges sit on a circle of radius (1 − 1.5 sin(2π/N))·r around each
                    // sub-conductor centre. For example, N = 20 gives 1 − 1.5·0.309 ≈ 0.536 of the
                    // radius; the factor is positive and below 1 for N ≥ 9.
                    for (int k = 0; k < N; k++)
                    {
                        // measure the trial surface a litter smaller than the actually radius to make sure the surface Ri (i changed from 1 to N). 
                        Real_Electrode[Total, 0] = Para[i, 0] + Distance * Math.Cos(2 * Math.PI / Para[i, 3] * j) + (1 - 1.5 * Math.Sin(2 * Math.PI / N)) * Para[i, 2] * Math.Cos(2 * Math.PI / N * k);
                        Real_Electrode[Total, 1] = Para[i, 1] + Distance * Math.Sin(2 * Math.PI / Para[i, 3] * j) + (1 - 1.5 * Math.Sin(2 * Math.PI / N)) * Para[i, 2] * Math.Sin(2 * Math.PI / N * k);
                        Total++;
                    }
                }
            }
            Total = 0;

            for (int i = 0; i < NC; i++)
            {
                if (Para[i, 3] > 1)
                    Distance = Para[i, 4] / (Math.Sin(Math.PI / Para[i, 3])) / 2;
                else
                    Distance = 0;

                for (int j = 0; j < Para[i, 3]; j++)
                {
                    for (int k = 0; k < N; k++)
                    {
                        Contour_Point[Total, 0] = Para[i, 0] + Distance * Math.Cos(2 * Math.PI / Para[i, 3] * j) + Para[i, 2] * Math.Cos(2 * Math.PI / N * k);
                        Contour_Point[Total, 1] = Para[i, 1] + Distance * Math.Sin(2 * Math.PI / Para[i, 3] * j) + Para[i, 2] * Math.Sin(2 * Math.PI / N * k);
                        Contour_Point[Total, 2] = Para[i, 5];
                        Total++;
                    }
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

                    // Potential coefficient at contour point i of unit charge j and its negative
                    // image below y = 0, equal to ln(a2/a1)/(2πε0). It is positive for points
                    // above ground because a2 > a1 there.
                    a[i, j] = 1 / (2 * Math.PI * ka) * Math.Log(a2 / a1);
                }
            }

            // Builds the augmented matrix of the Total × Total coefficients plus the potentials as
            // the last column; Gause changes b in place and leaves a untouched.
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

            double Par1, Par2;
            for (int i = 0; i < Total; i++)
            {
                Par1 = 0; Par2 = 0;
                for (int j = 0; j < Total; j++)
                {
                    double a1 = Math.Sqrt(Math.Pow((Real_Electrode[j, 0] - Contour_Point[i, 0]), 2) + Math.Pow((Real_Electrode[j, 1] - Contour_Point[i, 1]), 2));
                    double a2 = Math.Sqrt(Math.Pow((Real_Electrode[j, 0] - Contour_Point[i, 0]), 2) + Math.Pow((Real_Electrode[j, 1] + Contour_Point[i, 1]), 2));

                    // Ex and Ey sum each real charge's field with that of its image. The image has
                    // opposite sign and sits at y = −yj, hence the subtraction and the (y + yj)
                    // term in Par2.
                    Par1 = Par1 + Real_Electrode[j, 2] / (2 * Math.PI * ka) * ((Contour_Point[i, 0] - Real_Electrode[j, 0]) / Math.Pow(a1, 2) - (Contour_Point[i, 0] - Real_Electrode[j, 0]) / Math.Pow(a2, 2));
                    Par2 = Par2 + Real_Electrode[j, 2] / (2 * Math.PI * ka) * ((Contour_Point[i, 1] - Real_Electrode[j, 1]) / Math.Pow(a1, 2) - (Contour_Point[i, 1] + Real_Electrode[j, 1]) / Math.Pow(a2, 2));
                }
                // Overwrites the potential with the field magnitude √(Ex² + Ey²).
                Contour_Point[i, 2] = Math.Sqrt(Math.Pow(Par1, 2) + Math.Pow(Par2, 2));
            }

            return Contour_Point;
        }
    }

    class Linear_Matrix
    {
        /// <summary>
        /// Solves an n × (n + 1) augmented system by forward elimination with row swaps and then
        /// back substitution, modifying a in place and returning the n unknowns. A zero pivot
        /// yields Infinity or NaN rather than an exception.
        /// </summary>
        public double[] Gause(double[,] a, int n)
        {
            int i, j, k, q;
            double t, s, k2;
            double[] x = new double[n];
            for (i = 0; i <= n - 2; i++)
            {
                // The pivot becomes the last row below i whose column-i entry exceeds a[i, i]; if
                // none does, q stays i and the swap changes nothing.
                q = i;
                for (j = i + 1; j <= n - 1; j++)
                {
                    if (a[j, i] > a[i, i])
                    {
                        q = j;
                    }
                    else
                        continue;
                }
                for (k = 0; k <= n; k++)
                {
                    k2 = a[i, k]; a[i, k] = a[q, k]; a[q, k] = k2;
                }
                for (j = i + 1; j <= n - 1; j++)
                {
                    t = a[j, i] / a[i, i];
                    for (k = i; k <= n; k++)
                    {
                        a[j, k] = a[j, k] - t * a[i, k];
                    }
                }
            }
            x[n - 1] = a[n - 1, n] / a[n - 1, n - 1];
            for (i = n - 2; i >= 0; i--)
            {
                s = 0;
                for (j = i + 1; j <= n - 1; j++)
                {
                    s = s + a[i, j] * x[j];
                }
                x[i] = (a[i, n] - s) / a[i, i];
            }

            return x;
        }
    }

    class EFLine_Cal
    {
        /// <summary>
        /// Returns NLine traced lines, each starting on the ground at y = 0. A line stops on
        /// reaching an equivalent conductor circle, with N = k + 1, or after 250 steps, with N =
        /// 251. Form1_N is the number of simulation charges per conductor, not a point count.
        /// </summary>
        public EFLine[] EFL_Cal(double[,] Form1_Para, double Form1_Rmin, double Form1_Rmax, int Form1_NL, int Form1_N)
        {
            int NC = Form1_Para.GetLength(0);
            int Total, NLine, N;
            double Rmin, Rmax;
            double[,] Para = Form1_Para;
            Rmin = Form1_Rmin; Rmax = Form1_Rmax;
            NLine = Form1_NL; N = Form1_N;
            Total = NC * N;
            double[] Req = new double[NC];

            for (int i = 0; i < NC; i++)
            {
                if (Para[i, 3] > 1)
                {
                    double r = Para[i, 2];
                    double l = Para[i, 4];
                    double m = Para[i, 3];
                    double d = l / 2 / (Math.Sin(Math.PI / m));
                    // Equivalent radius of an m-conductor bundle is d·(m·r/d)^(1/m), where d is
                    // the bundle circle radius. For example, m = 4, r = 0.0134 and spacing 0.45
                    // give d ≈ 0.318, m·r/d ≈ 0.1685, and Req ≈ 0.318·0.641 ≈ 0.204.
                    Req[i] = d * Math.Pow(m * r / d, (1 / m));
                }
                else
                    Req[i] = Para[i, 2];
            }

            Simu_Char SC = new Simu_Char();
            double[,] Data = SC.CSM_EQ(Req, Para, NC, N);

            EFLine[] Line = new EFLine[NLine];
            for (int i = 0; i < NLine; i++)
            {
                Line[i] = new EFLine();
            }

            double ka = 8.85E-12;

            double Max_ChargDensity, ts = 200, sign = 1, Cnt = 0, x, y;
            double Par1, Par2;

            Max_ChargDensity = 0;
            for (int i = 0; i < NC; i++)
            {
                if (Max_ChargDensity < Math.Abs(Para[i, 5])) Max_ChargDensity = Math.Abs(Para[i, 5]);
            }

            for (int i = 0; i < NLine; i++)
            {
                // Start points are evenly spaced along the ground from Rmin to Rmax; for example,
                // Rmin = 0, Rmax = 20 and NLine = 5 give x = 0, 5, 10, 15, 20. NLine must be at
                // least 2 for this spacing.
                Line[i].x[0] = Rmin + (Rmax - Rmin) / (NLine - 1) * i;
                Line[i].y[0] = 0;
                Line[i].N = 1;

                int k = 0;
                sign = 1; Cnt = 0;
                while (true)
                {
                    k++;
                    x = Line[i].x[k - 1];
                    y = Line[i].y[k - 1];
                    Par1 = 0; Par2 = 0;
                    for (int j = 0; j < Total; j++)
                    {
                        double a1 = Math.Sqrt(Math.Pow((Data[j, 0] - x), 2) + Math.Pow((Data[j, 1] - y), 2));
                        double a2 = Math.Sqrt(Math.Pow((Data[j, 0] - x), 2) + Math.Pow((Data[j, 1] + y), 2));

                        Par1 = Par1 + Data[j, 2] / (2 * Math.PI * ka) * ((x - Data[j, 0]) / Math.Pow(a1, 2) - (x - Data[j, 0]) / Math.Pow(a2, 2));
                        Par2 = Par2 + Data[j, 2] / (2 * Math.PI * ka) * ((y - Data[j, 1]) / Math.Pow(a1, 2) - (y + Data[j, 1]) / Math.Pow(a2, 2));
                    }
                    // On the ground a1 equals a2, so Ex vanishes and only Ey sets the direction.
                    // Each step moves against sign·E, so flipping sign when Ey > 0 makes the first
                    // step climb away from y = 0, and that sign then holds for the whole line.
                    if (k == 1)
                    {
                        if (Par2 > 0)
                        {
                            sign = -1; Line[i].sign = -1;
                        }
                    }
                    // Step length is (Max/ts)/|E|, so each step spans the same potential
                    // difference Max/ts. For example, Max = 500000 and ts = 200 give 2500 per
                    // step, which is a 0.25 step where |E| = 10000.
                    Line[i].x[k] = x - sign * Max_ChargDensity / ts * Par1 / (Math.Pow(Par1, 2) + Math.Pow(Par2, 2));
                    Line[i].y[k] = y - sign * Max_ChargDensity / ts * Par2 / (Math.Pow(Par1, 2) + Math.Pow(Par2, 2));
                    Line[i].st[k] = Max_ChargDensity / ts / (Math.Sqrt(Math.Pow(Par1, 2) + Math.Pow(Par2, 2)));
                    Line[i].E[k - 1] = Math.Sqrt(Math.Pow(Par1, 2) + Math.Pow(Par2, 2));
                    // po grows by exactly Max/ts per step, because st[k]·E[k−1] cancels back to
                    // that value.
                    Line[i].po[k] = Line[i].po[k - 1] + Line[i].st[k] * Line[i].E[k - 1];

                    x = Line[i].x[k];
                    y = Line[i].y[k];
                    for (int j = 0; j < NC; j++)
                    {
                        double distance = Math.Sqrt(Math.Pow((Para[j, 0] - x), 2) + Math.Pow((Para[j, 1] - y), 2));

                        if (distance < Req[j])
                        {
                            // the current line point has penenterated the scace of the j th conductor, so reflex it into the surface of conductor j immediately
                            Line[i].condn = j;
                            // Scales the offset from the centre by Req/distance so the point lands
                            // on the circle; for example, distance 0.1 with Req 0.2 doubles the
                            // offset.
                            Line[i].x[k] = Para[j, 0] + Req[j] / distance * (x - Para[j, 0]);
                            Line[i].y[k] = Para[j, 1] + Req[j] / distance * (y - Para[j, 1]);

                            x = Line[i].x[k];
                            y = Line[i].y[k];

                            Par1 = 0; Par2 = 0;

                            for (int n = 0; n < Total; n++)
                            {
                                double a1 = Math.Sqrt(Math.Pow((Data[n, 0] - x), 2) + Math.Pow((Data[n, 1] - y), 2));
                                double a2 = Math.Sqrt(Math.Pow((Data[n, 0] - x), 2) + Math.Pow((Data[n, 1] + y), 2));

                                Par1 = Par1 + Data[n, 2] / (2 * Math.PI * ka) * ((x - Data[n, 0]) / Math.Pow(a1, 2) - (x - Data[n, 0]) / Math.Pow(a2, 2));
                                Par2 = Par2 + Data[n, 2] / (2 * Math.PI * ka) * ((y - Data[n, 1]) / Math.Pow(a1, 2) - (y + Data[n, 1]) / Math.Pow(a2, 2));
                            }

                            // The final point gets its own field magnitude and its true, shorter
                            // step length, while po[k] keeps the value computed before the
                            // projection.
                            Line[i].E[k] = Math.Sqrt(Math.Pow(Par1, 2) + Math.Pow(Par2, 2));
                            Line[i].st[k] = Math.Sqrt(Math.Pow((x - Line[i].x[k - 1]), 2) + Math.Pow((y - Line[i].y[k - 1]), 2));
                            Cnt = 1;
                            break;
                        }
                    }

                    if (Cnt == 1)
                    {
                        Line[i].N = k + 1; break;
                    }

                    // With ts = 200 the limit is 250 steps, so at most 251 points are stored,
                    // which fits within the 500-slot arrays.
                    if (k == ts + 50)
                    {
                        Line[i].N = (int)(ts + 50 + 1);
                        break;
                    }
                }
            }

            return Line;
        }
    }
}
