using System.Windows.Forms;

namespace Mirevik
{
    /// <summary>
    /// The "© Paul Verdier" window: the program's name and its copyright.
    /// </summary>
    public class ArmandDorlabex : Form
    {
        /// <summary>
        /// Docked to fill, the label centres its two lines in the 300x120 client area.
        /// </summary>
        private Label copyright;

        public ArmandDorlabex()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.copyright = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // copyright
            // 
            this.copyright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.copyright.Name = "copyright";
            this.copyright.Text = "Talvilix sync folders\r\n© Paul Verdier";
            this.copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ArmandDorlabex
            // 
            this.ClientSize = new System.Drawing.Size(300, 120);
            this.Controls.Add(this.copyright);
            this.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.Name = "ArmandDorlabex";
            this.Text = "© Paul Verdier";
            this.ResumeLayout(false);
        }
    }
}
