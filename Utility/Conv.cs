/*
 * Converts temperatures between Fahrenheit and Celsius; for example, 212 °F gives (212 - 32) * 5 /
 * 9 = 100 °C.
 */
namespace Utility
{
    public static class Conv
    {
        public static double DEGFtoDEGC(double degreesF)
        {
            return (degreesF - 32d) * 5d / 9d;
        }

        public static double DEGCtoDEGF(double degreesC)
        {
            return degreesC * 9d / 5d + 32d;
        }
    }
}
