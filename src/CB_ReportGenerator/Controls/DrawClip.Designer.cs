using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CB_ReportGenerator.Controls
{
  public partial class DrawClip : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.imgPage = new DrawSelection();
      this.SuspendLayout();
      // 
      // imgPage
      // 
      this.imgPage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.imgPage.Location = new System.Drawing.Point( 0, 0 );
      this.imgPage.Name = "imgPage";
      this.imgPage.Size = new System.Drawing.Size( 550, 300 );
      this.imgPage.TabIndex = 0;
      // 
      // DrawClip
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add( this.imgPage );
      this.Name = "DrawClip";
      this.Size = new System.Drawing.Size( 550, 300 );
      this.ResumeLayout(false);

    }

    #endregion

    private DrawSelection imgPage;
  }
}
