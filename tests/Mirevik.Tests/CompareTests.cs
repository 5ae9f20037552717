/*
 * Drives the main window through whole scenarios on real folder trees. Each test writes left and
 * right files with chosen contents and last-write times, then opens an Interface on the two roots.
 * It then checks what the window reports: each row's type and enabled flag in the differences
 * table, the grid colours, the info, path and error labels, the errors table and the dialog texts.
 * Repair, fix dates, sync mode and clean are checked by what they leave on disk and by a fresh
 * compare. Every test closes its window inside its using block.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Mirevik.Tests
{
    public class CompareTests
    {
        /// <summary>
        /// These two fixed last-write times differ, with old before recent. A pair written with
        /// them differs in date, while a pair with equal times and contents gives no row.
        /// </summary>
        static readonly DateTime old = new DateTime(2020, 1, 1, 10, 0, 0);
        static readonly DateTime recent = new DateTime(2021, 6, 1, 10, 0, 0);

        [Fact]
        public void Compare_lists_missing_size_and_date_differences_in_subfolders()
        {
            using (var t = new Tree())
            {
                // There is one case per row type: a left-only file, a right-only file in a
                // subfolder, a pair differing in size (two characters left, four right), a pair
                // differing only in date, and an identical pair.
                t.File("L", "onlyleft.txt", "a", old);
                t.File("R", "sub/onlyright.txt", "b", old);
                t.File("L", "sub/size.txt", "aa", old);
                t.File("R", "sub/size.txt", "aaaa", old);
                t.File("L", "date.txt", "same", recent);
                t.File("R", "date.txt", "same", old);
                t.File("L", "equal.txt", "x", old);
                t.File("R", "equal.txt", "x", old);
                Interface f = Ui.Open(t.L, t.R);
                DataGridView dgv = Ui.Run(() => Ui.Get<DataGridView>(f, "dgv"));
                var painted = new System.Collections.Generic.List<Color>();
                // On every paint, this records each grid row's back colour in row order. The list
                // is cleared first, so it holds only the most recent paint. It is attached before
                // the compare so the paints that follow are captured.
                Ui.Run(() => dgv.Paint += (s, e) => { painted.Clear(); painted.AddRange(dgv.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor)); });

                DataTable rows = Ui.Compare(f);

                // A row's type is named from its own side: the left-only file reads missing right,
                // the smaller copy reads size lower, and the newer copy reads date newer.
                Assert.Equal("missing right", Ui.Type(rows, "L", "onlyleft.txt"));
                Assert.Equal("missing left", Ui.Type(rows, "R", "onlyright.txt"));
                Assert.Equal("size lower", Ui.Type(rows, "L", "size.txt"));
                Assert.Equal("size bigger", Ui.Type(rows, "R", "size.txt"));
                Assert.Equal("date newer", Ui.Type(rows, "L", "date.txt"));
                Assert.Equal("date older", Ui.Type(rows, "R", "date.txt"));
                // Identical files produce no row at all.
                Assert.DoesNotContain(rows.AsEnumerable(), r => r.Field<string>("name") == "equal.txt");
                // mode both: the older or smaller copy is disabled, the newer, bigger or missing enabled
                Assert.Equal(new[] { "date.txt L", "onlyleft.txt L", "onlyright.txt R", "size.txt R" },
                    rows.AsEnumerable().Where(r => r.Field<bool>("enabled")).Select(r => r.Field<string>("name") + " " + r.Field<string>("fi")).OrderBy(n => n));
                // There are six rows: two for each differing pair plus one for each missing file.
                // The grid shows the same rows as the table.
                Assert.Equal(6, Ui.Run(() => dgv.Rows.Count));
                // the grid shows the colours: dates peach, sizes rose, missing white, disabled grey
                Thread.Sleep(500);
                // The sleep before this lets a paint run. The colours are compared in grid row
                // order: enabled date rows are peach, enabled size rows rose, missing rows white,
                // and each disabled copy grey.
                Assert.Equal(new[] { Color.PeachPuff, Color.Gray, Color.White, Color.White, Color.MistyRose, Color.Gray }, Ui.Run(() => painted.ToArray()));
                Ui.Close(f);
            }
        }
            [Fact]
        public void A_dropped_folder_is_chosen_and_a_dropped_file_refused()
        {
            using (var t = new Tree())
            {
                string file = t.File("L", "a.txt", "a", old);
                Interface f = Ui.Open();

                // Dropping a folder on the L panel sets both the stored left path and the label
                // showing it.
                Ui.Drop(f, "L", t.L);
                Assert.Equal(t.L, Ui.Get<string>(f, "Lp"));
                Assert.Equal(t.L, Ui.Run(() => Ui.Get<Label>(f, "pathL").Text));

                // A file dropped on R is refused with an error dialog, and the right path keeps
                // its unset value "?".
                Assert.Equal("error: dropped object is not a folder", Ui.Answer(() => Ui.Drop(f, "R", file)));
                Assert.Equal("?", Ui.Get<string>(f, "Rp"));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Compare_needs_both_folders_and_one_check()
        {
            using (var t = new Tree())
            {
                Interface f = Ui.Open();
                Ui.Drop(f, "L", t.L);
                // With only L set, the compare handler answers with the both-folders error.
                Assert.Equal("error: please set both folders first", Ui.Answer(() => Ui.Click(f, "getinfo_Click")));

                Ui.Drop(f, "R", t.R);
                // Clicking each check picture once turns its check off here, so after three clicks
                // none is on and the compare is refused.
                Ui.Click(f, "checkmissing_Click");
                Ui.Click(f, "checkdate_Click");
                Ui.Click(f, "checksize_Click");
                Assert.Equal("error: please enable at least one control, file, date or size", Ui.Answer(() => Ui.Click(f, "getinfo_Click")));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Equal_trees_are_reported_synced_on_each_compare()
        {
            using (var t = new Tree())
            {
                t.File("L", "sub/a.txt", "a", old);
                t.File("R", "sub/a.txt", "a", old);
                // The right scan lists many empty folders, so the left one ends before it starts.
                for (int i = 0; i < 10000; i++) Directory.CreateDirectory(Path.Combine(t.R, "empty", i.ToString()));
                Interface f = Ui.Open(t.L, t.R);

                // The compare runs twice on the same window, so the synced message must come back
                // on the second run as well as the first.
                for (int compare = 0; compare < 2; compare++)
                {
                    Assert.Equal(0, Ui.Compare(f).Rows.Count);
                    Assert.Equal("both folders are already perfectly synced", Ui.Run(() => Ui.Get<Label>(f, "info").Text));
                }
                Ui.Close(f);
            }
        }

        [Fact]
        public void A_subfolder_that_cannot_be_listed_is_reported_and_the_compare_still_ends()
        {
            using (var t = new Tree())
            {
                t.File("L", "onlyleft.txt", "a", old);
                // The innermost folder lies past the system's path length limit: it cannot be listed.
                string deep = t.L + string.Concat(Enumerable.Repeat("/" + new string('d', 200), 21));
                // mkdir -p creates the whole chain in one call: 21 segments of a slash plus 200
                // letters, 4221 characters under the left root. The test waits for it to finish
                // before opening the window.
                Process.Start("mkdir", "-p " + deep).WaitForExit();
                try
                {
                    Interface f = Ui.Open(t.L, t.R);

                    Assert.Equal("missing right", Ui.Type(Ui.Compare(f), "L", "onlyleft.txt"));
                    // Only the one unlistable folder is counted, and the compare still lists the
                    // left-only file.
                    Assert.Equal("1 errors", Ui.Run(() => Ui.Get<Label>(f, "errlbl").Text));
                    // The single error row names the left scan in its folder column.
                    Assert.Equal("left", Assert.Single(Ui.Get<DataTable>(f, "errors").AsEnumerable()).Field<string>("folder"));
                    Ui.Close(f);
                }
                finally
                {
                    // rm -rf removes the deep chain, and runs even when an assertion fails.
                    Process.Start("rm", "-rf " + t.Root).WaitForExit();
                }
            }
        }

        [Fact]
        public void The_check_pictures_toggle_their_checks_and_compare_honours_them()
        {
            using (var t = new Tree())
            {
                t.File("L", "onlyleft.txt", "a", old);
                t.File("L", "size.txt", "aa", old);
                t.File("R", "size.txt", "aaaa", old);
                t.File("L", "date.txt", "same", recent);
                t.File("R", "date.txt", "same", old);
                Interface f = Ui.Open(t.L, t.R);

                // With missing off, only the two differing pairs remain, giving two rows each.
                Ui.Click(f, "checkmissing_Click");
                Assert.False(Ui.Run(() => Ui.Get<CheckBox>(f, "cmf").Checked));
                Assert.Equal(new[] { "date.txt", "date.txt", "size.txt", "size.txt" }, Names(Ui.Compare(f)));

                // With date off as well, only the size pair is left.
                Ui.Click(f, "checkdate_Click");
                Assert.Equal(new[] { "size.txt", "size.txt" }, Names(Ui.Compare(f)));

                // With size off and missing back on, only the left-only file is listed.
                Ui.Click(f, "checksize_Click");
                Ui.Click(f, "checkmissing_Click");
                Assert.Equal(new[] { "onlyleft.txt" }, Names(Ui.Compare(f)));
                Ui.Close(f);
            }
        }

        /// <summary>
        /// The names are sorted, so the assertions do not depend on the table's row order.
        /// </summary>
        static string[] Names(DataTable rows)
        {
            return rows.AsEnumerable().Select(r => r.Field<string>("name")).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void Mode_one_lists_right_only_files_for_deletion_and_drops_other_right_rows()
        {
            using (var t = new Tree())
            {
                t.File("L", "onlyleft.txt", "a", old);
                t.File("R", "onlyright.txt", "b", old);
                t.File("L", "date.txt", "same", old);
                t.File("R", "date.txt", "same", recent);
                Interface f = Ui.Open(t.L, t.R);

                // One click switches the mode from both to one, and the click at the end switches
                // it back.
                Ui.Click(f, "syncmode_Click");
                Assert.Equal("one", Ui.Get<string>(f, "mode"));
                DataTable rows = Ui.Compare(f);

                // In mode one, a right-only file is listed for deletion instead of as missing
                // left.
                Assert.Equal("delete right", Ui.Type(rows, "R", "onlyright.txt"));
                Assert.Equal("date older", Ui.Type(rows, "L", "date.txt"));
                // There are three rows: the left-only file, the older left date copy and the
                // delete row. The right copy of the date pair gets no row, and every row is
                // enabled.
                Assert.Equal(3, rows.Rows.Count);
                Assert.All(rows.AsEnumerable(), r => Assert.True(r.Field<bool>("enabled")));

                Ui.Click(f, "syncmode_Click");
                Assert.Equal("both", Ui.Get<string>(f, "mode"));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Repair_in_mode_both_copies_each_enabled_file_across_and_leaves_the_trees_equal()
        {
            using (var t = new Tree())
            {
                t.File("L", "deep/onlyleft.txt", "a", old);
                t.File("R", "sub/onlyright.txt", "b", old);
                t.File("L", "date.txt", "left", recent);
                t.File("R", "date.txt", "right", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);

                Ui.RunJob(f, "repair", () => Ui.Click(f, "repair_Click"));

                // No copy failed. The left-only file lands in a new deep folder on the right, the
                // right-only file in sub on the left, and the newer left date.txt overwrites the
                // right one.
                Assert.Equal("0 errors", Ui.Run(() => Ui.Get<Label>(f, "errlbl").Text));
                Assert.True(File.Exists(Path.Combine(t.R, "deep", "onlyleft.txt")));
                Assert.True(File.Exists(Path.Combine(t.L, "sub", "onlyright.txt")));
                Assert.Equal("left", File.ReadAllText(Path.Combine(t.R, "date.txt")));
                // A fresh compare finds nothing, so the trees are now equal.
                Assert.Equal(0, Ui.Compare(f).Rows.Count);
                Ui.Close(f);
            }
        }

        [Fact]
        public void Repair_in_mode_one_makes_R_a_copy_of_L()
        {
            using (var t = new Tree())
            {
                t.File("L", "onlyleft.txt", "a", old);
                t.File("R", "sub/onlyright.txt", "b", old);
                t.File("L", "size.txt", "aa", old);
                t.File("R", "size.txt", "aaaa", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Click(f, "syncmode_Click");
                Ui.Compare(f);

                Ui.RunJob(f, "repair", () => Ui.Click(f, "repair_Click"));

                // Mode one deletes the right-only file and copies left over right even where the
                // right copy is bigger.
                Assert.False(File.Exists(Path.Combine(t.R, "sub", "onlyright.txt")));
                Assert.True(File.Exists(Path.Combine(t.R, "onlyleft.txt")));
                Assert.Equal("aa", File.ReadAllText(Path.Combine(t.R, "size.txt")));
                Assert.Equal(0, Ui.Compare(f).Rows.Count);
                Ui.Close(f);
            }
        }

        [Fact]
        public void Fix_dates_sets_the_current_hour_when_confirmed_and_nothing_when_cancelled()
        {
            using (var t = new Tree())
            {
                string left = t.File("L", "date.txt", "same", recent);
                string right = t.File("R", "date.txt", "same", old);
                string missing = t.File("L", "onlyleft.txt", "a", old);
                Interface f = Ui.Open(t.L, t.R);
                Ui.Compare(f);

                // Cancelling the warning leaves the newer file's date untouched.
                Assert.Equal("warning: do you really want to set today's date for all files reported with date differences ?",
                    Ui.Answer(() => Ui.Click(f, "fixdates_Click"), ok: false));
                Assert.Equal(recent, File.GetLastWriteTime(left));

                // A culture whose times end with an AM/PM marker.
                CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("en-US");
                DateTime now = DateTime.Now;
                try
                {
                    Ui.RunJob(f, "fixdates", () => Ui.Answer(() => Ui.Click(f, "fixdates_Click")));
                }
                finally
                {
                    // Setting it to null returns later threads to the system culture.
                    CultureInfo.DefaultThreadCurrentCulture = null;
                }

                // The expected value is the hour of now with minutes and seconds set to zero; for
                // example, 14:37:12 gives 14:00:00. Both copies of the date pair get it.
                DateTime hour = new DateTime(now.Year, now.Month, now.Day, now.Hour, 0, 0);
                Assert.Equal(hour, File.GetLastWriteTime(left));
                Assert.Equal(hour, File.GetLastWriteTime(right));
                // The left-only file has no date row, so its time stays old.
                Assert.Equal(old, File.GetLastWriteTime(missing));
                Assert.Equal("0 errors", Ui.Run(() => Ui.Get<Label>(f, "errlbl").Text));
                Ui.Close(f);
            }
        }

        [Fact]
        public void Clean_empties_the_table_and_asks_for_one_without_it()
        {
            using (var t = new Tree())
            {
                t.File("L", "onlyleft.txt", "a", old);
                Interface f = Ui.Open(t.L, t.R);
                // Clean on an empty table only shows a message.
                Assert.Equal("message: files table has no entries", Ui.Answer(() => Ui.Click(f, "clean_Click")));
                Ui.Compare(f);

                Ui.Click(f, "clean_Click");

                // After a compare, clean empties both the Talvilix table and the grid.
                Assert.Equal(0, Ui.Get<DataTable>(f, "Talvilix").Rows.Count);
                Assert.Equal(0, Ui.Run(() => Ui.Get<DataGridView>(f, "dgv").Rows.Count));
                Ui.Close(f);
            }
        }
    }
}
