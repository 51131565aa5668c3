/*
 * Help window that shows fixed guide text in a read-only, scrollable text box. A close by the user
 * hides it instead of disposing it, so the same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace Nazonazo
{
  public class Pedoman : System.Windows.Forms.Form
  {
    private TextBox textPedoman;

    public Pedoman()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.textPedoman = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textPedoman
            // 
            this.textPedoman.BackColor = System.Drawing.Color.Beige;
            this.textPedoman.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textPedoman.Multiline = true;
            this.textPedoman.Name = "textPedoman";
            this.textPedoman.ReadOnly = true;
            this.textPedoman.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textPedoman.TabIndex = 0;
            this.textPedoman.TabStop = false;
            this.textPedoman.Text =
                "PEDOMAN NAZONAZO\r\n\r\n" +
                "1. Membentuk puzzle\r\n" +
                "Pilih dimensi puzzle (2 sampai 10) pada \"Dimensi puzzle\". Pada \"Puzzle Awal\" dan \"Puzzle Akhir\", " +
                "ubin berwarna merah pada deretan ubin adalah ubin yang terpilih; klik kotak kosong untuk menempatkannya. " +
                "Klik ubin lain pada deretan untuk memilihnya, dan klik ubin pada puzzle untuk mengembalikannya ke deretan. " +
                "Satu kotak dibiarkan kosong. \"Isi Terurut\" mengisi kotak kosong dengan ubin yang tersisa secara terurut, " +
                "\"Acak Puzzle\" secara acak, dan \"Bersihkan\" mengosongkan puzzle. \"Buat Baru\" (Ctrl+N) membentuk puzzle 5x5 yang baru.\r\n\r\n" +
                "2. Arsip\r\n" +
                "\"Simpan\" (Ctrl+S) menyimpan puzzle awal dan puzzle akhir ke arsip *.nzo, jika keduanya telah selesai dibentuk. " +
                "\"Buka\" (Ctrl+O) membuka kembali arsip tersebut.\r\n\r\n" +
                "3. Pencarian solusi\r\n" +
                "\"BFS\" (Ctrl+D) mencari langkah terpendek dari puzzle awal ke puzzle akhir dengan metode Breadth First Search. " +
                "\"DFS\" (Ctrl+B) meminta kedalaman pencarian, lalu mencari dengan metode Depth First Search. " +
                "Tekan \"Start\" untuk melihat animasi langkah-langkahnya pada puzzle awal, \"Pause\" dan \"Resume\" untuk menghentikan " +
                "sementara dan melanjutkannya, serta \"Stop\" untuk mengakhirinya. Pada DFS, panel berwarna merah menandakan langkah mundur (backtrack). " +
                "\"Tempo\" mengatur kecepatan animasi dan \"Daftar Langkah\" (F3) menampilkan daftar langkah.\r\n\r\n" +
                "4. Permainan\r\n" +
                "\"Permainan\" (Ctrl+G) meminta dimensi puzzle, lalu menampilkan bidang permainan yang telah diacak dan puzzle akhirnya. " +
                "Klik ubin di samping ubin kosong untuk menggesernya. Permainan selesai jika bidang permainan sama dengan puzzle akhir.\r\n\r\n" +
                "5. Lain-lain\r\n" +
                "\"Keluar\" (Ctrl+X) mengakhiri program. \"Perihal\" (F2) menampilkan keterangan program.";
            // 
            // Pedoman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 400);
            this.Controls.Add(this.textPedoman);
            this.Name = "Pedoman";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pedoman";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Pedoman_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    private void Pedoman_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Form hanya disembunyikan, form utama memakainya lagi
      if(e.CloseReason == CloseReason.UserClosing)
      {
        // Other close reasons, such as application exit, are not cancelled.
        e.Cancel = true;
        Hide();
      }
    }
  }
}
