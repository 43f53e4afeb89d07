/*
 * Tests of the stock list window. Each test seeds the StokListesi table through Sql, opens the
 * window, fills its boxes and clicks its buttons by name. It then checks the grid, the table and
 * the message box texts that the base class records. Satirlar and Kayitlar put grid rows and table
 * rows in the same "code|name|value" form, so the two can be compared directly. Imports and
 * exports go through the base class's file dialog and workbook helpers, and the last tests drive
 * the list as opened from the main window and its clear button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace RensaRio.Tests
{
    public class StokListesiTestleri : FormTesti
    {
        private StokListesics Liste() => Ac(new StokListesics());

        /// <summary>
        /// By default every row is listed; with yalnizGorunen, rows hidden by the filter boxes are
        /// left out.
        /// </summary>
        private static string[] Satirlar(StokListesics liste, bool yalnizGorunen = false) =>
            Tablo(liste).Rows.Cast<DataGridViewRow>().Where(satir => satir.Visible || !yalnizGorunen)
                .Select(satir => $"{satir.Cells["StokKodu"].Value}|{satir.Cells["StokAdi"].Value}|{satir.Cells["ParcalamaDegeri"].Value}").ToArray();

        /// <summary>
        /// Columns are joined in the order selected, to match the grid's code, name and value
        /// cells.
        /// </summary>
        private string[] Kayitlar() => Sql("SELECT StokKodu, StokAdi, ParcalamaDegeri FROM StokListesi").Select(s => string.Join("|", s)).ToArray();

        /// <summary>
        /// The largest numeric code here is 2710013, which the automatic code test builds on;
        /// values are strings with comma decimals.
        /// </summary>
        private void UcStok() => Sql("INSERT INTO StokListesi VALUES ('2710001', 'Kol', '0,25'), ('2710002', 'But', '0,5'), ('2710013', 'Kaburga', '0,1')");

        [Fact]
        public void S1_Acilis_StoklariSiraliRenklerleListeler()
        {
            UcStok();
            StokListesics liste = Liste();
            Assert.Equal(new[] { "2710001|Kol|0,25", "2710002|But|0,5", "2710013|Kaburga|0,1" }, Satirlar(liste));
            // Reading FormattedValue raises the grid's CellFormatting for these cells, so row
            // colors are set before they are checked.
            _ = Tablo(liste).Rows[0].Cells["StokKodu"].FormattedValue;
            _ = Tablo(liste).Rows[1].Cells["StokKodu"].FormattedValue;
            // Rows alternate: the first gets ActiveCaption and the second white.
            Assert.Equal(SystemColors.ActiveCaption, Tablo(liste).Rows[0].DefaultCellStyle.BackColor);
            Assert.Equal(Color.White, Tablo(liste).Rows[1].DefaultCellStyle.BackColor);
            // Formatting is raised for a column header cell (row -1), and the handler must not
            // fail on it.
            Olay(Tablo(liste), "OnCellFormatting", new DataGridViewCellFormattingEventArgs(0, -1, "Seç", typeof(string), new DataGridViewCellStyle()));

            // With Config.txt naming another machine, a newly opened list stays empty and reports
            // the connection error once.
            Ayar("Config.txt", "baska-makine");
            Assert.Empty(Tablo(Liste()).Rows);
            Assert.StartsWith("Veritabanı bağlantısında hata oluştu: ", Mesajlar.Single());
        }

        [Fact]
        public void S2_Kaydet_StokuSaklarVeListeler()
        {
            StokListesics liste = Liste();
            Bul<TextBox>(liste, "StokKoduTextBox").Text = "2710001";
            Bul<TextBox>(liste, "StokAdiTextBox").Text = "Kol";
            // The value box is still empty, so the save is refused with a warning and nothing
            // reaches the table.
            Tikla(liste, "KaydetBtn");
            Assert.Equal("Lütfen tüm alanları doldurunuz...", Mesajlar.Single());
            Assert.Empty(Kayitlar());

            Bul<TextBox>(liste, "ParcalamaDegeriTextBox").Text = "0,25";
            Tikla(liste, "KaydetBtn");
            // Waited for, as the confirmation may come only after messages are pumped.
            MesajBekle("Kayıt Eklendi.");

            Assert.Equal(new[] { "2710001|Kol|0,25" }, Kayitlar());
            Assert.Equal(new[] { "2710001|Kol|0,25" }, Satirlar(liste));
            // After a save, the code box is emptied for the next entry.
            Assert.Equal("", Bul<TextBox>(liste, "StokKoduTextBox").Text);
        }

        [Fact]
        public void S3_OtomatikKod_EnBuyukSayisalKodunBirFazlasi()
        {
            StokListesics bos = Liste();
            // With an empty table, the first code is 2710001.
            Tikla(bos, "StokkoduBtn");
            Assert.Equal("2710001", Bul<TextBox>(bos, "StokKoduTextBox").Text);

            UcStok();
            Sql("INSERT INTO StokListesi VALUES ('KODSUZ', 'Ciger', '0,2')");
            StokListesics liste = Liste();
            Tikla(liste, "StokkoduBtn");
            // The largest numeric code is 2710013, so 2710014 follows; the non-numeric code KODSUZ
            // is ignored.
            Assert.Equal("2710014", Bul<TextBox>(liste, "StokKoduTextBox").Text);
        }

        [Fact]
        public void S4_Suzgecler_HerKutuSatirlariSuzer()
        {
            UcStok();
            StokListesics liste = Liste();
            TextBox kod = Bul<TextBox>(liste, "StokKoduTextBox");
            // Letters are refused in the code box and digits accepted.
            Assert.True(TusReddedilir(kod, 'a'));
            Assert.False(TusReddedilir(kod, '5'));

            // "271001" occurs in 2710013 but not in 2710001 or 2710002, so one row stays visible.
            kod.Text = "271001";
            Assert.Equal(new[] { "2710013|Kaburga|0,1" }, Satirlar(liste, true));
            kod.Text = "";
            // The upper-case "KA" still finds Kaburga, so name matching ignores case.
            Bul<TextBox>(liste, "StokAdiTextBox").Text = "KA";
            Assert.Equal(new[] { "2710013|Kaburga|0,1" }, Satirlar(liste, true));
            Bul<TextBox>(liste, "ParcalamaDegeriTextBox").Text = "0,";
            // The name box still holds "KA", yet all three rows show, so typing in the value box
            // replaces the name filter rather than adding to it.
            Assert.Equal(3, Satirlar(liste, true).Length);
            Bul<TextBox>(liste, "ParcalamaDegeriTextBox").Text = "0,5";
            // "0,5" doesn't occur in "0,25" or "0,1", so only But stays.
            Assert.Equal(new[] { "2710002|But|0,5" }, Satirlar(liste, true));
        }

        [Fact]
        public void S5_Sil_IsaretliStoklarVeritabanindanVeListedenGider()
        {
            UcStok();
            StokListesics liste = Liste();
            // Nothing is checked yet, so deleting only warns.
            Tikla(liste, "SilBtn");
            Assert.Equal("Lütfen silmek için en az bir stok seçin.", Mesajlar.Last());

            // Cell 0 is the selection column; checking rows 0 and 2 picks Kol and Kaburga.
            Tablo(liste).Rows[0].Cells[0].Value = true;
            Tablo(liste).Rows[2].Cells[0].Value = true;
            Tikla(liste, "SilBtn");

            Assert.Equal("2 adet stok başarıyla silindi.", Mesajlar.Last());
            Assert.Equal(new[] { "2710002|But|0,5" }, Kayitlar());
            Assert.Equal(new[] { "2710002|But|0,5" }, Satirlar(liste));
        }

        [Fact]
        public void S6_ExceldenAktar_DoluSatirlariSaklar()
        {
            // The book has a header row and three data rows; the row for 2710002 has no name, so
            // only two rows are stored.
            string dosya = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (XLWorkbook kitap = new XLWorkbook())
            {
                IXLWorksheet sayfa = kitap.AddWorksheet("Sayfa1");
                sayfa.Cell(1, 1).Value = "Stok Kodu";
                sayfa.Cell(2, 1).Value = "2710001"; sayfa.Cell(2, 2).Value = "Kol"; sayfa.Cell(2, 3).Value = "0,25";
                sayfa.Cell(3, 1).Value = "2710002"; sayfa.Cell(3, 3).Value = "0,5";
                sayfa.Cell(4, 1).Value = "2710003"; sayfa.Cell(4, 2).Value = "Gerdan"; sayfa.Cell(4, 3).Value = "0,1";
                kitap.SaveAs(dosya);
            }
            StokListesics liste = Liste();

            DosyaSec(null);
            Tikla(liste, "ExcelImportBtn");
            // Waited for, since the cancel message is shown only after messages are pumped.
            Bekle(() => Mesajlar.Any());
            Assert.Equal("Bir dosya seçmediniz.", Mesajlar.Single());

            // A unique index and an existing 2710003 make the import hit a duplicate. The count is
            // 0, the error is recorded after the earlier cancel message, and the table keeps only
            // Gerdan, so 2710001 isn't kept either.
            Sql("CREATE UNIQUE INDEX Tekil ON StokListesi (StokKodu); INSERT INTO StokListesi VALUES ('2710003', 'Gerdan', '0,1')");
            DosyaSec(dosya);
            Tikla(liste, "ExcelImportBtn");
            MesajBekle("0 satır eklendi.");
            Assert.StartsWith("Hata: ", Mesajlar[1]);
            Assert.Equal(new[] { "2710003|Gerdan|0,1" }, Kayitlar());

            // Without the index and with the table emptied, the same book stores the two complete
            // rows.
            Sql("DROP INDEX Tekil; DELETE FROM StokListesi");
            DosyaSec(dosya);
            Tikla(liste, "ExcelImportBtn");
            MesajBekle("2 satır eklendi.");
            File.Delete(dosya);

            Assert.Equal(new[] { "2710001|Kol|0,25", "2710003|Gerdan|0,1" }, Kayitlar());
            // The grid is reloaded after the import, so it matches the table.
            Assert.Equal(Kayitlar(), Satirlar(liste));
        }

        [Fact]
        public void S7_ExceleAktar_ListeyiKitabaYazar()
        {
            UcStok();
            StokListesics liste = Liste();

            // Three columns are read, so the header row comes first, followed by each stock in
            // order.
            string[] satirlar = KaydedilenKitap(() => Tikla(liste, "ExcelExportBtn"), 3);

            Assert.Equal(new[] { "Stok Kodu|Stok Adı|Parçalama Değeri", "2710001|Kol|0,25", "2710002|But|0,5", "2710013|Kaburga|0,1" }, satirlar);
        }

        [Fact]
        public void S8_SeciliSatirlariAktar_AnaPencereyeEklerVeKapanir()
        {
            UcStok();
            Form1 form = AnaPencere();
            bool acikKaldi = false;
            StokListesics acilanListe = null;
            // Queued before the main window's button is clicked, since that click opens the list.
            // The assertions follow the click directly, so the list's steps are done before the
            // click returns.
            Pencere<StokListesics>(liste =>
            {
                acilanListe = liste;
                // With nothing checked, this only warns and the list stays open.
                Tikla(liste, "SeciliAktarBtn");
                acikKaldi = liste.Visible;
                // Checking row 1 (But) moves that stock to row 0 of the main window's grid and
                // closes the list.
                Tablo(liste).Rows[1].Cells[0].Value = true;
                Tikla(liste, "SeciliAktarBtn");
            });

            Tikla(form, "StokListesiBtn");

            Assert.True(acikKaldi);
            Assert.Equal(new[] { "Seçili stok yok!", "1 Satır aktarıldı." }, Mesajlar);
            Assert.Equal("2710002|But|0,5", $"{Hucre(form, 0, "StokKodu")}|{Hucre(form, 0, "StokAdi")}|{Hucre(form, 0, "ParcalamaDegeri")}");
            // Left to the finalizer, the closed list and its message boxes take the program down under Mono.
            Assert.True(acilanListe.IsDisposed);
        }

        [Fact]
        public void S10_Temizle_OnaylanincaKutulariBosaltir()
        {
            StokListesics liste = Liste();
            string[] kutular = { "StokKoduTextBox", "StokAdiTextBox", "ParcalamaDegeriTextBox" };
            foreach (string kutu in kutular) Bul<TextBox>(liste, kutu).Text = "1";

            // No answers the confirmation, so the boxes keep their text; Yes then empties all
            // three.
            Cevap = DialogResult.No;
            Tikla(liste, "YenileBtn");
            Assert.All(kutular, kutu => Assert.Equal("1", Bul<TextBox>(liste, kutu).Text));

            Cevap = DialogResult.Yes;
            Tikla(liste, "YenileBtn");
            Assert.All(kutular, kutu => Assert.Equal("", Bul<TextBox>(liste, kutu).Text));
        }
    }
}
