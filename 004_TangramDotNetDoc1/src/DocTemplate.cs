using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TangramDotNetDoc1
    {
    public class DocTemplate : IDisposable
        {
        public DocTemplate()
            {
            }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            }
        protected virtual void Dispose(bool disposing)
            {
            }
        #region IDisposable Members

        public void Dispose()
            {
            // Overrides of Dispose(bool) receive true here; SuppressFinalize skips finalization if
            // a derived type adds a finalizer.
            Dispose(true);
            GC.SuppressFinalize(this);
            }

        #endregion
        }
    }
