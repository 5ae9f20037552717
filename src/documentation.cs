/*
 * A read-only, vertically scrolling text box fills the window and shows the usage notes, one
 * paragraph each, with a blank line between them.
 */
using System.Windows.Forms;

namespace Mirevik
{
    /// <summary>
    /// The "documentation" window: how to use the program, in the words of its tooltips and
    /// messages.
    /// </summary>
    public class documentation : Form
    {
        private TextBox doc;

        public documentation()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.doc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // doc
            // 
            this.doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doc.Multiline = true;
            this.doc.Name = "doc";
            this.doc.ReadOnly = true;
            this.doc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.doc.Text = string.Join("\r\n\r\n", new string[] {
                "Talvilix sync folders",
                "add folder: select both folders by dropping a folder on R and L pannels or by clicking add button.",
                "missing, date, size: enable \\ disable missing files checking, date differences checking and size differences checking by clicking their pictures.",
                "sync: check for files differences. Each difference is a row of the table: missing left, missing right, size lower, size bigger, date newer, date older.",
                "sync mode: both folder (make R and L both identical) or one (make R exact copy of L: files only in R become delete right), click to switch.",
                "repair: repair files differences. Every enabled row is copied to the other folder, delete right files are deleted.",
                "fix dates: fix dates differences. The current hour becomes the date of all files reported with date differences.",
                "clean: reset pannel.",
                "table rows: enable \\ disable the row, copy the file to the other folder, delete it, open its folder, open the file.",
                "after sorting the table, click the colors picture to get your colors back in town.",
                "errors: click the error picture to check errors."
            });
            // 
            // documentation
            // 
            this.ClientSize = new System.Drawing.Size(500, 420);
            this.Controls.Add(this.doc);
            this.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.Name = "documentation";
            this.Text = "documentation";
            this.ResumeLayout(false);
        }
    }
}
