/*
 * A small settings window that shows the database host read from Config.txt and writes an edited
 * host back to that file. BelgeListesi reads the file again on every query, so a saved host is
 * used from its next query on, with no restart.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RensaRio
{
    public class Ayarlar : Form
    {
        private Label SunucuLbl;
        private TextBox SunucuTextBox;
        private Button KaydetBtn;

        public Ayarlar()
        {
            InitializeComponent();
            // The box starts with the stored host, so saving without an edit writes the same value
            // back.
            SunucuTextBox.Text = Form1.ConfigDosyasindanIpOku();
        }

        /// <summary>
        /// Writes the trimmed host back to Config.txt, which every database call reads. An empty
        /// box leaves the file as it was.
        /// </summary>
        private void KaydetBtn_Click(object sender, EventArgs e)
        {
            string sunucu = SunucuTextBox.Text.Trim();
            if (string.IsNullOrEmpty(sunucu))
            {
                MessageBox.Show("Lütfen tüm alanları doldurunuz...", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            File.WriteAllText(Path.Combine(Application.StartupPath, "Config.txt"), sunucu);
            MessageBox.Show("Ayarlar kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SunucuLbl = new System.Windows.Forms.Label();
            this.SunucuTextBox = new System.Windows.Forms.TextBox();
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SunucuLbl
            // 
            this.SunucuLbl.AutoSize = true;
            this.SunucuLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SunucuLbl.Location = new System.Drawing.Point(12, 15);
            this.SunucuLbl.Name = "SunucuLbl";
            this.SunucuLbl.Size = new System.Drawing.Size(260, 20);
            this.SunucuLbl.TabIndex = 0;
            this.SunucuLbl.Text = "Veritabanı Sunucusu (IP / Bilgisayar Adı):";
            // 
            // SunucuTextBox
            // 
            this.SunucuTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.SunucuTextBox.Location = new System.Drawing.Point(16, 45);
            this.SunucuTextBox.Name = "SunucuTextBox";
            this.SunucuTextBox.Size = new System.Drawing.Size(300, 27);
            this.SunucuTextBox.TabIndex = 1;
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.BackColor = System.Drawing.Color.LimeGreen;
            this.KaydetBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KaydetBtn.Location = new System.Drawing.Point(322, 38);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(120, 40);
            this.KaydetBtn.TabIndex = 2;
            this.KaydetBtn.Text = "Kaydet";
            this.KaydetBtn.UseVisualStyleBackColor = false;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
            // 
            // Ayarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 95);
            this.Controls.Add(this.KaydetBtn);
            this.Controls.Add(this.SunucuTextBox);
            this.Controls.Add(this.SunucuLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ayarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
