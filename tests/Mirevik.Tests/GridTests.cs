/*
 * Tests what clicks on the main grid do after a compare on real left and right trees. Column 0
 * toggles a row's enabled flag, 1 copies the file across, 2 deletes it, 3 opens its folder with
 * explorer and 4 starts the file. A header click shows the recolour picture. Helpers find a grid
 * row by name and side, click the centre of one of its cells, and read the row's colour or its
 * enabled flag in the Talvilix table. Results are checked on disk, in the table, in the grid and
 * in the errors window.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mirevik.Tests
{
    public class GridTests
    {
        static readonly DateTime old = new DateTime(2020, 1, 1, 10, 0, 0);
        static readonly DateTime recent = new DateTime(2021, 6, 1, 10, 0, 0);

        /// <summary>Clicks the grid at column col of the row of file name on side L or R (row -1: the header).</summary>
        static void ClickCell(Interface f, int col, string side, string name)
        {
            DataGridView dgv = Ui.Run(() => Ui.Get<DataGridView>(f, "dgv"));
            // When name is null the row is -1, the header row for GetCellDisplayRectangle, and
            // side is ignored.
            int row = name == null ? -1 : Ui.Run(() => GridRow(f, side, name).Index);
            // With cutOverflow false the full cell rectangle is returned, and its centre becomes
            // the click point.
            Rectangle cell = Ui.Run(() => dgv.GetCellDisplayRectangle(col, row, false));
            // The left-click event args carry the cell centre as their coordinates.
            Ui.Call(dgv, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
            Ui.Run(() => { });
        }

        /// <summary>The grid row of file name on side L or R (on the UI thread).</summary>
        static DataGridViewRow GridRow(Interface f, string side, string name)
        {
            // Single throws if no row, or more than one, matches both name and side, so a dropped
            // or duplicated row fails the test here.
            return Ui.Get<DataGridView>(f, "dgv").Rows.Cast<DataGridViewRow>()
                .Single(r => (string)r.Cells["name"].Value == name && (string)r.Cells["fi"].Value == side);
        }

        static Color Colour(Interface f, string side, string name)
        {
            return Ui.Run(() => GridRow(f, side, name).DefaultCellStyle.BackColor);
        }

        static bool Enabled(Interface f, string side, string name)
        {
            // The flag is read from the Talvilix table, not from the grid.
            return Ui.Row(Ui.Get<DataTable>(f, "Talvilix"), side, name).Field<bool>("enabled");
        }

        static void WaitFor(string file)
        {
            // Polls up to 100 times, 100 ms apart (about 10 seconds in all), then waits a further
            // 200 ms before asserting.
            for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            Assert.True(File.Exists(file), file + " was not written");
        }

        [Fact]
        public void Column_0_enables_a_disabled_row_and_disables_its_counterpart()
        {
            using (var t = new Tree())
            {
                t.File("L", "date.txt", "same", recent);
                t.File("R", "date.txt", "same", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);
                // The older right copy starts out disabled and grey.
                Assert.Equal(Color.Gray, Colour(f, "R", "date.txt"));

                // Enabling the right copy disables the left one, and the colours swap to match.
                ClickCell(f, 0, "R", "date.txt");

                Assert.True(Enabled(f, "R", "date.txt"));
                Assert.False(Enabled(f, "L", "date.txt"));
                Assert.Equal(Color.PeachPuff, Colour(f, "R", "date.txt"));
                Assert.Equal(Color.Gray, Colour(f, "L", "date.txt"));

                // A second click disables it again.
                ClickCell(f, 0, "R", "date.txt");
                Assert.False(Enabled(f, "R", "date.txt"));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Column_1_copies_the_file_across_and_drops_both_rows()
        {
            using (var t = new Tree())
            {
                t.File("L", "sub/size.txt", "aa", old);
                t.File("R", "sub/size.txt", "aaaa", old);
                t.File("L", "onlyleft.txt", "a", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);

                // Copying the bigger right file over the left one removes both size rows, leaving
                // only the left-only row in the table and the grid.
                ClickCell(f, 1, "R", "size.txt");

                Assert.Equal("aaaa", File.ReadAllText(Path.Combine(t.L, "sub", "size.txt")));
                Assert.Equal(new[] { "onlyleft.txt" }, Ui.Get<DataTable>(f, "Talvilix").AsEnumerable().Select(r => r.Field<string>("name")));
                Assert.Equal(1, Ui.Run(() => Ui.Get<DataGridView>(f, "dgv").Rows.Count));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Column_2_deletes_the_file_and_turns_its_counterpart_into_a_missing_row()
        {
            using (var t = new Tree())
            {
                string left = t.File("L", "date.txt", "same", recent);
                t.File("R", "date.txt", "same", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);

                // Deleting the left date file removes its row and turns the right copy into a
                // missing-left row, enabled and white.
                ClickCell(f, 2, "L", "date.txt");

                Assert.False(File.Exists(left));
                Assert.Equal("missing left", Ui.Type(Ui.Get<DataTable>(f, "Talvilix"), "R", "date.txt"));
                Assert.True(Enabled(f, "R", "date.txt"));
                Assert.Equal(Color.White, Colour(f, "R", "date.txt"));
                Assert.Equal(1, Ui.Run(() => Ui.Get<DataGridView>(f, "dgv").Rows.Count));
                Ui.Close(f);
            }
        }

        [Fact]
        public void In_mode_one_the_row_buttons_act_on_rows_that_have_no_counterpart()
        {
            using (var t = new Tree())
            {
                t.File("L", "a.txt", "a", old);
                t.File("L", "sub/c.txt", "cccc", old);
                string copied = t.File("R", "sub/c.txt", "cc", old);
                t.File("L", "d.txt", "same", recent);
                t.File("R", "d.txt", "same", old);
                string deleted = t.File("R", "r.txt", "r", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Click(f, "syncmode_Click");
                Ui.Compare(f);

                // In mode one, the right-only row is deleted along with its file. Next, c.txt is
                // copied over its right copy, which has no row of its own, and d.txt's toggle is
                // clicked twice. The test expects CloseDialogs to return an empty string after
                // each step.
                ClickCell(f, 2, "R", "r.txt");
                Assert.Equal("", Ui.Run(Ui.CloseDialogs));
                Assert.False(File.Exists(deleted));

                ClickCell(f, 1, "L", "c.txt");
                Assert.Equal("", Ui.Run(Ui.CloseDialogs));
                Assert.Equal("cccc", File.ReadAllText(copied));

                ClickCell(f, 0, "L", "d.txt");
                ClickCell(f, 0, "L", "d.txt");
                Assert.Equal("", Ui.Run(Ui.CloseDialogs));
                // Two toggle clicks leave d.txt enabled, as it was after the compare.
                Assert.True(Enabled(f, "L", "d.txt"));

                // a.txt and d.txt remain, because r.txt was deleted and c.txt was copied.
                Assert.Equal(new[] { "a.txt", "d.txt" }, Ui.Get<DataTable>(f, "Talvilix").AsEnumerable().Select(r => r.Field<string>("name")).OrderBy(n => n));
                Assert.Equal(2, Ui.Run(() => Ui.Get<DataGridView>(f, "dgv").Rows.Count));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Column_3_opens_the_files_folder_with_explorer_and_column_4_starts_the_file()
        {
            using (var t = new Tree())
            {
                string said = Path.Combine(t.Root, "explorer-args");
                string ran = Path.Combine(t.Root, "ran");
                string bin = Path.Combine(t.Root, "bin");
                Directory.CreateDirectory(bin);
                // A shell script named explorer.exe writes its arguments to said, and run.sh
                // touches ran, so each click is checked by a file appearing.
                File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$*\" > '" + said + "'\n");
                string program = t.File("L", "sub/run.sh", "#!/bin/sh\ntouch '" + ran + "'\n", old);
                foreach (string x in new[] { Path.Combine(bin, "explorer.exe"), program }) Process.Start("chmod", "+x " + x).WaitForExit();
                string path = Environment.GetEnvironmentVariable("PATH");
                // bin goes first on PATH so this script is found under that name. PATH is restored
                // in finally.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                try
                {
                    Interface f = Ui.Open(t.L, t.R);
                    Ui.Compare(f);

                    ClickCell(f, 3, "L", "run.sh");
                    WaitFor(said);
                    // The folder opened is the file's own directory, sub under the left root.
                    Assert.Equal(Path.Combine(t.L, "sub"), File.ReadAllText(said).Trim());

                    ClickCell(f, 4, "L", "run.sh");
                    WaitFor(ran);
                    Ui.Close(f);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", path);
                }
            }
        }

        [Fact]
        public void A_header_click_shows_the_recolour_picture_which_recolours_the_rows()
        {
            using (var t = new Tree())
            {
                t.File("L", "date.txt", "same", recent);
                t.File("R", "date.txt", "same", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);
                DataGridView dgv = Ui.Run(() => Ui.Get<DataGridView>(f, "dgv"));

                // A null name selects row -1, so this clicks the header of column 5.
                ClickCell(f, 5, null, null);
                Assert.True(Ui.Run(() => Ui.Get<PictureBox>(f, "dcpng").Visible));
                // Every row colour is cleared so that only the picture's recolouring can bring the
                // colours back.
                Ui.Run(() => { foreach (DataGridViewRow r in dgv.Rows) r.DefaultCellStyle.BackColor = Color.Empty; });

                // Clicking the picture hides it and repaints the date rows: the enabled left copy
                // peach, the disabled right copy grey.
                Ui.Click(f, "dcpng_Click");

                Assert.False(Ui.Run(() => Ui.Get<PictureBox>(f, "dcpng").Visible));
                Assert.Equal(Color.PeachPuff, Colour(f, "L", "date.txt"));
                Assert.Equal(Color.Gray, Colour(f, "R", "date.txt"));
                Ui.Close(f);
            }
        }

        [Fact]
        public void The_error_picture_lists_the_files_that_repair_could_not_copy()
        {
            using (var t = new Tree())
            {
                string gone = t.File("L", "gone.txt", "a", old);
                t.File("L", "kept.txt", "b", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);
                // The file is removed after the compare, so repair still has its row but cannot
                // copy it.
                File.Delete(gone);

                Ui.RunJob(f, "repair", () => Ui.Click(f, "repair_Click"));

                // One failed copy is counted, and the other file is still copied.
                Assert.Equal("1 errors", Ui.Run(() => Ui.Get<Label>(f, "errlbl").Text));
                Assert.True(File.Exists(Path.Combine(t.R, "kept.txt")));
                Ui.Click(f, "seeerrors_Click");
                errform window = Ui.Run(() => Application.OpenForms.OfType<errform>().Single());
                DataGridView list = Ui.Run(() => Ui.Get<DataGridView>(window, "dgv"));
                Assert.Equal(1, Ui.Run(() => list.Rows.Count));
                // Contains lets the name column hold more than the bare file name.
                Assert.Contains("gone.txt", Ui.Run(() => (string)list.Rows[0].Cells["name"].Value));
                Ui.Close(window);
                Ui.Close(f);
            }
        }
    }
}
