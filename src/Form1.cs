/*
 * Keeps a grid of stock rows, each with a split ratio, and derives per-row totals, weight
 * differences and percentages from the main stock quantity typed at the top. Editing the main
 * quantity or any grid cell recalculates every row through HesaplamaYap, while the Hesapla button
 * and saving sum the rows into the bottom labels through HesaplaVeri. Saving writes one summary
 * record and one detail record per row to an Access database on the host named in Config.txt,
 * inside a single transaction on a worker thread. Printing and Excel export read the same grid
 * cells, the chosen printer is remembered in YaziciConfig.txt, and every resize lays the panels
 * out again in proportion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using ExcelInterop = Microsoft.Office.Interop.Excel;

namespace RensaRio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The order matters: InitializeComponent creates the controls that every later call
        /// touches, and LoadPrinters must fill the combo before YaziciDosyadanOkuVeEkle, because
        /// that method selects a saved printer only if its name is already in the list.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Asks the database for the next document code. If Config.txt is unusable or the query
            // fails, a message is shown and the code box stays empty, but the form still opens.
            BelgeKodunuOlustur();
            LoadPrinters();
            // Selecting the saved printer raises YaziciCombo_SelectedIndexChanged, which writes
            // the same name back to YaziciConfig.txt.
            YaziciDosyadanOkuVeEkle();


            // Button icons are loaded from the RensaRio folder under the executable's directory. A
            // missing file makes new Bitmap throw, and the form fails to open.
            string barkodYaziciPath = Path.Combine(Application.StartupPath, "RensaRio", "yazici.png");
            // The scaled copy is a separate bitmap owned by the button, so the loaded source can
            // be disposed at once.
            using (Bitmap kaynak = new Bitmap(barkodYaziciPath)) this.PrintBarkodBtn.Image = new Bitmap(kaynak, new Size(120, 100));

            string hesaplaPath = Path.Combine(Application.StartupPath, "RensaRio", "calculator.png");
            using (Bitmap kaynak = new Bitmap(hesaplaPath)) this.HesaplaBtn.Image = new Bitmap(kaynak, new Size(100, 80));

            string kaydetPath = Path.Combine(Application.StartupPath, "RensaRio", "drawer.png");
            using (Bitmap kaynak = new Bitmap(kaydetPath)) this.KaydetBtn.Image = new Bitmap(kaynak, new Size(100, 80));

            string excelpath = Path.Combine(Application.StartupPath, "RensaRio", "excel.png");
            using (Bitmap kaynak = new Bitmap(excelpath)) this.ExcelExportBtn.Image = new Bitmap(kaynak, new Size(100, 80));

        }

        /// <summary>
        /// Opens the stock list as a modal dialog. Only an OK result copies its selected name into
        /// the main-stock box, and a cancel leaves the box as it was.
        /// </summary>
        private void SecimTextBox_Click(object sender, EventArgs e)
        {
            using StokListesics stokListesiFormu = new StokListesics();
            if (stokListesiFormu.ShowDialog() == DialogResult.OK)
            {
                SecimTextBox.Text = stokListesiFormu.SelectedStokAdi;
            }
        }

        /// <summary>
        /// Adds each installed printer name as a plain string. The combo has no designer items, so
        /// its list is exactly the installed printers when the saved name is matched against it.
        /// </summary>
        private void LoadPrinters()
        {
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                YaziciCombo.Items.Add(printer);
            }
        }



        /// <summary>
        /// The timer's interval is not set in the designer, so it ticks at the Windows Forms
        /// default of 100 ms, often enough for the seconds shown by saatTimer_Tick.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            saatTimer.Start();

            // These fonts replace the ones set in InitializeComponent and take effect from the
            // first paint.
            StokDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Verdana", 10, FontStyle.Regular); // Örnek font
            StokDataGridView.RowsDefaultCellStyle.Font = new Font("Verdana", 8, FontStyle.Regular); // Örnek font
            StokDataGridView.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;


        }

        /// <summary>
        /// Only shows an information box; it reads nothing from the grid.
        /// </summary>
        private void TasariMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Tasarıma Gönderiyor...", "Sağ Tıklama", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Each tuple becomes one unchecked row holding the code, name and split value. The derived
        /// columns stay null until HesaplamaYap fills them. The split value is kept as text and is
        /// parsed later after '.' is turned into ','.
        /// </summary>
        public void StoklariEkle(List<(string StokKodu, string StokAdi, string ParcalamaDegeri)> stoklar)
        {
            foreach (var s in stoklar)
            {
                // Adding a row raises RowsAdded, which writes the Sil text. That write raises
                // CellValueChanged, so the new row is recalculated against the current main
                // quantity.
                StokDataGridView.Rows.Add(false, s.StokKodu, s.StokAdi, s.ParcalamaDegeri);
            }
        }
        /// <summary>
        /// The dialog result is not read, so anything the list changes must be done by that form
        /// itself.
        /// </summary>
        private void StokListesiBtn_Click(object sender, EventArgs e)
        {
            using StokListesics stokListesics = new StokListesics();
            // Stok Seçim Listesi açılıyor ve seçilen veriler aktarılıyor
            stokListesics.ShowDialog();

        }
        /// <summary>
        /// Loads a saved document: header values first, then its detail rows. Because the main
        /// quantity is set before the rows are added, the recalculation each added row triggers
        /// through RowsAdded and CellValueChanged uses the loaded quantity.
        /// </summary>
        private void BelgeListesiBtn_Click(object sender, EventArgs e)
        {
            using BelgeListesi belgeListesi = new BelgeListesi();
            // Belge Listesi açılıyor ve seçilen veriler aktarılıyor
            if (belgeListesi.ShowDialog() == DialogResult.OK)
            {
                BelgeKoduTextBox.Text = belgeListesi.SecilenBelgeKodu;
                BelgeTimePicker.Value = belgeListesi.SecilenBelgeTarihi;
                // Assigning the text raises TextChanged, which recalculates the rows still shown
                // from before. They are cleared right after, so that pass has no lasting effect.
                AnaStokTextBox.Text = belgeListesi.SecilenAnaStokToplami;
                SecimTextBox.Text = belgeListesi.SecilenAnaAdi;

                StokDataGridView.Rows.Clear();

                // Gelen datayı tabloda gösteriyoruz
                foreach (DataRow dr in belgeListesi.TopluStokVerileri.Rows)
                {
                    DataGridViewRow row = new DataGridViewRow();
                    row.CreateCells(StokDataGridView);

                    // Columns are looked up by name on both sides, so the returned table must have
                    // these seven column names. The Sec cell is left null, which TopluSil and
                    // SecBtn_Click treat as unchecked.
                    row.Cells[StokDataGridView.Columns["StokKodu"].Index].Value = dr["StokKodu"];
                    row.Cells[StokDataGridView.Columns["StokAdi"].Index].Value = dr["StokAdi"];
                    row.Cells[StokDataGridView.Columns["ParcalamaDegeri"].Index].Value = dr["ParcalamaDegeri"];
                    row.Cells[StokDataGridView.Columns["ParcalamaToplami"].Index].Value = dr["ParcalamaToplami"];
                    row.Cells[StokDataGridView.Columns["ParcalananMiktar"].Index].Value = dr["ParcalananMiktar"];
                    row.Cells[StokDataGridView.Columns["Kilogram"].Index].Value = dr["Kilogram"];
                    row.Cells[StokDataGridView.Columns["Yuzde"].Index].Value = dr["Yuzde"];

                    StokDataGridView.Rows.Add(row);
                }
            }


        }

        /// <summary>
        /// Opens the settings dialog modally. Nothing is read back from it here.
        /// </summary>
        private void AyarlarBtn_Click(object sender, EventArgs e)
        {
            using Ayarlar ayarlar = new Ayarlar();
            // Ayarlar sayfası açılıyor
            ayarlar.ShowDialog();

        }
        /// <summary>
        /// Prints the grid to the printer chosen in the combo. Print raises PrintDoc_PrintPage once
        /// per page for as long as it sets HasMorePages.
        /// </summary>
        private void PrintBarkodBtn_Click(object sender, EventArgs e)
        {
            string selectedPrinter = YaziciCombo.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(selectedPrinter))
            {
                MessageBox.Show("Lütfen bir yazıcı seçin.");
                return;
            }

            PrinterSettings ps = new PrinterSettings
            {
                PrinterName = selectedPrinter
            };

            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings = ps;
            // PaperSize is measured in hundredths of an inch, so 827 by 1169 is A4, about 8.27 by
            // 11.69 inches.
            pd.DefaultPageSettings.PaperSize = new PaperSize("A4", 827, 1169);
            pd.PrintPage += new PrintPageEventHandler(PrintDoc_PrintPage);
            // Reset before each job so that a second print starts from the first grid row again,
            // not from where the last job stopped.
            yazdirilanSatir = 0;

            try
            {
                // Errors such as an unavailable printer are caught here and shown, not thrown from
                // the click.
                pd.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Yazdırma sırasında bir hata oluştu: " + ex.Message);
            }
        }

        // The first grid row that the next printed page starts with.
        private int yazdirilanSatir;

        /// <summary>
        /// Draws one page: a header row and then grid rows from yazdirilanSatir on, in seven
        /// fixed-width bordered cells. The method stores the next start row before returning, so
        /// consecutive calls walk through the grid page by page.
        /// </summary>
        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Under Mono, libgdiplus prints text 100/72 too large and too far out in the printer's
            // Display unit, so the cells clip it away. In points, scaled from hundredths of an
            // inch, text and lines land where they would on Windows.
            if (Type.GetType("Mono.Runtime") != null)
            {
                g.PageUnit = GraphicsUnit.Point;
                g.ScaleTransform(0.72f, 0.72f);
            }

            Font headerFont = new Font("Arial", 8, FontStyle.Bold);
            Font cellFont = new Font("Arial", 7, FontStyle.Regular);
            Brush brush = Brushes.Black;

            int x = 5;
            int y = 20;
            int margin = 5;
            int rowHeight = 20;
            string[] columns = { "Stok Kodu", "Stok Adı", "Parçalama Değeri", "Parçalama Toplamı", "Parçalanan Miktar", "Kilogram", "Yüzde" };
            int totalColumns = columns.Length;
            // With the default one-inch margins the width is 627, so (627 - 10) / 7 = 88 by
            // integer division, plus 28 gives 116. Seven columns from x = 5 then end at 817, past
            // the right margin at 727 and close to the paper edge at 827.
            int colWidth = ((e.MarginBounds.Width - (2 * margin)) / totalColumns) + 28;
            // With the same margins, MarginBounds.Height is 969, giving (964 / 20) - 1 = 47. The
            // loop's <= lets 48 rows print on each page, going on from the previous page's last row.
            int maxRows = ((e.MarginBounds.Height - margin) / rowHeight) - 1;
            int rowIndex = yazdirilanSatir;

            StringFormat headerFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            StringFormat cellFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            // Başlık satırını çiz
            x = margin;
            for (int i = 0; i < totalColumns; i++)
            {
                string headerText = columns[i];
                g.DrawString(headerText, headerFont, brush, new RectangleF(x, y, colWidth, rowHeight), headerFormat);
                g.DrawRectangle(Pens.Black, x, y, colWidth, rowHeight);
                x += colWidth;
            }
            y += rowHeight;

            // The second condition caps a page at maxRows + 1 rows counted from this page's first
            // row, 48 with the default margins.
            while (rowIndex < StokDataGridView.Rows.Count && rowIndex - yazdirilanSatir <= maxRows)
            {
                x = margin;
                for (int i = 0; i < totalColumns; i++)
                {
                    string cellText = string.Empty;
                    switch (i)
                    {
                        case 0:
                            // A null cell prints as an empty box. Other values print as stored,
                            // for example the F3 text written by HesaplamaYap.
                            cellText = StokDataGridView.Rows[rowIndex].Cells["StokKodu"].Value?.ToString() ?? "";
                            break;
                        case 1:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["StokAdi"].Value?.ToString() ?? "";
                            break;
                        case 2:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["ParcalamaDegeri"].Value?.ToString() ?? "";
                            break;
                        case 3:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["ParcalamaToplami"].Value?.ToString() ?? "";
                            break;
                        case 4:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["ParcalananMiktar"].Value?.ToString() ?? "";
                            break;
                        case 5:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["Kilogram"].Value?.ToString() ?? "";
                            break;
                        case 6:
                            cellText = StokDataGridView.Rows[rowIndex].Cells["Yuzde"].Value?.ToString() ?? "";
                            break;
                    }
                    g.DrawString(cellText, cellFont, brush, new RectangleF(x, y, colWidth, rowHeight), cellFormat);
                    g.DrawRectangle(Pens.Black, x, y, colWidth, rowHeight);
                    x += colWidth;
                }
                y += rowHeight;
                rowIndex++;

                // With the default margins the 48-row cap is reached first: after 48 rows y is
                // 1000, and 1020 is still under Bottom at 1069. This branch ends a page early only
                // when the margins leave less room.
                if (y + rowHeight > e.MarginBounds.Bottom)
                {
                    yazdirilanSatir = rowIndex;
                    e.HasMorePages = true;
                    return;
                }
            }
            // Reached when either the rows run out or the cap is hit. In the second case
            // HasMorePages stays true and the next call continues from rowIndex.
            yazdirilanSatir = rowIndex;
            e.HasMorePages = rowIndex < StokDataGridView.Rows.Count;
        }

        /// <summary>
        /// Handles the per-row delete button. The bottom total labels are not refreshed here, so
        /// they keep their old sums until HesaplaVeri runs again.
        /// </summary>
        private void StokDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == StokDataGridView.Columns["Sil"].Index)
            {
                // Clicking the header of the Sil column reports RowIndex -1, which has no row to
                // remove.
                if (e.RowIndex < 0) return;

                DialogResult result = MessageBox.Show("Bu stok kaydını silmek istediğinizden emin misiniz?",
                    "Silme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    StokDataGridView.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Removes every row whose Sec checkbox is ticked, after one confirmation, and reports how
        /// many were removed.
        /// </summary>
        private void TopluSil_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Silmek istediğinize emin misiniz?",
                  "Silme Onayı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                int silinenSayisi = 0;
                // Walks from the last row to the first so each removal shifts only rows already
                // visited. For example, with rows 1 and 2 ticked out of 0 to 2, i = 2 removes one,
                // then i = 1 removes the other, and the count is 2.
                for (int i = StokDataGridView.Rows.Count - 1; i >= 0; i--)
                {
                    DataGridViewRow row = StokDataGridView.Rows[i];
                    // Convert.ToBoolean(null) is false, so rows loaded with a null Sec cell count
                    // as unticked. A freshly clicked box is already committed by
                    // StokDataGridView_CurrentCellDirtyStateChanged.
                    if (Convert.ToBoolean(row.Cells["Sec"].Value) == true)
                    {
                        StokDataGridView.Rows.RemoveAt(i);
                        silinenSayisi++;
                    }
                }
                if (silinenSayisi > 0)
                {
                    MessageBox.Show($"{silinenSayisi} satır silindi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Seçilen stok yok.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                return;
            }

        }

        // Ana Stok değiştiğinde DataGridView'i yeniden hesapla
        private void AnaStokTextBox_TextChanged(object sender, EventArgs e)
        {
            // Empty or whitespace text skips the recalculation, so clearing the box keeps the last
            // derived values in the grid.
            if (!string.IsNullOrWhiteSpace(AnaStokTextBox.Text))
                HesaplamaYap();
        }

        /// <summary>
        /// Recomputes the derived columns of every row from the main quantity. Example: main 100
        /// and split value "0.25" give a total of 25.000. A cut amount of 24.5 then gives a
        /// kilogram difference of -0.500 and a percentage of -0.5 * 100 / 25 = -2.000.
        /// </summary>
        private void HesaplamaYap()
        {
            string anaStokStr = AnaStokTextBox.Text;

            // Noktaları virgüle çeviriyoruz ki decimal.TryParse düzgün çalışsın
            if (anaStokStr.Contains("."))
                anaStokStr = anaStokStr.Replace('.', ',');
            decimal anaStok;
            // The '.'-to-',' replacement works only where the current culture reads ',' as the
            // decimal separator. A zero or unreadable main quantity returns without touching any
            // row.
            if (!decimal.TryParse(anaStokStr, out anaStok) || anaStok == 0)
                return;

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                // AllowUserToAddRows is false in the designer, so no row is the placeholder new
                // row unless that setting is turned on.
                if (!row.IsNewRow)
                {
                    object parcalamaDegeriObj = row.Cells["ParcalamaDegeri"].Value;
                    if (parcalamaDegeriObj != null)
                    {


                        string parcalamaDegeriStr = parcalamaDegeriObj.ToString();
                        if (parcalamaDegeriStr.Contains("."))
                            parcalamaDegeriStr = parcalamaDegeriStr.Replace('.', ',');

                        decimal parcalamaDegeri;
                        // Rows with an unreadable or zero split value keep whatever derived values
                        // they had. Because both the main quantity and the split value are
                        // non-zero here, parcalamaToplami is non-zero and the division below
                        // cannot divide by zero.
                        if (decimal.TryParse(parcalamaDegeriStr, out parcalamaDegeri) && parcalamaDegeri != 0)
                        {
                            decimal parcalamaToplami = anaStok * parcalamaDegeri;
                            // Written through HucreyeYaz, so the CellValueChanged each write
                            // raises recalculates again only when some text actually changed.
                            HucreyeYaz(row.Cells["ParcalamaToplami"], parcalamaToplami.ToString("F3"));

                            decimal parcalananMiktar = 0;
                            // A null or unreadable cut amount counts as 0. With the example total
                            // of 25, that gives -25.000 kg and -100.000 %.
                            if (row.Cells["ParcalananMiktar"].Value != null
                                && decimal.TryParse(row.Cells["ParcalananMiktar"].Value.ToString().Replace('.', ','), out decimal pm))
                            {
                                parcalananMiktar = pm;
                            }

                            decimal kilogram = parcalananMiktar - parcalamaToplami;
                            HucreyeYaz(row.Cells["Kilogram"], kilogram.ToString("F3"));

                            // The percentage is the difference relative to the row's split total,
                            // so its sign follows the kilogram value whenever the split total is
                            // positive.
                            decimal yuzde = (kilogram * 100) / parcalamaToplami;
                            HucreyeYaz(row.Cells["Yuzde"], yuzde.ToString("F3"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a result only when its text changes. Every write raises CellValueChanged, which
        /// recalculates again, so a recalculation that would write the same texts stops here.
        /// </summary>
        private void HucreyeYaz(DataGridViewCell hucre, string metin)
        {
            // The comparison is on text, so a second pass that produces the same F3 string, for
            // example "25,000", writes nothing.
            if (hucre.Value?.ToString() != metin)
                hucre.Value = metin;
        }

        // Parçalanan miktar düzenlendiğinde tüm satırları yeniden hesapla
        private void StokDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only edits of the cut-amount column trigger this extra pass over all rows.
            if (StokDataGridView.Columns[e.ColumnIndex].Name == "ParcalananMiktar")
            {
                // That handler does not read its arguments, so nulls are passed.
                AnaStokTextBox_TextChanged(null, null);
            }
        }
        /// <summary>
        /// Colours a whole row by the sign of its Kilogram cell: green above zero, coral below and
        /// white at zero. A null or unreadable value leaves the row's colour unchanged.
        /// </summary>
        private void StokDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells are formatted too, with RowIndex -1 and no row.
            if (StokDataGridView.Columns.Contains("Kilogram") && e.RowIndex >= 0)
            {
                DataGridViewRow row = StokDataGridView.Rows[e.RowIndex];

                // Parsed without replacing '.', which matches the F3 text HesaplamaYap writes in
                // the current culture.
                if (row.Cells["Kilogram"].Value != null && decimal.TryParse(row.Cells["Kilogram"].Value.ToString(), out decimal kilogram))
                {
                    if (kilogram > 0)
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    else if (kilogram < 0)
                    {
                        // When both the main quantity and the split value are positive,
                        // HesaplamaYap already writes a negative Yuzde with a leading '-', so this
                        // prefix is added only to values that lack one, such as loaded ones.
                        // Writing Value here raises CellValueChanged.
                        row.DefaultCellStyle.BackColor = Color.LightCoral;
                        // Negatifse sayının başına '-' işareti koyuyoruz
                        if (row.Cells["Yuzde"].Value != null)
                        {
                            string yuzde = row.Cells["Yuzde"].Value.ToString();
                            if (!yuzde.StartsWith("-"))
                                row.Cells["Yuzde"].Value = "-" + yuzde;
                        }
                    }


                    else
                        row.DefaultCellStyle.BackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Any committed change recalculates all rows, including ticking a Sec checkbox, and the
        /// write guard in HucreyeYaz ends the chain of CellValueChanged events once nothing
        /// changes.
        /// </summary>
        private void StokDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(AnaStokTextBox.Text))
                HesaplamaYap();

            // Satır silme sütunu için "Sil" yazısı kalması için
            if (e.RowIndex >= 0 && StokDataGridView.Columns[e.ColumnIndex].Name != "Sil")
            {
                StokDataGridView.Rows[e.RowIndex].Cells["Sil"].Value = "Sil";
            }
        }


        /// <summary>
        /// A button column shows its cell value as the button text, so each row needs "Sil" stored
        /// in its cell.
        /// </summary>
        private void StokDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Buton kolonunun hücrelerine "Sil" yazısı atanır
            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                row.Cells["Sil"].Value = "Sil";
            }
        }


        /// <summary>
        /// Sums the grid columns into the bottom labels. A null or unreadable cell counts as 0.
        /// Only the cut amount gets '.' turned into ','; the other columns are parsed as
        /// HesaplamaYap wrote them.
        /// </summary>
        private void HesaplaVeri()
        {
            // Every row, including one with an empty Yuzde, counts toward the divisor used for the
            // average percentage below.
            decimal toplamSatirSayisi = StokDataGridView.Rows.Count;

            decimal toplamParcalamaToplami = 0;
            decimal toplamKilogram = 0;
            decimal toplamYuzde = 0;
            decimal toplamParcalananMiktar = 0;

            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    decimal parcalananMiktar = 0;
                    // When the cell is null, TryParse never runs and the variable keeps its 0.
                    // When the cell is non-null, TryParse sets it, and a failed parse gives 0 as
                    // well.
                    if (row.Cells["ParcalananMiktar"].Value != null &&
                        !decimal.TryParse(row.Cells["ParcalananMiktar"].Value.ToString().Replace('.', ','), out parcalananMiktar))
                        parcalananMiktar = 0;

                    toplamParcalananMiktar += parcalananMiktar;

                    decimal parcalamaToplami = 0;
                    if (row.Cells["ParcalamaToplami"].Value != null &&
                        !decimal.TryParse(row.Cells["ParcalamaToplami"].Value.ToString(), out parcalamaToplami))
                        parcalamaToplami = 0;

                    toplamParcalamaToplami += parcalamaToplami;

                    decimal kilogram = 0;
                    if (row.Cells["Kilogram"].Value != null &&
                        !decimal.TryParse(row.Cells["Kilogram"].Value.ToString(), out kilogram))
                        kilogram = 0;

                    toplamKilogram += kilogram;

                    decimal yuzde = 0;
                    if (row.Cells["Yuzde"].Value != null &&
                        !decimal.TryParse(row.Cells["Yuzde"].Value.ToString(), out yuzde))
                        yuzde = 0;

                    toplamYuzde += yuzde;
                }
            }

            ParcalamaToplamiLbl.Text = toplamParcalamaToplami.ToString("F3");
            FireKgLbl.Text = toplamKilogram.ToString("F3");
            // An unweighted mean over all rows. For example, Yuzde values -2, 4 and an empty cell
            // give 2 / 3, shown as 0.667 %.
            decimal fireYuzde = toplamSatirSayisi > 0 ? toplamYuzde / toplamSatirSayisi : 0m;
            FireYuzdeLbl.Text = fireYuzde.ToString("F3") + " %";
            ParcalananMiktarLbl.Text = toplamParcalananMiktar.ToString("F3");

            // Ana Stok label için AnaStokTextBox'tan al
            decimal anaStok = 0;
            // The box can hold text as typed, such as "100.5", while the label shows it
            // reformatted to three decimals in the current culture. Empty text fails the parse and
            // shows "0.000".
            if (decimal.TryParse(AnaStokTextBox.Text.Replace('.', ','), out anaStok))
                AnaStokToplamLbl.Text = anaStok.ToString("F3");
            else
                AnaStokToplamLbl.Text = "0.000";
        }

        /// <summary>
        /// Only refreshes the bottom totals after a confirmation. The per-row values come from the
        /// automatic recalculation, not from this button.
        /// </summary>
        private void HesaplaBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Hesaplamak istediğinize emin misiniz?",
                 "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                HesaplaVeri();

            }
            else
            {
                return;
            }
        }


        /// <summary>
        /// Sets the code box to one more than the highest code in the detail table BelgeListesi,
        /// padded to eight digits. For example, a maximum of 41 gives "00000042", and an empty
        /// table, where MAX returns DBNull, gives "00000001".
        /// </summary>
        private void BelgeKodunuOlustur()
        {
            string connectionString = "";
            // A missing Config.txt makes the config reader show its own message and return null,
            // so the user sees two messages. An empty file returns "" and shows only the one
            // below.
            string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();
            if (!string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
            {
                // The database is an Access file in the SysaRia share of the host named in
                // Config.txt. It is opened through the ACE OLEDB 16.0 provider, which must be
                // installed on each client.
                string networkPath = @"\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";
                connectionString = "Provider=Microsoft.ACE.OLEDB.16.0;Data Source=" + networkPath + ";";
            }
            else
            {
                MessageBox.Show("Config.txt dosyasındaki değer geçerli değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }


            // On any connection or query error, a message is shown and the code box keeps its
            // previous text.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                try
                {
                    conn.Open();

                    string query = "SELECT MAX(BelgeKodu) FROM BelgeListesi";

                    using (OleDbCommand cmd = new OleDbCommand(query, conn))
                    {
                        object result = cmd.ExecuteScalar();
                        int newBelgeKodu = 1; // Varsayılan: tablo boşsa 1 atanacak

                        if (result != DBNull.Value && result != null)
                        {
                            int maxKod;
                            // int.TryParse reads padded codes such as "00000041" as 41. A value
                            // that does not parse leaves the code at 1.
                            if (int.TryParse(result.ToString(), out maxKod))
                            {
                                newBelgeKodu = maxKod + 1;
                            }
                        }

                        // 8 basamak formatında BelgeKoduTextBox'a yazdır
                        BelgeKoduTextBox.Text = newBelgeKodu.ToString("D8");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Belge kodu oluşturulurken hata oluştu: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Saves the current document. Totals are recomputed first, then an empty grid, a refused
        /// confirmation or a bad config stops early. The database work then runs on a pool thread
        /// while the UI thread awaits it.
        /// </summary>
        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            // Runs first so the label texts stored in the summary record match the grid being
            // saved.
            HesaplaVeri();

            bool veriVarMi = false;
            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                if (!row.IsNewRow)
                {
                    veriVarMi = true;
                    break;
                }
            }

            if (!veriVarMi)
            {
                MessageBox.Show("Lütfen tabloya veri ekleyin.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = MessageBox.Show("Verileri kaydetmek istiyor musunuz?", "Onay",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            string ipVeyaBilgisayarAdi = ConfigDosyasindanIpOku();

            if (string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
            {
                MessageBox.Show("Config.txt geçerli değil.");
                return;
            }

            // Same database path and provider as in BelgeKodunuOlustur.
            string connectionString = "Provider=Microsoft.ACE.OLEDB.16.0;Data Source=" + @"\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";
            // The rows are taken on the UI thread, so edits made while saving cannot break the loop.
            DataGridViewRow[] satirlar = StokDataGridView.Rows.Cast<DataGridViewRow>().ToArray();

            // Everything inside runs on a pool thread. Every read of a control goes through
            // Invoke, which waits until the UI thread has run the delegate; the UI thread is free
            // to do so because the handler is awaiting this task.
            Task kayit = Task.Run(() =>
            {
                using (OleDbConnection conn = new OleDbConnection(connectionString))
                {
                    conn.Open();
                    // All writes share this transaction. Leaving the using block on an exception
                    // disposes it uncommitted, so a failed save changes nothing in the database.
                    using (OleDbTransaction transaction = conn.BeginTransaction())
                    {
                        string belgeKodu = "";
                        DateTime belgeTarihi = DateTime.Now;
                        int ozetID = 0;

                        this.Invoke(new Action(() =>
                        {
                            belgeKodu = BelgeKoduTextBox.Text;
                            // Only the date part is stored; the time of day is dropped.
                            belgeTarihi = BelgeTimePicker.Value.Date;
                        }));

                        // Ana Belge Kodunun Varlığını Kontrol Etme
                        string checkSql = "SELECT id FROM BelgeListesiOzet WHERE BelgeKodu = ?";
                        object result;
                        using (OleDbCommand cmdCheck = new OleDbCommand(checkSql, conn, transaction))
                        {
                            cmdCheck.Parameters.AddWithValue("?", belgeKodu);
                            result = cmdCheck.ExecuteScalar();
                            // ExecuteScalar returns null when no summary has this code, which
                            // selects the insert path. Saving the same code again takes the update
                            // path, so repeated saves replace the document instead of adding a
                            // second one.
                            ozetID = result != null ? Convert.ToInt32(result) : 0;
                        }
                        // Id Var İse Update Yok İse Insert Into 
                        if (ozetID > 0)
                        {
                            // OLE DB matches '?' placeholders by position, not by name, so the
                            // parameters must be added in exactly this column order. The values
                            // are label texts, for example FireYuzde stored as "0.667 %" with its
                            // suffix.
                            string updateSql = "UPDATE BelgeListesiOzet SET BelgeTarihi=?, AnaStokToplami=?, ParcalamaToplami=?, ParcalamaMiktari=?, FireKG=?, FireYuzde=?, AnaStokAdi=? WHERE id=?";
                            using (OleDbCommand cmdUpdate = new OleDbCommand(updateSql, conn, transaction))
                            {
                                // The parameters are added inside Invoke because the label and
                                // text box values must be read on the UI thread.
                                this.Invoke(new Action(() =>
                                {
                                    cmdUpdate.Parameters.AddWithValue("?", belgeTarihi);
                                    cmdUpdate.Parameters.AddWithValue("?", AnaStokToplamLbl.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", ParcalamaToplamiLbl.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", ParcalananMiktarLbl.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", FireKgLbl.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", FireYuzdeLbl.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", SecimTextBox.Text);
                                    cmdUpdate.Parameters.AddWithValue("?", ozetID);
                                }));
                                cmdUpdate.ExecuteNonQuery();
                            }
                            // Kayıt Var İse Mevcut Kaydı Önce Silip Sonra Yenisini Kaydetme
                            string deleteDetaySql = "DELETE FROM BelgeListesi WHERE BelgeListesiOzetID=?";
                            // The old detail rows of this summary are deleted so the loop below
                            // can insert the current grid rows from scratch.
                            using (OleDbCommand cmdDelete = new OleDbCommand(deleteDetaySql, conn, transaction))
                            {
                                cmdDelete.Parameters.AddWithValue("?", ozetID);
                                cmdDelete.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Mevcut değilse: ana kaydı insert et, yeni ID al
                            string insertSql = @"INSERT INTO BelgeListesiOzet 
                                          (BelgeKodu, BelgeTarihi, AnaStokToplami, ParcalamaToplami, ParcalamaMiktari, FireKG, FireYuzde, AnaStokAdi)
                                          VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
                            // After this insert, SELECT @@IDENTITY on the same connection and
                            // transaction returns the autonumber just created, which links the
                            // detail rows to this summary.
                            using (OleDbCommand cmdOzet = new OleDbCommand(insertSql, conn, transaction))
                            {
                                this.Invoke(new Action(() =>
                                {
                                    cmdOzet.Parameters.AddWithValue("?", belgeKodu);
                                    cmdOzet.Parameters.AddWithValue("?", belgeTarihi);
                                    cmdOzet.Parameters.AddWithValue("?", AnaStokToplamLbl.Text);
                                    cmdOzet.Parameters.AddWithValue("?", ParcalamaToplamiLbl.Text);
                                    cmdOzet.Parameters.AddWithValue("?", ParcalananMiktarLbl.Text);
                                    cmdOzet.Parameters.AddWithValue("?", FireKgLbl.Text);
                                    cmdOzet.Parameters.AddWithValue("?", FireYuzdeLbl.Text);
                                    cmdOzet.Parameters.AddWithValue("?", SecimTextBox.Text);
                                }));
                                cmdOzet.ExecuteNonQuery();
                            }

                            // ID'yi Al
                            ozetID = Convert.ToInt32(new OleDbCommand("SELECT @@IDENTITY", conn, transaction).ExecuteScalar());
                        }

                        this.Invoke(new Action(() => { StokDataGridView.SuspendLayout(); }));

                        // Each grid row becomes one detail record carrying the document code,
                        // date, summary id and the main-stock values.
                        foreach (DataGridViewRow row in satirlar)
                        {
                            if (row.IsNewRow)
                                continue;

                            string sqlDetay = @"INSERT INTO BelgeListesi
                                           (BelgeKodu, BelgeTarihi, StokKodu, StokAdi, ParcalamaDegeri, ParcalamaToplami, ParcalananMiktar, Kilogram, Yuzde, AnaStokToplami, AnaStokAdi, BelgeListesiOzetID)
                                           VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                            using (OleDbCommand cmdDetay = new OleDbCommand(sqlDetay, conn, transaction))
                            {
                                this.Invoke(new Action(() =>
                                {
                                    cmdDetay.Parameters.AddWithValue("?", belgeKodu);
                                    cmdDetay.Parameters.AddWithValue("?", belgeTarihi);
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["StokKodu"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["StokAdi"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["ParcalamaDegeri"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["ParcalamaToplami"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["ParcalananMiktar"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["Kilogram"].Value?.ToString() ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", row.Cells["Yuzde"].Value?.ToString() ?? "");
                                    // The detail records store the main quantity as typed in the
                                    // box, while the summary stores the formatted label text.
                                    cmdDetay.Parameters.AddWithValue("?", AnaStokTextBox.Text ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", SecimTextBox.Text ?? "");
                                    cmdDetay.Parameters.AddWithValue("?", ozetID);
                                }));
                                cmdDetay.ExecuteNonQuery();
                            }
                        }

                        this.Invoke(new Action(() => { StokDataGridView.ResumeLayout(); }));

                        // Commit happens only after every detail insert has succeeded.
                        transaction.Commit();
                    }
                }
            });

            try
            {
                // An exception thrown inside the task is rethrown here on the UI thread.
                await kayit;
            }
            catch (Exception ex)
            {
                // A failure between SuspendLayout and ResumeLayout would leave the grid's layout
                // suspended. The transaction has been rolled back.
                StokDataGridView.ResumeLayout();
                MessageBox.Show("Kayıt sırasında hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            MessageBox.Show("Kayıt işlemi başarıyla tamamlandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //Config Dosyasından Bilgisayar IP sini okuyoruz
        internal static string ConfigDosyasindanIpOku()
        {
            // Returns the trimmed contents of Config.txt beside the executable, "" for an empty
            // file, and null after showing a message when the file is missing or cannot be read.
            string configPath = Path.Combine(Application.StartupPath, "Config.txt");
            if (File.Exists(configPath))
            {
                try
                {
                    string configContent = File.ReadAllText(configPath).Trim();
                    // Both branches return the same text, so a computer name is returned just like
                    // an IP address.
                    if (IsValidIpAddress(configContent))
                    {
                        return configContent;
                    }
                    else
                    {
                        return configContent;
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
        /// <summary>
        /// IPAddress.TryParse accepts both IPv4 and IPv6 text.
        /// </summary>
        private static bool IsValidIpAddress(string value)
        {
            return IPAddress.TryParse(value, out _);
        }
        /// <summary>
        /// Toggles the Sec column. If any row is ticked, all are cleared; otherwise all are ticked.
        /// The button text then names the next action. For example, three rows with one ticked end
        /// up all clear, with the text "Tümünü Seç".
        /// </summary>
        private void SecBtn_Click(object sender, EventArgs e)
        {
            bool seciliVarMi;

            // 1. Tabloda veri yoksa "Tümünü Seç" olsun
            if (StokDataGridView.Rows.Count == 0 ||
                (StokDataGridView.Rows.Count == 1 && StokDataGridView.Rows[0].IsNewRow))
            {
                SecBtn.Text = "Tümünü Seç";
                return;
            }

            // 2. Seçili satır var mı kontrol et
            seciliVarMi = false;
            foreach (DataGridViewRow row in StokDataGridView.Rows)
            {
                // Only a stored bool true counts, so rows with a null Sec cell count as unticked.
                if (!row.IsNewRow && row.Cells["Sec"].Value is bool && (bool)row.Cells["Sec"].Value)
                {
                    seciliVarMi = true;
                    break;
                }
            }

            // 3. Eğer en az bir seçili satır varsa "Seçimi Kaldır" olsun ve tümünü kaldır
            if (seciliVarMi)
            {
                // Each write raises CellValueChanged, so the rows are recalculated once per
                // changed checkbox.
                foreach (DataGridViewRow row in StokDataGridView.Rows)
                {
                    if (!row.IsNewRow)
                        row.Cells["Sec"].Value = false;
                }
                SecBtn.Text = "Tümünü Seç";
            }
            // 4. Hiç seçili yoksa "Tümünü Seç" olsun ve tümünü seç
            else
            {
                foreach (DataGridViewRow row in StokDataGridView.Rows)
                {
                    if (!row.IsNewRow)
                        row.Cells["Sec"].Value = true;
                }
                SecBtn.Text = "Seçimi Kaldır";
            }
        }

        /// <summary>
        /// Runs on every form resize and replaces the designer positions with proportional ones.
        /// Controls in each panel are placed from the right edge leftward by subtracting the widths
        /// of the controls to their right plus small gaps.
        /// </summary>
        private void Responsive(object sender, EventArgs e)
        {
            //-------------------------- Ust Zemin

            int ustZeminWidth = PanelUstZemin.Width;
            int ustZeminHeight = PanelUstZemin.Height;


            //PanelUstSag --------------------------------------------
            PanelUstSag.Top = 2;
            // At the designer width of 1437, this panel gets (int)(1437 * 0.42) = 603, and the
            // left panel below gets (int)(1437 * 0.58) - 1 = 832. Together they nearly fill the
            // strip.
            PanelUstSag.Width = (int)(ustZeminWidth * 0.42);
            PanelUstSag.Height = ustZeminHeight;

            // At a width of 1437, this places the panel at 1437 - 603 - 2 = 832.
            PanelUstSag.Left = ustZeminWidth - PanelUstSag.Width - 2;

            PrintBarkodBtn.Width = (int)(PanelUstSag.Width * 0.45);
            PrintBarkodBtn.Height = (int)(PanelUstSag.Height * 0.85);
            PrintBarkodBtn.Top = (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            PrintBarkodBtn.Left = PanelUstSag.Width - PrintBarkodBtn.Width - 2;

            SecimTextBox.Top = (PrintBarkodBtn.Top) + 2;
            SecimTextBox.Width = (int)(PanelUstSag.Width * 0.3);
            SecimTextBox.Height = (int)(PrintBarkodBtn.Height * 0.28);
            SecimTextBox.Left = PanelUstSag.Width - PrintBarkodBtn.Width - SecimTextBox.Width - 12;

            // Each box's top is derived from the heights of the boxes above it, so all three stack
            // in order under the printer button's top.
            AnaStokTextBox.Top = SecimTextBox.Height + 22;
            AnaStokTextBox.Width = (int)(PanelUstSag.Width * 0.3);
            AnaStokTextBox.Height = (int)(PrintBarkodBtn.Height * 0.28);
            AnaStokTextBox.Left = PanelUstSag.Width - PrintBarkodBtn.Width - AnaStokTextBox.Width - 12;

            YaziciCombo.Top = SecimTextBox.Height + AnaStokTextBox.Height + 30;
            YaziciCombo.Width = (int)(PanelUstSag.Width * 0.3);
            YaziciCombo.Height = (int)(PrintBarkodBtn.Height * 0.28);
            YaziciCombo.Left = PanelUstSag.Width - PrintBarkodBtn.Width - AnaStokTextBox.Width - 12;

            YaziciLbl.Top = 10 + YaziciCombo.Top;
            YaziciLbl.Left = PanelUstSag.Width - PrintBarkodBtn.Width - AnaStokTextBox.Width - YaziciLbl.Width - 12;


            AnaStokSecimLbl.Top = PrintBarkodBtn.Top + (int)(AnaStokTextBox.Height / 3.5);
            AnaStokSecimLbl.Left = PanelUstSag.Width - PrintBarkodBtn.Width - AnaStokTextBox.Width - AnaStokSecimLbl.Width - 12;

            AnaStokMiktar.Top = (PrintBarkodBtn.Top + SecimTextBox.Height) + (int)(AnaStokTextBox.Height / 1.7);
            AnaStokMiktar.Left = PanelUstSag.Width - PrintBarkodBtn.Width - AnaStokTextBox.Width - AnaStokMiktar.Width - 12;
            //PanelUstSol -----------------------------------------------------------

            PanelUstSol.Top = 2;
            PanelUstSol.Height = ustZeminHeight;
            PanelUstSol.Width = (int)(ustZeminWidth * 0.58) - 1;

            // With the example widths, this gives 1437 - 832 - 603 = 2, putting the left panel
            // just inside the strip.
            PanelUstSol.Left = ustZeminWidth - PanelUstSol.Width - PanelUstSag.Width;

            StokListesiBtn.Top = (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            StokListesiBtn.Width = (int)(PanelUstSol.Width * 0.404);
            StokListesiBtn.Height = (int)(PanelUstSol.Height * 0.45);
            StokListesiBtn.Left = PanelUstSol.Width - StokListesiBtn.Width - 2;

            BelgeListesiBtn.Top = StokListesiBtn.Height + 20;
            BelgeListesiBtn.Width = (int)(PanelUstSol.Width * 0.20);
            BelgeListesiBtn.Height = (int)(PanelUstSol.Height * 0.40);
            BelgeListesiBtn.Left = PanelUstSol.Width - BelgeListesiBtn.Width - 2;

            AyarlarBtn.Top = StokListesiBtn.Height + 20;
            AyarlarBtn.Width = (int)(PanelUstSol.Width * 0.20);
            AyarlarBtn.Height = (int)(PanelUstSol.Height * 0.40);
            AyarlarBtn.Left = PanelUstSol.Width - BelgeListesiBtn.Width - AyarlarBtn.Width - 6;

            TopluSil.Top = StokListesiBtn.Height + 20;
            TopluSil.Width = (int)(PanelUstSol.Width * 0.20);
            TopluSil.Height = (int)(PanelUstSol.Height * 0.40);
            TopluSil.Left = PanelUstSol.Width - BelgeListesiBtn.Width - AyarlarBtn.Width - TopluSil.Width - 10;

            YenileBtn.Top = StokListesiBtn.Height + 20;
            YenileBtn.Width = (int)(PanelUstSol.Width * 0.20);
            YenileBtn.Height = (int)(PanelUstSol.Height * 0.40);
            YenileBtn.Left = PanelUstSol.Width - BelgeListesiBtn.Width - AyarlarBtn.Width - TopluSil.Width - YenileBtn.Width - 15;



            SecBtn.Top = StokListesiBtn.Height + 20;
            SecBtn.Width = (int)(PanelUstSol.Width * 0.18);
            SecBtn.Height = (int)(PanelUstSol.Height * 0.40);
            SecBtn.Left = PanelUstSol.Width - BelgeListesiBtn.Width - AyarlarBtn.Width - TopluSil.Width - YenileBtn.Width - SecBtn.Width - 20;

            BelgeTimePicker.Top = (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            BelgeTimePicker.Width = (int)(PanelUstSol.Width * 0.25);
            BelgeTimePicker.Left = PanelUstSol.Width - StokListesiBtn.Width - BelgeTimePicker.Width - 6;

            BelgeKoduTextBox.Top = BelgeTimePicker.Height + 9 + (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            BelgeKoduTextBox.Width = (int)(PanelUstSol.Width * 0.25);
            BelgeKoduTextBox.Left = PanelUstSol.Width - StokListesiBtn.Width - BelgeTimePicker.Width - 6;

            BelgeTarihiLbl.Top = (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            BelgeTarihiLbl.Left = PanelUstSol.Width - StokListesiBtn.Width - BelgeTimePicker.Width - BelgeTarihiLbl.Width - 6;

            BelgeKoduLbl.Top = 4 + BelgeTimePicker.Height + 9 + (PanelUstSag.Height - PrintBarkodBtn.Height) / 2;
            BelgeKoduLbl.Left = PanelUstSol.Width - StokListesiBtn.Width - BelgeTimePicker.Width - BelgeKoduLbl.Width - 6;

            //Panel ALT
            //Alt Zemin Container Panel
            int altZeminWidth = PanelAltZemin.Width;
            int altZeminHeight = PanelAltZemin.Height;

            //Alt Sag Panel
            PanelAltSag.Top = 0;
            // The bottom strip is split 40/60. At a width of 1437 the right panel is 574 wide at x
            // 863, and the left panel is 862 wide at x 1.
            PanelAltSag.Width = (int)(altZeminWidth * 0.40);
            PanelAltSag.Height = altZeminHeight;
            PanelAltSag.Left = altZeminWidth - PanelAltSag.Width;

            // ExcelExportBtn
            ExcelExportBtn.Height = (int)(PanelAltSag.Height * 0.95);
            ExcelExportBtn.Top = (PanelAltSag.Height - ExcelExportBtn.Height) / 2;
            ExcelExportBtn.Width = (int)(PanelAltSag.Width * 0.33);
            ExcelExportBtn.Left = PanelAltSag.Width - ExcelExportBtn.Width - 2;

            // Hesapla Buton
            HesaplaBtn.Height = (int)(PanelAltSag.Height * 0.95);
            HesaplaBtn.Top = (PanelAltSag.Height - ExcelExportBtn.Height) / 2;
            HesaplaBtn.Width = (int)(PanelAltSag.Width * 0.33);
            // Each of the three bottom buttons takes a third of the panel. Excel sits rightmost,
            // Hesapla to its left and Kaydet leftmost, with gaps of 2, 4 and 6.
            HesaplaBtn.Left = PanelAltSag.Width - ExcelExportBtn.Width - HesaplaBtn.Width - 4;

            // Kaydet Buton
            KaydetBtn.Height = (int)(PanelAltSag.Height * 0.95);
            KaydetBtn.Top = (PanelAltSag.Height - ExcelExportBtn.Height) / 2;
            KaydetBtn.Width = (int)(PanelAltSag.Width * 0.33);
            KaydetBtn.Left = PanelAltSag.Width - ExcelExportBtn.Width - HesaplaBtn.Width - KaydetBtn.Width - 6;

            // Alt Sol Panel
            PanelAltSol.Top = 0;
            PanelAltSol.Width = (int)(altZeminWidth * 0.6);
            PanelAltSol.Height = altZeminHeight;
            PanelAltSol.Left = altZeminWidth - PanelAltSag.Width - PanelAltSol.Width;

            TarihSaatLabel.Top = (PanelUstSol.Height - TarihSaatLabel.Height) / 4;
            TarihSaatLabel.Left = 0;


            //----------- Font
            // Resize runs many times, so each *EtiketFont method makes a new font only when the
            // size changes.
            ButonFonBuyuklukMenu();
            TextFonBuyuklukMenu();
            SaatFonBuyuklukMenu();
        }

        /// <summary>
        /// A client width above 1455 selects 14 point; anything else, including the designer width
        /// of 1437, selects 10.
        /// </summary>
        private void ButonFonBuyuklukMenu()
        {
            if (this.ClientSize.Width > 1455)
            {
                ButonEtiketFont(14);
            }
            else
            {
                ButonEtiketFont(10);
            }
        }
        /// <summary>
        /// One Font instance is shared by all six top buttons.
        /// </summary>
        private void ButonEtiketFont(int fontSize)
        {
            // Compares against SecBtn only, since all six buttons get the same font. The designer
            // sets 13.8 point, so the first resize always creates a new font.
            if (SecBtn.Font.Size == fontSize) return;
            Font font = new Font("Microsoft Sans Serif", fontSize);
            SecBtn.Font = font;
            YenileBtn.Font = font;
            TopluSil.Font = font;
            StokListesiBtn.Font = font;
            AyarlarBtn.Font = font;
            BelgeListesiBtn.Font = font;
        }

        private void SaatFonBuyuklukMenu()
        {
            if (ClientSize.Width > 1455)
            {
                SaatEtiketFont(14);
            }
            else
            {
                SaatEtiketFont(8);
            }
        }
        private void SaatEtiketFont(int fontSize)
        {
            if (TarihSaatLabel.Font.Size == fontSize) return;
            Font font = new Font("Microsoft Sans Serif", fontSize);
            TarihSaatLabel.Font = font;
        }

        private void TextFonBuyuklukMenu()
        {
            if (ClientSize.Width > 1455)
            {
                TextEtiketFont(11);
            }
            else
            {
                TextEtiketFont(10);
            }
        }
        private void TextEtiketFont(int fontSize)
        {
            // BelgeKoduTextBox stands for all three boxes, since they are always given the same
            // font together.
            if (BelgeKoduTextBox.Font.Size == fontSize) return;
            Font font = new Font("Microsoft Sans Serif", fontSize);
            BelgeKoduTextBox.Font = font;
            SecimTextBox.Font = font;
            AnaStokTextBox.Font = font;
        }

        /// <summary>
        /// Lets only digits, backspace, '.' and ',' be typed into the main quantity box. KeyPress
        /// covers typed characters only, so text set from code, such as a loaded document, is not
        /// filtered.
        /// </summary>
        private void AnaStokTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both separators are accepted because HesaplamaYap turns '.' into ','. An entry such
            // as "1.234,5" becomes "1,234,5", which fails to parse and leaves the rows unchanged.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back
            || e.KeyChar == (char)Keys.Delete || e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Commits a cell as soon as it becomes dirty, so a checkbox click raises CellValueChanged,
        /// and with it the recalculation, without waiting for the cell to lose focus.
        /// </summary>
        private void StokDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (StokDataGridView.IsCurrentCellDirty)
            {
                StokDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Shows the local date and time as day.month.year and 24-hour time with seconds.
        /// </summary>
        private void saatTimer_Tick(object sender, EventArgs e)
        {
            TarihSaatLabel.Text = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss");
        }

        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form before the focused control. Each
        /// one calls PerformClick, which runs the same handler, with its confirmations, as a mouse
        /// click.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                // Suppressing the key keeps the focused control, such as a multiline text box,
                // from also receiving the keystroke.
                e.SuppressKeyPress = true;
                KaydetBtn.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.P)
            {
                e.SuppressKeyPress = true;
                PrintBarkodBtn.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                HesaplaBtn.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.F)
            {
                e.SuppressKeyPress = true;
                StokListesiBtn.PerformClick();
            }


        }
        /// <summary>
        /// Restores the printer saved in YaziciConfig.txt. A missing file shows a message. A saved
        /// name that is not an installed printer selects nothing, and no message is shown.
        /// </summary>
        private void YaziciDosyadanOkuVeEkle()
        {

            string filePath = Path.Combine(Application.StartupPath, "YaziciConfig.txt");


            if (File.Exists(filePath))
            {
                // Dosyayı oku
                string contentConfig = File.ReadAllText(filePath).Trim();

                if (!string.IsNullOrWhiteSpace(contentConfig) && YaziciCombo.Items.Contains(contentConfig))
                {
                    YaziciCombo.SelectedItem = contentConfig;
                }
            }
            else
            {
                MessageBox.Show("Yazıcı Bulunamadı...!");
            }
        }

        /// <summary>
        /// Every selection change, including the one made at startup, overwrites YaziciConfig.txt
        /// with the chosen name.
        /// </summary>
        private void YaziciCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (YaziciCombo.SelectedItem != null)
            {
                string selectedValue = YaziciCombo.SelectedItem.ToString();
                YaziciDosyayaYaz(selectedValue);
            }
        }

        private void YaziciDosyayaYaz(string secilenDeger)
        {
            string filePath = Path.Combine(Application.StartupPath, "YaziciConfig.txt");
            // The whole file is replaced, so it holds a single printer name.
            File.WriteAllText(filePath, secilenDeger);
        }

        private void ExcelExportBtn_Click(object sender, EventArgs e)
        {
            ExcelCagir();
        }

        /// <summary>
        /// Exports the grid to a new, unsaved Excel workbook on a pool thread while a progress form
        /// is shown, then makes Excel visible for the user.
        /// </summary>
        private async void ExcelCagir()
        {
            DialogResult result = MessageBox.Show("Verileri Excel'e aktarmak istiyor musunuz?", "Excel Aktarımı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // The progress form is created on the UI thread, so the worker reaches it only through
            // Invoke.
            var loadingForm = new loadingForm();
            loadingForm.Show();
            // The rows are taken on the UI thread; the worker below only reads their cells.
            DataGridViewRow[] satirlar = StokDataGridView.Rows.Cast<DataGridViewRow>().ToArray();

            await Task.Run(() =>
            {
                ExcelInterop.Application excelApp = new ExcelInterop.Application();
                if (excelApp == null)
                {
                    MessageBox.Show("Excel yüklü değil.");
                    return;
                }

                ExcelInterop.Workbook workbook = excelApp.Workbooks.Add();
                ExcelInterop.Worksheet worksheet = (ExcelInterop.Worksheet)workbook.Sheets[1];
                worksheet.Name = "Tablo Verileri";

                // Başlıklar
                string[] columnNames = {"StokKodu", "StokAdi", "ParcalamaDegeri",
                                "ParcalamaToplami", "ParcalananMiktar", "Kilogram", "Yuzde"};
                for (int i = 0; i < columnNames.Length; i++)
                {
                    // Row 1 holds the grid column names. Excel cells are 1-based, hence i + 1.
                    worksheet.Cells[1, i + 1] = columnNames[i];
                }

                int excelRow = 2;
                int totalRows = satirlar.Length;
                for (int dgvRow = 0; dgvRow < totalRows; dgvRow++)
                {
                    var row = satirlar[dgvRow];
                    if (row.IsNewRow) continue;

                    for (int col = 0; col < columnNames.Length; col++)
                    {
                        // Null cells are skipped and stay blank. Other values are written as text,
                        // one COM call per cell.
                        object val = row.Cells[columnNames[col]].Value;
                        if (val != null)
                            worksheet.Cells[excelRow, col + 1] = val.ToString();
                    }

                    // With 5 rows the progress goes 0, 25, 50, 75, 100. A single row reports 100
                    // at once. An empty grid never enters the loop, so the workbook is shown with
                    // headers only.
                    int progressValue = totalRows > 1 ? dgvRow * 100 / (totalRows - 1) : 100;

                    loadingForm.Invoke(new Action(() => loadingForm.SetProgress(progressValue)));

                    excelRow++;
                }


                // Closing the progress form, the success message and showing Excel all run on the
                // UI thread, in that order.
                loadingForm.Invoke(new Action(() =>
                {
                    loadingForm.Close();
                    MessageBox.Show("Excel dosyası başarıyla oluşturuldu!", "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    excelApp.Visible = true;
                }));
            });


        }

        /// <summary>
        /// After a confirmation, starts a new document: clears the rows, fetches a new code,
        /// empties the inputs and resets the totals and date.
        /// </summary>
        private void YenileBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Yenilemek istediğinize emin misiniz?",
                  "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // 1) DataGridView'daki tüm satırları temizle
                StokDataGridView.Rows.Clear();

                // 2) Belge kodunu tekrar hesapla
                BelgeKodunuOlustur();

                // 3) Bütün textboxları boşalt
                SecimTextBox.Text = "";
                // Empty text skips HesaplamaYap in AnaStokTextBox_TextChanged.
                AnaStokTextBox.Text = "";
                AnaStokToplamLbl.Text = "0.000";
                ParcalamaToplamiLbl.Text = "0.000";
                ParcalananMiktarLbl.Text = "0.000";
                FireKgLbl.Text = "0.000";
                FireYuzdeLbl.Text = "0.000";

                // 4) Belge tarihini bugüne set et
                BelgeTimePicker.Value = DateTime.Now;
            }
            else
            {
                return;
            }
        }
    }
}
