namespace RensaRio
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PrintBarkodBtn = new System.Windows.Forms.Button();
            this.BelgeListesiBtn = new System.Windows.Forms.Button();
            this.BelgeTarihiLbl = new System.Windows.Forms.Label();
            this.BelgeTimePicker = new System.Windows.Forms.DateTimePicker();
            this.BelgeKoduLbl = new System.Windows.Forms.Label();
            this.BelgeKoduTextBox = new System.Windows.Forms.TextBox();
            this.FireYuzdeLbl = new System.Windows.Forms.Label();
            this.FireKgLbl = new System.Windows.Forms.Label();
            this.ParcalamaToplamiLbl = new System.Windows.Forms.Label();
            this.AnaStokToplamLbl = new System.Windows.Forms.Label();
            this.HesaplaBtn = new System.Windows.Forms.Button();
            this.AnaStokMiktar = new System.Windows.Forms.Label();
            this.AnaStokTextBox = new System.Windows.Forms.TextBox();
            this.StokDataGridView = new System.Windows.Forms.DataGridView();
            this.Sec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StokKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StokAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalamaDegeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalamaToplami = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParcalananMiktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kilogram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Yuzde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sil = new System.Windows.Forms.DataGridViewButtonColumn();
            this.AnaStokSecimLbl = new System.Windows.Forms.Label();
            this.SecimTextBox = new System.Windows.Forms.TextBox();
            this.StokListesiBtn = new System.Windows.Forms.Button();
            this.AyarlarBtn = new System.Windows.Forms.Button();
            this.TopluSil = new System.Windows.Forms.Button();
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.SecBtn = new System.Windows.Forms.Button();
            this.YenileBtn = new System.Windows.Forms.Button();
            this.PanelAltSol = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ParcalananMiktarLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.PanelAltZemin = new System.Windows.Forms.Panel();
            this.PanelAltSag = new System.Windows.Forms.Panel();
            this.ExcelExportBtn = new System.Windows.Forms.Button();
            this.PanelUstZemin = new System.Windows.Forms.Panel();
            this.PanelUstSol = new System.Windows.Forms.Panel();
            this.TarihSaatLabel = new System.Windows.Forms.Label();
            this.PanelUstSag = new System.Windows.Forms.Panel();
            this.YaziciLbl = new System.Windows.Forms.Label();
            this.YaziciCombo = new Guna.UI2.WinForms.Guna2ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.saatTimer = new System.Windows.Forms.Timer(this.components);
            this.SagTiklamaMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TasariMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.StokDataGridView)).BeginInit();
            this.PanelAltSol.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.PanelAltZemin.SuspendLayout();
            this.PanelAltSag.SuspendLayout();
            this.PanelUstZemin.SuspendLayout();
            this.PanelUstSol.SuspendLayout();
            this.PanelUstSag.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SagTiklamaMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // PrintBarkodBtn
            // 
            this.PrintBarkodBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PrintBarkodBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.PrintBarkodBtn.Location = new System.Drawing.Point(361, 8);
            this.PrintBarkodBtn.Name = "PrintBarkodBtn";
            this.PrintBarkodBtn.Size = new System.Drawing.Size(270, 149);
            this.PrintBarkodBtn.TabIndex = 45;
            this.PrintBarkodBtn.Text = "Yazdır";
            this.PrintBarkodBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PrintBarkodBtn.UseVisualStyleBackColor = false;
            this.PrintBarkodBtn.Click += new System.EventHandler(this.PrintBarkodBtn_Click);
            // 
            // BelgeListesiBtn
            // 
            this.BelgeListesiBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BelgeListesiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BelgeListesiBtn.Location = new System.Drawing.Point(619, 98);
            this.BelgeListesiBtn.Name = "BelgeListesiBtn";
            this.BelgeListesiBtn.Size = new System.Drawing.Size(153, 76);
            this.BelgeListesiBtn.TabIndex = 43;
            this.BelgeListesiBtn.Text = "Belge Listesi";
            this.BelgeListesiBtn.UseVisualStyleBackColor = false;
            this.BelgeListesiBtn.Click += new System.EventHandler(this.BelgeListesiBtn_Click);
            // 
            // BelgeTarihiLbl
            // 
            this.BelgeTarihiLbl.AutoSize = true;
            this.BelgeTarihiLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BelgeTarihiLbl.Location = new System.Drawing.Point(174, 15);
            this.BelgeTarihiLbl.Name = "BelgeTarihiLbl";
            this.BelgeTarihiLbl.Size = new System.Drawing.Size(109, 20);
            this.BelgeTarihiLbl.TabIndex = 42;
            this.BelgeTarihiLbl.Text = "Belge Tarihi :";
            // 
            // BelgeTimePicker
            // 
            this.BelgeTimePicker.Location = new System.Drawing.Point(289, 13);
            this.BelgeTimePicker.Name = "BelgeTimePicker";
            this.BelgeTimePicker.Size = new System.Drawing.Size(164, 22);
            this.BelgeTimePicker.TabIndex = 41;
            // 
            // BelgeKoduLbl
            // 
            this.BelgeKoduLbl.AutoSize = true;
            this.BelgeKoduLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BelgeKoduLbl.Location = new System.Drawing.Point(178, 57);
            this.BelgeKoduLbl.Name = "BelgeKoduLbl";
            this.BelgeKoduLbl.Size = new System.Drawing.Size(105, 20);
            this.BelgeKoduLbl.TabIndex = 40;
            this.BelgeKoduLbl.Text = "Belge Kodu :";
            // 
            // BelgeKoduTextBox
            // 
            this.BelgeKoduTextBox.BackColor = System.Drawing.Color.White;
            this.BelgeKoduTextBox.Location = new System.Drawing.Point(289, 45);
            this.BelgeKoduTextBox.Multiline = true;
            this.BelgeKoduTextBox.Name = "BelgeKoduTextBox";
            this.BelgeKoduTextBox.ReadOnly = true;
            this.BelgeKoduTextBox.Size = new System.Drawing.Size(164, 41);
            this.BelgeKoduTextBox.TabIndex = 39;
            // 
            // FireYuzdeLbl
            // 
            this.FireYuzdeLbl.AutoSize = true;
            this.FireYuzdeLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FireYuzdeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FireYuzdeLbl.Location = new System.Drawing.Point(591, 58);
            this.FireYuzdeLbl.Name = "FireYuzdeLbl";
            this.FireYuzdeLbl.Size = new System.Drawing.Size(145, 87);
            this.FireYuzdeLbl.TabIndex = 38;
            this.FireYuzdeLbl.Text = "0.000 %";
            this.FireYuzdeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FireKgLbl
            // 
            this.FireKgLbl.AutoSize = true;
            this.FireKgLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FireKgLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FireKgLbl.Location = new System.Drawing.Point(444, 58);
            this.FireKgLbl.Name = "FireKgLbl";
            this.FireKgLbl.Size = new System.Drawing.Size(141, 87);
            this.FireKgLbl.TabIndex = 37;
            this.FireKgLbl.Text = "0.000";
            this.FireKgLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ParcalamaToplamiLbl
            // 
            this.ParcalamaToplamiLbl.AutoSize = true;
            this.ParcalamaToplamiLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParcalamaToplamiLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ParcalamaToplamiLbl.Location = new System.Drawing.Point(150, 58);
            this.ParcalamaToplamiLbl.Name = "ParcalamaToplamiLbl";
            this.ParcalamaToplamiLbl.Size = new System.Drawing.Size(141, 87);
            this.ParcalamaToplamiLbl.TabIndex = 36;
            this.ParcalamaToplamiLbl.Text = "0.000";
            this.ParcalamaToplamiLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AnaStokToplamLbl
            // 
            this.AnaStokToplamLbl.AutoSize = true;
            this.AnaStokToplamLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnaStokToplamLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AnaStokToplamLbl.Location = new System.Drawing.Point(3, 58);
            this.AnaStokToplamLbl.Name = "AnaStokToplamLbl";
            this.AnaStokToplamLbl.Size = new System.Drawing.Size(141, 87);
            this.AnaStokToplamLbl.TabIndex = 35;
            this.AnaStokToplamLbl.Text = "0.000";
            this.AnaStokToplamLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HesaplaBtn
            // 
            this.HesaplaBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.HesaplaBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.HesaplaBtn.Location = new System.Drawing.Point(239, 12);
            this.HesaplaBtn.Name = "HesaplaBtn";
            this.HesaplaBtn.Size = new System.Drawing.Size(215, 110);
            this.HesaplaBtn.TabIndex = 34;
            this.HesaplaBtn.Text = "Hesapla";
            this.HesaplaBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HesaplaBtn.UseVisualStyleBackColor = false;
            this.HesaplaBtn.Click += new System.EventHandler(this.HesaplaBtn_Click);
            // 
            // AnaStokMiktar
            // 
            this.AnaStokMiktar.AutoSize = true;
            this.AnaStokMiktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AnaStokMiktar.Location = new System.Drawing.Point(38, 75);
            this.AnaStokMiktar.Name = "AnaStokMiktar";
            this.AnaStokMiktar.Size = new System.Drawing.Size(120, 18);
            this.AnaStokMiktar.TabIndex = 30;
            this.AnaStokMiktar.Text = "Ana Stok Miktarı:";
            // 
            // AnaStokTextBox
            // 
            this.AnaStokTextBox.Location = new System.Drawing.Point(164, 66);
            this.AnaStokTextBox.Multiline = true;
            this.AnaStokTextBox.Name = "AnaStokTextBox";
            this.AnaStokTextBox.Size = new System.Drawing.Size(178, 44);
            this.AnaStokTextBox.TabIndex = 29;
            this.AnaStokTextBox.TextChanged += new System.EventHandler(this.AnaStokTextBox_TextChanged);
            this.AnaStokTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AnaStokTextBox_KeyPress);
            // 
            // StokDataGridView
            // 
            this.StokDataGridView.AllowUserToAddRows = false;
            this.StokDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.StokDataGridView.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.StokDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.StokDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.StokDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sec,
            this.StokKodu,
            this.StokAdi,
            this.ParcalamaDegeri,
            this.ParcalamaToplami,
            this.ParcalananMiktar,
            this.Kilogram,
            this.Yuzde,
            this.Sil});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.StokDataGridView.ContextMenuStrip = this.SagTiklamaMenu;
            this.StokDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.StokDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StokDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.StokDataGridView.Location = new System.Drawing.Point(0, 0);
            this.StokDataGridView.Name = "StokDataGridView";
            this.StokDataGridView.RowHeadersVisible = false;
            this.StokDataGridView.RowHeadersWidth = 51;
            this.StokDataGridView.RowTemplate.Height = 24;
            this.StokDataGridView.Size = new System.Drawing.Size(1437, 406);
            this.StokDataGridView.TabIndex = 28;
            this.StokDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.StokDataGridView_CellContentClick);
            this.StokDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.StokDataGridView_CellEndEdit);
            this.StokDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.StokDataGridView_CellFormatting);
            this.StokDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.StokDataGridView_CellValueChanged);
            this.StokDataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.StokDataGridView_CurrentCellDirtyStateChanged);
            this.StokDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.StokDataGridView_RowsAdded);
            // 
            // Sec
            // 
            this.Sec.HeaderText = "Sec";
            this.Sec.MinimumWidth = 6;
            this.Sec.Name = "Sec";
            // 
            // StokKodu
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StokKodu.DefaultCellStyle = dataGridViewCellStyle3;
            this.StokKodu.HeaderText = "Stok Kodu";
            this.StokKodu.MinimumWidth = 6;
            this.StokKodu.Name = "StokKodu";
            // 
            // StokAdi
            // 
            this.StokAdi.HeaderText = "Stok Adı";
            this.StokAdi.MinimumWidth = 6;
            this.StokAdi.Name = "StokAdi";
            // 
            // ParcalamaDegeri
            // 
            this.ParcalamaDegeri.HeaderText = "Parçalama Değeri";
            this.ParcalamaDegeri.MinimumWidth = 6;
            this.ParcalamaDegeri.Name = "ParcalamaDegeri";
            // 
            // ParcalamaToplami
            // 
            this.ParcalamaToplami.HeaderText = "Parçalama Toplamı";
            this.ParcalamaToplami.MinimumWidth = 6;
            this.ParcalamaToplami.Name = "ParcalamaToplami";
            // 
            // ParcalananMiktar
            // 
            this.ParcalananMiktar.HeaderText = "Parçalanan Miktar";
            this.ParcalananMiktar.MinimumWidth = 6;
            this.ParcalananMiktar.Name = "ParcalananMiktar";
            // 
            // Kilogram
            // 
            this.Kilogram.HeaderText = "+- Kilogram";
            this.Kilogram.MinimumWidth = 6;
            this.Kilogram.Name = "Kilogram";
            // 
            // Yuzde
            // 
            this.Yuzde.HeaderText = "Yüzde(%) Değeri";
            this.Yuzde.MinimumWidth = 6;
            this.Yuzde.Name = "Yuzde";
            // 
            // Sil
            // 
            this.Sil.HeaderText = "Sil";
            this.Sil.MinimumWidth = 6;
            this.Sil.Name = "Sil";
            // 
            // AnaStokSecimLbl
            // 
            this.AnaStokSecimLbl.AutoSize = true;
            this.AnaStokSecimLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AnaStokSecimLbl.Location = new System.Drawing.Point(78, 25);
            this.AnaStokSecimLbl.Name = "AnaStokSecimLbl";
            this.AnaStokSecimLbl.Size = new System.Drawing.Size(81, 20);
            this.AnaStokSecimLbl.TabIndex = 27;
            this.AnaStokSecimLbl.Text = "Ana Stok:";
            // 
            // SecimTextBox
            // 
            this.SecimTextBox.Location = new System.Drawing.Point(164, 13);
            this.SecimTextBox.Multiline = true;
            this.SecimTextBox.Name = "SecimTextBox";
            this.SecimTextBox.Size = new System.Drawing.Size(178, 41);
            this.SecimTextBox.TabIndex = 26;
            this.SecimTextBox.Click += new System.EventHandler(this.SecimTextBox_Click);
            // 
            // StokListesiBtn
            // 
            this.StokListesiBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.StokListesiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.StokListesiBtn.Location = new System.Drawing.Point(468, 10);
            this.StokListesiBtn.Name = "StokListesiBtn";
            this.StokListesiBtn.Size = new System.Drawing.Size(307, 76);
            this.StokListesiBtn.TabIndex = 25;
            this.StokListesiBtn.Text = "Stok Listesi";
            this.StokListesiBtn.UseVisualStyleBackColor = false;
            this.StokListesiBtn.Click += new System.EventHandler(this.StokListesiBtn_Click);
            // 
            // AyarlarBtn
            // 
            this.AyarlarBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AyarlarBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AyarlarBtn.Location = new System.Drawing.Point(468, 101);
            this.AyarlarBtn.Name = "AyarlarBtn";
            this.AyarlarBtn.Size = new System.Drawing.Size(145, 76);
            this.AyarlarBtn.TabIndex = 46;
            this.AyarlarBtn.Text = "Ayarlar";
            this.AyarlarBtn.UseVisualStyleBackColor = false;
            this.AyarlarBtn.Click += new System.EventHandler(this.AyarlarBtn_Click);
            // 
            // TopluSil
            // 
            this.TopluSil.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TopluSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.TopluSil.Location = new System.Drawing.Point(307, 101);
            this.TopluSil.Name = "TopluSil";
            this.TopluSil.Size = new System.Drawing.Size(146, 70);
            this.TopluSil.TabIndex = 47;
            this.TopluSil.Text = "Sil";
            this.TopluSil.UseVisualStyleBackColor = false;
            this.TopluSil.Click += new System.EventHandler(this.TopluSil_Click);
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.KaydetBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KaydetBtn.Location = new System.Drawing.Point(8, 12);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(226, 110);
            this.KaydetBtn.TabIndex = 48;
            this.KaydetBtn.Text = "Kaydet";
            this.KaydetBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.KaydetBtn.UseVisualStyleBackColor = false;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
            // 
            // SecBtn
            // 
            this.SecBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SecBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SecBtn.Location = new System.Drawing.Point(3, 101);
            this.SecBtn.Name = "SecBtn";
            this.SecBtn.Size = new System.Drawing.Size(144, 70);
            this.SecBtn.TabIndex = 49;
            this.SecBtn.Text = "Tümünü Seç";
            this.SecBtn.UseVisualStyleBackColor = false;
            this.SecBtn.Click += new System.EventHandler(this.SecBtn_Click);
            // 
            // YenileBtn
            // 
            this.YenileBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.YenileBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.YenileBtn.Location = new System.Drawing.Point(155, 101);
            this.YenileBtn.Name = "YenileBtn";
            this.YenileBtn.Size = new System.Drawing.Size(146, 70);
            this.YenileBtn.TabIndex = 50;
            this.YenileBtn.Text = "Yenile";
            this.YenileBtn.UseVisualStyleBackColor = false;
            this.YenileBtn.Click += new System.EventHandler(this.YenileBtn_Click);
            // 
            // PanelAltSol
            // 
            this.PanelAltSol.BackColor = System.Drawing.Color.White;
            this.PanelAltSol.Controls.Add(this.tableLayoutPanel1);
            this.PanelAltSol.Location = new System.Drawing.Point(6, 6);
            this.PanelAltSol.Name = "PanelAltSol";
            this.PanelAltSol.Size = new System.Drawing.Size(739, 145);
            this.PanelAltSol.TabIndex = 51;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.FireYuzdeLbl, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.FireKgLbl, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ParcalananMiktarLbl, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ParcalamaToplamiLbl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.AnaStokToplamLbl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(739, 145);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // ParcalananMiktarLbl
            // 
            this.ParcalananMiktarLbl.AutoSize = true;
            this.ParcalananMiktarLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParcalananMiktarLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ParcalananMiktarLbl.Location = new System.Drawing.Point(297, 58);
            this.ParcalananMiktarLbl.Name = "ParcalananMiktarLbl";
            this.ParcalananMiktarLbl.Size = new System.Drawing.Size(141, 87);
            this.ParcalananMiktarLbl.TabIndex = 39;
            this.ParcalananMiktarLbl.Text = "0.000";
            this.ParcalananMiktarLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(591, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 58);
            this.label1.TabIndex = 40;
            this.label1.Text = "Fire Yüzde(%)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(444, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 58);
            this.label2.TabIndex = 41;
            this.label2.Text = "Fire Kg";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(297, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 58);
            this.label3.TabIndex = 42;
            this.label3.Text = "Parçalama Miktarı";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(150, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 58);
            this.label4.TabIndex = 43;
            this.label4.Text = "Parçalama Toplamı";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 58);
            this.label5.TabIndex = 44;
            this.label5.Text = "Ana Stok Toplamı";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PanelAltZemin
            // 
            this.PanelAltZemin.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PanelAltZemin.Controls.Add(this.PanelAltSag);
            this.PanelAltZemin.Controls.Add(this.PanelAltSol);
            this.PanelAltZemin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanelAltZemin.Location = new System.Drawing.Point(0, 586);
            this.PanelAltZemin.Name = "PanelAltZemin";
            this.PanelAltZemin.Size = new System.Drawing.Size(1437, 154);
            this.PanelAltZemin.TabIndex = 52;
            // 
            // PanelAltSag
            // 
            this.PanelAltSag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PanelAltSag.Controls.Add(this.ExcelExportBtn);
            this.PanelAltSag.Controls.Add(this.KaydetBtn);
            this.PanelAltSag.Controls.Add(this.HesaplaBtn);
            this.PanelAltSag.Location = new System.Drawing.Point(751, 6);
            this.PanelAltSag.Name = "PanelAltSag";
            this.PanelAltSag.Size = new System.Drawing.Size(683, 145);
            this.PanelAltSag.TabIndex = 52;
            // 
            // ExcelExportBtn
            // 
            this.ExcelExportBtn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ExcelExportBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ExcelExportBtn.Location = new System.Drawing.Point(459, 12);
            this.ExcelExportBtn.Name = "ExcelExportBtn";
            this.ExcelExportBtn.Size = new System.Drawing.Size(215, 110);
            this.ExcelExportBtn.TabIndex = 49;
            this.ExcelExportBtn.Text = "Excel'e Aktar";
            this.ExcelExportBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExcelExportBtn.UseVisualStyleBackColor = false;
            this.ExcelExportBtn.Click += new System.EventHandler(this.ExcelExportBtn_Click);
            // 
            // PanelUstZemin
            // 
            this.PanelUstZemin.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.PanelUstZemin.Controls.Add(this.PanelUstSol);
            this.PanelUstZemin.Controls.Add(this.PanelUstSag);
            this.PanelUstZemin.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelUstZemin.Location = new System.Drawing.Point(0, 0);
            this.PanelUstZemin.Name = "PanelUstZemin";
            this.PanelUstZemin.Size = new System.Drawing.Size(1437, 180);
            this.PanelUstZemin.TabIndex = 53;
            // 
            // PanelUstSol
            // 
            this.PanelUstSol.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PanelUstSol.Controls.Add(this.TarihSaatLabel);
            this.PanelUstSol.Controls.Add(this.StokListesiBtn);
            this.PanelUstSol.Controls.Add(this.BelgeListesiBtn);
            this.PanelUstSol.Controls.Add(this.BelgeTarihiLbl);
            this.PanelUstSol.Controls.Add(this.BelgeKoduTextBox);
            this.PanelUstSol.Controls.Add(this.BelgeKoduLbl);
            this.PanelUstSol.Controls.Add(this.TopluSil);
            this.PanelUstSol.Controls.Add(this.BelgeTimePicker);
            this.PanelUstSol.Controls.Add(this.SecBtn);
            this.PanelUstSol.Controls.Add(this.YenileBtn);
            this.PanelUstSol.Controls.Add(this.AyarlarBtn);
            this.PanelUstSol.Location = new System.Drawing.Point(3, 3);
            this.PanelUstSol.Name = "PanelUstSol";
            this.PanelUstSol.Size = new System.Drawing.Size(785, 174);
            this.PanelUstSol.TabIndex = 52;
            // 
            // TarihSaatLabel
            // 
            this.TarihSaatLabel.AutoSize = true;
            this.TarihSaatLabel.Location = new System.Drawing.Point(28, 38);
            this.TarihSaatLabel.Name = "TarihSaatLabel";
            this.TarihSaatLabel.Size = new System.Drawing.Size(38, 16);
            this.TarihSaatLabel.TabIndex = 51;
            this.TarihSaatLabel.Text = "00:00";
            // 
            // PanelUstSag
            // 
            this.PanelUstSag.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.PanelUstSag.Controls.Add(this.YaziciLbl);
            this.PanelUstSag.Controls.Add(this.YaziciCombo);
            this.PanelUstSag.Controls.Add(this.PrintBarkodBtn);
            this.PanelUstSag.Controls.Add(this.SecimTextBox);
            this.PanelUstSag.Controls.Add(this.AnaStokMiktar);
            this.PanelUstSag.Controls.Add(this.AnaStokSecimLbl);
            this.PanelUstSag.Controls.Add(this.AnaStokTextBox);
            this.PanelUstSag.Location = new System.Drawing.Point(794, 3);
            this.PanelUstSag.Name = "PanelUstSag";
            this.PanelUstSag.Size = new System.Drawing.Size(640, 171);
            this.PanelUstSag.TabIndex = 51;
            // 
            // YaziciLbl
            // 
            this.YaziciLbl.AutoSize = true;
            this.YaziciLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.YaziciLbl.Location = new System.Drawing.Point(99, 129);
            this.YaziciLbl.Name = "YaziciLbl";
            this.YaziciLbl.Size = new System.Drawing.Size(59, 20);
            this.YaziciLbl.TabIndex = 47;
            this.YaziciLbl.Text = "Yazıcı:";
            // 
            // YaziciCombo
            // 
            this.YaziciCombo.BackColor = System.Drawing.Color.Transparent;
            this.YaziciCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.YaziciCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YaziciCombo.FocusedColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.YaziciCombo.FocusedState.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(148)))), ((int)(((byte)(255)))));
            this.YaziciCombo.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.YaziciCombo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(88)))), ((int)(((byte)(112)))));
            this.YaziciCombo.ItemHeight = 30;
            this.YaziciCombo.Location = new System.Drawing.Point(164, 121);
            this.YaziciCombo.Name = "YaziciCombo";
            this.YaziciCombo.Size = new System.Drawing.Size(178, 36);
            this.YaziciCombo.TabIndex = 46;
            this.YaziciCombo.SelectedIndexChanged += new System.EventHandler(this.YaziciCombo_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Salmon;
            this.panel5.Controls.Add(this.StokDataGridView);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 180);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1437, 406);
            this.panel5.TabIndex = 54;
            // 
            // saatTimer
            // 
            this.saatTimer.Tick += new System.EventHandler(this.saatTimer_Tick);
            // 
            // SagTiklamaMenu
            // 
            this.SagTiklamaMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TasariMenuItem});
            this.SagTiklamaMenu.Name = "SagTiklamaMenu";
            this.SagTiklamaMenu.Size = new System.Drawing.Size(181, 28);
            // 
            // TasariMenuItem
            // 
            this.TasariMenuItem.Name = "TasariMenuItem";
            this.TasariMenuItem.Size = new System.Drawing.Size(180, 24);
            this.TasariMenuItem.Text = "Tasarıma Gönder";
            this.TasariMenuItem.Click += new System.EventHandler(this.TasariMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1437, 740);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.PanelUstZemin);
            this.Controls.Add(this.PanelAltZemin);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RensaRio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.Resize += new System.EventHandler(this.Responsive);
            ((System.ComponentModel.ISupportInitialize)(this.StokDataGridView)).EndInit();
            this.PanelAltSol.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.PanelAltZemin.ResumeLayout(false);
            this.PanelAltSag.ResumeLayout(false);
            this.PanelUstZemin.ResumeLayout(false);
            this.PanelUstSol.ResumeLayout(false);
            this.PanelUstSol.PerformLayout();
            this.PanelUstSag.ResumeLayout(false);
            this.PanelUstSag.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.SagTiklamaMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button PrintBarkodBtn;
        private System.Windows.Forms.Button BelgeListesiBtn;
        private System.Windows.Forms.Label BelgeTarihiLbl;
        private System.Windows.Forms.DateTimePicker BelgeTimePicker;
        private System.Windows.Forms.Label BelgeKoduLbl;
        private System.Windows.Forms.TextBox BelgeKoduTextBox;
        private System.Windows.Forms.Label FireYuzdeLbl;
        private System.Windows.Forms.Label FireKgLbl;
        private System.Windows.Forms.Label ParcalamaToplamiLbl;
        private System.Windows.Forms.Label AnaStokToplamLbl;
        private System.Windows.Forms.Button HesaplaBtn;
        private System.Windows.Forms.Label AnaStokMiktar;
        private System.Windows.Forms.TextBox AnaStokTextBox;
        private System.Windows.Forms.DataGridView StokDataGridView;
        private System.Windows.Forms.Label AnaStokSecimLbl;
        private System.Windows.Forms.TextBox SecimTextBox;
        private System.Windows.Forms.Button StokListesiBtn;
        private System.Windows.Forms.Button AyarlarBtn;
        private System.Windows.Forms.Button TopluSil;
        private System.Windows.Forms.Button KaydetBtn;
        private System.Windows.Forms.Button SecBtn;
        private System.Windows.Forms.Button YenileBtn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sec;
        private System.Windows.Forms.DataGridViewTextBoxColumn StokKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn StokAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParcalamaDegeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParcalamaToplami;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParcalananMiktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kilogram;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yuzde;
        private System.Windows.Forms.DataGridViewButtonColumn Sil;
        private System.Windows.Forms.Panel PanelAltSol;
        private System.Windows.Forms.Label ParcalananMiktarLbl;
        private System.Windows.Forms.Panel PanelAltZemin;
        private System.Windows.Forms.Panel PanelAltSag;
        private System.Windows.Forms.Panel PanelUstZemin;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel PanelUstSol;
        private System.Windows.Forms.Panel PanelUstSag;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label YaziciLbl;
        private Guna.UI2.WinForms.Guna2ComboBox YaziciCombo;
        private System.Windows.Forms.Timer saatTimer;
        private System.Windows.Forms.Label TarihSaatLabel;
        private System.Windows.Forms.Button ExcelExportBtn;
        private System.Windows.Forms.ContextMenuStrip SagTiklamaMenu;
        private System.Windows.Forms.ToolStripMenuItem TasariMenuItem;
    }
}
