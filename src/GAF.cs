/*
 * Holds five integer constants, C, R, W, T and U, numbered 0 through 4.
 */
namespace Ets2Plc
{
    public static class GAF
    {
        public const int C = 0;
        public const int R = 1;
        public const int W = 2;
        public const int T = 3;
        public const int U = 4;
    }
}; // Group Address Flag
