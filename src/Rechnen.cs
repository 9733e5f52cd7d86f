namespace MiniTaschenrechner
{
    class Rechnen
    {
        public static double addieren(int op1, int op2)
        {
            return op1 + op2;
        }
        public static double subtrahiern(int op1, int op2)
        {
            return op1 - op2;
        }
        public static double multiplizieren(int op1, int op2)
        {
            return op1 * op2;
        }
        public static double divisieren(int op1, int op2)
        {
            // Integer division happens before widening to double, so 7 / 2 yields 3; a zero
            // divisor throws DivideByZeroException.
            return op1 / op2;
        }
        public static double potenzieren(int basis, int exponent)
        {
            int berechnung = 1;
            // A zero or negative exponent skips the loop and returns 1; the product is kept in
            // int.
            for (int i = exponent; i > 0; i--)
            {
                berechnung *= basis;
            }
            return berechnung;
        }
    }
}
