/*
 * A Windows Forms user control with two buttons on an orange background, built in code, which
 * disposes its component container when disposed.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace TangramDotNetDoc3
{
	public class TangramCtrl : UserControl
	{
		private Button button1;
		private Button button2;
		private IContainer components;

		public TangramCtrl()
		{
			bool initialized = false;
			try
			{
				InitializeComponent();
				initialized = true;
			}
			finally
			{
				// If InitializeComponent throws, the half-built control is disposed before the
				// exception propagates.
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			IContainer container = components;
			if (container != null)
			{
				container.Dispose();
			}
		}



		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.button2 = new Button();
			this.SuspendLayout();
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(14, 14);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(57, 24);
			this.button1.TabIndex = 0;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			//
			// button2
			//
			this.button2.Location = new System.Drawing.Point(14, 44);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(57, 24);
			this.button2.TabIndex = 0;
			this.button2.Text = "button1";
			this.button2.UseVisualStyleBackColor = true;
			//
			// TangramCtrl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Name = "TangramCtrl";
			this.ResumeLayout(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The finally block ensures the base control is disposed even if disposing the
				// container throws.
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
