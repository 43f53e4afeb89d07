/*
 * Tests of the main window and the dialogs it opens, run through the FormTesti base. Controls are
 * found by name, clicks and protected On... handlers are raised directly, and answers to
 * confirmation boxes are preset through Cevap. Results are read from control texts, from the
 * message texts collected in Mesajlar and from SQL on the test database. Each test builds its own
 * window with AnaPencere, and an action for a dialog is handed to Pencere before the click that
 * opens that dialog.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RensaRio.Tests
{
    public class AnaPencereTestleri : FormTesti
    {
        private static string Yazi(Control kap, string ad) => Bul<Control>(kap, ad).Text;

        /// <summary>
        /// The five total labels in a fixed order, which the expected arrays below follow.
        /// </summary>
        private static string[] Toplamlar(Form1 form) =>
            new[] { "AnaStokToplamLbl", "ParcalamaToplamiLbl", "ParcalananMiktarLbl", "FireKgLbl", "FireYuzdeLbl" }.Select(ad => Yazi(form, ad)).ToArray();

        /// <summary>
        /// With stock values 0,25 and 0,5 and a main stock of 200, the part totals are 50 and 100;
        /// the entered pieces 48.5 and 104 then give kilograms of -1,5 and 4.
        /// </summary>
        private Form1 IkiSatirliPencere()
        {
            Form1 form = AnaPencere();
            Stoklar(form, "2710001|Kol|0,25", "2710002|But|0,5");
            Bul<TextBox>(form, "SecimTextBox").Text = "Dana";
            Bul<TextBox>(form, "AnaStokTextBox").Text = "200";
            Tablo(form).Rows[0].Cells["ParcalananMiktar"].Value = "48.5";
            Tablo(form).Rows[1].Cells["ParcalananMiktar"].Value = "104";
            return form;
        }

        private void Kaydet(Form1 form)
        {
            // Cleared first so that a success message left from an earlier save cannot satisfy the
            // wait.
            Mesajlar.Clear();
            Tikla(form, "KaydetBtn");
            MesajBekle("Kayıt işlemi başarıyla tamamlandı.");
        }

        [Fact]
        public void M1_BelgeKodu_EnBuyukKodunBirFazlasi()
        {
            // Codes are eight digits with leading zeros: an empty table gives 00000001, and a
            // highest stored code of 00000041 gives 00000042.
            Assert.Equal("00000001", Yazi(AnaPencere(), "BelgeKoduTextBox"));

            Sql("INSERT INTO BelgeListesi (BelgeKodu) VALUES ('00000041')");
            Assert.Equal("00000042", Yazi(AnaPencere(), "BelgeKoduTextBox"));
        }

        [Fact]
        public void M2_S9_AnaStokSecimi_CiftTiklananStokunAdiGelir()
        {
            Sql("INSERT INTO StokListesi VALUES ('2710001', 'Kol', '0,25'), ('2710002', 'But', '0,5')");
            Form1 form = AnaPencere();
            // A double-click on row 1 of the stock list picks the second stock, But; the click on
            // SecimTextBox below opens that list.
            Pencere<StokListesics>(liste => Olay(Tablo(liste), "OnCellDoubleClick", new DataGridViewCellEventArgs(2, 1)));

            Olay(Bul<TextBox>(form, "SecimTextBox"), "OnClick", EventArgs.Empty);

            Assert.Equal("But", Yazi(form, "SecimTextBox"));
        }

        [Fact]
        public void M3_Hesaplama_SatirlariDoldururVeBoyar()
        {
            Form1 form = AnaPencere();
            Stoklar(form, "2710001|Kol|0,25");
            TextBox anaStok = Bul<TextBox>(form, "AnaStokTextBox");
            // Letters are refused but a dot is kept, so decimal input may use it.
            Assert.True(TusReddedilir(anaStok, 'a'));
            Assert.False(TusReddedilir(anaStok, '.'));

            anaStok.Text = "200";
            // With no pieces entered, 200 × 0,25 gives a part total of 50 and a kilogram value of
            // 0 − 50 = −50.
            Assert.Equal("50,000", Hucre(form, 0, "ParcalamaToplami"));
            Assert.Equal("-50,000", Hucre(form, 0, "Kilogram"));

            Tablo(form).Rows[0].Cells["ParcalananMiktar"].Value = "48";
            // 48 − 50 = −2 kg, and −2 / 50 × 100 = −4 %.
            Assert.Equal("-2,000", Hucre(form, 0, "Kilogram"));
            Assert.Equal("-4,000", Hucre(form, 0, "Yuzde"));
            // Reading FormattedValue raises CellFormatting for the cell before the row colour is
            // checked.
            _ = Tablo(form).Rows[0].Cells["Kilogram"].FormattedValue;
            Assert.Equal(Color.LightCoral, Tablo(form).Rows[0].DefaultCellStyle.BackColor);
            // A formatting event for the header row (-1) of the Sec column must pass without an
            // exception.
            Olay(Tablo(form), "OnCellFormatting", new DataGridViewCellFormattingEventArgs(0, -1, "Sec", typeof(string), new DataGridViewCellStyle()));
        }

        [Fact]
        public void M4_Hesapla_NoktaliGirisleToplamlar()
        {
            Form1 form = IkiSatirliPencere();
            // A dot in the main stock entry is read as a decimal point, so 200.0 counts as 200.
            Bul<TextBox>(form, "AnaStokTextBox").Text = "200.0";

            Tikla(form, "HesaplaBtn");

            // 50 + 100 = 150, 48,5 + 104 = 152,5 and fire 152,5 − 150 = 2,5 kg; 0,5 % equals the
            // mean of the row percentages −3 and 4.
            Assert.Equal(new[] { "200,000", "150,000", "152,500", "2,500", "0,500 %" }, Toplamlar(form));
        }

        [Fact]
        public void M5_SatirSil_OnaylanincaSatirGider()
        {
            Form1 form = AnaPencere();
            Stoklar(form, "2710001|Kol|0,25", "2710002|But|0,5");
            int sil = Tablo(form).Columns["Sil"].Index;

            // Cevap answers the confirmation box: No keeps both rows, and Yes deletes the clicked
            // row 0 so that the second stock moves up.
            Cevap = DialogResult.No;
            Olay(Tablo(form), "OnCellContentClick", new DataGridViewCellEventArgs(sil, 0));
            Assert.Equal(2, Tablo(form).Rows.Count);

            Cevap = DialogResult.Yes;
            Olay(Tablo(form), "OnCellContentClick", new DataGridViewCellEventArgs(sil, 0));
            Assert.Equal("2710002", Hucre(form, 0, "StokKodu"));
            Assert.Single(Tablo(form).Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void M6_TopluSil_IsaretlileriSiler()
        {
            Form1 form = AnaPencere();
            Stoklar(form, "2710001|Kol|0,25", "2710002|But|0,5");

            Tikla(form, "TopluSil");
            // With no Sec box ticked, nothing is deleted and a message says so.
            Assert.Equal("Seçilen stok yok.", Mesajlar.Last());

            Tablo(form).Rows[1].Cells["Sec"].Value = true;
            Tikla(form, "TopluSil");
            Assert.Equal("1 satır silindi.", Mesajlar.Last());
            Assert.Equal("2710001", Hucre(form, 0, "StokKodu"));
            Assert.Single(Tablo(form).Rows.Cast<DataGridViewRow>());
        }

        [Fact]
        public void M7_TumunuSec_IsaretleriVeYaziyiDegistirir()
        {
            Form1 form = AnaPencere();
            Stoklar(form, "2710001|Kol|0,25", "2710002|But|0,5");

            Tikla(form, "SecBtn");
            // The first click ticks every row and relabels the button; the second clears every
            // tick and restores the label.
            Assert.All(Tablo(form).Rows.Cast<DataGridViewRow>(), satir => Assert.Equal(true, satir.Cells["Sec"].Value));
            Assert.Equal("Seçimi Kaldır", Yazi(form, "SecBtn"));

            Tikla(form, "SecBtn");
            Assert.All(Tablo(form).Rows.Cast<DataGridViewRow>(), satir => Assert.Equal(false, satir.Cells["Sec"].Value));
            Assert.Equal("Tümünü Seç", Yazi(form, "SecBtn"));
        }

        [Fact]
        public void M8_Yenile_PencereyiBosaltirYeniKodVerir()
        {
            Form1 form = IkiSatirliPencere();
            Tikla(form, "HesaplaBtn");
            Bul<DateTimePicker>(form, "BelgeTimePicker").Value = DateTime.Today.AddDays(-3);
            // The date is moved back and code 00000041 is stored, so the reset can be seen to
            // bring back today's date and draw the next code, 00000042.
            Sql("INSERT INTO BelgeListesi (BelgeKodu) VALUES ('00000041')");

            Tikla(form, "YenileBtn");

            Assert.Empty(Tablo(form).Rows);
            Assert.Equal("", Yazi(form, "SecimTextBox") + Yazi(form, "AnaStokTextBox"));
            Assert.All(Toplamlar(form), toplam => Assert.Equal("0.000", toplam));
            Assert.Equal("00000042", Yazi(form, "BelgeKoduTextBox"));
            Assert.Equal(DateTime.Today, Bul<DateTimePicker>(form, "BelgeTimePicker").Value.Date);
        }

        [Fact]
        public void M9_Kaydet_OzetVeSatirlariYazarTekrarKaydedinceGunceller()
        {
            Form1 form = AnaPencere();
            Tikla(form, "KaydetBtn");
            Assert.Equal("Lütfen tabloya veri ekleyin.", Mesajlar.Last());

            form = IkiSatirliPencere();
            // Renaming the lines table makes the save fail. The checks below expect no summary row
            // to be left behind and the grid's layout to be resumed, with its suspend count back
            // at 0.
            Sql("ALTER TABLE BelgeListesi RENAME TO Eski");
            Tikla(form, "KaydetBtn");
            MesajBekle("Kayıt sırasında hata oluştu: ");
            Assert.Empty(Sql("SELECT * FROM BelgeListesiOzet"));
            // Mono keeps the SuspendLayout count of a control in this field.
            Assert.Equal(0, typeof(Control).GetField("layout_suspended", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Tablo(form)));

            Sql("ALTER TABLE Eski RENAME TO BelgeListesi");
            Kaydet(form);
            Assert.Equal("00000001|200,000|150,000|152,500|2,500|0,500 %|Dana",
                string.Join("|", Sql("SELECT BelgeKodu, AnaStokToplami, ParcalamaToplami, ParcalamaMiktari, FireKG, FireYuzde, AnaStokAdi FROM BelgeListesiOzet").Single()));
            // ParcalananMiktar is kept as it was entered (48.5), while kilograms are stored in the
            // comma form: 48,5 − 50 = −1,5 and 104 − 100 = 4.
            Assert.Equal(new[] { "2710001|48.5|-1,500", "2710002|104|4,000" },
                Sql("SELECT StokKodu, ParcalananMiktar, Kilogram FROM BelgeListesi WHERE BelgeListesiOzetID = 1").Select(s => string.Join("|", s)));

            // Saving the same document again after deleting a row updates its one summary row and
            // replaces its lines, leaving only 2710001.
            Tablo(form).Rows.RemoveAt(1);
            Kaydet(form);
            Assert.Equal("50,000|48,500", string.Join("|", Sql("SELECT ParcalamaToplami, ParcalamaMiktari FROM BelgeListesiOzet").Single()));
            Assert.Equal("2710001", Sql("SELECT StokKodu FROM BelgeListesi").Single()[0]);
        }

        [Fact]
        public void M10_BelgeListesi_SecilenBelgeGeriGelir()
        {
            Form1 form = IkiSatirliPencere();
            // A date other than today shows that the stored date, not the picker's default, comes
            // back.
            Bul<DateTimePicker>(form, "BelgeTimePicker").Value = new DateTime(2026, 12, 1);
            Kaydet(form);
            // The window is cleared first, so every value checked below must come from the loaded
            // document.
            Tikla(form, "YenileBtn");
            Pencere<BelgeListesi>(liste =>
            {
                DataGridView belgeler = Bul<DataGridView>(liste, "BelgeDataGridView");
                Assert.Equal("00000001", belgeler.Rows[0].Cells["BelgeKodu"].Value);
                // A double-click on column 1 of the first document row, after which BelgeListesi
                // closes with OK.
                Olay(belgeler, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
            });

            Tikla(form, "BelgeListesiBtn");

            Assert.Equal("00000001", Yazi(form, "BelgeKoduTextBox"));
            Assert.Equal(new DateTime(2026, 12, 1), Bul<DateTimePicker>(form, "BelgeTimePicker").Value.Date);
            Assert.Equal("200,000", Yazi(form, "AnaStokTextBox"));
            Assert.Equal("Dana", Yazi(form, "SecimTextBox"));
            // Each line comes back with its stored values; the row percentages are −1,5 / 50 × 100
            // = −3 and 4 / 100 × 100 = 4.
            Assert.Equal(new[] { "2710001|Kol|0,25|50,000|48.5|-1,500|-3,000", "2710002|But|0,5|100,000|104|4,000|4,000" },
                Tablo(form).Rows.Cast<DataGridViewRow>().Select(satir => string.Join("|", new[] { "StokKodu", "StokAdi", "ParcalamaDegeri", "ParcalamaToplami", "ParcalananMiktar", "Kilogram", "Yuzde" }.Select(s => satir.Cells[s].Value))));
        }

        [Fact]
        public void M11_Ayarlar_SunucuyuConfigeYazar()
        {
            Form1 form = AnaPencere();
            Pencere<Ayarlar>(ayarlar =>
            {
                TextBox sunucu = Bul<TextBox>(ayarlar, "SunucuTextBox");
                Assert.Equal("localhost", sunucu.Text);
                // Config.txt starts as localhost. A blank entry is trimmed to empty and refused,
                // leaving the file unchanged, and the padded name is saved trimmed.
                sunucu.Text = "  ";
                Tikla(ayarlar, "KaydetBtn");
                Assert.Equal("localhost", AyarOku("Config.txt"));
                sunucu.Text = " baska-makine ";
                Tikla(ayarlar, "KaydetBtn");
                ayarlar.Close();
            });

            Tikla(form, "AyarlarBtn");

            Assert.Equal(new[] { "Lütfen tüm alanları doldurunuz...", "Ayarlar kaydedildi." }, Mesajlar);
            Assert.Equal("baska-makine", AyarOku("Config.txt"));
            Tikla(form, "YenileBtn");
            // baska-makine does not name this machine, so opening the connection fails and Yenile
            // reports the error.
            Assert.StartsWith("Belge kodu oluşturulurken hata oluştu: ", Mesajlar.Last());
        }

        private static string PdfMetni(string pdf)
        {
            // pdftotext with - as its output writes the text to standard output, and UTF-8 keeps
            // the Turkish letters of the headers.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"-enc UTF-8 \"{pdf}\" -") { RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8, UseShellExecute = false });
            // Reading all of the output before WaitForExit keeps a full pipe from blocking the
            // child process.
            string metin = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return metin;
        }

        [Fact]
        public void M12_Yazdir_TabloyuPdfYazicisinaBasar()
        {
            string klasor = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(klasor);
            string[] onceki = Directory.GetFiles(klasor);
            Form1 form = IkiSatirliPencere();
            // 48 more rows, 2710003 to 2710050, make 50 in all.
            Stoklar(form, Enumerable.Range(3, 48).Select(i => $"27100{i:D2}|Parca|0,1").ToArray());

            Tikla(form, "PrintBarkodBtn");
            Assert.Equal("Lütfen bir yazıcı seçin.", Mesajlar.Last());

            Bul<ComboBox>(form, "YaziciCombo").SelectedItem = "PDF";
            Tikla(form, "PrintBarkodBtn");

            Bekle(() => Directory.GetFiles(klasor).Except(onceki).Any());
            string pdf = Directory.GetFiles(klasor).Except(onceki).Single();
            string metin = "";
            // Waiting for the last code, 2710050, means the whole table has been written before
            // the headers and the first codes are checked.
            Bekle(() => (metin = PdfMetni(pdf)).Contains("2710050"));
            File.Delete(pdf);
            foreach (string beklenen in new[] { "Stok Kodu", "Stok Adı", "Parçalama Değeri", "Parçalama Toplamı", "Parçalanan Miktar", "Kilogram", "Yüzde", "2710001", "2710002" })
                Assert.Contains(beklenen, metin);
        }

        [Fact]
        public void M13_Yazici_SecimHatirlanir()
        {
            AyarSil("YaziciConfig.txt");
            Form1 form = AnaPencere();
            // With no saved printer choice, the window reports that no printer was found, and that
            // is its only message.
            Assert.Equal("Yazıcı Bulunamadı...!", Mesajlar.Single());

            Bul<ComboBox>(form, "YaziciCombo").SelectedItem = "PDF";
            Assert.Equal("PDF", AyarOku("YaziciConfig.txt"));
            Assert.Equal("PDF", Bul<ComboBox>(AnaPencere(), "YaziciCombo").SelectedItem);
        }

        [Fact]
        public void M14_ExceleAktar_TabloyuKitabaYazar()
        {
            Form1 form = IkiSatirliPencere();
            // A comma entry works too: 19,5 − 100 = −80,5 kg, and −80,5 / 100 × 100 = −80,5 %.
            Tablo(form).Rows[1].Cells["ParcalananMiktar"].Value = "19,5";

            string[] satirlar = KaydedilenKitap(() => Tikla(form, "ExcelExportBtn"), 7);

            // The first sheet row holds the column names, followed by one row for each grid row.
            Assert.Equal(new[] { "StokKodu|StokAdi|ParcalamaDegeri|ParcalamaToplami|ParcalananMiktar|Kilogram|Yuzde",
                "2710001|Kol|0,25|50,000|48.5|-1,500|-3,000", "2710002|But|0,5|100,000|19,5|-80,500|-80,500" }, satirlar);
        }

        [Fact]
        public void M15_SagTikMenusu_TasarimaGonder()
        {
            ToolStripItem oge = Tablo(AnaPencere()).ContextMenuStrip.Items["TasariMenuItem"];
            Assert.Equal("Tasarıma Gönder", oge.Text);

            oge.PerformClick();

            Assert.Equal("Tasarıma Gönderiyor...", Mesajlar.Single());
        }

        [Fact]
        public void KisayolTuslari_DugmeleriCalistirir()
        {
            Form1 form = AnaPencere();
            Olay(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
            Olay(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.P));
            Olay(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Enter));
            // With an empty window, Ctrl+S, Ctrl+P and Ctrl+Enter each reach their button and show
            // that button's first message, in this order.
            Assert.Equal(new[] { "Lütfen tabloya veri ekleyin.", "Lütfen bir yazıcı seçin.", "Hesaplamak istediğinize emin misiniz?" }, Mesajlar);

            bool listeAcildi = false;
            Pencere<StokListesics>(liste => { listeAcildi = true; liste.Close(); });
            Olay(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.F));
            Assert.True(listeAcildi);
        }
    }
}
