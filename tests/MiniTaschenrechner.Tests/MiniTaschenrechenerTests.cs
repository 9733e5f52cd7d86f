/*
 * Tests drive the calculator form the way a user would: they put text into the two operand boxes,
 * click an operation button, and read the result box. Controls are looked up by name, so renaming
 * a control on the form breaks these tests. Every form is built under the en-US culture, so the
 * expected numbers use commas as group separators. Some expected results, such as 10,000,000,000
 * and 1,099,511,627,776, are larger than Int32.MaxValue (2,147,483,647).
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MiniTaschenrechner.Tests
{
    public class MiniTaschenrechenerTests
    {
        private static MiniTaschenrechener Fenster(string op1, string op2)
        {
            // The culture is set before the form is created so that expectations like "1,234" can
            // rely on en-US number formatting.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            var fenster = new MiniTaschenrechener();
            fenster.Show();
            fenster.Controls["op1TextBox"].Text = op1;
            fenster.Controls["op2TextBox"].Text = op2;
            return fenster;
        }

        private static string Rechne(string op1, string op2, string button)
        {
            // Each call builds a new window and disposes it after the result is read, so no state
            // carries over between cases.
            using (var fenster = Fenster(op1, op2))
            {
                ((Button)fenster.Controls[button]).PerformClick();
                return fenster.Controls["ErgebnisTextBox"].Text;
            }
        }

        [Fact]
        public void PlusAddiert()
        {
            Assert.Equal("1,234", Rechne("1200", "34", "AddierenButton"));
        }

        [Fact]
        public void MinusSubtrahiert()
        {
            Assert.Equal("-3", Rechne("5", "8", "SubtrahierenButton"));
        }

        [Fact]
        public void MalMultipliziert()
        {
            Assert.Equal("42", Rechne("6", "7", "MultiplizierenButton"));
            Assert.Equal("10,000,000,000", Rechne("100000", "100000", "MultiplizierenButton"));
        }

        [Fact]
        public void GeteiltDividiertGanzzahlig()
        {
            // 7 / 2 is expected to give "3", so the fractional part must be dropped.
            Assert.Equal("3", Rechne("7", "2", "DividierenButton"));
        }

        [Fact]
        public void HochPotenziert()
        {
            Assert.Equal("1,024", Rechne("2", "10", "PotenzierenButton"));
            Assert.Equal("1,099,511,627,776", Rechne("2", "40", "PotenzierenButton"));
        }

        [Fact]
        public void EndeSchliesstFenster()
        {
            // There is no using block here because the End button itself is expected to dispose
            // the form.
            var fenster = Fenster("", "");
            ((Button)fenster.Controls["EndButton"]).PerformClick();
            Assert.True(fenster.IsDisposed);
        }

        [Fact]
        public void NullAlsDivisorZeigtFehler()
        {
            // Division by zero is expected to put the exception's message into the result box, not
            // to throw.
            Assert.Equal(new DivideByZeroException().Message, Rechne("7", "0", "DividierenButton"));
        }

        [Fact]
        public void ExponentNullErgibtEins()
        {
            Assert.Equal("1", Rechne("5", "0", "PotenzierenButton"));
        }

        [Fact]
        public void LeererOperandZeigtFehler()
        {
            // The expected text is the message Int32.Parse gives for an empty string, taken under
            // the same culture.
            Assert.Equal(Assert.Throws<FormatException>(() => Int32.Parse("")).Message, Rechne("", "3", "AddierenButton"));
        }
    }
}
