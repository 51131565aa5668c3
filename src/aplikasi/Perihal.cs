/*
 * About dialog showing the program name, a short description and an OK button. Closing it, by OK
 * or by the close box, hides it and hands focus back to the form in Boss.
 */
using System;
using System.Windows.Forms;

namespace Nazonazo
{
  public class Perihal : System.Windows.Forms.Form
  {
    private Label labelNama;
    private Label labelKeterangan;
    private Button buttOK;

    //===================================================================
    #region Added Variables
    public NazonazoMainForm Boss;
    #endregion
    //===================================================================

    public Perihal()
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
            this.labelNama = new System.Windows.Forms.Label();
            this.labelKeterangan = new System.Windows.Forms.Label();
            this.buttOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNama
            // 
            this.labelNama.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNama.Location = new System.Drawing.Point(12, 12);
            this.labelNama.Name = "labelNama";
            this.labelNama.Size = new System.Drawing.Size(296, 36);
            this.labelNama.TabIndex = 0;
            this.labelNama.Text = "Nazonazo";
            this.labelNama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelKeterangan
            // 
            this.labelKeterangan.Location = new System.Drawing.Point(12, 56);
            this.labelKeterangan.Name = "labelKeterangan";
            this.labelKeterangan.Size = new System.Drawing.Size(296, 60);
            this.labelKeterangan.TabIndex = 1;
            this.labelKeterangan.Text = "Permainan dan pencari solusi puzzle ubin geser 2x2 sampai 10x10 dengan metode Breadth First Search dan Depth First Search.";
            this.labelKeterangan.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttOK
            // 
            this.buttOK.Location = new System.Drawing.Point(122, 124);
            this.buttOK.Name = "buttOK";
            this.buttOK.Size = new System.Drawing.Size(75, 23);
            this.buttOK.TabIndex = 2;
            this.buttOK.Text = "OK";
            this.buttOK.UseVisualStyleBackColor = true;
            this.buttOK.Click += new System.EventHandler(this.buttOK_Click);
            // 
            // Perihal
            // 
            this.AcceptButton = this.buttOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(320, 160);
            this.Controls.Add(this.buttOK);
            this.Controls.Add(this.labelKeterangan);
            this.Controls.Add(this.labelNama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Perihal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Perihal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Perihal_FormClosing);
            this.ResumeLayout(false);

    }
    #endregion

    private void buttOK_Click(object sender, System.EventArgs e)
    {
      // Close raises FormClosing with reason UserClosing, so OK takes the same hide-and-restore
      // path as the close box.
      Close();
    }

    private void Perihal_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Form hanya disembunyikan dan form utama dikembalikan
      if(e.CloseReason == CloseReason.UserClosing)
      {
        e.Cancel = true;
        Hide();
        // Boss must be assigned before the user can close this form, because it is dereferenced
        // here.
        Boss.Enabled = true;
        Boss.Activate();
      }
    }
  }
}
