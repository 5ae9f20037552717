/*
 * A Windows Forms window that compares two folder trees, L and R, lists the files missing on one
 * side or differing in size or date, and copies, deletes or re-dates files to bring the sides in
 * line. A compare starts in getinfop, which scans both folders at once on pool threads through
 * getinfos and getinfosfull. When maj has seen both scans end, it runs collapse in the background;
 * collapse diffs the two tables with getresults and getdiff and turns the result into the shared
 * Talvilix table in checkitbaby, and drawdgv then binds it to the grid. Background steps report
 * through es, whose Progress event revt forwards to maj on the UI thread. maj keeps state at
 * "processing" from a start until an end for any key other than left or right, and most buttons
 * refuse new work until state is "OK" again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using System.Diagnostics;

namespace Mirevik
{
    /// <summary>
    /// The single window of the tool. Its fields hold what the UI thread and the background
    /// delegates share: the scan tables, the Talvilix result table, the two chosen roots and the
    /// progress flags.
    /// </summary>
    public class Interface : Form
    {
        #region params

        // datatables
        DataTable errors;
        /// <summary>
        /// Scan result for the left root, assigned by getinfos on a pool thread and read by
        /// collapse once both scans have ended; each row holds id, name, relative path, size and
        /// date.
        /// </summary>
        DataTable dtleft;
        /// <summary>
        /// Scan result for the right root, filled and read the same way as dtleft.
        /// </summary>
        DataTable dtright;
        /// <summary>
        /// Working list built by checkitbaby, with one row per file and side and the columns type,
        /// enabled, folder, fi and five button images. The grid shows it through view, while
        /// reparation, fixthatdates, copy, delete and able read and edit it in place.
        /// </summary>
        DataTable Talvilix;
        /// <summary>
        /// DefaultView of Talvilix as bound to the grid; drawdgv sorts it so that both sides of one
        /// file sit together.
        /// </summary>
        DataView view;

        // utilities
        MessageService io;
        /// <summary>
        /// Progress reporter shared by every background step. Interface_Load attaches revt to its
        /// Progress event.
        /// </summary>
        ProgressReporter es;

        // dispatcher om j'oubl tjs son nom
        Dispatcher dispatcher;

        // delegate de màj
        ProgressDelegate md;

        // pour enfoncer le clou, les délégués
        delegate void getinfos_d(string path, string who);
        /// <summary>
        /// Signature of getdiff; getresults runs it twice at once, once per direction.
        /// </summary>
        delegate DataTable getdiff_d(DataTable source, DataTable notin, string type, string folder);
        /// <summary>
        /// Signature of collapse, which maj starts on a pool thread when both scans have ended.
        /// </summary>
        delegate void collapse_d(bool checkfile, bool checkdate, bool checksize);
        /// <summary>
        /// Signature of repair; reparation runs it once per side on pool threads.
        /// </summary>
        delegate void repair_d(string who, DataTable tocope);
        /// <summary>
        /// Signature of fixdates; the third argument is the new time as text, parsed back inside
        /// fixdates.
        /// </summary>
        delegate void fixdates_d(string who, DataTable tofix, string toset);
        /// <summary>
        /// Signature of fixthatdates, started from fixdates_Click after confirmation.
        /// </summary>
        delegate void fixthatdates_d();
        /// <summary>
        /// Signature of maj; revt fills the four values from ProgressEventArgs before invoking it.
        /// </summary>
        delegate void ProgressDelegate(ProgressReporter.ProgressKind what, string who, string texte, int pb);
        /// <summary>
        /// Signature of reparation, started off the UI thread by repair_Click.
        /// </summary>
        delegate void reparation_d();

        // et de mes paths
        string Lp, Rp, state, Lstate, Rstate;

        // gestion des tooltips
        private ToolTip tp;

        // mode de synchro, both folders or one, string pour faire "join" dans le code
        string mode;
        #endregion

        /// <summary>
        /// Builds the controls only; the working fields are set in Interface_Load, which the
        /// designer code attaches to the Load event.
        /// </summary>
        public Interface()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, before any button can be clicked. It sets every field the
        /// handlers rely on: io and es, the tooltips, mode, md, drop support, the "?" markers for
        /// unchosen roots and the initial state.
        /// </summary>
        private void Interface_Load(object sender, EventArgs e)
        {
            // initialisation
            io = new MessageService();

            es = new ProgressReporter();
            // Every report from es, whatever thread raises it, reaches revt, which hands it to maj
            // on the form's thread.
            es.Progress += new EventHandler<ProgressReporter.ProgressEventArgs>(revt);

            // Taken on the thread that loads the form, which is the UI thread.
            dispatcher = Dispatcher.CurrentDispatcher;

            // création des tooltips
            tp = new ToolTip();
            // Tooltips for the picture boxes that serve as buttons. syncmode_Click replaces the
            // syncmode text each time the mode switches.
            tp.SetToolTip(addfolderL, "add folder");
            tp.SetToolTip(addfolderR, "add folder");
            tp.SetToolTip(sync, "check for files differences");
            tp.SetToolTip(checkmissing, "enable \\ disable missing files checking");
            tp.SetToolTip(checksize, "enable \\ disable size differences checking");
            tp.SetToolTip(checkdate, "enable \\ disable date differences checking");
            tp.SetToolTip(repairb, "repair files differences");
            tp.SetToolTip(fixdatesb, "fix dates differences");
            tp.SetToolTip(clean, "reset pannel");
            tp.SetToolTip(dcpng, "get your colors back in town");
            tp.SetToolTip(syncmode, "sync mode : both folder, click to switch");

            // Two-way mode at start, matching the arrowd_30 icon that the designer gives syncmode.
            mode = "both";

            // revt passes md to Invoke, so md must exist before the first report arrives.
            md = new ProgressDelegate(maj);
            
            // rendre les panels compatibles avec le drop and drag
            grpL.AllowDrop = true;
            // Without AllowDrop the two group boxes would not raise DragEnter and DragDrop for
            // dropped folders.
            grpR.AllowDrop = true;

            // init chemins
            Lp = "?";
            // "?" marks a root not chosen yet. getinfop refuses to start while either side still
            // holds it, and pathL and pathR show the same "?" from the designer.
            Rp = "?";

            // init state
            this.state = "OK";
        }

        // obtenir infos des dossiers
        private void getinfop()
        {
            // on vérifie au moins une case au moins ok
            if (!cmf.Checked && ! cdf.Checked && ! csf.Checked)
            {
                // All three of missing, date and size are off, so nothing would be compared and
                // the run is refused.
                io.e("please enable at least one control, file, date or size");
                return;
            }
            
            // on vide le dgv
            dgv.DataSource = null;

            // si valeurs ok on démarre
            if (Lp != "?" && Rp != "?")
            {
                // This start reaches maj with key getinfo and pb 0. maj resets the bar maximum to
                // 0, clears the errors table and sets state to processing. Each scan then adds its
                // own file count when its own start arrives.
                es.start("getinfo", "getting folders informations", 0);

                // delegate pour obtenir infos des dossiers
                getinfos_d deleg = new getinfos_d(getinfos);

                // datatables de travail
                dtleft = new DataTable();
                dtright = new DataTable();

                // Neither scan has started yet: the states left by the last compare must not
                // start collapse.
                Lstate = null;
                Rstate = null;

                // on peut appeller ici les deux dossiers en asynchrone
                deleg.BeginInvoke(Lp, "left", null, null);
                // Like the left scan above, the right scan runs on a pool thread and the call
                // returns at once, so nothing here waits. maj starts collapse only when both scans
                // have sent their end.
                deleg.BeginInvoke(Rp, "right", null, null);
            }
            else
            {
                // Reached when either root still holds the "?" set in Interface_Load.
                io.e("please set both folders first");
            }
        }

        // nombre de fichier dans l'arbo
        private int getfilesnb(string path)
        {
            // Counts the files under path, subfolders included, so the bar can be sized before the
            // scan. A root with 2 files and one subfolder of 3 files gives 5.
            int i = 0;
            
            foreach (string d in Directory.GetDirectories(path))
            {
                // A subfolder that cannot be listed counts no file; getinfosfull reports it.
                try
                {
                    i += getfilesnb(d);
                }
                catch (Exception)
                {
                }
            }
            foreach (string f in Directory.GetFiles(path))
            {
                i++;
            }

            return i;
        }
        
        // process the getinfos_d delegate
        private void getinfos(string path, string who)
        {
            // Runs on a pool thread, once per side. The count is sent first so maj adds it to the
            // bar maximum before any step arrives. With 120 files on the left and 80 on the right,
            // the maximum becomes 0 + 120 + 80 = 200.
            int nb = getfilesnb(path);

            es.start(who, "getting folders informations", nb);

            // who selects which shared table gets the result; getinfop passes only "left" or
            // "right".
            if (who == "left")
            {
                // The root goes in twice: path moves down with the recursion while initpath stays
                // the root, so each stored path is relative to the root.
                dtleft = getinfosfull(path, path, who, cdf.Checked, csf.Checked);
            }
            else
            {
                dtright = getinfosfull(path, path, who, cdf.Checked, csf.Checked);
            }

            // maj treats this end as "this side is done" and starts collapse once both sides have
            // sent it.
            es.ReportEnd(who, "end processing folder " + who, 0);
        }

        // récupération des infos du dossier path, # de départ = initpath, full recursive
        private DataTable getinfosfull(string path, string initpath, string who, bool checkdate, bool checksize)
        {
            // Returns one row per file under path, holding the relative folder, size, last write
            // time and an id used to match files across the two sides. checkdate and checksize
            // decide what goes into the id, and so what counts as a difference.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("name");
            dt.Columns.Add("path");
            dt.Columns.Add("size",typeof(Int64));
            dt.Columns.Add("date",typeof(DateTime));
            
            // dossiers
            foreach (string d in Directory.GetDirectories(path))
            {
                // The rows from subfolders are merged upward, so the top call returns the whole
                // tree. A subfolder that cannot be listed is reported as an error and left out.
                try
                {
                    dt.Merge(getinfosfull(d, initpath, who, checkdate, checksize));
                }
                catch (Exception err)
                {
                    // The key is who@folder, and maj splits it at the last '@' when it adds the
                    // error row. pb is 0 because a folder is not one of the counted files.
                    es.ReportError(who + "@" + d, err.Message, 0);
                }
            }

            // fichiers, on crée un id pour chaque fichier, clé primaire, comme ça on gère les deux dossiers en parallèle
            foreach (string f in Directory.GetFiles(path))
            {
                try
                {
                    // infos relatives au fichier
                    FileInfo info = new FileInfo(f);

                    string name = info.Name;
                    // Relative folder: with initpath C:\A and a file in C:\A\sub, inpath is
                    // "\sub", and a file directly in the root gets "".
                    string inpath = info.DirectoryName.Replace(initpath, "");
                    Int64 size = info.Length;
                    DateTime date = info.LastWriteTime;
                    // on met tout dans l'id pour croiser facilement ensuite
                    string iddepart = inpath + "_" + name;
                    if (checkdate) iddepart = iddepart + "_" + date.ToString();
                    if (checksize) iddepart = iddepart + "_" + size.ToString();
                    // on les balance dans la table virtuelle
                    dt.Rows.Add(new object[] {
                                         iddepart,
                                         name,
                                         inpath,
                                         size,
                                         date
                                   });

                    // One step per file, matching the count taken by getfilesnb for this side.
                    es.ReportStep(who, info.Name, 1);
                }
                catch (Exception err)
                {

                    // A file that cannot be read still advances the bar by one, keeping the value
                    // in step with the count.
                    es.ReportError(who + "@" + f, err.Message, 1);
                }
            }

            return (dt);
        }

        // comparaison double identique avec objet de travail
        private void collapse(bool checkfile, bool checkdate, bool checksize)
        {
            // Runs on a pool thread started by maj. The collapse key keeps the scan errors listed
            // while the bar restarts with a maximum of 10. The end report below makes maj either
            // draw the grid or say that nothing differs.
            es.start("collapse", "collapsing results", 10);

            // The combined table is used only to build Talvilix and is disposed afterwards.
            using (DataTable tocheckcomplete = getresults(dtleft, dtright))
            {

                // init talvilix avec la table empilée, on y aura retouché après
                es.ReportStep("collapse", "setting operations", 7);
                // Talvilix is assigned here, off the UI thread. The UI handlers read it only after
                // the collapse end has reached maj.
                Talvilix = checkitbaby(tocheckcomplete, checkfile, checkdate, checksize);
            }

            es.ReportEnd("collapse", "collapsing terminated", 3);
        }

        // processing delegate "getdiff_d"
        private DataTable getdiff(DataTable source, DataTable notin, string type, string folder)
        {
            // Left anti-join: keeps the rows of source whose id appears nowhere in notin. With
            // source ids {a, b} and notin ids {b, c}, only a is kept. Because the id includes size
            // and date when those checks are on, a file present on both sides with a different
            // size comes out of both directions.
            var linqSource = (
                                from i in source.AsEnumerable()
                                join j in notin.AsEnumerable() on i.Field<string>("id") equals j.Field<string>("id") into grp
                                from k in grp.DefaultIfEmpty()
                                where k == null
                                select i
                              );

            // When nothing is one-sided the method returns null rather than an empty table,
            // because CopyToDataTable throws on an empty sequence; getresults skips a null result.
            if (linqSource!=null && linqSource.Count() > 0)
	        {
                DataTable result = linqSource.CopyToDataTable();

                // ajout des colonnes parasites
                DataColumn colenabled = new DataColumn("enabled", typeof(bool));
                // Every new row starts enabled, which means it is selected for repair; checkitbaby
                // disables some of them later.
                colenabled.DefaultValue = true;
                DataColumn coltype = new DataColumn("type", typeof(string));
                coltype.DefaultValue = type;
                DataColumn colfolder = new DataColumn("folder", typeof(string));
                colfolder.DefaultValue = folder;
                DataColumn colfi = new DataColumn("fi", typeof(string));
                // fi is the L or R marker shown in the grid. It is chosen by comparing folder with
                // the two roots, the same comparison the later queries use to split rows by side.
                if (folder == Lp)
                {
                    colfi.DefaultValue = "L";
                }
                else if(folder == Rp)
                {
                    colfi.DefaultValue = "R";
                }
                result.Columns.AddRange(new DataColumn[]{colenabled,coltype,colfolder,colfi});

                return (result);
            }
            else
            {
                return (null);
            }
        }

        // comparaison de deux tables de résultats
        private DataTable getresults(DataTable left, DataTable right)
        {
            // Stacks the two one-sided difference sets into one table. The columns declared here
            // come first, and Merge adds those only the diffs carry (id, folder, fi) because its
            // default missing-schema action is Add.
            DataTable result = new DataTable();
            result.Columns.Add("name");
            result.Columns.Add("path");
            result.Columns.Add("size", typeof(Int64));
            result.Columns.Add("date", typeof(DateTime));
            result.Columns.Add("type");
            result.Columns.Add("enabled",typeof(Boolean));

            // Both directions run in parallel on pool threads, each reading the two scan tables
            // and building its own result table.
            getdiff_d getdiffdelegate = new getdiff_d(getdiff);
            // on lance le bousin en asynchrone ici
            IAsyncResult iftl = getdiffdelegate.BeginInvoke(left, right,"missing right",Lp, null, null);
            IAsyncResult iftr = getdiffdelegate.BeginInvoke(right, left, "missing left",Rp, null, null);

            // on attend avec ça
            var tasksA = new[] { iftl.AsyncWaitHandle, iftr.AsyncWaitHandle };
            // Blocks the collapse thread until both directions have finished. Each EndInvoke below
            // then returns that direction's table or rethrows the exception it raised.
            WaitHandle.WaitAll(tasksA);

            DataTable ltmp = getdiffdelegate.EndInvoke(iftl);
            if (ltmp!=null)
            {
                result.Merge(ltmp);
            }

            DataTable rtmp = getdiffdelegate.EndInvoke(iftr);
            if (rtmp!=null)
            {
                result.Merge(rtmp);
            }

            return (result);
        }
        
        // assainissement des données completes en vraies données du pannel central, Talvilix in a nutshell
        private DataTable checkitbaby(DataTable tocheck, bool checkfile, bool checkdate, bool checksize)
        {
            // fichiers présents des deux côtés
            var firstloop = 
                from i in tocheck.AsEnumerable()
                group i by new
                {
                    // A name and relative path seen in more than one row means the file is present
                    // on both sides but its ids differ, that is, its size or date differs.
                    nom = i.Field<string>("name"),
                    pathin = i.Field<string>("path")
                }
                into g
                where g.Count() > 1
                select g.Key;

            // Turns the stacked diff rows into the Talvilix list. First, for each file present on
            // both sides, the two "missing" types are replaced with a paired size or date type.
            foreach (var t in firstloop)
            {
                // on peut éliminer direct les différences de taille et de dates
                DataRow left = (from i in tocheck.AsEnumerable() where i.Field<string>("name") == t.nom && i.Field<string>("path") == t.pathin && i.Field<string>("folder") == Lp select i).First();
                DataRow right = (from i in tocheck.AsEnumerable() where i.Field<string>("name") == t.nom && i.Field<string>("path") == t.pathin && i.Field<string>("folder") == Rp select i).First();

                // Size is tested first and date second, so when both differ the date labels
                // overwrite the size ones. With 10 against 12 bytes and the left side newer, the
                // left row ends as "date newer" and the right as "date older".
                if (checksize && left.Field<Int64>("size") < right.Field<Int64>("size"))
                {
                    left["type"] = "size lower";
                    right["type"] = "size bigger";
                }
                else if(checksize && left.Field<Int64>("size") > right.Field<Int64>("size"))
                {
                    left["type"] = "size bigger";
                    right["type"] = "size lower";
                }

                if (checkdate && left.Field<DateTime>("date") > right.Field<DateTime>("date"))
                {
                    left["type"] = "date newer";
                    right["type"] = "date older";
                }
                else if (checkdate && left.Field<DateTime>("date") < right.Field<DateTime>("date"))
                {
                    left["type"] = "date older";
                    right["type"] = "date newer";
                }

                // With both checks off, the pair's rows are only marked deleted here;
                // AcceptChanges below removes them.
                if (!checksize && !checkdate)
                {
                    left.Delete();
                    right.Delete();
                }
            }
            
            // One-way mode makes R a copy of L. A file found only in R becomes "delete right",
            // every other R row is dropped, and the L rows remain so that repair copies them over
            // R.
            if (mode=="one")
            {
                var files = from i in tocheck.AsEnumerable() where i.Field<String>("folder") == Rp select i;
                foreach (DataRow dr in files)
                {
                    if (dr["type"].ToString()=="missing left")
                    {
                        // delete right
                        dr["type"] = "delete right";
                    }
                    else
                    {
                        // delete everything else
                        dr.Delete();
                    }
                }
            }
            else
            {
                // In two-way mode each paired difference keeps its newer or bigger side enabled
                // and disables the older or smaller one, so repair copies each file in one
                // direction only. "size lower" on L and "size bigger" on R leave only the R row
                // enabled, and repair then copies R over L. Rows typed "missing" stay enabled.
                var lower = from i in tocheck.AsEnumerable() where (i.Field<string>("type").EndsWith("older") || i.Field<string>("type").EndsWith("lower")) select i;
                foreach (DataRow dr in lower)
                {
                    dr["enabled"] = false;
                }
            }

            // Commits the edits and removes the rows marked deleted, so the queries below do not
            // reach deleted rows, whose fields throw when read.
            tocheck.AcceptChanges();

            // on peut filtrer ici en fonction de checkfile
            if (!checkfile)
            {
                // With the missing check off, only rows whose type does not start with "missing"
                // are kept. When none remain, the result is a new table with no columns and no
                // rows.
                DataTable leftover = new DataTable();
                var ltofil = from i in tocheck.AsEnumerable() where i.Field<string>("type").StartsWith("missing") == false select i;
                if (firstloop != null && ltofil.Count() > 0)
                {
                    leftover = ltofil.CopyToDataTable();
                }
                tocheck = leftover;
            }

            // on ajoute maintenant les param pour les boutons de la grid à la fin sinon on fout en l'air la deepcol
            if (tocheck != null)
            {
                // Each of the five image columns defaults to its icon, so every row shows its
                // buttons without code per row.
                DataColumn copy = new DataColumn("copy", typeof(System.Drawing.Bitmap));
                copy.DefaultValue = Mirevik.Properties.Resources.copy_16;
                DataColumn rem = new DataColumn("rem", typeof(System.Drawing.Bitmap));
                rem.DefaultValue = Mirevik.Properties.Resources.trash_16;
                DataColumn dis = new DataColumn("dis", typeof(System.Drawing.Bitmap));
                dis.DefaultValue = Mirevik.Properties.Resources.disableP_16;
                DataColumn ofol = new DataColumn("ofol", typeof(System.Drawing.Bitmap));
                ofol.DefaultValue = Mirevik.Properties.Resources.ofolder_16;
                DataColumn ofil = new DataColumn("ofil", typeof(System.Drawing.Bitmap));
                ofil.DefaultValue = Mirevik.Properties.Resources.play_16;
                tocheck.Columns.AddRange(new DataColumn[] { dis, copy, rem, ofol, ofil });

                // Ordinals 0 to 4 are the column indexes that dgv_CellMouseClick tests: 0 dis
                // toggles the row, 1 copy, 2 rem deletes, 3 ofol opens the folder and 4 ofil opens
                // the file. Changing this order changes what each click does.
                tocheck.Columns["dis"].SetOrdinal(0);
                tocheck.Columns["copy"].SetOrdinal(1);
                tocheck.Columns["rem"].SetOrdinal(2);
                tocheck.Columns["ofol"].SetOrdinal(3);
                tocheck.Columns["ofil"].SetOrdinal(4);

                // puis on enfonce le clou sur les cell à false
                var linqnodis = from i in tocheck.AsEnumerable()
                        where i.Field<bool>("enabled") == false
                        select i;

                // A disabled row shows Addp_16 in dis instead of the default disableP_16; able
                // swaps the same two icons.
                foreach (DataRow dr in linqnodis)
                {
                    dr["dis"] = Mirevik.Properties.Resources.Addp_16;
                }
            }

            return (tocheck);
        }

        // réparation des différences entre les folders
        private void reparation()
        {
            // Runs on a pool thread from repair_Click. Rows are split by folder, and each side is
            // repaired on its own pool thread from a copy of its rows. The bar maximum is the
            // whole Talvilix row count, disabled rows included, although those report no step.
            es.start("repair", "judge say : repair folders differences !", Talvilix.Rows.Count);

            var lin = from i in Talvilix.AsEnumerable()
                      where i.Field<string>("folder") == Lp
                      select i;
            var rin = from i in Talvilix.AsEnumerable()
                      where i.Field<string>("folder") == Rp
                      select i;

            List<WaitHandle> wh = new List<WaitHandle>();

            repair_d repd = new repair_d(repair);
            // CopyToDataTable throws on an empty sequence, so a side with no rows starts no
            // repair.
            if (lin.Count() > 0)
            {
                IAsyncResult opd = repd.BeginInvoke("left", lin.CopyToDataTable(), null, null);
                wh.Add(opd.AsyncWaitHandle);
            }
            if (rin.Count() > 0)
            {
                IAsyncResult opg = repd.BeginInvoke("right", rin.CopyToDataTable(), null, null);
                wh.Add(opg.AsyncWaitHandle);
            }
            if (wh.Count > 0)
            {
                // Waits for every started side, so maj receives the repair end only after every
                // copy and delete has been tried.
                WaitHandle.WaitAll(wh.ToArray());
            }

            es.ReportEnd("repair", "operation terminated", 1);
        }

        // réparation d'un dossier
        private void repair(string who, DataTable tocope)
        {
            // eof abandonnée, on passe par une gestion du mode car si on édite je ne sais pas comment rajouter la cell autour des boutons via edit() (pour gérer l'épaisseur dynamique)
            if (mode=="one")
            {
                // Only enabled rows are acted on. In one-way mode a "delete right" row deletes its
                // file and any other row copies its file to the other root; in two-way mode every
                // enabled row copies. A failing file is reported and the loop moves on to the next
                // row.
                foreach (DataRow tc in tocope.Rows)
                {
                    if ((bool)tc["enabled"])
                    {
                        try
                        {
                            if (tc["type"].ToString() != "delete right")
                            {
                                copygoo(tc["name"].ToString(), tc["path"].ToString(), tc["folder"].ToString());

                                es.ReportStep("repair", tc["name"].ToString(), 1);
                            }
                            else
                            {
                                delgoo(tc["name"].ToString(), tc["path"].ToString(), tc["folder"].ToString());
                                es.ReportStep("repair", tc["name"].ToString(), 1);
                            }
                        }
                        catch (Exception repex)
                        {
                            // who@name becomes a row of the errors table, and the bar still
                            // advances by one.
                            es.ReportError(who + "@" + tc["name"].ToString(), repex.Message, 1);
                        }
                    }
                }
            }
            else
            {
                foreach (DataRow tc in tocope.Rows)
                {
                    if ((bool)tc["enabled"])
                    {
                        try
                        {
                            copygoo(tc["name"].ToString(), tc["path"].ToString(), tc["folder"].ToString());
                            es.ReportStep("repair", tc["name"].ToString(), 1);
                        }
                        catch (Exception repex)
                        {
                            // Same error reporting as in one-way mode: the row is listed and the
                            // loop continues.
                            es.ReportError(who + "@" + tc["name"].ToString(), repex.Message, 1);
                        }
                    }
                }
            }
        }

        // deleter goo
        private void delgoo(string name, string path, string folder)
        {
            // on calcule les dossiers en fonction du tout sauf path
            string origin = folder + path + "\\" + name;

            // The full path is root + relative folder + "\" + name, so C:\R, \sub and x.txt give
            // C:\R\sub\x.txt. A file that is already gone is skipped without error.
            if (File.Exists(origin))
            {
                File.Delete(origin);
            }
        }

        // copieur goo
        private void copygoo(string name, string path, string folder)
        {
            // The target is the other root: a row whose folder is Lp copies to Rp, and any other
            // row copies to Lp.
            string tofolder;
            if (folder == Lp)
            {
                tofolder = Rp;
            }
            else
            {
                tofolder = Lp;
            }

            // on calcule les dossiers en fonction du tout sauf path
            string origin = folder + path + "\\" + name;
            // This looks the row up in Talvilix by name, path and folder. First throws if the row
            // is absent, and the catch in repair then reports that as an error for the file.
            DataRow to = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") == folder select i).First<DataRow>();
            
            // on create le dossier de destination si il existe pas déjà
            if (Directory.Exists(tofolder + path) == false)
            {
                // CreateDirectory makes every missing level, so a file deep in a folder tree
                // absent on the other side can still be copied.
                Directory.CreateDirectory(tofolder + path);
            }
            // Overwrite is on, so the other side's older or smaller copy is replaced.
            File.Copy(origin, tofolder + path + "\\" + name, true);

        }

        // fixation des dates
        private void fixthatdates()
        {
            // Runs on a pool thread after the confirmation in fixdates_Click. This first start
            // clears the errors and sets the bar to 0; the second start below sets the real
            // maximum once the rows are counted.
            es.start("fixdates", "judge say : fix that *#è!§ dates !", 0);
            
            // on fixe la date à aujourd'hui
            var lin = from i in Talvilix.AsEnumerable()
                      where i.Field<string>("folder") == Lp && i.Field<string>("type").StartsWith("date")
                      select i;
            var rin = from i in Talvilix.AsEnumerable()
                      where i.Field<string>("folder") == Rp && i.Field<string>("type").StartsWith("date")
                      select i;

            List<WaitHandle> wh = new List<WaitHandle>();

            fixdates_d repd = new fixdates_d(fixdates);

            // on stocke la date sous la forme de l'heure courante, minutes et secondes à zéro
            DateTime hour = DateTime.Now;
            // The current time truncated to the hour, so 14:37:52 becomes 14:00:00 today. It
            // travels as text, and fixdates parses it back before applying it, giving every listed
            // file on both sides the same time.
            string now = hour.Date.AddHours(hour.Hour).ToString();

            // The maximum is the number of date rows on both sides; fixdates reports one step for
            // each, whether it succeeds or fails.
            es.start("fixdates", "judge setting " + now + " as date", lin.Count() + rin.Count());

            if (lin.Count() > 0)
            {
                IAsyncResult opd = repd.BeginInvoke("left", lin.CopyToDataTable(), now, null, null);
                wh.Add(opd.AsyncWaitHandle);
            }
            if (rin.Count() > 0)
            {
                IAsyncResult opg = repd.BeginInvoke("right", rin.CopyToDataTable(), now, null, null);
                wh.Add(opg.AsyncWaitHandle);
            }
            if (wh.Count > 0)
            {
                WaitHandle.WaitAll(wh.ToArray());
            }

            es.ReportEnd("fixdates", "operation terminated", 1);
        }

        // on change un par un
        private void fixdates(string who, DataTable tofix, string toset)
        {
            // Sets the write time of every file listed, enabled or not, since fixthatdates selects
            // rows by type only.
            foreach (DataRow tc in tofix.Rows)
            {
                try
                {
                    // Same path scheme as delgoo: root, relative folder, separator, name.
                    System.IO.File.SetLastWriteTime(tc["folder"].ToString() + tc["path"].ToString() + "\\" + tc["name"].ToString(), DateTime.Parse(toset));
                    es.ReportStep("fixdates", tc["name"].ToString(), 1);
                }
                catch (Exception repex)
                {
                    es.ReportError(who + "@" + tc["name"].ToString(), repex.Message, 1);
                }
            }
        }

        // suppression d'un fichier
        private void delete(string name, string path, string folder)
        {
            // Called on the UI thread from the grid. The file is deleted first; when File.Delete
            // throws, the grid handler shows the message and Talvilix stays as it was.
            File.Delete(folder + path + "\\" + name);

            DataRow torem = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") == folder select i).First<DataRow>();
            // to is the same file's row for the other side, if it has one.
            var to = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") != folder select i).FirstOrDefault<DataRow>();
            // When a paired file loses one side, the remaining copy becomes one-sided. Deleting
            // the R copy marks the L row "missing right" and enables it, so a later repair copies
            // it back to R unless the row is disabled.
            if (torem["type"].ToString().StartsWith("missing") == false && to != null) 
            {
                to["enabled"] = true;
                if (folder == Rp)
                {
                    to["type"] = "missing right";
                }
                else
                {
                    to["type"] = "missing left";
                }
            }
            // Removing the row from Talvilix also removes it from the bound view; formatdgv then
            // recolours the rows that remain.
            torem.Delete();
            Talvilix.AcceptChanges();
            formatdgv();
        }

        // copie d'un fichier
        private void copy(string name, string path, string folder)
        {
            // Copies the clicked file over the other root's copy, then drops the Talvilix rows
            // that no longer describe a difference.
            string tofolder;
            if (folder == Lp)
            {
                tofolder = Rp;
            }
            else
            {
                tofolder = Lp;
            }

            try
            {
                // on create le dossier de destination si il existe pas déjà
                if (Directory.Exists(tofolder + path) == false)
                {
                    Directory.CreateDirectory(tofolder + path);
                }

                // on se tape un copypasta
                File.Copy(folder + path + "\\" + name, tofolder + path + "\\" + name, true);
                
                // on refout ça dans la source ☻
                DataRow torem = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") == folder select i).First<DataRow>();
                // on vire la ligne pour pas recréer un missing
                if (torem["type"].ToString().StartsWith("missing") == false)
                {
                    // For a paired difference both sides now match, so the other side's row is
                    // removed too; a "missing" row has no counterpart to remove.
                    var to = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") != folder select i).FirstOrDefault<DataRow>();
                    if (to != null) to.Delete();
                }
                torem.Delete();
                Talvilix.AcceptChanges();
                formatdgv();
            }
            catch (Exception errr)
            {
                // Failures are shown here and not rethrown, so the grid handler's own catch is not
                // reached for a copy.
                io.e(errr.Message);
            }
        }

        // activation désactivation d'un fichier dans le dataview
        private void able(string name, string path, string folder)
        {
            // Toggles whether a row takes part in repair. Enabling one side of a pair disables the
            // other, so after enabling only that side stays active. Disabling never re-enables the
            // other side, so both sides of a pair can end up off.
            DataRow torem = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") == folder select i).First<DataRow>();
            if ((bool)torem["enabled"]== false)
            {
                // on le reposte comme un grand homme
                torem["enabled"] = true;
                torem["dis"] = Mirevik.Properties.Resources.disableP_16;
                // et on enfonce le clou si il est pas type missing (in both folders)
                if (torem["type"].ToString().StartsWith("missing") == false)
                {
                    var to = (from i in Talvilix.AsEnumerable() where i.Field<string>("name") == name && i.Field<string>("path") == path && i.Field<string>("folder") != folder select i).FirstOrDefault<DataRow>();
                    if (to != null && (bool)to["enabled"])
                    {
                        to["enabled"] = false;
                        to["dis"] = Mirevik.Properties.Resources.Addp_16;
                    }
                }
            }
            else
            {
                torem["enabled"] = false;
                torem["dis"] = Mirevik.Properties.Resources.Addp_16;
            }
            // et on met à jour la vue de Talvilix
            Talvilix.AcceptChanges();
            // Recolours the grid so that the toggled row turns gray or takes back its type colour.
            formatdgv();
        }

        // bouton play sur le fichier
        private void play(string name, string path, string folder)
        {
            // Starts the file through Process.Start, with the path built as in delgoo.
            Process.Start(folder + path + "\\" + name);
        }

        // ouverture de l'explorateur de windows150%
        private void ofol(string path, string folder)
        {
            // Opens explorer.exe on the file's folder: the side's root followed by the relative
            // folder.
            Process explorer = new Process();
            explorer.StartInfo.FileName = "explorer.exe";
            explorer.StartInfo.Arguments = folder + path;
            explorer.Start();
        }
        #region messages

        // méthode cross thread pour màj des labels à partir d'un process en background
        private void maj(ProgressReporter.ProgressKind what, string who, string texte, int pb)
        {
            // Runs on the UI thread for every report, and who selects what changes. "left" and
            // "right" belong to the scans; "getinfo", "collapse", "ddgv", "repair" and "fixdates"
            // belong to the other operations. A start for another key hides the option buttons and
            // sets state to processing. An end for any key except left or right shows them again
            // and sets state back to OK.
            if (what == ProgressReporter.ProgressKind.start)
            {
                // A start for any key other than left or right resets the icons and the progress
                // bar, and the errors table unless it is the collapse or grid step of a compare,
                // whose scan errors stay listed. A start for left or right only adds its file count
                // to the current maximum.
                if (who != "left" && who != "right")
                {
                    // Until a matching end arrives, the handlers that test state refuse to start
                    // new work.
                    state = "processing";

                    if (who != "collapse" && who != "ddgv")
                    {
                        errors = new DataTable();
                        errpng.Visible = false;
                        errlbl.Visible = false;

                        errors.Columns.Add("i", typeof(Bitmap));
                        errors.Columns.Add("folder");
                        errors.Columns.Add("name");
                        errors.Columns.Add("errors");
                    }

                    // on change les images
                    errpng.Image = Mirevik.Properties.Resources.error_32;
                    // Busy icons; the end branch puts the normal ones back.
                    sync.Image = Mirevik.Properties.Resources.moon_32;
                    repairb.Image = Mirevik.Properties.Resources.wait_48;
                    clean.Image = Mirevik.Properties.Resources.spider_48;
                    
                    // on quitte le layers
                    checkmissing.Visible = false;
                    // checksize stays visible, because its image is used below as the activity
                    // icon; the other option controls are hidden for the run.
                    checkdate.Visible = false;
                    fixdatesb.Visible = false;
                    cmf.Visible = false;
                    cdf.Visible = false;
                    csf.Visible = false;
                    syncmode.Visible = false;

                    // on init la pb et on la montre
                    pbr.Maximum = pb;
                    // For getinfo, pb is 0 here, so the bar's maximum becomes the sum of the two
                    // file counts that the left and right starts add.
                    pbr.Value = 0;
                    pbr.Visible = true;

                    // on indique l'action dans le pannel de gauche
                    if (texte != null)
                    {
                        info.Text = texte;
                    }
                    // on prend le knowhow provenant de l'action must go on
                    if (who == "getinfo")
                    {
                        checksize.Image = Mirevik.Properties.Resources.searchtango_32;
                        infoimg.Image = Mirevik.Properties.Resources.car_32;
                    }
                    else if (who == "getfiles")
                    {
                        checksize.Image = Mirevik.Properties.Resources.pizza_32;
                        infoimg.Image = Mirevik.Properties.Resources.car_32;
                    }
                    else if (who == "ddgv")
                    {
                        checksize.Image = Mirevik.Properties.Resources.coffee_32;
                        infoimg.Image = Mirevik.Properties.Resources.nosmoking_32;
                    }
                    else if (who == "collapse")
                    {
                        checksize.Image = Mirevik.Properties.Resources.coffee_32;
                        infoimg.Image = Mirevik.Properties.Resources.worker_32;
                    }
                    else if (who == "repair")
                    {
                        checksize.Image = Mirevik.Properties.Resources.icecream_32;
                        infoimg.Image = Mirevik.Properties.Resources.judge_32;
                    }
                    else if (who == "fixdates")
                    {
                        checksize.Image = Mirevik.Properties.Resources.icecream_32;
                        infoimg.Image = Mirevik.Properties.Resources.judge_32;
                    }
                }
                else if (who == "left")
                {
                    // top change image
                    checksize.Image = Mirevik.Properties.Resources.pizza_32;

                    // on assigne la valeur max de la pb
                    pbr.Maximum = pbr.Maximum + pb;

                    // Lstate and Rstate go from null to "started" to "terminated"; collapse starts
                    // only when both read "terminated".
                    Lstate = "started";
                    infonbL.Text = "processing " + pb + " files";
                }
                else if(who=="right")
                {
                    // top change image
                    checksize.Image = Mirevik.Properties.Resources.pizza_32;
                    
                    // on assigne la valeur max de la pb
                    pbr.Maximum = pbr.Maximum + pb;

                    Rstate = "started";
                    infonbR.Text = "processing " + pb + " files";
                }
            }
            else if(what==ProgressReporter.ProgressKind.step)
            {
                // étape en avant march
                pbr.Value = pbr.Value + pb;
                // Each step adds its pb to the bar value. A file step adds 1, so during a scan the
                // value counts the files handled so far on both sides.
                if (texte != null)
                {
                    info.Text = texte;
                }

                // en fonction du mot clé, on change des images comme des bietes
                if (who == "getinfo")
                {
                    infoimg.Image = Mirevik.Properties.Resources.car_32;
                }
                else if (who == "left")
                {
                    infoimg.Image = Mirevik.Properties.Resources.rocket_32;
                }
                else if (who == "right")
                {
                    infoimg.Image = Mirevik.Properties.Resources.rocket_32;
                }
                else if (who == "ddgv")
                {
                    infoimg.Image = Mirevik.Properties.Resources.nosmoking_32;
                }
                else if (who == "collapse")
                {
                    infoimg.Image = Mirevik.Properties.Resources.worker_32;
                }
                else if (who == "repair")
                {
                    infoimg.Image = Mirevik.Properties.Resources.health_32;
                }
            }
            else if (what == ProgressReporter.ProgressKind.err)
            {
                // rajout d'une erreur dans la table des erreurs
                pbr.Value = pbr.Value + pb;
                if (texte != null)
                {
                    info.Text = texte;
                }

                // Keys arrive as who@item. rpth is what precedes the last '@', and the name column
                // gets the key with the leading characters of rpth trimmed. "left@C:\A\x.txt"
                // gives "left" and "@C:\A\x.txt", because TrimStart drops any leading character
                // found in "left" and stops at '@'.
                infoimg.Image = Mirevik.Properties.Resources.error_32;

                // on récup le chemin de l'erreurr
                string rpth = who.Substring(0, who.LastIndexOf('@'));

                // on rajoute une erreur
                errors.Rows.Add(new object[] {
                                                Mirevik.Properties.Resources.error_16,
                                                rpth,
                                                who.TrimStart(rpth.ToCharArray()),
                                                texte
                                             } );

                // on allume l'icone et on pond la change de status
                errpng.Visible = true;
                errlbl.Visible = true;
                // The label shows the running number of error rows.
                errlbl.Text = errors.Rows.Count + " errors";
            }
            else if (what == ProgressReporter.ProgressKind.end)
            {
                if (texte != null)
                {
                    info.Text = texte;
                }

                // on test si les deux sont tout ferf
                if (who == "left" || who == "right")
                {
                    if (who == "left")
                    {
                        Lstate = "terminated";
                    }
                    else
                    {
                        Rstate = "terminated";
                    }

                    // The first scan to finish only records its own state; the second finds both
                    // terminated and starts collapse.
                    if (Lstate == "terminated" && Rstate == "terminated")
                    {
                        // on peut faire un bout de travail minor ici en async, surtout qu'on a pas grand chose à attendre qu'on l'attende
                        collapse_d deleg = new collapse_d(collapse);
                        // collapse runs on a pool thread so that this UI handler can return; its
                        // reports come back through revt. The three options are read here, on the
                        // UI thread.
                        deleg.BeginInvoke(cmf.Checked, cdf.Checked, csf.Checked, null, null);
                    }
                }
                else
                {
                    if (who == "collapse")
                    {
                        // When collapse found no differences, the grid stays empty and a message
                        // replaces it.
                        if (this.Talvilix != null && this.Talvilix.Rows.Count>0)
                        {
                            // drawdgv runs here on the UI thread. Its own ddgv reports go through
                            // Invoke on the same thread, which runs maj again directly, inside
                            // this call.
                            drawdgv();
                        }
                        else
                        {
                            info.Text = "both folders are already perfectly synced";
                        }
                    }
                    else if (who == "repair" || who == "fixdates")
                    {
                        // on check si on a des erreurs
                        dgv.DataSource = null;
                        // After a repair or date fix, the grid shows the errors table instead of
                        // Talvilix when anything failed; otherwise a medal icon reports 0 errors.
                        if (errors.Rows.Count > 0)
                        {
                            dgv.DataSource = errors;

                            this.dgv.Columns["i"].Width = 25;
                            this.dgv.Columns["folder"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                            this.dgv.Columns["name"].Width = 200;
                            this.dgv.Columns["errors"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        }
                        else
                        {
                            errpng.Visible = true;
                            errlbl.Visible = true;
                            errpng.Image = Mirevik.Properties.Resources.medalclass_32;
                            errlbl.Text = "0 errors";
                        }
                    }

                    // Everything from here runs for every end except left and right: the bar is
                    // hidden and the controls hidden at the start come back.
                    infoimg.Image = Mirevik.Properties.Resources.applouse_32;

                    // on éteint la pb
                    pbr.Value = 0;
                    pbr.Visible = false;

                    // on update tout en bas
                    state = "OK";
                    sync.Image = Mirevik.Properties.Resources.sync_48;
                    repairb.Image = Mirevik.Properties.Resources.repairt_48;
                    clean.Image = Mirevik.Properties.Resources.clean_48;
                    checksize.Image = Mirevik.Properties.Resources.wieght_32;
                    checkmissing.Visible = true;
                    checkdate.Visible = true;
                    fixdatesb.Visible = true;
                    cmf.Visible = true;
                    cdf.Visible = true;
                    csf.Visible = true;
                    syncmode.Visible = true;
                    state = "OK";
                }
            }

            // Pumps pending messages so the labels, icons and bar repaint at each report. Clicks
            // waiting in the queue are handled here as well, and the state tests in the handlers
            // apply to them.
            Application.DoEvents();
        }

        // method handler pour les events du mes qui doivent être forcés sur la ligne du dispatcher
        void revt(object sender, ProgressReporter.ProgressEventArgs eva)
        {
            // The form's own Invoke runs maj on the UI thread and blocks the worker until the
            // update is done, so the updates are applied in order.
            Invoke(md, new object[] { eva.Kind, eva.title, eva.txt, eva.ProgressValue });
        }
        #endregion


        #region méthodes
        // on réaplique les couleurs roses si on a changé de méthode de tri
        private void formatdgv()
        {
            // Colours every grid row from its enabled and type cells: gray when disabled, peach
            // for a date difference, pink for a size difference and white otherwise. A header
            // click shows dcpng, and clicking dcpng calls this again.
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // Reads the hidden enabled cell, so that column must stay bound in Talvilix.
                if ((bool)dr.Cells["enabled"].Value)
                {
                    if (dr.Cells["type"].Value.ToString().StartsWith("date"))
                    {
                        dr.DefaultCellStyle.BackColor = Color.PeachPuff;
                        dr.DefaultCellStyle.SelectionBackColor = Color.PeachPuff;
                    }
                    else if (dr.Cells["type"].Value.ToString().StartsWith("size"))
                    {
                        dr.DefaultCellStyle.BackColor = Color.MistyRose;
                        dr.DefaultCellStyle.SelectionBackColor = Color.MistyRose;
                    }
                    else
                    {
                        dr.DefaultCellStyle.BackColor = Color.White;
                        dr.DefaultCellStyle.SelectionBackColor = Color.White;
                    }
                }
                else
                {
                    dr.DefaultCellStyle.BackColor = Color.Gray;
                    dr.DefaultCellStyle.SelectionBackColor = Color.Gray;
                }
            }
            // Mono does not repaint a row when its style changes, and the grid was already painted.
            dgv.Invalidate();
        }

        // sélection d'un dossier
        private string setfolder()
        {
            // Returns the chosen folder, or null when the dialog is cancelled or closed; the
            // callers then keep their old root.
            FolderBrowserDialog fb = new FolderBrowserDialog();
            DialogResult fbresult = fb.ShowDialog();

            if (fbresult == DialogResult.OK)
            {
                return fb.SelectedPath;
            }
            else
            {
                return null;
            }
        }

        // affichage du dgv
        private void drawdgv()
        {
            // Binds Talvilix to the grid on the UI thread; maj calls it after collapse has ended
            // with rows. The ddgv start keeps the scan errors listed.
            es.start("ddgv", "drawing datagridview", 10);

            if (Talvilix !=null)
            {
                // on passe par une vue qui permettra de trier les grister
                this.view = Talvilix.DefaultView;
                // Sorting on name and path puts each file's L and R rows next to each other, and
                // type orders them within the pair.
                view.Sort = "name ASC, path ASC, type ASC";

                this.dgv.DataSource = view;
                this.dgv.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

                // on cache ces colonnes
                this.dgv.Columns["id"].Visible = false;
                // id, folder and enabled stay bound because the code reads them, but they are
                // hidden; fi shows the side instead of the full root.
                this.dgv.Columns["folder"].Visible = false;
                this.dgv.Columns["enabled"].Visible = false;

                // on change toutes les largeurs demandées
                this.dgv.Columns["copy"].Width = 25;
                this.dgv.Columns["rem"].Width = 25;
                this.dgv.Columns["dis"].Width = 25;
                this.dgv.Columns["ofol"].Width = 25;
                this.dgv.Columns["ofil"].Width = 25;
                this.dgv.Columns["name"].Width = 280;
                this.dgv.Columns["path"].Width = 280;
                this.dgv.Columns["fi"].Width = 20;

                // mon format de date (même si on s'en fout à mort tant qu'elle sont identiques)
                this.dgv.Columns["date"].DefaultCellStyle.Format = "dd/MM/yyyy HH:mm:ss";

                this.dgv.Columns["date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.dgv.Columns["size"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.dgv.Columns["type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                es.ReportStep("ddgv", "drawing datagridview", 3);

                // on prepare la grid pour les couleurs folles
                formatdgv();

                es.ReportEnd("ddgv", "datagridview created", 6);
            }
            else
            {
                es.ReportEnd("ddgv", "no data to draw", 6);
            }
        }

        // cliquage n the dgv
        private void dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row -1 is a header click, which only reveals dcpng so the colours can be restored.
            // Any other click acts on its row, only while state is OK, and only the five button
            // columns do anything.
            if (e.RowIndex != -1)
            {
                // pas de click si c'est en process bra
                if (state == "OK")
                {
                    try
                    {
                        // first on définit tous les paramètres à jouer
                        string name = dgv.Rows[e.RowIndex].Cells["name"].Value.ToString();
                        string path = dgv.Rows[e.RowIndex].Cells["path"].Value.ToString();
                        Int64 size = (Int64)dgv.Rows[e.RowIndex].Cells["size"].Value;
                        DateTime date = (DateTime)dgv.Rows[e.RowIndex].Cells["date"].Value;
                        // folder is the full root of the row's side, so each action knows which
                        // copy it works on.
                        string folder = dgv.Rows[e.RowIndex].Cells["folder"].Value.ToString();

                        // test de sélection de cell
                        if (e.ColumnIndex == 0)
                        {
                            able(name, path, folder);
                        }
                        else if (e.ColumnIndex == 1)
                        {
                            // copy file
                            copy(name, path, folder);
                        }
                        else if (e.ColumnIndex == 2)
                        {
                            // delete file
                            delete(name, path, folder);
                        }
                        else if (e.ColumnIndex == 3)
                        {
                            // òpen folder containing file
                            ofol(path, folder);
                        }
                        else if (e.ColumnIndex == 4)
                        {
                            // play file
                            play(name, path, folder);
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failure in any action, such as a missing file or row, ends up as a
                        // message here.
                        io.m(exc.Message);
                    }
                }
            }
            else
            {
                dcpng.Visible = true;
            }
        }
        #endregion


        #region contrees
        // bouge la souris au dessus du grp avec un fichier tain en condère
        private void grpL_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-drop data gets the Copy effect. Anything else keeps the effect None, and
            // no DragDrop follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        // choppé un fichier et lâche le !
        private void grpL_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first dropped item is used, and it must be an existing folder. Background
            // work also reads Lp, and the state test keeps Lp unchanged during a run.
            if (state == "OK")
            {
                try
                {
                    var dropped = (string[])e.Data.GetData(DataFormats.FileDrop);
                    string folder = dropped[0];
                    if (System.IO.Directory.Exists(folder))
                    {
                        // pathL shows what Lp holds, so both are set together.
                        pathL.Text = folder;
                        Lp = folder;
                    }
                    else
                    {
                        io.e("dropped object is not a folder");
                    }
                }
                catch (Exception drope)
                {
                    io.e(drope.Message);
                }
            }
            else
            {
                // chut !
                io.m("please wait for current process termination");
            }
        }

        // ajout d'un dossier
        private void addfolderL_Click(object sender, EventArgs e)
        {
            // The splash image shows while the dialog is open. The folder icon comes back whether
            // a folder was chosen, the dialog was cancelled or a run blocked the change.
            addfolderL.Image = Mirevik.Properties.Resources.nicesplash_20;

            if (state == "OK")
            {
                string selected = setfolder();
                if (selected != null)
                {
                    // Lp is the root that getinfop and every later path build use for the left
                    // side.
                    Lp = selected;
                    pathL.Text = Lp;
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }

            addfolderL.Image = Mirevik.Properties.Resources.folder_32;
        }

        // bouge la souris au dessus du grp avec un fichier tain en condère
        private void grpR_DragEnter(object sender, DragEventArgs e)
        {
            // Same as grpL_DragEnter, for the right panel.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        // choppé un fichier et lâche le !
        private void grpR_DragDrop(object sender, DragEventArgs e)
        {
            // Same as grpL_DragDrop, but it sets Rp and pathR.
            if (state == "OK")
            {
                try
                {
                    var dropped = (string[])e.Data.GetData(DataFormats.FileDrop);
                    string folder = dropped[0];
                    if (System.IO.Directory.Exists(folder))
                    {
                        pathR.Text = folder;
                        Rp = folder;
                    }
                    else
                    {
                        io.e("dropped object is not a folder");
                    }
                }
                catch (Exception drope)
                {
                    io.e(drope.Message);
                }
            }
            else
            {
                // chut !
                io.m("please wait for current process termination");
            }
        }

        // ajout d'un dossier
        private void addfolderR_Click(object sender, EventArgs e)
        {
            // Same as addfolderL_Click, but it sets Rp and pathR.
            addfolderR.Image = Mirevik.Properties.Resources.nicesplash_20;

            if (state == "OK")
            {
                string selected = setfolder();
                if (selected != null)
                {
                    Rp = selected;
                    pathR.Text = Rp;
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }

            addfolderR.Image = Mirevik.Properties.Resources.folder_32;
        }

        // cleaning la cage 
        private void clean_Click(object sender, EventArgs e)
        {
            // Clears the rows of Talvilix, and the grid, bound to its view, empties with it. The
            // table itself remains, so repair and date fixing can still run and find no rows.
            clean.Image = Mirevik.Properties.Resources.nicesplash_32;

            if (state == "OK")
            {
                try
                {
                    if (Talvilix != null)
                    {
                        Talvilix.Clear();
                    }
                    else
                    {
                        io.m("files table has no entries");
                    }
                }
                catch (Exception cle)
                {
                    io.e(cle.Message);
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }

            clean.Image = Mirevik.Properties.Resources.clean_48;
        }
        
        // obtenir infos des dossiers
        private void getinfo_Click(object sender, EventArgs e)
        {
            // The sync button: it starts a compare only when no run is in progress.
            if (state == "OK")
            {
                getinfop();
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }
        }

        // visu des erreurrors
        private void seeerrors_Click(object sender, EventArgs e)
        {
            // Opens errform on the current errors table, the one filled by the last run's error
            // reports.
            errform errf = new errform(errors);
            errf.Show();
        }

        // on enable \ disable le missing check
        private void checkmissing_Click(object sender, EventArgs e)
        {
            // Flips the missing box. The splash shows until DoEvents has repainted it and the flip
            // is done. There is no state test here, but maj hides this button during a run.
            checkmissing.Image = Mirevik.Properties.Resources.nicesplash_32;

            Application.DoEvents();

            if (cmf.Checked)
            {
                cmf.Checked = false;
            }
            else
            {
                cmf.Checked = true;
            }

            checkmissing.Image = Mirevik.Properties.Resources.files_32;
        }

        // on enable \ disable le date checkning
        private void checkdate_Click(object sender, EventArgs e)
        {
            // Flips the date box the same way; maj also hides this button during a run.
            checkdate.Image = Mirevik.Properties.Resources.nicesplash_32;

            Application.DoEvents();

            if (cdf.Checked)
            {
                cdf.Checked = false;
            }
            else
            {
                cdf.Checked = true;
            }

            checkdate.Image = Mirevik.Properties.Resources.datetimeo_32;
        }

        // on enable \ disable le size checkning
        private void checksize_Click(object sender, EventArgs e)
        {
            // This button stays visible during a run, where maj uses its image as the activity
            // icon, so the state test below is what keeps csf unchanged while a run is in
            // progress.
            checksize.Image = Mirevik.Properties.Resources.nicesplash_32;

            Application.DoEvents();
            if (state == "OK")
            {
                if (csf.Checked)
                {
                    csf.Checked = false;
                }
                else
                {
                    csf.Checked = true;
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }
            checksize.Image = Mirevik.Properties.Resources.wieght_32;
        }

        // repair j'escuuuuuuuuuuuuzai
        private void repair_Click(object sender, EventArgs e)
        {
            // Starts reparation on a pool thread and returns at once; its start report sets state
            // to processing until the repair end arrives.
            if (state == "OK")
            {
                if (Talvilix != null)
                {
                    reparation_d repar = new reparation_d(reparation);
                    repar.BeginInvoke(null, null);
                }
                else
                {
                    io.m("files table has no entries");
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }
        }

        // journal des pings
        private void pngcred_Click(object sender, EventArgs e)
        {
            // Opens the icon credits window without blocking this one.
            pngcredits pngc = new pngcredits();
            pngc.Show();
        }

        private void armandDorlabexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArmandDorlabex al = new ArmandDorlabex();
            al.Show();
        }

        // fixage des dates
        private void fixdates_Click(object sender, EventArgs e)
        {
            // Asks for confirmation through io.w and starts fixthatdates on a pool thread unless
            // the answer is "cancel".
            fixdatesb.Image = Mirevik.Properties.Resources.nicesplash_32;
            Application.DoEvents();

            if (state == "OK")
            {

                if (Talvilix != null)
                {
                    if (io.w("do you really want to set today's date for all files reported with date differences ?")!="cancel")
                    {
                        fixthatdates_d fidd = new fixthatdates_d(fixthatdates);
                        fidd.BeginInvoke(null, null);
                    }
                }
                else
                {
                    io.m("files table has no entries");
                }
            }
            else
            {
                // chut ! ! !
                io.m("please wait for current process termination");
            }

            fixdatesb.Image = Mirevik.Properties.Resources.datetangop_48;

        }

        // draw custom
        private void dcpng_Click(object sender, EventArgs e)
        {
            // Reapplies the row colours and hides the button again; nothing happens while a run is
            // in progress.
            dcpng.Image = Mirevik.Properties.Resources.nicesplash_32;
            Application.DoEvents();
            if (state == "OK")
            {
                // redraw lal fncolors
                if (this.dgv.Rows.Count > 0)
                {
                    formatdgv();
                    dcpng.Image = Mirevik.Properties.Resources.drawcustom_32;
                    dcpng.Visible = false;
                }
                else
                {
                    io.m("datagridview is empty");
                }
            }
        }

        // afficher la doc
        private void documentationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the documentation window without blocking this one.
            documentation wdoc = new documentation();
            wdoc.Show();
        }

        // change sync mode
        private void syncmode_Click(object sender, EventArgs e)
        {
            // Switches between two-way ("both") and one-way ("one": R becomes a copy of L).
            // checkitbaby reads mode when a compare ends, and repair reads it when repair runs.
            // Switching between the two changes how rows classified under the other mode are
            // handled.
            if (mode == "both")
            {
                // switch to one
                mode = "one";
                syncmode.Image = Mirevik.Properties.Resources.arrowcr_30;
                tp.SetToolTip(syncmode, "sync mode : make R exact copy of L, click to switch");
            }
            else if (mode == "one")
            {
                // switch to both
                mode="both";
                syncmode.Image = Mirevik.Properties.Resources.arrowd_30;
                tp.SetToolTip(syncmode, "sync mode : make R and L both identical, click to switch");
            }
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components; Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code: creates and places the controls and attaches the click, drag and Load
        /// events to the handlers above. cmf, cdf and csf start checked, so a first compare looks
        /// for missing files, dates and sizes.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interface));
            this.grpL = new System.Windows.Forms.GroupBox();
            this.infonbL = new System.Windows.Forms.Label();
            this.addfolderL = new System.Windows.Forms.PictureBox();
            this.pathL = new System.Windows.Forms.Label();
            this.grpR = new System.Windows.Forms.GroupBox();
            this.infonbR = new System.Windows.Forms.Label();
            this.addfolderR = new System.Windows.Forms.PictureBox();
            this.pathR = new System.Windows.Forms.Label();
            this.grpM = new System.Windows.Forms.GroupBox();
            this.cdf = new System.Windows.Forms.CheckBox();
            this.syncmode = new System.Windows.Forms.PictureBox();
            this.fixdatesb = new System.Windows.Forms.PictureBox();
            this.clean = new System.Windows.Forms.PictureBox();
            this.checkmissing = new System.Windows.Forms.PictureBox();
            this.checksize = new System.Windows.Forms.PictureBox();
            this.cmf = new System.Windows.Forms.CheckBox();
            this.checkdate = new System.Windows.Forms.PictureBox();
            this.csf = new System.Windows.Forms.CheckBox();
            this.repairb = new System.Windows.Forms.PictureBox();
            this.sync = new System.Windows.Forms.PictureBox();
            this.errpng = new System.Windows.Forms.PictureBox();
            this.infoimg = new System.Windows.Forms.PictureBox();
            this.info = new System.Windows.Forms.Label();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.errlbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbr = new System.Windows.Forms.ProgressBar();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.pngcred = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.armandDorlabexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dcpng = new System.Windows.Forms.PictureBox();
            this.grpL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addfolderL)).BeginInit();
            this.grpR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addfolderR)).BeginInit();
            this.grpM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.syncmode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixdatesb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clean)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkmissing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dcpng)).BeginInit();
            this.SuspendLayout();
            // 
            // grpL
            // 
            this.grpL.Controls.Add(this.infonbL);
            this.grpL.Controls.Add(this.addfolderL);
            this.grpL.Controls.Add(this.pathL);
            this.grpL.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpL.Location = new System.Drawing.Point(13, 28);
            this.grpL.Margin = new System.Windows.Forms.Padding(4);
            this.grpL.Name = "grpL";
            this.grpL.Padding = new System.Windows.Forms.Padding(4);
            this.grpL.Size = new System.Drawing.Size(323, 75);
            this.grpL.TabIndex = 0;
            this.grpL.TabStop = false;
            this.grpL.Text = "L";
            this.grpL.DragDrop += new System.Windows.Forms.DragEventHandler(this.grpL_DragDrop);
            this.grpL.DragEnter += new System.Windows.Forms.DragEventHandler(this.grpL_DragEnter);
            // 
            // infonbL
            // 
            this.infonbL.AutoSize = true;
            this.infonbL.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infonbL.Location = new System.Drawing.Point(175, 56);
            this.infonbL.MaximumSize = new System.Drawing.Size(150, 15);
            this.infonbL.Name = "infonbL";
            this.infonbL.Size = new System.Drawing.Size(0, 15);
            this.infonbL.TabIndex = 3;
            // 
            // addfolderL
            // 
            this.addfolderL.Image = Mirevik.Properties.Resources.folder_32;
            this.addfolderL.Location = new System.Drawing.Point(7, 26);
            this.addfolderL.Name = "addfolderL";
            this.addfolderL.Size = new System.Drawing.Size(40, 33);
            this.addfolderL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.addfolderL.TabIndex = 2;
            this.addfolderL.TabStop = false;
            this.addfolderL.Click += new System.EventHandler(this.addfolderL_Click);
            // 
            // pathL
            // 
            this.pathL.AutoSize = true;
            this.pathL.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathL.Location = new System.Drawing.Point(53, 26);
            this.pathL.MaximumSize = new System.Drawing.Size(251, 30);
            this.pathL.Name = "pathL";
            this.pathL.Size = new System.Drawing.Size(13, 15);
            this.pathL.TabIndex = 0;
            this.pathL.Text = "?";
            // 
            // grpR
            // 
            this.grpR.Controls.Add(this.infonbR);
            this.grpR.Controls.Add(this.addfolderR);
            this.grpR.Controls.Add(this.pathR);
            this.grpR.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpR.Location = new System.Drawing.Point(13, 109);
            this.grpR.Margin = new System.Windows.Forms.Padding(4);
            this.grpR.Name = "grpR";
            this.grpR.Padding = new System.Windows.Forms.Padding(4);
            this.grpR.Size = new System.Drawing.Size(323, 75);
            this.grpR.TabIndex = 4;
            this.grpR.TabStop = false;
            this.grpR.Text = "R";
            this.grpR.DragDrop += new System.Windows.Forms.DragEventHandler(this.grpR_DragDrop);
            this.grpR.DragEnter += new System.Windows.Forms.DragEventHandler(this.grpR_DragEnter);
            // 
            // infonbR
            // 
            this.infonbR.AutoSize = true;
            this.infonbR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infonbR.Location = new System.Drawing.Point(175, 56);
            this.infonbR.MaximumSize = new System.Drawing.Size(150, 15);
            this.infonbR.Name = "infonbR";
            this.infonbR.Size = new System.Drawing.Size(0, 15);
            this.infonbR.TabIndex = 4;
            // 
            // addfolderR
            // 
            this.addfolderR.Image = Mirevik.Properties.Resources.folder_32;
            this.addfolderR.Location = new System.Drawing.Point(7, 26);
            this.addfolderR.Name = "addfolderR";
            this.addfolderR.Size = new System.Drawing.Size(40, 33);
            this.addfolderR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.addfolderR.TabIndex = 2;
            this.addfolderR.TabStop = false;
            this.addfolderR.Click += new System.EventHandler(this.addfolderR_Click);
            // 
            // pathR
            // 
            this.pathR.AutoSize = true;
            this.pathR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pathR.Location = new System.Drawing.Point(53, 26);
            this.pathR.MaximumSize = new System.Drawing.Size(251, 30);
            this.pathR.Name = "pathR";
            this.pathR.Size = new System.Drawing.Size(13, 15);
            this.pathR.TabIndex = 0;
            this.pathR.Text = "?";
            // 
            // grpM
            // 
            this.grpM.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grpM.Controls.Add(this.cdf);
            this.grpM.Controls.Add(this.syncmode);
            this.grpM.Controls.Add(this.fixdatesb);
            this.grpM.Controls.Add(this.clean);
            this.grpM.Controls.Add(this.checkmissing);
            this.grpM.Controls.Add(this.checksize);
            this.grpM.Controls.Add(this.cmf);
            this.grpM.Controls.Add(this.checkdate);
            this.grpM.Controls.Add(this.csf);
            this.grpM.Controls.Add(this.repairb);
            this.grpM.Controls.Add(this.sync);
            this.grpM.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpM.Location = new System.Drawing.Point(343, 28);
            this.grpM.Margin = new System.Windows.Forms.Padding(4);
            this.grpM.Name = "grpM";
            this.grpM.Padding = new System.Windows.Forms.Padding(4);
            this.grpM.Size = new System.Drawing.Size(323, 156);
            this.grpM.TabIndex = 4;
            this.grpM.TabStop = false;
            // 
            // cdf
            // 
            this.cdf.AutoSize = true;
            this.cdf.Checked = true;
            this.cdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cdf.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cdf.Location = new System.Drawing.Point(178, 20);
            this.cdf.Name = "cdf";
            this.cdf.Size = new System.Drawing.Size(48, 17);
            this.cdf.TabIndex = 10;
            this.cdf.Text = "date";
            this.cdf.UseVisualStyleBackColor = true;
            // 
            // syncmode
            // 
            this.syncmode.Image = Mirevik.Properties.Resources.arrowd_30;
            this.syncmode.Location = new System.Drawing.Point(166, 89);
            this.syncmode.Name = "syncmode";
            this.syncmode.Size = new System.Drawing.Size(52, 51);
            this.syncmode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.syncmode.TabIndex = 15;
            this.syncmode.TabStop = false;
            this.syncmode.Click += new System.EventHandler(this.syncmode_Click);
            // 
            // fixdatesb
            // 
            this.fixdatesb.Image = Mirevik.Properties.Resources.datetangop_48;
            this.fixdatesb.Location = new System.Drawing.Point(88, 89);
            this.fixdatesb.Name = "fixdatesb";
            this.fixdatesb.Size = new System.Drawing.Size(52, 51);
            this.fixdatesb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.fixdatesb.TabIndex = 14;
            this.fixdatesb.TabStop = false;
            this.fixdatesb.Click += new System.EventHandler(this.fixdates_Click);
            // 
            // clean
            // 
            this.clean.Image = Mirevik.Properties.Resources.clean_48;
            this.clean.Location = new System.Drawing.Point(254, 89);
            this.clean.Name = "clean";
            this.clean.Size = new System.Drawing.Size(52, 51);
            this.clean.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.clean.TabIndex = 13;
            this.clean.TabStop = false;
            this.clean.Click += new System.EventHandler(this.clean_Click);
            // 
            // checkmissing
            // 
            this.checkmissing.Image = Mirevik.Properties.Resources.files_32;
            this.checkmissing.Location = new System.Drawing.Point(100, 38);
            this.checkmissing.Name = "checkmissing";
            this.checkmissing.Size = new System.Drawing.Size(40, 33);
            this.checkmissing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkmissing.TabIndex = 6;
            this.checkmissing.TabStop = false;
            this.checkmissing.Click += new System.EventHandler(this.checkmissing_Click);
            // 
            // checksize
            // 
            this.checksize.Image = Mirevik.Properties.Resources.wieght_32;
            this.checksize.Location = new System.Drawing.Point(254, 38);
            this.checksize.Name = "checksize";
            this.checksize.Size = new System.Drawing.Size(40, 33);
            this.checksize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checksize.TabIndex = 7;
            this.checksize.TabStop = false;
            this.checksize.Click += new System.EventHandler(this.checksize_Click);
            // 
            // cmf
            // 
            this.cmf.AutoSize = true;
            this.cmf.Checked = true;
            this.cmf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmf.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmf.Location = new System.Drawing.Point(100, 20);
            this.cmf.Name = "cmf";
            this.cmf.Size = new System.Drawing.Size(62, 17);
            this.cmf.TabIndex = 9;
            this.cmf.Text = "missing";
            this.cmf.UseVisualStyleBackColor = true;
            // 
            // checkdate
            // 
            this.checkdate.Image = Mirevik.Properties.Resources.datetimeo_32;
            this.checkdate.Location = new System.Drawing.Point(178, 38);
            this.checkdate.Name = "checkdate";
            this.checkdate.Size = new System.Drawing.Size(40, 33);
            this.checkdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.checkdate.TabIndex = 8;
            this.checkdate.TabStop = false;
            this.checkdate.Click += new System.EventHandler(this.checkdate_Click);
            // 
            // csf
            // 
            this.csf.AutoSize = true;
            this.csf.Checked = true;
            this.csf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.csf.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.csf.Location = new System.Drawing.Point(254, 20);
            this.csf.Name = "csf";
            this.csf.Size = new System.Drawing.Size(44, 17);
            this.csf.TabIndex = 11;
            this.csf.Text = "size";
            this.csf.UseVisualStyleBackColor = true;
            // 
            // repairb
            // 
            this.repairb.Image = Mirevik.Properties.Resources.repairt_48;
            this.repairb.Location = new System.Drawing.Point(14, 89);
            this.repairb.Name = "repairb";
            this.repairb.Size = new System.Drawing.Size(52, 51);
            this.repairb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.repairb.TabIndex = 12;
            this.repairb.TabStop = false;
            this.repairb.Click += new System.EventHandler(this.repair_Click);
            // 
            // sync
            // 
            this.sync.Image = Mirevik.Properties.Resources.sync_48;
            this.sync.Location = new System.Drawing.Point(14, 20);
            this.sync.Name = "sync";
            this.sync.Size = new System.Drawing.Size(52, 51);
            this.sync.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.sync.TabIndex = 2;
            this.sync.TabStop = false;
            this.sync.Click += new System.EventHandler(this.getinfo_Click);
            // 
            // errpng
            // 
            this.errpng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errpng.Image = Mirevik.Properties.Resources.error_32;
            this.errpng.Location = new System.Drawing.Point(685, 102);
            this.errpng.Name = "errpng";
            this.errpng.Size = new System.Drawing.Size(40, 33);
            this.errpng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.errpng.TabIndex = 12;
            this.errpng.TabStop = false;
            this.errpng.Visible = false;
            this.errpng.Click += new System.EventHandler(this.seeerrors_Click);
            // 
            // infoimg
            // 
            this.infoimg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.infoimg.Image = Mirevik.Properties.Resources.usermessage_32;
            this.infoimg.Location = new System.Drawing.Point(685, 50);
            this.infoimg.Name = "infoimg";
            this.infoimg.Size = new System.Drawing.Size(40, 33);
            this.infoimg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.infoimg.TabIndex = 5;
            this.infoimg.TabStop = false;
            // 
            // info
            // 
            this.info.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.info.AutoSize = true;
            this.info.Font = new System.Drawing.Font("Calibri", 10.5F);
            this.info.Location = new System.Drawing.Point(732, 54);
            this.info.MaximumSize = new System.Drawing.Size(260, 60);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(257, 34);
            this.info.TabIndex = 4;
            this.info.Text = "select both folders by dropping a folder on R and L pannels or by clicking add button.";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeight = 12;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(13, 192);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.ShowCellErrors = false;
            this.dgv.ShowCellToolTips = false;
            this.dgv.ShowEditingIcon = false;
            this.dgv.ShowRowErrors = false;
            this.dgv.Size = new System.Drawing.Size(981, 243);
            this.dgv.TabIndex = 5;
            // Mono reads the clicked cell again after raising CellMouseClick, so the handler runs once
            // the click is done: copy and delete remove the clicked row.
            this.dgv.CellMouseClick += (s, e) => BeginInvoke(new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseClick), s, e);
            // Mono raises only this event, with row -1, for a click on a column header.
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseClick);
            // 
            // errlbl
            // 
            this.errlbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.errlbl.AutoSize = true;
            this.errlbl.Font = new System.Drawing.Font("Calibri", 10.25F);
            this.errlbl.Location = new System.Drawing.Point(732, 109);
            this.errlbl.MaximumSize = new System.Drawing.Size(260, 30);
            this.errlbl.Name = "errlbl";
            this.errlbl.Size = new System.Drawing.Size(123, 17);
            this.errlbl.TabIndex = 14;
            this.errlbl.Text = "click to check errors.";
            this.errlbl.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(975, 433);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "Talvilix";
            // 
            // pbr
            // 
            this.pbr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbr.BackColor = System.Drawing.Color.Bisque;
            this.pbr.ForeColor = System.Drawing.Color.Coral;
            this.pbr.Location = new System.Drawing.Point(685, 147);
            this.pbr.Name = "pbr";
            this.pbr.Size = new System.Drawing.Size(309, 28);
            this.pbr.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbr.TabIndex = 16;
            this.pbr.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pngcred,
            this.documentationToolStripMenuItem,
            this.armandDorlabexToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1007, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // pngcred
            // 
            this.pngcred.Name = "pngcred";
            this.pngcred.Size = new System.Drawing.Size(81, 20);
            this.pngcred.Text = "png Credits";
            this.pngcred.Click += new System.EventHandler(this.pngcred_Click);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.documentationToolStripMenuItem.Text = "documentation";
            this.documentationToolStripMenuItem.Click += new System.EventHandler(this.documentationToolStripMenuItem_Click);
            // 
            // armandDorlabexToolStripMenuItem
            // 
            this.armandDorlabexToolStripMenuItem.Name = "armandDorlabexToolStripMenuItem";
            this.armandDorlabexToolStripMenuItem.Size = new System.Drawing.Size(115, 20);
            this.armandDorlabexToolStripMenuItem.Text = "© Paul Verdier";
            this.armandDorlabexToolStripMenuItem.Click += new System.EventHandler(this.armandDorlabexToolStripMenuItem_Click);
            // 
            // dcpng
            // 
            this.dcpng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dcpng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dcpng.Image = Mirevik.Properties.Resources.drawcustom_32;
            this.dcpng.Location = new System.Drawing.Point(954, 192);
            this.dcpng.Name = "dcpng";
            this.dcpng.Size = new System.Drawing.Size(40, 33);
            this.dcpng.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.dcpng.TabIndex = 18;
            this.dcpng.TabStop = false;
            this.dcpng.Visible = false;
            this.dcpng.Click += new System.EventHandler(this.dcpng_Click);
            // 
            // Interface
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 449);
            this.Controls.Add(this.dcpng);
            this.Controls.Add(this.pbr);
            this.Controls.Add(this.errlbl);
            this.Controls.Add(this.errpng);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.grpM);
            this.Controls.Add(this.grpR);
            this.Controls.Add(this.grpL);
            this.Controls.Add(this.infoimg);
            this.Controls.Add(this.info);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Interface";
            this.Text = "Talvilix sync folders";
            this.Load += new System.EventHandler(this.Interface_Load);
            this.grpL.ResumeLayout(false);
            this.grpL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addfolderL)).EndInit();
            this.grpR.ResumeLayout(false);
            this.grpR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addfolderR)).EndInit();
            this.grpM.ResumeLayout(false);
            this.grpM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.syncmode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fixdatesb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clean)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkmissing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checksize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repairb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoimg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dcpng)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpL;
        private System.Windows.Forms.PictureBox addfolderL;
        private System.Windows.Forms.Label pathL;
        private System.Windows.Forms.GroupBox grpR;
        private System.Windows.Forms.PictureBox addfolderR;
        private System.Windows.Forms.Label pathR;
        private System.Windows.Forms.GroupBox grpM;
        private System.Windows.Forms.Label info;
        /// <summary>
        /// sync starts a compare through getinfo_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox sync;
        private System.Windows.Forms.PictureBox infoimg;
        private System.Windows.Forms.DataGridView dgv;
        /// <summary>
        /// csf, cdf and cmf hold the size, date and missing options. They are read by getinfop and
        /// getinfos, and by maj when it starts collapse; checksize, checkdate and checkmissing flip
        /// them.
        /// </summary>
        private System.Windows.Forms.CheckBox csf;
        private System.Windows.Forms.CheckBox cdf;
        private System.Windows.Forms.CheckBox cmf;
        private System.Windows.Forms.PictureBox checkdate;
        private System.Windows.Forms.PictureBox checksize;
        private System.Windows.Forms.PictureBox checkmissing;
        /// <summary>
        /// errpng opens the errors window, and errlbl shows the error count.
        /// </summary>
        private System.Windows.Forms.PictureBox errpng;
        private System.Windows.Forms.Label errlbl;
        private System.Windows.Forms.PictureBox repairb;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// pbr is sized, advanced and hidden only in maj.
        /// </summary>
        private System.Windows.Forms.ProgressBar pbr;
        private System.Windows.Forms.PictureBox clean;
        private System.Windows.Forms.Label infonbL;
        private System.Windows.Forms.Label infonbR;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pngcred;
        private System.Windows.Forms.ToolStripMenuItem armandDorlabexToolStripMenuItem;
        private System.Windows.Forms.PictureBox fixdatesb;
        private System.Windows.Forms.PictureBox dcpng;
        private System.Windows.Forms.ToolStripMenuItem documentationToolStripMenuItem;
        private System.Windows.Forms.PictureBox syncmode;

        #endregion
    }

}
