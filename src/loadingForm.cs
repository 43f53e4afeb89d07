/*
 * A small fixed window holding one progress bar, which callers move through SetProgress.
 */
using System.Windows.Forms;

namespace RensaRio
{
    public class loadingForm : Form
    {
        private ProgressBar YuklemeProgressBar;

        public loadingForm()
        {
            InitializeComponent();
        }

        public void SetProgress(int yuzde)
        {
            // A value outside the bar's default 0–100 range throws.
            YuklemeProgressBar.Value = yuzde;
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.YuklemeProgressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // YuklemeProgressBar
            // 
            this.YuklemeProgressBar.Location = new System.Drawing.Point(12, 12);
            this.YuklemeProgressBar.Name = "YuklemeProgressBar";
            this.YuklemeProgressBar.Size = new System.Drawing.Size(360, 30);
            this.YuklemeProgressBar.TabIndex = 0;
            // 
            // loadingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 54);
            this.Controls.Add(this.YuklemeProgressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "loadingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Yükleniyor...";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
