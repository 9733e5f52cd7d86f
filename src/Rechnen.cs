/*
 * Static arithmetic helpers for the calculator form, each taking two int operands and returning a
 * double. Addition, subtraction and multiplication cast the first operand to double, so results
 * beyond the int range do not wrap.
 */
namespace MiniTaschenrechner
{
    class Rechnen
    {
        public static double addieren(int op1, int op2)
        {
            return (double)op1 + op2;
        }
        public static double subtrahiern(int op1, int op2)
        {
            return (double)op1 - op2;
        }
        public static double multiplizieren(int op1, int op2)
        {
            return (double)op1 * op2;
        }
        public static double divisieren(int op1, int op2)
        {
            // Both operands are int, so the division truncates before the result becomes double: 7
            // and 2 give 3.0, and a zero divisor throws.
            return op1 / op2;
        }
        public static double potenzieren(int basis, int exponent)
        {
            double berechnung = 1;
            // A zero exponent returns 1; a negative one divides by the base, so 2 and -1 give 0.5.
            for (int i = exponent; i > 0; i--)
            {
                berechnung *= basis;
            }
            for (int i = exponent; i < 0; i++)
            {
                berechnung /= basis;
            }
            return berechnung;
        }
    }
}
