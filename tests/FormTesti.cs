/*
 * Base for the window tests. The constructor builds a fresh SQLite database and settings files for
 * each test, and starts a 50 ms Windows Forms timer. Whenever the message loop is pumped, that
 * timer answers message boxes and runs at most one pending window action. Tests queue that action
 * with Pencere or DosyaSec before the step that opens the window, then pump with Bekle, MesajBekle
 * or Ac until a condition holds. Helpers find controls by name, click them, raise their protected
 * events by reflection and read grid cells, while Sql reads and writes the test's database
 * directly. Dispose stops the timer before disposing opened windows and deleting the files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using Mono.Data.Sqlite;
using RensaRio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RensaRio.Tests
{
    /// <summary>
    /// Each test gets its own database made from the schema, Config.txt naming this machine and an
    /// empty YaziciConfig.txt in the program's folder, and a timer that answers every message box
    /// (recording its text) and hands the next window of an awaited type to the test.
    /// </summary>
    public abstract class FormTesti : IDisposable
    {
        /// <summary>
        /// Private instance members: the message box text, the file dialog's fields and the
        /// protected On... methods are all reached with these flags.
        /// </summary>
        private const BindingFlags Gizli = BindingFlags.NonPublic | BindingFlags.Instance;
        private static readonly string ProgramKlasoru = Application.StartupPath;
        /// <summary>
        /// A new Guid for each instance, so each test's database folder is its own and none is
        /// reused.
        /// </summary>
        private readonly string paylasim = Path.Combine(Path.GetTempPath(), "RensaRioTest" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A Windows Forms timer ticks only while this thread's message loop runs, inside
        /// Application.DoEvents or a modal dialog's loop, so its handler runs on the test's own
        /// thread.
        /// </summary>
        private readonly System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// A message box stays in OpenForms until its close is processed, so without this set a
        /// later tick could record the same box's text twice.
        /// </summary>
        private readonly HashSet<Form> cevaplananlar = new HashSet<Form>();
        /// <summary>
        /// Kept so that Dispose can dispose every window the test opened.
        /// </summary>
        private readonly List<Form> acilanlar = new List<Form>();
        /// <summary>
        /// The single pending action: true means the form was taken and the action is cleared, and
        /// a new Pencere or DosyaSec call replaces one not yet used.
        /// </summary>
        private Func<Form, bool> pencereEylemi;

        /// <summary>
        /// Text of every message box in the order shown, across the whole test.
        /// </summary>
        protected readonly List<string> Mesajlar = new List<string>();
        /// <summary>
        /// Result given to every message box; tests change it before the step whose confirmation
        /// they want refused.
        /// </summary>
        protected DialogResult Cevap = DialogResult.Yes;

        protected FormTesti()
        {
            // Gives this thread a Windows Forms context, so work posted to the current context
            // runs here when the message loop is pumped.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // The folder must exist before Sql opens the database file inside it; the schema
            // script then builds the tables in that new, empty file.
            Directory.CreateDirectory(Path.Combine(paylasim, "SysaRia"));
            Environment.SetEnvironmentVariable("RENSARIO_PAYLASIM", paylasim);
            Sql(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RensaRio.sql")));

            // Under dotnet test the program's folder is the test host's, so the files that the
            // build puts beside the exe are put there too.
            string simgeler = Path.Combine(ProgramKlasoru, "RensaRio");
            Directory.CreateDirectory(simgeler);
            // Files are overwritten, so copies left by an earlier run are replaced.
            foreach (string simge in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RensaRio")))
                File.Copy(simge, Path.Combine(simgeler, Path.GetFileName(simge)), true);
            Ayar("Config.txt", "localhost");
            Ayar("YaziciConfig.txt", "");

            zamanlayici.Tick += Zamanlayici_Tick;
            zamanlayici.Start();
        }

        private void Zamanlayici_Tick(object sender, EventArgs e)
        {
            // The list is copied first because closing a message box through DialogResult changes
            // OpenForms while it is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message boxes are matched by the full name of their nested form type.
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    if (!cevaplananlar.Add(form)) continue;
                    // The text is read from a private field by reflection before the box closes.
                    Mesajlar.Add((string)form.GetType().GetField("msgbox_text", Gizli).GetValue(form));
                    // Setting DialogResult on the modal box ends its loop, so the call that showed
                    // it returns this value.
                    form.DialogResult = Cevap;
                }
                else if (form.Visible && pencereEylemi != null && pencereEylemi(form))
                {
                    // Cleared once a window accepts it, so the action runs for one window only,
                    // even if another of that type opens later.
                    pencereEylemi = null;
                }
            }
        }

        /// <summary>Hands the next visible window of type T, once, to the test.</summary>
        protected void Pencere<T>(Action<T> eylem) where T : Form
        {
            pencereEylemi = form =>
            {
                // Forms of other types return false and are offered again on later ticks.
                if (!(form is T pencere)) return false;
                // Run after this tick, so that the message boxes the window opens are answered.
                pencere.BeginInvoke(eylem, pencere);
                return true;
            };
        }

        /// <summary>Answers the next file dialog as the user would: types the file and clicks Open,
        /// or clicks Cancel when the file is null.</summary>
        protected void DosyaSec(string dosya)
        {
            pencereEylemi = form =>
            {
                // Only a form whose private owner field holds a FileDialog is taken; for other
                // forms the field is missing or holds something else, and they are passed over.
                if (!(form.GetType().GetField("owner", Gizli)?.GetValue(form) is FileDialog dialog)) return false;
                object Alan(string ad) => typeof(FileDialog).GetField(ad, Gizli).GetValue(dialog);
                // With a file, its path is typed into the name box and Open is clicked; with null,
                // nothing is typed and Cancel is clicked.
                if (dosya != null) ((ComboBox)Alan("fileNameComboBox")).Text = dosya;
                ((Button)Alan(dosya != null ? "openSaveButton" : "cancelButton")).PerformClick();
                return true;
            };
        }

        /// <summary>
        /// Polls every 20 ms for up to 30 seconds, pumping messages each time so the timer ticks
        /// and posted actions run. The last assert checks once more, so a timeout fails the test
        /// instead of returning quietly.
        /// </summary>
        protected void Bekle(Func<bool> kosul)
        {
            Stopwatch sure = Stopwatch.StartNew();
            while (!kosul() && sure.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(kosul());
        }

        /// <summary>
        /// Matches by prefix, so a message with details after the expected start still counts.
        /// </summary>
        protected void MesajBekle(string metin) => Bekle(() => Mesajlar.Any(m => m.StartsWith(metin)));

        /// <summary>Runs an export and gives the rows of the book that the Excel stand-in saved, the
        /// given number of cells each, joined by '|'.</summary>
        protected string[] KaydedilenKitap(Action eylem, int sutunSayisi)
        {
            // The saved book's path is taken from console output, so Console.Out is redirected
            // while the export runs.
            StringWriter cikti = new StringWriter();
            TextWriter eskiCikti = Console.Out;
            Console.SetOut(cikti);
            try
            {
                eylem();
                Bekle(() => cikti.ToString().Contains(".xlsx"));
            }
            finally
            {
                // Restored in finally, so a failing action or a timed-out wait doesn't leave later
                // tests writing into this buffer.
                Console.SetOut(eskiCikti);
            }

            // The whole trimmed output is used as the path, so any other console text written
            // during the export would make the open fail.
            string dosya = cikti.ToString().Trim();
            using (XLWorkbook kitap = new XLWorkbook(dosya))
            {
                IXLWorksheet sayfa = kitap.Worksheet(1);
                // RowsUsed skips empty rows, and each row gives cells 1 to sutunSayisi with empty
                // ones as "". With 3, a row reading 2710001, Kol, 0,25 becomes "2710001|Kol|0,25".
                string[] satirlar = sayfa.RowsUsed().Select(satir => string.Join("|", Enumerable.Range(1, sutunSayisi).Select(s => satir.Cell(s).GetString()))).ToArray();
                File.Delete(dosya);
                return satirlar;
            }
        }

        protected Form1 AnaPencere() => Ac(new Form1());

        /// <summary>
        /// Recorded for Dispose; DoEvents lets the messages queued by showing the window run before
        /// the test goes on.
        /// </summary>
        protected T Ac<T>(T form) where T : Form
        {
            acilanlar.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Searches all nested controls by name and takes the first; no match throws
        /// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
        /// </summary>
        protected static T Bul<T>(Control kap, string ad) where T : Control => (T)kap.Controls.Find(ad, true)[0];

        protected static void Tikla(Control kap, string ad) => Bul<Button>(kap, ad).PerformClick();

        /// <summary>Raises a protected On... method of a control, as the user's action would.</summary>
        protected static void Olay(Control kontrol, string metot, EventArgs e) =>
            kontrol.GetType().GetMethod(metot, Gizli, null, new[] { e.GetType() }, null).Invoke(kontrol, new object[] { e });

        /// <summary>
        /// KeyPress handlers reject a key by setting Handled, so true means the box refused the
        /// character.
        /// </summary>
        protected static bool TusReddedilir(Control kutu, char tus)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(tus);
            Olay(kutu, "OnKeyPress", e);
            return e.Handled;
        }

        protected static DataGridView Tablo(Control kap) => Bul<DataGridView>(kap, "StokDataGridView");

        protected static object Hucre(Control kap, int satir, string sutun) => Tablo(kap).Rows[satir].Cells[sutun].Value;

        /// <summary>
        /// Each string is "code|name|value"; one with fewer than three parts throws, and any fourth
        /// part is ignored.
        /// </summary>
        protected static void Stoklar(Form1 form, params string[] satirlar) =>
            form.StoklariEkle(satirlar.Select(s => s.Split('|')).Select(p => (p[0], p[1], p[2])).ToList());

        /// <summary>
        /// Settings files live in the program's folder, so a test can change them between opening
        /// windows.
        /// </summary>
        protected static void Ayar(string dosya, string icerik) => File.WriteAllText(Path.Combine(ProgramKlasoru, dosya), icerik);

        protected static string AyarOku(string dosya) => File.ReadAllText(Path.Combine(ProgramKlasoru, dosya));

        protected static void AyarSil(string dosya) => File.Delete(Path.Combine(ProgramKlasoru, dosya));

        /// <summary>
        /// Opens a new connection on each call. The text may hold several statements, such as
        /// "CREATE ...; INSERT ...". Only rows of the first result set come back, each as values in
        /// column order, and statements without rows give an empty list.
        /// </summary>
        protected List<object[]> Sql(string sql)
        {
            using (SqliteConnection baglanti = new SqliteConnection("Data Source=" + Path.Combine(paylasim, "SysaRia", "RensaRio.accdb")))
            {
                baglanti.Open();
                using (SqliteCommand komut = new SqliteCommand(sql, baglanti))
                using (SqliteDataReader okuyucu = komut.ExecuteReader())
                {
                    List<object[]> satirlar = new List<object[]>();
                    while (okuyucu.Read())
                    {
                        object[] degerler = new object[okuyucu.FieldCount];
                        okuyucu.GetValues(degerler);
                        satirlar.Add(degerler);
                    }
                    return satirlar;
                }
            }
        }

        public void Dispose()
        {
            // The timer is stopped first, so no tick touches windows being disposed.
            zamanlayici.Stop();
            foreach (Form form in acilanlar) form.Dispose();
            // Pooled connections are cleared before the folder holding the database file is
            // deleted.
            SqliteConnection.ClearAllPools();
            Directory.Delete(paylasim, true);
            // BaseDirectory ends in '/' and StartupPath doesn't, hence the trim. When the program
            // folder is the test output folder, the files are left there; otherwise the settings
            // files and the copied folder are removed.
            if (ProgramKlasoru != AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'))
            {
                AyarSil("Config.txt");
                AyarSil("YaziciConfig.txt");
                Directory.Delete(Path.Combine(ProgramKlasoru, "RensaRio"), true);
            }
        }
    }
}
