// TangramCtrl.cs

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TangramDotNetMainFrame1
{
	/// <summary>
	/// A user control holding a single track bar, laid out by InitializeComponent from the
	/// constructor.
	/// </summary>
	public class TangramCtrl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TrackBar trackBar1;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public TangramCtrl()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();
		}
		
		/// <summary>
		/// BeginInit and SuspendLayout hold back updates so the settings take effect together at
		/// EndInit and ResumeLayout.
		/// </summary>
		private void InitializeComponent()
		{
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.trackBar1.BeginInit();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(15, 16);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(118, 45);
            this.trackBar1.TabIndex = 0;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.trackBar1);
            this.Name = "TangramCtrl";
            this.trackBar1.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing here assigns components, so it stays null and this branch is skipped.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}
}
