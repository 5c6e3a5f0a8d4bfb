/*
 * Checks that, for a bipole with poles at x = -10 and 10 m, a line started under each pole ends on
 * that pole.
 */
using Xunit;

namespace Electric_Field_Line.Tests
{
    public class FieldLineTests
    {
        [Fact]
        public void Lines_Started_Under_Each_Pole_Of_A_Bipole_End_On_That_Pole()
        {
            double[,] Para = { { -10, 15, 0.015, 4, 0.45, 500000 }, { 10, 15, 0.015, 4, 0.45, -500000 } };
            // Spacing (10 - (-10)) / (2 - 1) puts the starts under the poles.
            EFLine[] Line = new EFLine_Cal().EFL_Cal(Para, -10, 10, 2, 20);

            Assert.Equal(0, Line[0].condn);
            Assert.Equal(1, Line[1].condn);
            foreach (EFLine L in Line)
                Assert.InRange(L.po[L.N - 1], 0.98 * 500000, 1.01 * 500000);
        }
    }
}
