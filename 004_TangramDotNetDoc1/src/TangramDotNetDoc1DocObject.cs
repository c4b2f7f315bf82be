/*
 * Wraps a pointer to a native document and exposes a caption read from that document's memory, a
 * write-only slot for an external document object, and three parameterless document events (new,
 * open, close). Each event can be raised by a protected raise_ method or a public Fire_ method.
 * Both copy the delegate to a local before the null test, so a handler removed between the test
 * and the call cannot cause a null invocation. OnNewDocument and OnOpenDocument are empty virtual
 * hooks for subclasses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TangramDotNetDoc1
    {
    public class TangramDotNetDoc1DocObject : System.IDisposable
        {
        public unsafe TangramDotNetDoc1DocObject()
            {
            // With the pointer null, Caption returns an empty string until a caller assigns
            // m_pDoc.
            m_pDoc = null;
            }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
            {
            }

        public virtual void OnNewDocument()
            {
            }
        public virtual void OnOpenDocument()
            {
            }
        public unsafe COleDocument* m_pDoc;

        public object ExternalDocument
            {
            // Write-only; the value is kept in the protected m_pExternalDocObj field for
            // subclasses to use.
            set { this.m_pExternalDocObj = value; }
            }


        public string Caption
            {
            get
                {
                unsafe
                    {
                    if (m_pDoc == null)
                        return "";
                    else
                        {
                        // The address of byte 32 of s_ATLInternalThisClassFunc.ByteVal is passed
                        // to Module1.na, and the result is read as a null-terminated UTF-16 string
                        // and copied into a managed string.
                        return System.Runtime.InteropServices.Marshal.PtrToStringUni((System.IntPtr)Module1.na(&(m_pDoc->s_ATLInternalThisClassFunc.ByteVal[32])));
                        }
                    }
                }
            }
        // 1. EVENTS======================================================
        //---DOCUMENT EVENTS
        public delegate void NewDoc();
        public event NewDoc OnNewDoc;
        protected void raise_OnNewDoc()
            {
            NewDoc evnt = this.OnNewDoc;
            if (evnt != null)
                {
                evnt();
                }
            }

        /// <summary>
        /// Does the same as raise_OnNewDoc, but is public so code outside the class can raise the
        /// event.
        /// </summary>
        public void Fire_NewDoc()
            {
            NewDoc evnt = this.OnNewDoc;
            if (evnt != null)
                { evnt(); }
            }

        public delegate void CloseDoc();
        public event CloseDoc OnCloseDoc;
        protected void raise_OnCloseDoc()
            {
            CloseDoc evnt = this.OnCloseDoc;
            if (evnt != null)
                {
                evnt();
                }
            }

        public void Fire_CloseDoc()
            {
            CloseDoc evnt = this.OnCloseDoc;
            if (evnt != null)
                { evnt(); }
            }

        public delegate void OpenDoc();
        public event OpenDoc OnOpenDoc;
        protected void raise_OnOpenDoc()
            {
            OpenDoc evnt = this.OnOpenDoc;
            if (evnt != null)
                {
                evnt();
                }
            }

        public void Fire_OpenDoc()
            {
            OpenDoc evnt = this.OnOpenDoc;
            if (evnt != null)
                { evnt(); }
            }

        protected virtual void Dispose(bool disposing)
            {
            }

        protected object m_pExternalDocObj;

        #region IDisposable Members

        public void Dispose()
            {
            Dispose(true);
            GC.SuppressFinalize(this);
            }

        #endregion
        }
    }
