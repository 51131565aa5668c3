/*
 * Small dialog that asks for one whole number and passes it to the form in Boss. When Mode is 1,
 * the number goes to DFS_Processing as a search depth; any other Mode sends it to Game_Processing
 * as a puzzle dimension. FaceChange sets only the caption and the allowed range, so a caller must
 * set Mode and call FaceChange with the same value before showing the dialog.
 */
using System;
using System.Windows.Forms;

namespace Nazonazo
{
  public class ReqDimen : System.Windows.Forms.Form
  {
    private Label labelPermintaan;
    private NumericUpDown NilaiPermintaan;
    private Button buttOK;
    private Button buttBatal;

    //===================================================================
    #region Added Variables
    public NazonazoMainForm Boss;
    public Int32 Mode = 0;
    // 0 = dimensi permainan baru
    // 1 = kedalaman pencarian DFS
    #endregion
    //===================================================================

    public ReqDimen()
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
            this.labelPermintaan = new System.Windows.Forms.Label();
            this.NilaiPermintaan = new System.Windows.Forms.NumericUpDown();
            this.buttOK = new System.Windows.Forms.Button();
            this.buttBatal = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NilaiPermintaan)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPermintaan
            // 
            this.labelPermintaan.AutoSize = true;
            this.labelPermintaan.Location = new System.Drawing.Point(12, 15);
            this.labelPermintaan.Name = "labelPermintaan";
            this.labelPermintaan.TabIndex = 0;
            this.labelPermintaan.Text = "Dimensi puzzle:";
            // 
            // NilaiPermintaan
            // 
            this.NilaiPermintaan.Location = new System.Drawing.Point(140, 12);
            this.NilaiPermintaan.Name = "NilaiPermintaan";
            this.NilaiPermintaan.Size = new System.Drawing.Size(60, 20);
            this.NilaiPermintaan.TabIndex = 1;
            this.NilaiPermintaan.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // buttOK
            // 
            this.buttOK.Location = new System.Drawing.Point(44, 48);
            this.buttOK.Name = "buttOK";
            this.buttOK.Size = new System.Drawing.Size(75, 23);
            this.buttOK.TabIndex = 2;
            this.buttOK.Text = "OK";
            this.buttOK.UseVisualStyleBackColor = true;
            this.buttOK.Click += new System.EventHandler(this.buttOK_Click);
            // 
            // buttBatal
            // 
            this.buttBatal.Location = new System.Drawing.Point(125, 48);
            this.buttBatal.Name = "buttBatal";
            this.buttBatal.Size = new System.Drawing.Size(75, 23);
            this.buttBatal.TabIndex = 3;
            this.buttBatal.Text = "Batal";
            this.buttBatal.UseVisualStyleBackColor = true;
            this.buttBatal.Click += new System.EventHandler(this.buttBatal_Click);
            // 
            // ReqDimen
            // 
            this.AcceptButton = this.buttOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttBatal;
            this.ClientSize = new System.Drawing.Size(214, 84);
            this.Controls.Add(this.buttBatal);
            this.Controls.Add(this.buttOK);
            this.Controls.Add(this.NilaiPermintaan);
            this.Controls.Add(this.labelPermintaan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ReqDimen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nazonazo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReqDimen_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.NilaiPermintaan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    #region Custom Methods
    //*=================================================================
    // Mengganti tampilan sesuai permintaan
    public void FaceChange(Int32 mode)
    {
      if(mode == 1)
      {
        this.Text = "Depth First Search";
        labelPermintaan.Text = "Kedalaman pencarian:";
        // NumericUpDown clamps Value to a new Minimum or Maximum, so the default 5 stays valid in
        // both ranges: 1 to 100 for depth and 2 to 10 for dimension.
        NilaiPermintaan.Minimum = 1;
        NilaiPermintaan.Maximum = 100;
      }
      else
      {
        this.Text = "Permainan Baru";
        labelPermintaan.Text = "Dimensi puzzle:";
        NilaiPermintaan.Minimum = 2;
        NilaiPermintaan.Maximum = 10;
      }
    }
    //*=================================================================
    // Menutup permintaan dan mengembalikan form utama
    private void TutupPermintaan()
    {
      Hide();
      Boss.Enabled = true;
      Boss.Activate();
    }
    #endregion

    private void buttOK_Click(object sender, System.EventArgs e)
    {
      // The dialog is hidden and the main form is re-enabled before the value is handed over, so
      // processing runs with the main form active.
      TutupPermintaan();
      if(Mode == 1)
      {
        Boss.DFS_Processing((Int32)NilaiPermintaan.Value);
      }
      else
      {
        Boss.Game_Processing((Int32)NilaiPermintaan.Value);
      }
    }

    private void buttBatal_Click(object sender, System.EventArgs e)
    {
      TutupPermintaan();
    }

    private void ReqDimen_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Batal, the Escape key through CancelButton, and the close box all close the dialog without
      // calling either processing method.
      if(e.CloseReason == CloseReason.UserClosing)
      {
        e.Cancel = true;
        TutupPermintaan();
      }
    }
  }
}
