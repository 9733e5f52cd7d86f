namespace MiniTaschenrechner
{
    partial class MiniTaschenrechener
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox ErgebnisTextBox;
        private System.Windows.Forms.TextBox op2TextBox;
        private System.Windows.Forms.TextBox op1TextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AddierenButton;
        private System.Windows.Forms.Button DividierenButton;
        private System.Windows.Forms.Button MultiplizierenButton;
        private System.Windows.Forms.Button SubtrahierenButton;
        private System.Windows.Forms.Button PotenzierenButton;
        private System.Windows.Forms.Button EndButton;
    }
}
