/*
 * Shows the DataTable passed to the constructor in a grid that fills the window. The grid is
 * read-only and has no row headers or added rows.
 */
using System.Data;
using System.Windows.Forms;

namespace Mirevik
{
    /// <summary>
    /// The window opened by the error picture: the errors table of the last run.
    /// </summary>
    public class errform : Form
    {
        private DataGridView dgv;

        public errform(DataTable errors)
        {
            InitializeComponent();
            dgv.DataSource = errors;
        }

        private void InitializeComponent()
        {
            this.dgv = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            this.dgv.ReadOnly = true;
            this.dgv.RowHeadersVisible = false;
            // 
            // errform
            // 
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.dgv);
            this.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.Icon = Properties.Resources.error_ico;
            this.Name = "errform";
            this.Text = "errors";
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
