/*
 * A document picker. It loads every BelgeListesiOzet row into a read-only grid. A double-click on
 * a row fetches that document's lines from BelgeListesi by the row's hidden id, copies the row's
 * header values into the public properties and closes with DialogResult.OK, and the caller reads
 * them once ShowDialog returns OK. If the lines query fails the window stays open and the
 * properties keep their defaults. Both queries go through VeriGetir, which opens a new connection
 * for each call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace RensaRio
{
    public class BelgeListesi : Form
    {
        private DataGridView BelgeDataGridView;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn BelgeKodu;
        private DataGridViewTextBoxColumn BelgeTarihi;
        private DataGridViewTextBoxColumn AnaStokAdi;
        private DataGridViewTextBoxColumn AnaStokToplami;
        private DataGridViewTextBoxColumn ParcalamaToplami;
        private DataGridViewTextBoxColumn ParcalamaMiktari;
        private DataGridViewTextBoxColumn FireKG;
        private DataGridViewTextBoxColumn FireYuzde;

        /// <summary>
        /// These are set just before the window closes with OK. After any other close they are
        /// still null, or DateTime.MinValue for the date.
        /// </summary>
        public string SecilenBelgeKodu { get; private set; }
        public DateTime SecilenBelgeTarihi { get; private set; }
        public string SecilenAnaStokToplami { get; private set; }
        public string SecilenAnaAdi { get; private set; }
        public DataTable TopluStokVerileri { get; private set; }

        public BelgeListesi()
        {
            InitializeComponent();
            BelgeListesiGetir();
        }

        private void BelgeListesiGetir()
        {
            DataTable dataTable = VeriGetir("SELECT * FROM BelgeListesiOzet");
            // A failed query has already shown its message in VeriGetir, so the grid is left
            // empty.
            if (dataTable == null) return;

            foreach (DataRow row in dataTable.Rows)
            {
                // Values go in by column position, so this argument order must match the column
                // order in InitializeComponent, starting with id.
                BelgeDataGridView.Rows.Add(row["id"], row["BelgeKodu"], row["BelgeTarihi"], row["AnaStokAdi"],
                    row["AnaStokToplami"], row["ParcalamaToplami"], row["ParcalamaMiktari"], row["FireKG"], row["FireYuzde"]);
            }
        }

        /// <summary>
        /// Reads a query's rows from the database named in Config.txt, with the values bound to its
        /// ? marks in order. A database error is shown and gives null.
        /// </summary>
        private DataTable VeriGetir(string query, params object[] degerler)
        {
            string ipVeyaBilgisayarAdi = Form1.ConfigDosyasindanIpOku();
            if (string.IsNullOrEmpty(ipVeyaBilgisayarAdi))
            {
                MessageBox.Show("Config.txt dosyasındaki değer geçerli değil.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // The host from Config.txt becomes a UNC path; for example, host srv01 gives
            // \\srv01\SysaRia\RensaRio.accdb.
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.16.0;Data Source=\\" + ipVeyaBilgisayarAdi + @"\SysaRia\RensaRio.accdb";
            try
            {
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    using (OleDbCommand command = new OleDbCommand(query, connection))
                    {
                        foreach (object deger in degerler)
                        {
                            command.Parameters.AddWithValue("?", deger);
                        }
                        using (OleDbDataReader reader = command.ExecuteReader())
                        {
                            DataTable dataTable = new DataTable();
                            // Load reads every row before the using blocks close the reader and
                            // the connection, so the returned table stays usable after this method
                            // returns.
                            dataTable.Load(reader);
                            return dataTable;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Veritabanı bağlantısında hata oluştu: " + ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        private void BelgeDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;

            DataGridViewRow row = BelgeDataGridView.Rows[e.RowIndex];
            // The id column is hidden, but it still holds the key of the summary row, which
            // selects that document's lines.
            DataTable detaylar = VeriGetir("SELECT StokKodu, StokAdi, ParcalamaDegeri, ParcalamaToplami, ParcalananMiktar, Kilogram, Yuzde FROM BelgeListesi WHERE BelgeListesiOzetID = ?",
                row.Cells["id"].Value);
            // Null means the lines query failed and was already reported; returning here keeps the
            // window open and the properties unset.
            if (detaylar == null) return;

            SecilenBelgeKodu = row.Cells["BelgeKodu"].Value?.ToString();
            SecilenBelgeTarihi = Convert.ToDateTime(row.Cells["BelgeTarihi"].Value);
            SecilenAnaStokToplami = row.Cells["AnaStokToplami"].Value?.ToString();
            SecilenAnaAdi = row.Cells["AnaStokAdi"].Value?.ToString();
            TopluStokVerileri = detaylar;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BelgeDataGridView = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BelgeKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BelgeTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnaStokAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnaStokToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalamaToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalamaMiktari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FireKG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FireYuzde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BelgeDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // BelgeDataGridView
            // 
            this.BelgeDataGridView.AllowUserToAddRows = false;
            this.BelgeDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BelgeDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.BelgeDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BelgeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.BelgeKodu,
            this.BelgeTarihi,
            this.AnaStokAdi,
            this.AnaStokToplami,
            this.ParcalamaToplami,
            this.ParcalamaMiktari,
            this.FireKG,
            this.FireYuzde});
            this.BelgeDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BelgeDataGridView.Name = "BelgeDataGridView";
            this.BelgeDataGridView.ReadOnly = true;
            this.BelgeDataGridView.RowHeadersVisible = false;
            this.BelgeDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.BelgeDataGridView.TabIndex = 0;
            this.BelgeDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.BelgeDataGridView_CellDoubleClick);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // BelgeKodu
            // 
            this.BelgeKodu.HeaderText = "Belge Kodu";
            this.BelgeKodu.Name = "BelgeKodu";
            // 
            // BelgeTarihi
            // 
            this.BelgeTarihi.DefaultCellStyle.Format = "dd.MM.yyyy";
            this.BelgeTarihi.HeaderText = "Belge Tarihi";
            this.BelgeTarihi.Name = "BelgeTarihi";
            // 
            // AnaStokAdi
            // 
            this.AnaStokAdi.HeaderText = "Ana Stok";
            this.AnaStokAdi.Name = "AnaStokAdi";
            // 
            // AnaStokToplami
            // 
            this.AnaStokToplami.HeaderText = "Ana Stok Toplamı";
            this.AnaStokToplami.Name = "AnaStokToplami";
            // 
            // ParcalamaToplami
            // 
            this.ParcalamaToplami.HeaderText = "Parçalama Toplamı";
            this.ParcalamaToplami.Name = "ParcalamaToplami";
            // 
            // ParcalamaMiktari
            // 
            this.ParcalamaMiktari.HeaderText = "Parçalama Miktarı";
            this.ParcalamaMiktari.Name = "ParcalamaMiktari";
            // 
            // FireKG
            // 
            this.FireKG.HeaderText = "Fire Kg";
            this.FireKG.Name = "FireKG";
            // 
            // FireYuzde
            // 
            this.FireYuzde.HeaderText = "Fire Yüzde(%)";
            this.FireYuzde.Name = "FireYuzde";
            // 
            // BelgeListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 500);
            this.Controls.Add(this.BelgeDataGridView);
            this.Name = "BelgeListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Belge Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.BelgeDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
