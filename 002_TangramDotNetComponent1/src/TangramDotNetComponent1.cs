/*
 * Defines a Windows Forms user control that shows one button on a light cyan background, a
 * disposable base class whose cleanup hook does nothing, and two classes that only hold raw
 * pointers.
 */
namespace TangramDotNetComponent1
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class ManagedResource : IDisposable
    {
        public ManagedResource()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            // Subclasses override Dispose(bool) to release resources, and the finalizer is then
            // suppressed because cleanup has already run.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public class TangramCtrl : UserControl
    {
        private Button button1;
        private System.ComponentModel.Container components;

        public TangramCtrl()
        {
            // The flag stays false if InitializeComponent throws, so the finally block disposes
            // the partly built control before the exception propagates.
            bool initialized = false;
            try
            {
                this.InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComponents()
        {
            System.ComponentModel.Container container = this.components;
            if (container != null)
            {
                container.Dispose();
            }
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.SuspendLayout();
            this.button1.Location = new Point(7, 12);
            this.button1.Name = "button1";
            this.button1.Size = new Size(76, 34);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(128, 255, 255);
            this.Controls.Add(this.button1);
            this.Name = "TangramCtrl";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The container is released first, and base.Dispose(true) runs even if that throws; the
        /// return keeps base.Dispose(false) from also running.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeComponents();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }

    public class CDotNetViewObj1
    {
        /// <summary>
        /// Nothing in these classes frees the memory these pointers refer to.
        /// </summary>
        public unsafe CTestFormView11* m_pMfcWnd;
        public unsafe void* m_pTangramObj;
    }

    public class CDotNetViewObj2
    {
        public unsafe CTestFormView12* m_pMfcWnd;
        public unsafe void* m_pTangramObj;
    }
}
