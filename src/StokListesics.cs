/*
 * A Windows Forms stock-list window keeps the grid in step with a StokListesi table in an Access
 * database on a network share. The share host is read from Config.txt on every database call. The
 * grid is reloaded from the table after each single insert and after each Excel import. Deletes
 * remove the checked rows from the grid without a reload. The three text boxes act both as entry
 * fields for a new record and as live filters over the grid. Checked rows can be exported to
 * Excel, handed to the open main form, or a row can be picked by double-click to return its stock
 * name to a caller that opened this form.
 */
using Guna.UI2.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace RensaRio
{
    public class StokListesics : Form
    {
        private DataGridView StokDataGridView;
        private Button KaydetBtn;
        private Button ExcelImportBtn;
        private Button ExcelExportBtn;
        private Button SeciliAktarBtn;
        private Button SilBtn;
        private Guna2TextBox StokKoduTextBox;
        private Guna2TextBox StokAdiTextBox;
        private Guna2TextBox ParcalamaDegeriTextBox;
        /// <summary>
        /// Checkbox column at index 0. Delete, export and transfer find the check mark through
        /// Cells[0], and export reads the code, name and value through Cells[1..3], so this column
        /// must stay first.
        /// </summary>
        private DataGridViewCheckBoxColumn Column4;
        private DataGridViewTextBoxColumn StokKodu;
        private DataGridViewTextBoxColumn StokAdi;
        private DataGridViewTextBoxColumn ParcalamaDegeri;
        private Button StokkoduBtn;
        private Button YenileBtn;
        private IContainer components = null;
        /// <summary>
        /// Set only by StokSec on a double-click, just before the form closes with DialogResult.OK.
        /// It can be null when the clicked row has an empty name cell.
        /// </summary>
        public string SelectedStokAdi { get; private set; }

        public StokListesics()
        {
            InitializeComponent();
            // The grid is filled before the button images are loaded. StokListesiGetir reports its
            // own errors and returns, so a database failure still lets the form finish building.
            StokListesiGetir();

            // Button images are loaded from a RensaRio folder under the startup path and scaled to
            // a fixed size. A missing file throws here, while the form is being built.
            string excelPath = Path.Combine(Application.StartupPath, "RensaRio", "excel.png");
            using (Bitmap kaynak = new Bitmap(excelPath)) ExcelImportBtn.Image = new Bitmap(kaynak, new Size(60, 40));
                
            string exportPath = Path.Combine(Application.StartupPath, "RensaRio", "ExcelExport.png");
            using (Bitmap kaynak = new Bitmap(exportPath)) ExcelExportBtn.Image = new Bitmap(kaynak, new Size(60, 40));


            string uploadPath = Path.Combine(Application.StartupPath, "RensaRio", "upload.png");
            using (Bitmap kaynak = new Bitmap(uploadPath)) SeciliAktarBtn.Image = new Bitmap(kaynak, new Size(60, 40));
            
            string deletePath = Path.Combine(Application.StartupPath, "RensaRio", "delete.png");
            using (Bitmap kaynak = new Bitmap(deletePath)) SilBtn.Image = new Bitmap(kaynak, new Size(30, 20));
            
            string excutionPath = Path.Combine(Application.StartupPath, "RensaRio", "execution.png");
            using (Bitmap kaynak = new Bitmap(excutionPath)) StokkoduBtn.Image = new Bitmap(kaynak, new Size(30, 20));

            string dustPath = Path.Combine(Application.StartupPath, "RensaRio", "dust.png");
            using (Bitmap kaynak = new Bitmap(dustPath)) YenileBtn.Image = new Bitmap(kaynak, new Size(30, 20));

        }

        /// <summary>
        /// Asks for confirmation first. Filling the code box also fires
        /// StokKoduTextBox_TextChanged, which filters the grid down to rows whose code contains the
        /// new value.
        /// </summary>
        private void StokkoduBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Otomatik stok kodu oluşturulsun mu?",
        "Otomatik Kod Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                SonrakiStokKodunuGetir();
            }
        }
        /// <summary>
        /// Proposes the next stock code from the codes currently in the grid, so it only sees what
        /// was last loaded or added here. Cells that do not parse as int are ignored. For example,
        /// codes 2710005, "ABC" and 2710002 give a maximum of 2710005, and the box gets 2710006.
        /// </summary>
        private void SonrakiStokKodunuGetir()
        {
            int maxStokKodu = 0;

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (row.IsNewRow) continue;

                var stokKoduObj = row.Cells["StokKodu"].Value;

                if (stokKoduObj != null && int.TryParse(stokKoduObj.ToString(), out int stokKodu))
                {
                    if (stokKodu > maxStokKodu)
                    {
                        maxStokKodu = stokKodu;
                    }
                }
            }

            // No numeric code was found, either because the grid is empty or because every code
            // failed to parse, so numbering starts from a fixed first value.
            if (maxStokKodu == 0)
            {
                StokKoduTextBox.Text = "2710001"; 
            }
            else
            {
                StokKoduTextBox.Text = (maxStokKodu + 1).ToString();
            }
        }


        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            string StokKodu = StokKoduTextBox.Text.Trim();
            string StokAdi = StokAdiTextBox.Text.Trim();
            string ParcalamaDegeri = ParcalamaDegeriTextBox.Text.Trim();


            // All three fields are required after trimming, so a value made only of spaces counts
            // as empty.
            if (string.IsNullOrEmpty(StokKodu) || string.IsNullOrEmpty(StokAdi) || string.IsNullOrEmpty(ParcalamaDegeri))
            {
                MessageBox.Show("Lütfen tüm alanları doldurunuz...", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();
            if (string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
            {
                MessageBox.Show("Config.txt dosyasındaki değer geçerli değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The database is an .accdb on a network share: \\<value from
            // Config.txt>\SysaRia\RensaRio.accdb.
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.16.0;Data Source=\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";


            // The insert runs on a pool thread so the window stays responsive. Any exception, such
            // as an unreachable share or a rejected row, becomes false and is shown only as a
            // generic failure without detail.
            bool eklemeBasarili = await Task.Run(() =>
            {
                try
                {
                    using (OleDbConnection connection = new OleDbConnection(connectionString))
                    {
                        connection.Open();

                        string query = "INSERT INTO StokListesi (StokKodu, StokAdi, ParcalamaDegeri) VALUES (?, ?, ?)";

                        using (OleDbCommand cmd = new OleDbCommand(query, connection))
                        {
                            // OleDb binds "?" placeholders by position, not by name, so these
                            // three calls must stay in the same order as the column list in the
                            // query.
                            cmd.Parameters.AddWithValue("?", StokKodu);
                            cmd.Parameters.AddWithValue("?", StokAdi);
                            cmd.Parameters.AddWithValue("?", ParcalamaDegeri);

                            int rowsAffected = cmd.ExecuteNonQuery();

                            return rowsAffected > 0;
                        }
                    }
                }
                catch
                {
                    return false;
                }
            });


            if (eklemeBasarili)
            {
                MessageBox.Show("Kayıt Eklendi.", "Eklendi", MessageBoxButtons.OK, MessageBoxIcon.Information);



                // Clearing the boxes also clears the filters, because an empty search text is
                // contained in every cell and every row becomes visible again.
                StokKoduTextBox.Text = "";
                StokAdiTextBox.Text = "";
                ParcalamaDegeriTextBox.Text = "";

                StokListesiGetir();
            }
            else
            {
                MessageBox.Show("Kayıt Başarısız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Replaces the whole grid content with every row of StokListesi. Any exception, including
        /// a missing column, is shown in a message box rather than thrown to the caller.
        /// </summary>
        private void StokListesiGetir()
        {
            try
            {

                string connectionString = "";


                string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();

                if (!string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
                {
                    string dataSource = @"\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";
                    // The data source is the same UNC path as the one built in KaydetBtn_Click,
                    // written here with an interpolated string.
                    connectionString = $"Provider=Microsoft.ACE.OLEDB.16.0;Data Source={dataSource};";
                }
                else
                {

                    MessageBox.Show("Config.txt dosyasındaki değer geçerli değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    string query = "SELECT * FROM StokListesi";
                    using (OleDbCommand command = new OleDbCommand(query, connection))
                    {

                        using (OleDbDataReader reader = command.ExecuteReader())
                        {
                            DataTable dataTable = new DataTable();
                            dataTable.Load(reader);

                            // Rows are built in a list and added in a single AddRange between
                            // SuspendLayout and ResumeLayout, instead of being added one by one.
                            StokDataGridView.SuspendLayout();
                            StokDataGridView.Rows.Clear();
                            List<DataGridViewRow> rowsToAdd = new List<DataGridViewRow>();

                            foreach (DataRow row in dataTable.Rows)
                            {

                                var dgvRow = new DataGridViewRow();
                                // The values follow the grid's column order. The leading false
                                // fills the unchecked checkbox column, then the code, name and
                                // value fill columns 1 to 3.
                                dgvRow.CreateCells(StokDataGridView,
                                    false,
                                    row["StokKodu"],
                                    row["StokAdi"],
                                    row["ParcalamaDegeri"]

                                );

                                rowsToAdd.Add(dgvRow);
                            }

                            StokDataGridView.Rows.AddRange(rowsToAdd.ToArray());
                            StokDataGridView.ResumeLayout();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanı bağlantısında hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Returns the trimmed text of Config.txt from the startup folder, or null after showing an
        /// error when the file is missing or cannot be read. An empty file returns an empty string,
        /// which every caller treats the same as null through IsNullOrEmpty.
        /// </summary>
        private string ConfigDosyasindanIpOku()
        {

            string configFilePath = Path.Combine(Application.StartupPath, "Config.txt");


            if (File.Exists(configFilePath))
            {
                try
                {

                    string ipOrComputerName = File.ReadAllText(configFilePath).Trim();


                    // Both branches return the trimmed text, so a computer name is accepted in the
                    // same way as an IP address.
                    if (IsValidIpAddress(ipOrComputerName))
                    {
                        return ipOrComputerName;
                    }
                    else
                    {
                        return ipOrComputerName;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Config dosyası okunurken hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
            }
            else
            {
                MessageBox.Show("Config.txt dosyası bulunamadı!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        private bool IsValidIpAddress(string value)
        {
            return IPAddress.TryParse(value, out _);
        }

        /// <summary>
        /// Each of the three filters hides or shows rows on its own, so the box edited last decides
        /// visibility. The comparison is a case-insensitive substring match, and rows whose cell is
        /// null keep their current visibility.
        /// </summary>
        private void StokKoduTextBox_TextChanged(object sender, EventArgs e)
        {

            string searchText = StokKoduTextBox.Text.ToLower();

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (row.Cells["StokKodu"].Value != null)
                {

                    string StokKodu = row.Cells["StokKodu"].Value.ToString().ToLower();

                    if (StokKodu.Contains(searchText))
                    {
                        row.Visible = true;
                    }
                    else
                    {
                        row.Visible = false;
                    }
                }
            }
        }

        private void StokAdiTextBox_TextChanged(object sender, EventArgs e)
        {
            string searchText = StokAdiTextBox.Text.ToLower();

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (row.Cells["StokAdi"].Value != null)
                {

                    string StokAdi = row.Cells["StokAdi"].Value.ToString().ToLower();

                    if (StokAdi.Contains(searchText))
                    {
                        row.Visible = true;
                    }
                    else
                    {
                        row.Visible = false;
                    }
                }
            }
        }

        private void ParcalamaDegeriTextBox_TextChanged(object sender, EventArgs e)
        {


            string searchText = ParcalamaDegeriTextBox.Text.ToLower();

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (row.Cells["ParcalamaDegeri"].Value != null)
                {

                    string ParcalamaDegeri = row.Cells["ParcalamaDegeri"].Value.ToString().ToLower();

                    if (ParcalamaDegeri.Contains(searchText))
                    {
                        row.Visible = true;
                    }
                    else
                    {
                        row.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every checked row, whether or not it is currently hidden by a filter. Rows are
        /// deleted by code, so any other database rows that share a checked code are removed as
        /// well.
        /// </summary>
        private void SilBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Seçilen stokları silmek istediğinize emin misiniz?",
             "Silme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result != DialogResult.Yes) return;

            try
            {

                List<string> stokKodlari = new List<string>();
                foreach (DataGridViewRow row in StokDataGridView.Rows)
                {
                    bool seciliMi = Convert.ToBoolean(row.Cells[0].Value);
                    if (seciliMi)
                    {
                        // Cells[1] is the StokKodu column. This throws for a checked row with an
                        // empty code, and the exception lands in the catch below.
                        stokKodlari.Add(row.Cells[1].Value.ToString());
                    }

                }

                if (stokKodlari.Count == 0)
                {
                    MessageBox.Show("Lütfen silmek için en az bir stok seçin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string connectionString = "";
                string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();
                if (!string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
                {
                    string dataSource = @"\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";
                    connectionString = $"Provider=Microsoft.ACE.OLEDB.16.0;Data Source={dataSource};";
                }
                else
                {
                    MessageBox.Show("Config.txt dosyasındaki değer geçerli değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();

                    // One placeholder is built per code. For example, three checked codes give "IN
                    // (?,?,?)", and the loop below binds the codes in the same order.
                    string query = "DELETE FROM StokListesi WHERE StokKodu IN (" +
                                   string.Join(",", stokKodlari.Select(id => "?")) + ")";



                    using (OleDbCommand command = new OleDbCommand(query, connection))
                    {
                        foreach (string id in stokKodlari)
                        {
                            command.Parameters.AddWithValue("?", id);
                        }
                        command.ExecuteNonQuery();
                    }
                }

                // The rows are copied to a list first, because removing rows from the live Rows
                // collection while enumerating it would change the collection under the loop.
                foreach (DataGridViewRow row in StokDataGridView.Rows.Cast<DataGridViewRow>().ToList())
                {
                    if (Convert.ToBoolean(row.Cells[0].Value))
                    {
                        StokDataGridView.Rows.Remove(row);
                    }

                }

                MessageBox.Show($"{stokKodlari.Count} adet stok başarıyla silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                StokKoduTextBox.Text = "";
                StokAdiTextBox.Text = "";
                ParcalamaDegeriTextBox.Text = "";


            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanı bağlantısında hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Imports the first sheet of a chosen .xlsx file into StokListesi through Excel interop,
        /// then reloads the grid. Row 1 is treated as a header, and columns 1 to 3 hold the code,
        /// name and value.
        /// </summary>
        private async void ExcelImportBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Dosyaları (*.xlsx)|*.xlsx";



            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show("Bir dosya seçmediniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            string excelDosyaYolu = openFileDialog.FileName;

            // LoadingForm'u aç
            var loadingForm = new loadingForm();
            // The loading form is shown modelessly. From the worker thread it is updated and
            // closed only through Invoke.
            loadingForm.Show();

            // Excel automation, the config read and the database work all run on a pool thread.
            // Only progress updates, messages and the final reload go back through Invoke.
            await Task.Run(() =>
            {
                int kayitSayisi = 0;
                Excel.Application excelApp = null;
                Excel.Workbook workbook = null;

                try
                {
                    try
                    {

                        excelApp = new Excel.Application();
                        workbook = excelApp.Workbooks.Open(excelDosyaYolu);
                        // Excel sheet and cell indexes start at 1, so this is the first sheet.
                        var worksheet = workbook.Sheets[1];

                        int total = worksheet.UsedRange.Rows.Count;
                        var satirlar = new List<(string StokKodu, string StokAdi, string ParcalamaDegeri)>();

                        for (int i = 2; i <= total; i++)
                        {
                            string stokKodu = worksheet.Cells[i, 1].Value?.ToString();
                            string stokAdi = worksheet.Cells[i, 2].Value?.ToString();
                            string parcalamaDegeri = worksheet.Cells[i, 3].Value?.ToString();

                            // A row is kept only when all three cells are non-blank, and any other
                            // row is skipped silently.
                            if (!string.IsNullOrWhiteSpace(stokKodu) && !string.IsNullOrWhiteSpace(stokAdi) && !string.IsNullOrWhiteSpace(parcalamaDegeri))
                            {
                                satirlar.Add((stokKodu, stokAdi, parcalamaDegeri));
                            }

                            // Progress is the current row as a share of the used rows. For
                            // example, with total 200, row 2 gives 1 and row 200 gives 100. When
                            // total is 1 the loop does not run, so no division happens.
                            int progressValue = (i * 100) / total;
                            loadingForm.Invoke(new Action(() => loadingForm.SetProgress(progressValue)));
                        }

                        string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();
                        // This exception is caught by the inner catch below, so the user sees it
                        // as an "Hata:" message.
                        if (string.IsNullOrEmpty(ipVeyaBilgisayarAdi)) throw new Exception("Config.txt dosyasındaki değer geçerli değil.");

                        string connectionString = $"Provider=Microsoft.ACE.OLEDB.16.0;Data Source=\\\\{ipVeyaBilgisayarAdi}\\SysaRia\\RensaRio.accdb";

                        using (OleDbConnection connection = new OleDbConnection(connectionString))
                        {
                            connection.Open();

                            // All inserts share a single transaction. If any insert throws, Commit
                            // is never reached, the transaction is disposed uncommitted, and none
                            // of the file's rows are kept.
                            using (OleDbTransaction transaction = connection.BeginTransaction())
                            {
                                string insertQuery = "INSERT INTO StokListesi (StokKodu, StokAdi, ParcalamaDegeri) VALUES (?, ?, ?)";
                                using (OleDbCommand cmd = new OleDbCommand(insertQuery, connection, transaction))
                                {
                                    foreach (var satir in satirlar)
                                    {
                                        // The same command is reused for every row, so its
                                        // parameters are cleared before the next three are bound
                                        // in column order.
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("?", satir.StokKodu);
                                        cmd.Parameters.AddWithValue("?", satir.StokAdi);
                                        cmd.Parameters.AddWithValue("?", satir.ParcalamaDegeri);
                                        cmd.ExecuteNonQuery();
                                    }
                                }

                                transaction.Commit();
                                // Rows count as added only once they are committed.
                                kayitSayisi = satirlar.Count;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The worker thread cannot show UI directly, so the message is shown
                        // through the loading form's Invoke.
                        loadingForm.Invoke(new Action(() => MessageBox.Show("Hata: " + ex.Message)));
                    }
                }
                finally
                {
                    // Excel is closed on failure too, so that no hidden Excel stays running.
                    workbook?.Close(false);
                    excelApp?.Quit();
                    // The loading form is closed inside finally, so it goes away on success and on
                    // failure alike.
                    loadingForm.Invoke(new Action(() => loadingForm.Close()));
                }

                // UI thread'e dön
                this.Invoke(new Action(() =>
                {
                    // This also runs after a failed import. The grid is reloaded and the message
                    // then reports 0 rows.
                    StokListesiGetir();
                    MessageBox.Show($"{kayitSayisi} satır eklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }));
            });
        }


        private void ExcelExportBtn_Click(object sender, EventArgs e)
        {
            ExcelCagir();

        }

        /// <summary>
        /// Writes the code, name and value of every grid row, hidden ones included, to a new
        /// unsaved workbook. It then shows Excel to the user instead of saving a file. The whole
        /// export runs on the UI thread.
        /// </summary>
        private void ExcelCagir()
        {
            var loadingForm = new loadingForm();
            loadingForm.Show();

            var excelApp = new Excel.Application();
            if (excelApp == null)
            {
                MessageBox.Show("Excel yüklü değil.");
            }
            else
            {
                Excel.Workbook workbook = excelApp.Workbooks.Add();
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];
                worksheet.Name = "Tablo Verileri";
                int total = StokDataGridView.Rows.Count;

                // Headers are taken from columns 1 to 3, which skips the checkbox column, and data
                // starts on sheet row 2 below them.
                worksheet.Cells[1, 1] = StokDataGridView.Columns[1].HeaderText;
                worksheet.Cells[1, 2] = StokDataGridView.Columns[2].HeaderText;
                worksheet.Cells[1, 3] = StokDataGridView.Columns[3].HeaderText;
                for (int i = 0; i < StokDataGridView.Rows.Count; i++)
                {
                    if (StokDataGridView.Rows[i].Cells[1].Value != null) worksheet.Cells[i + 2, 1] = StokDataGridView.Rows[i].Cells[1].Value.ToString();
                    if (StokDataGridView.Rows[i].Cells[2].Value != null) worksheet.Cells[i + 2, 2] = StokDataGridView.Rows[i].Cells[2].Value.ToString();
                    if (StokDataGridView.Rows[i].Cells[3].Value != null) worksheet.Cells[i + 2, 3] = StokDataGridView.Rows[i].Cells[3].Value.ToString();

                    // Progress here starts from a zero-based index. For example, with 4 rows it
                    // reports 0, 25, 50 and 75. An empty grid skips the loop, so total is never
                    // used as a divisor.
                    int progressValue = (i * 100) / total;
                    loadingForm.SetProgress(progressValue);
                }
                loadingForm.Close();
                MessageBox.Show("Excel Dosya işlemi Yedeklendi!", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Excel is made visible rather than closed, so the workbook stays open for the
                // user to save.
                excelApp.Visible = true;

            }
        }


        private void ParcalamaDegeriTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, backspace, '.' and ','; every other key is blocked.
            if (!(!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.') || e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace pass. A digit is refused once the text already holds 7
        /// characters, which matches the box's MaxLength of 7.
        /// </summary>
        private void StokKoduTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true; // Girişi engelle
            }
            else
            {
                TextBox textBox = sender as TextBox;

                // Limit kontrolü: En fazla 7 rakam girilebilir
                if (textBox != null && e.KeyChar != (char)Keys.Back)  // Backspace'e izin veriyoruz
                {
                    if (textBox.Text.Length >= 7) // 7 karakterden fazla olmasın
                    {
                        e.Handled = true; // Fazla karakter girişini engelle
                    }
                }
            }
        }

        /// <summary>
        /// Collects the checked rows and hands them to the open main form, found by its Name
        /// "Form1" in Application.OpenForms. The dot in each value is turned into a comma, so "2.5"
        /// is passed as "2,5".
        /// </summary>
        private void SeciliAktarBtn_Click(object sender, EventArgs e)
        {
            List<(string StokKodu, string StokAdi, string ParcalamaDegeri)> seciliStoklar = new List<(string StokKodu, string StokAdi, string ParcalamaDegeri)>();

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (!row.IsNewRow && Convert.ToBoolean(row.Cells[0].Value))
                {
                    string StokKodu = row.Cells["StokKodu"].Value?.ToString();
                    string StokAdi = row.Cells["StokAdi"].Value?.ToString();
                    string ParcalamaDegeri = row.Cells["ParcalamaDegeri"].Value?.ToString();
                    if (ParcalamaDegeri != null && ParcalamaDegeri.Contains("."))
                    {
                        ParcalamaDegeri = ParcalamaDegeri.Replace('.', ',');
                    }
                    seciliStoklar.Add((StokKodu, StokAdi, ParcalamaDegeri));
                }
            }

            if (seciliStoklar.Count > 0)
            {
                Form1 anaForm = Application.OpenForms["Form1"] as Form1;
                if (anaForm != null)
                {
                    anaForm.StoklariEkle(seciliStoklar);
                    MessageBox.Show($"{seciliStoklar.Count} Satır aktarıldı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // This form closes only after a successful hand-over. If nothing was checked,
                    // or the main form is not open, the form stays open.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("Form1 bulunamadı!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Seçili stok yok!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Sets the result for a caller that opened this form with ShowDialog. The DialogResult
        /// must be set before Close for that caller to see OK.
        /// </summary>
        private void StokSec(string stokAdi)
        {
            SelectedStokAdi = stokAdi;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void StokDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a column header comes with RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                string stokAdi = StokDataGridView.Rows[e.RowIndex].Cells["StokAdi"].Value?.ToString();
                StokSec(stokAdi);
            }
        }

        private void StokDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Header cells are formatted too, with RowIndex -1 and no row.
            if (StokDataGridView.Columns.Contains("StokKodu") && e.RowIndex >= 0)
            {


                DataGridViewRow row = StokDataGridView.Rows[e.RowIndex];


                // The colour comes from the row's index in the whole collection, and that index
                // also counts hidden rows. After filtering, two visible rows next to each other
                // can end up with the same colour.
                if (e.RowIndex % 2 == 0)
                {

                    row.DefaultCellStyle.BackColor = SystemColors.ActiveCaption;
                }
                else
                {

                    row.DefaultCellStyle.BackColor = Color.White;
                }

            }

        }

        /// <summary>
        /// A left-button press on the title bar arrives as WM_NCLBUTTONDOWN with hit-test value 2
        /// (HTCAPTION). That message is dropped, so the window cannot be dragged by its caption.
        /// Every other message goes to the default handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_NCLBUTTONDOWN = 0xA1;
            if (m.Msg == WM_NCLBUTTONDOWN && m.WParam.ToInt32() == 2)
            {

            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Clears the three boxes after confirmation. This also clears all filters and makes every
        /// grid row visible again.
        /// </summary>
        private void YenileBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Formu yenilemek istediğinize emin misiniz?",
             "Yenileme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes) return;

            StokKoduTextBox.Text = "";
            StokKoduTextBox.PlaceholderText = "Stok Kodu Giriniz...";
            StokAdiTextBox.Text = "";
            StokAdiTextBox.PlaceholderText = "Stok Adı Giriniz...";
            ParcalamaDegeriTextBox.Text = "";
            ParcalamaDegeriTextBox.PlaceholderText = "Parçalama Değeri Giriniz...";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The column order added here, checkbox then code, name and value, is relied on by the
        /// index-based access in delete, export and transfer. AllowUserToAddRows is false, so the
        /// grid has no trailing new-entry row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.StokDataGridView = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StokAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalamaDegeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.ExcelImportBtn = new System.Windows.Forms.Button();
            this.ExcelExportBtn = new System.Windows.Forms.Button();
            this.SeciliAktarBtn = new System.Windows.Forms.Button();
            this.SilBtn = new System.Windows.Forms.Button();
            this.StokKoduTextBox = new Guna.UI2.WinForms.Guna2TextBox();
            this.StokAdiTextBox = new Guna.UI2.WinForms.Guna2TextBox();
            this.ParcalamaDegeriTextBox = new Guna.UI2.WinForms.Guna2TextBox();
            this.StokkoduBtn = new System.Windows.Forms.Button();
            this.YenileBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.StokDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // StokDataGridView
            // 
            this.StokDataGridView.AllowUserToAddRows = false;
            this.StokDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.StokDataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StokDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.StokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StokDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.StokKodu,
            this.StokAdi,
            this.ParcalamaDegeri});
            this.StokDataGridView.Location = new System.Drawing.Point(3, 58);
            this.StokDataGridView.Name = "StokDataGridView";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StokDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.StokDataGridView.RowHeadersVisible = false;
            this.StokDataGridView.RowHeadersWidth = 51;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.StokDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.StokDataGridView.RowTemplate.Height = 24;
            this.StokDataGridView.Size = new System.Drawing.Size(913, 477);
            this.StokDataGridView.TabIndex = 0;
            this.StokDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(StokDataGridView_CellDoubleClick);
            this.StokDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(StokDataGridView_CellFormatting);
            // 
            // Column4
            // 
            this.Column4.FillWeight = 42.78075F;
            this.Column4.HeaderText = "Seç";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            // 
            // StokKodu
            // 
            this.StokKodu.FillWeight = 119.0731F;
            this.StokKodu.HeaderText = "Stok Kodu";
            this.StokKodu.MinimumWidth = 6;
            this.StokKodu.Name = "StokKodu";
            // 
            // StokAdi
            // 
            this.StokAdi.FillWeight = 119.0731F;
            this.StokAdi.HeaderText = "Stok Adı";
            this.StokAdi.MinimumWidth = 6;
            this.StokAdi.Name = "StokAdi";
            // 
            // ParcalamaDegeri
            // 
            this.ParcalamaDegeri.FillWeight = 119.0731F;
            this.ParcalamaDegeri.HeaderText = "Parçalama Değeri";
            this.ParcalamaDegeri.MinimumWidth = 6;
            this.ParcalamaDegeri.Name = "ParcalamaDegeri";
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.BackColor = System.Drawing.Color.LimeGreen;
            this.KaydetBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KaydetBtn.Location = new System.Drawing.Point(779, 5);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(137, 51);
            this.KaydetBtn.TabIndex = 7;
            this.KaydetBtn.Text = "Kaydet";
            this.KaydetBtn.UseVisualStyleBackColor = false;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
            // 
            // ExcelImportBtn
            // 
            this.ExcelImportBtn.BackColor = System.Drawing.Color.Transparent;
            this.ExcelImportBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ExcelImportBtn.Location = new System.Drawing.Point(2, 541);
            this.ExcelImportBtn.Name = "ExcelImportBtn";
            this.ExcelImportBtn.Size = new System.Drawing.Size(304, 78);
            this.ExcelImportBtn.TabIndex = 8;
            this.ExcelImportBtn.Text = "Excel\'den Aktar";
            this.ExcelImportBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExcelImportBtn.UseVisualStyleBackColor = false;
            this.ExcelImportBtn.Click += new System.EventHandler(this.ExcelImportBtn_Click);
            // 
            // ExcelExportBtn
            // 
            this.ExcelExportBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ExcelExportBtn.Location = new System.Drawing.Point(307, 541);
            this.ExcelExportBtn.Name = "ExcelExportBtn";
            this.ExcelExportBtn.Size = new System.Drawing.Size(304, 78);
            this.ExcelExportBtn.TabIndex = 9;
            this.ExcelExportBtn.Text = "Excel\'e Aktar";
            this.ExcelExportBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExcelExportBtn.UseVisualStyleBackColor = true;
            this.ExcelExportBtn.Click += new System.EventHandler(this.ExcelExportBtn_Click);
            // 
            // SeciliAktarBtn
            // 
            this.SeciliAktarBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SeciliAktarBtn.Location = new System.Drawing.Point(612, 541);
            this.SeciliAktarBtn.Name = "SeciliAktarBtn";
            this.SeciliAktarBtn.Size = new System.Drawing.Size(304, 78);
            this.SeciliAktarBtn.TabIndex = 10;
            this.SeciliAktarBtn.Text = "Seçili Satırları Aktar";
            this.SeciliAktarBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SeciliAktarBtn.UseVisualStyleBackColor = true;
            this.SeciliAktarBtn.Click += new System.EventHandler(this.SeciliAktarBtn_Click);
            // 
            // SilBtn
            // 
            this.SilBtn.BackColor = System.Drawing.Color.Transparent;
            this.SilBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SilBtn.Location = new System.Drawing.Point(3, 3);
            this.SilBtn.Name = "SilBtn";
            this.SilBtn.Size = new System.Drawing.Size(76, 51);
            this.SilBtn.TabIndex = 11;
            this.SilBtn.UseVisualStyleBackColor = false;
            this.SilBtn.Click += new System.EventHandler(this.SilBtn_Click);
            // 
            // StokKoduTextBox
            // 
            this.StokKoduTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.StokKoduTextBox.DefaultText = "";
            this.StokKoduTextBox.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.StokKoduTextBox.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.StokKoduTextBox.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.StokKoduTextBox.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.StokKoduTextBox.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.StokKoduTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StokKoduTextBox.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.StokKoduTextBox.Location = new System.Drawing.Point(236, 7);
            this.StokKoduTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StokKoduTextBox.MaxLength = 7;
            this.StokKoduTextBox.Name = "StokKoduTextBox";
            this.StokKoduTextBox.PlaceholderText = "Stok Kodu Giriniz...";
            this.StokKoduTextBox.SelectedText = "";
            this.StokKoduTextBox.Size = new System.Drawing.Size(179, 48);
            this.StokKoduTextBox.TabIndex = 12;
            this.StokKoduTextBox.TextChanged += new System.EventHandler(this.StokKoduTextBox_TextChanged);
            this.StokKoduTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StokKoduTextBox_KeyPress);
            // 
            // StokAdiTextBox
            // 
            this.StokAdiTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.StokAdiTextBox.DefaultText = "";
            this.StokAdiTextBox.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.StokAdiTextBox.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.StokAdiTextBox.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.StokAdiTextBox.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.StokAdiTextBox.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.StokAdiTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.StokAdiTextBox.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.StokAdiTextBox.Location = new System.Drawing.Point(418, 6);
            this.StokAdiTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.StokAdiTextBox.Name = "StokAdiTextBox";
            this.StokAdiTextBox.PlaceholderText = "Stok Adı Giriniz...";
            this.StokAdiTextBox.SelectedText = "";
            this.StokAdiTextBox.Size = new System.Drawing.Size(226, 48);
            this.StokAdiTextBox.TabIndex = 13;
            this.StokAdiTextBox.TextChanged += new System.EventHandler(this.StokAdiTextBox_TextChanged);
            // 
            // ParcalamaDegeriTextBox
            // 
            this.ParcalamaDegeriTextBox.AutoCompleteCustomSource.AddRange(new string[] {
            "232563"});
            this.ParcalamaDegeriTextBox.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ParcalamaDegeriTextBox.DefaultText = "";
            this.ParcalamaDegeriTextBox.DisabledState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.ParcalamaDegeriTextBox.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.ParcalamaDegeriTextBox.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.ParcalamaDegeriTextBox.DisabledState.PlaceholderForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(138)))), ((int)(((byte)(138)))));
            this.ParcalamaDegeriTextBox.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ParcalamaDegeriTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ParcalamaDegeriTextBox.HoverState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.ParcalamaDegeriTextBox.Location = new System.Drawing.Point(646, 6);
            this.ParcalamaDegeriTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ParcalamaDegeriTextBox.Name = "ParcalamaDegeriTextBox";
            this.ParcalamaDegeriTextBox.PlaceholderText = "Parçalama Değeri Giriniz...";
            this.ParcalamaDegeriTextBox.SelectedText = "";
            this.ParcalamaDegeriTextBox.Size = new System.Drawing.Size(130, 48);
            this.ParcalamaDegeriTextBox.TabIndex = 14;
            this.ParcalamaDegeriTextBox.TextChanged += new System.EventHandler(this.ParcalamaDegeriTextBox_TextChanged);
            this.ParcalamaDegeriTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ParcalamaDegeriTextBox_KeyPress);
            // 
            // StokkoduBtn
            // 
            this.StokkoduBtn.BackColor = System.Drawing.Color.Transparent;
            this.StokkoduBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.StokkoduBtn.Location = new System.Drawing.Point(81, 4);
            this.StokkoduBtn.Name = "StokkoduBtn";
            this.StokkoduBtn.Size = new System.Drawing.Size(75, 51);
            this.StokkoduBtn.TabIndex = 15;
            this.StokkoduBtn.UseVisualStyleBackColor = false;
            this.StokkoduBtn.Click += new System.EventHandler(this.StokkoduBtn_Click);
            // 
            // YenileBtn
            // 
            this.YenileBtn.BackColor = System.Drawing.Color.Transparent;
            this.YenileBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.YenileBtn.Location = new System.Drawing.Point(158, 5);
            this.YenileBtn.Name = "YenileBtn";
            this.YenileBtn.Size = new System.Drawing.Size(75, 51);
            this.YenileBtn.TabIndex = 16;
            this.YenileBtn.UseVisualStyleBackColor = false;
            this.YenileBtn.Click += new System.EventHandler(this.YenileBtn_Click);
            // 
            // StokListesics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 622);
            this.Controls.Add(this.YenileBtn);
            this.Controls.Add(this.StokkoduBtn);
            this.Controls.Add(this.ParcalamaDegeriTextBox);
            this.Controls.Add(this.StokAdiTextBox);
            this.Controls.Add(this.StokKoduTextBox);
            this.Controls.Add(this.SilBtn);
            this.Controls.Add(this.SeciliAktarBtn);
            this.Controls.Add(this.ExcelExportBtn);
            this.Controls.Add(this.ExcelImportBtn);
            this.Controls.Add(this.KaydetBtn);
            this.Controls.Add(this.StokDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StokListesics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StokListesics";
            ((System.ComponentModel.ISupportInitialize)(this.StokDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
