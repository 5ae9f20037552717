/*
 * Lists every resource in the program's resource set whose value is a Bitmap, sorted by key, in a
 * list box that fills the window. Icons are skipped because they are not Bitmaps.
 */
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Mirevik
{
    /// <summary>
    /// The "png Credits" window: the names of the program's png images.
    /// </summary>
    public class pngcredits : Form
    {
        private ListBox pngs;

        public pngcredits()
        {
            InitializeComponent();

            // les images du programme, par nom
            var names = from DictionaryEntry r in Properties.Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, true)
                        where r.Value is Bitmap
                        orderby (string)r.Key
                        select (string)r.Key;
            // InitializeComponent must run first because it creates pngs. ToArray<object> turns
            // the names into the object array that AddRange takes.
            pngs.Items.AddRange(names.ToArray<object>());
        }

        private void InitializeComponent()
        {
            this.pngs = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // pngs
            // 
            this.pngs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pngs.Name = "pngs";
            // 
            // pngcredits
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.pngs);
            this.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.Name = "pngcredits";
            this.Text = "png Credits";
            this.ResumeLayout(false);
        }
    }
}
