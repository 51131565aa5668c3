/*
 * Tool window listing solution steps in a ListBox that fills the form; ListLangkah is public so
 * other classes can fill it.
 */
using System;
using System.Windows.Forms;

namespace Nazonazo
{
  public class LangkahSolusi : System.Windows.Forms.Form
  {
    public  ListBox ListLangkah;

    public LangkahSolusi()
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
            this.ListLangkah = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ListLangkah
            // 
            this.ListLangkah.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListLangkah.Name = "ListLangkah";
            this.ListLangkah.TabIndex = 0;
            // 
            // LangkahSolusi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 320);
            this.Controls.Add(this.ListLangkah);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "LangkahSolusi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Daftar Langkah";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LangkahSolusi_FormClosing);
            this.ResumeLayout(false);

    }
    #endregion

    private void LangkahSolusi_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Form hanya disembunyikan, form utama memakainya lagi
      if(e.CloseReason == CloseReason.UserClosing)
      {
        // Only closes started by the user are cancelled; closes from application exit go through,
        // so hiding never blocks shutdown.
        e.Cancel = true;
        Hide();
      }
    }
  }
}
