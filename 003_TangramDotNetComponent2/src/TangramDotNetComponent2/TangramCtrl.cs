/*
 * A WinForms user control showing one date picker on a fixed background color. If building the
 * layout throws, the constructor disposes the partly built control before the exception
 * propagates. Dispose releases the component container, when present, before base cleanup.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TangramDotNetComponent2
{
    public class TangramCtrl : UserControl
    {
        DateTimePicker dateTimePicker1;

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
                // Reached only when InitializeComponent threw, so partly created children get
                // released.
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        void DisposeComponents()
        {
            Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        private Container components = null;
        void InitializeComponent()
        {
            this.dateTimePicker1 = new DateTimePicker();
            this.SuspendLayout();
            this.dateTimePicker1.Location = new Point(11, 17);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(124, 21);
            this.dateTimePicker1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6.0F, 12.0F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 128, 0);
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "TangramCtrl";
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    // Sits in finally so base cleanup still runs if disposing the container
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
