/*
 * Checks the surface field of one conductor against the line-charge formula, the bundle layout of
 * the contour points, and a row swap in the solver.
 */
using System;
using Xunit;

namespace Electric_Field_Line.Tests
{
    public class NominalFieldTests
    {
        [Fact]
        public void Single_Conductor_Surface_Field_Matches_Line_Charge_Above_Ground()
        {
            double r = 0.02, h = 10, V = 100000;
            double[,] Field = new Nominal_Field().CSM(1, 20, new double[,] { { 0, h, r, 1, 0, V } });

            // A line charge with its ground image gives V / (r ln(2h/r)): 100000 / (0.02 · ln
            // 1000) ≈ 7.24e5 V/m.
            double Expected = V / (r * Math.Log(2 * h / r));
            Assert.Equal(20, Field.GetLength(0));
            for (int i = 0; i < 20; i++)
                Assert.InRange(Field[i, 2], 0.99 * Expected, 1.01 * Expected);
        }

        [Fact]
        public void Bundle_Sub_Conductors_Sit_On_The_Circle_Whose_Chord_Is_The_Spacing()
        {
            int N = 8;
            double[,] Field = new Nominal_Field().CSM(1, N, new double[,] { { 0, 15, 0.015, 4, 0.45, 500000 } });

            Assert.Equal(4 * N, Field.GetLength(0));
            // Each sub-conductor's N contour points are centred on that sub-conductor.
            double[] x = new double[4], y = new double[4];
            for (int j = 0; j < 4; j++)
            {
                for (int k = 0; k < N; k++)
                {
                    x[j] += Field[j * N + k, 0] / N;
                    y[j] += Field[j * N + k, 1] / N;
                }
            }
            // Neighbouring centres of a 4-bundle form a square whose side is the 0.45 m spacing.
            for (int j = 0; j < 4; j++)
                Assert.Equal(0.45, Math.Sqrt(Math.Pow(x[(j + 1) % 4] - x[j], 2) + Math.Pow(y[(j + 1) % 4] - y[j], 2)), 6);
        }

        [Fact]
        public void Gause_Swaps_Rows_When_A_Diagonal_Entry_Is_Zero()
        {
            // The augmented rows mean y = 2 and x + y = 3, giving x = 1 and y = 2.
            double[] x = new Linear_Matrix().Gause(new double[,] { { 0, 1, 2 }, { 1, 1, 3 } }, 2);

            Assert.Equal(1, x[0], 12);
            Assert.Equal(2, x[1], 12);
        }
    }
}
