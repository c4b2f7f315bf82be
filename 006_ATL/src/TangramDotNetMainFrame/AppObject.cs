/*
 * Holds an external application object and raises three parameterless events (start-up, open,
 * close) on request. Each public Fire_ method forwards to a protected raise_ method, which invokes
 * the event only if a handler is attached. OnCreate copies a COleDocument pointer from
 * Module1.g_pTangramImpl into m_pDoc, so that pointer must refer to live memory when it is called.
 * InitInstance and OnClose are empty virtual hooks for subclasses.
 */
using System.ComponentModel;
using ATL;
using System.Runtime;

namespace TangramDotNetMainFrame
{
    public class AppObject : Component
    {
        public object m_pExternalApplication;

        public delegate void StartUp();
        public event StartUp OnStartUp;
        public delegate void AppClose();
        public event AppClose OnAppClose;
        public delegate void AppOpen();
        public event AppOpen OnAppOpen;

        public virtual void InitInstance()
        { }
        public virtual void OnClose()
        { }
        public virtual unsafe void OnCreate()
        {
            this.m_pDoc = Module1.g_pTangramImpl->_xObj.m_pDoc;
        }
        unsafe public COleDocument* m_pDoc;
        public AppObject()
        {
            // If construction fails, the partly built component is disposed before the exception
            // is rethrown to the caller.
            try
            {
                m_pExternalApplication = null;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        public object ExternalApplication
        {
            get
            {
                return m_pExternalApplication;
            }
            set
            {
                m_pExternalApplication = value;
            }
        }

        protected void raise_OnStartUp()
        {
            // Without this check, firing with no subscribers would throw NullReferenceException.
            if (OnStartUp != null)
                OnStartUp();
        }

        public void Fire_OnStartUp()
        {
            this.raise_OnStartUp();
        }
        
        protected void raise_OnAppClose()
        {
            if (OnAppClose != null)
                OnAppClose();
        }

        public void Fire_OnAppClose()
        {
            this.raise_OnAppClose();
        }
        
        protected void raise_OnAppOpen()
        {
            if (OnAppOpen != null)
                OnAppOpen();
        }
        
        public void Fire_OnAppOpen()
        {
            this.raise_OnAppOpen();
        }

        /// <summary>
        /// The disposing flag is passed straight to the base class; the base call sits in finally
        /// so it runs even if cleanup in the try block throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
