/*
 * A Windows Forms calculator window with two operand text boxes, a disabled result box, one button
 * per operation and an end button. Each operation handler parses both operand texts as Int32,
 * passes them to the matching static Rechnen method, and writes the double result, formatted with
 * "n0", into the result box. On bad input it writes the exception message there instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiniTaschenrechner
{
    public partial class MiniTaschenrechener : System.Windows.Forms.Form
    {
        public MiniTaschenrechener()
        {
            // Must run first, since it creates the text boxes and attaches every Click handler;
            // until then those fields are null.
            InitializeComponent();
        }

        private void EndButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Int32.Parse throws on empty, non-numeric or too large operand text; each handler shows
        /// the message in the result box.
        /// </summary>
        private void AddierenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // OverflowException derives from ArithmeticException, so an operand like
                // 3000000000 also ends in the catch; "n0" shows the result with group separators
                // and no decimals.
                ErgebnisTextBox.Text = Rechnen.addieren(Int32.Parse(op1TextBox.Text), Int32.Parse(op2TextBox.Text)).ToString("n0");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArithmeticException)
            {
                ErgebnisTextBox.Text = ex.Message;
            }
        }

        private void SubtrahierenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Rechnen widens to double, so -2147483648 minus 1 shows -2,147,483,649 rather
                // than wrapping around.
                ErgebnisTextBox.Text = Rechnen.subtrahiern(Int32.Parse(op1TextBox.Text), Int32.Parse(op2TextBox.Text)).ToString("n0");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArithmeticException)
            {
                ErgebnisTextBox.Text = ex.Message;
            }
        }

        private void MultiplizierenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The product is computed in double, so 100000 times 100000 shows 10,000,000,000.
                ErgebnisTextBox.Text = Rechnen.multiplizieren(Int32.Parse(op1TextBox.Text), Int32.Parse(op2TextBox.Text)).ToString("n0");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArithmeticException)
            {
                ErgebnisTextBox.Text = ex.Message;
            }
        }

        private void DividierenButton_Click(object sender, EventArgs e)
        {
            // Entering 0 as the second operand makes divisieren throw DivideByZeroException, whose
            // message shows in the result box.
            try
            {
                // divisieren divides as integers before converting, so 7 and 2 show 3.
                ErgebnisTextBox.Text = Rechnen.divisieren(Int32.Parse(op1TextBox.Text), Int32.Parse(op2TextBox.Text)).ToString("n0");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArithmeticException)
            {
                ErgebnisTextBox.Text = ex.Message;
            }
        }

        private void PotenzierenButton_Click(object sender, EventArgs e)
        {
            try
            {
                // A zero base with a negative exponent gives infinity from double division and
                // throws nothing, so the catch does not run.
                ErgebnisTextBox.Text = Rechnen.potenzieren(Int32.Parse(op1TextBox.Text), Int32.Parse(op2TextBox.Text)).ToString("n0");
            }
            catch (Exception ex) when (ex is FormatException || ex is ArithmeticException)
            {
                ErgebnisTextBox.Text = ex.Message;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs after the container is disposed, so the form itself is also
            // released.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ErgebnisTextBox = new System.Windows.Forms.TextBox();
            this.op2TextBox = new System.Windows.Forms.TextBox();
            this.op1TextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AddierenButton = new System.Windows.Forms.Button();
            this.DividierenButton = new System.Windows.Forms.Button();
            this.MultiplizierenButton = new System.Windows.Forms.Button();
            this.SubtrahierenButton = new System.Windows.Forms.Button();
            this.PotenzierenButton = new System.Windows.Forms.Button();
            this.EndButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ErgebnisTextBox
            // 
            this.ErgebnisTextBox.AccessibleDescription = "Rechenergbniss";
            this.ErgebnisTextBox.Enabled = false;
            this.ErgebnisTextBox.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ErgebnisTextBox.Location = new System.Drawing.Point(285, 50);
            this.ErgebnisTextBox.Name = "ErgebnisTextBox";
            this.ErgebnisTextBox.Size = new System.Drawing.Size(70, 20);
            this.ErgebnisTextBox.TabIndex = 0;
            // 
            // op2TextBox
            // 
            this.op2TextBox.AccessibleDescription = "2. Operand";
            this.op2TextBox.Location = new System.Drawing.Point(190, 50);
            this.op2TextBox.Name = "op2TextBox";
            this.op2TextBox.Size = new System.Drawing.Size(50, 20);
            this.op2TextBox.TabIndex = 1;
            // 
            // op1TextBox
            // 
            this.op1TextBox.AccessibleDescription = "1. Operand";
            this.op1TextBox.Location = new System.Drawing.Point(25, 50);
            this.op1TextBox.Name = "op1TextBox";
            this.op1TextBox.Size = new System.Drawing.Size(50, 20);
            this.op1TextBox.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "1. Operand";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Operator";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(282, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Rechenergebniss";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(187, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "2. Operant";
            // 
            // AddierenButton
            // 
            this.AddierenButton.AccessibleDescription = "Addition";
            this.AddierenButton.Location = new System.Drawing.Point(103, 45);
            this.AddierenButton.Name = "AddierenButton";
            this.AddierenButton.Size = new System.Drawing.Size(50, 25);
            this.AddierenButton.TabIndex = 7;
            this.AddierenButton.Text = "+";
            this.AddierenButton.UseVisualStyleBackColor = true;
            this.AddierenButton.Click += new System.EventHandler(this.AddierenButton_Click);
            // 
            // DividierenButton
            // 
            this.DividierenButton.AccessibleDescription = "Dividieren";
            this.DividierenButton.Location = new System.Drawing.Point(103, 138);
            this.DividierenButton.Name = "DividierenButton";
            this.DividierenButton.Size = new System.Drawing.Size(50, 25);
            this.DividierenButton.TabIndex = 8;
            this.DividierenButton.Text = ":";
            this.DividierenButton.UseVisualStyleBackColor = true;
            this.DividierenButton.Click += new System.EventHandler(this.DividierenButton_Click);
            // 
            // MultiplizierenButton
            // 
            this.MultiplizierenButton.AccessibleDescription = "Multiplizieren";
            this.MultiplizierenButton.Location = new System.Drawing.Point(103, 107);
            this.MultiplizierenButton.Name = "MultiplizierenButton";
            this.MultiplizierenButton.Size = new System.Drawing.Size(50, 25);
            this.MultiplizierenButton.TabIndex = 9;
            this.MultiplizierenButton.Text = "*";
            this.MultiplizierenButton.UseVisualStyleBackColor = true;
            this.MultiplizierenButton.Click += new System.EventHandler(this.MultiplizierenButton_Click);
            // 
            // SubtrahierenButton
            // 
            this.SubtrahierenButton.AccessibleDescription = "Subtraktion";
            this.SubtrahierenButton.Location = new System.Drawing.Point(103, 76);
            this.SubtrahierenButton.Name = "SubtrahierenButton";
            this.SubtrahierenButton.Size = new System.Drawing.Size(50, 25);
            this.SubtrahierenButton.TabIndex = 10;
            this.SubtrahierenButton.Text = "-";
            this.SubtrahierenButton.UseVisualStyleBackColor = true;
            this.SubtrahierenButton.Click += new System.EventHandler(this.SubtrahierenButton_Click);
            // 
            // PotenzierenButton
            // 
            this.PotenzierenButton.AccessibleDescription = "Potenzieren";
            this.PotenzierenButton.Location = new System.Drawing.Point(103, 169);
            this.PotenzierenButton.Name = "PotenzierenButton";
            this.PotenzierenButton.Size = new System.Drawing.Size(50, 25);
            this.PotenzierenButton.TabIndex = 11;
            this.PotenzierenButton.Text = "^";
            this.PotenzierenButton.UseVisualStyleBackColor = true;
            this.PotenzierenButton.Click += new System.EventHandler(this.PotenzierenButton_Click);
            // 
            // EndButton
            // 
            this.EndButton.AccessibleDescription = "Ende";
            this.EndButton.Location = new System.Drawing.Point(304, 199);
            this.EndButton.Name = "EndButton";
            this.EndButton.Size = new System.Drawing.Size(68, 25);
            this.EndButton.TabIndex = 12;
            this.EndButton.Text = "Ende";
            this.EndButton.UseVisualStyleBackColor = true;
            this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
            // 
            // MiniTaschenrechener
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(384, 236);
            this.Controls.Add(this.EndButton);
            this.Controls.Add(this.PotenzierenButton);
            this.Controls.Add(this.SubtrahierenButton);
            this.Controls.Add(this.MultiplizierenButton);
            this.Controls.Add(this.DividierenButton);
            this.Controls.Add(this.AddierenButton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.op1TextBox);
            this.Controls.Add(this.op2TextBox);
            this.Controls.Add(this.ErgebnisTextBox);
            this.Name = "MiniTaschenrechener";
            this.Text = "MiniTaschenrechener";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
