// AppObject.cs: implementation of the AppObject class.
//

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TangramDotNetMainFrame1
{
	/// <summary>
	/// Holds an external application object and a native document pointer, and exposes three
	/// parameterless events that hosting code raises through the public Fire_ methods.
	/// </summary>
	public class AppObject : System.ComponentModel.Component
	{
        public delegate void StartUp();
        public delegate void AppClose();
        public delegate void AppOpen();

        public object m_pExternalApplication;
        /// <summary>
        /// Stays null until OnCreate copies it from Module1.g_pTangramImpl.
        /// </summary>
        public unsafe COleDocument* m_pDoc;
        private StartUp startUpHandler;
        private AppClose appCloseHandler;
        private AppOpen appOpenHandler;

        public AppObject()
		{
            this.m_pExternalApplication = null;
		}

        public object ExternalApplication
        {
            get
            {
                return this.m_pExternalApplication;
            }
            set
            {
                this.m_pExternalApplication = value;
            }
        }

        /// <summary>
        /// Empty virtual hooks; subclasses override them, and the base versions do nothing.
        /// </summary>
        public virtual void InitInstance()
        {
        }

        public virtual void OnClose()
        {
        }

        /// <summary>
        /// Dereferences Module1.g_pTangramImpl, so that pointer must refer to a live object when
        /// this runs; overrides should call base to keep m_pDoc set.
        /// </summary>
        public virtual unsafe void OnCreate()
        {
            this.m_pDoc = Module1.g_pTangramImpl->m_pDocument;
        }

        public event StartUp OnStartUp
        {
            // Synchronized locks the instance, so concurrent add and remove calls cannot lose a
            // handler while combining; Combine on a null field just returns the new delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.startUpHandler = (StartUp) Delegate.Combine(this.startUpHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.startUpHandler = (StartUp) Delegate.Remove(this.startUpHandler, value);
            }
        }

        protected void raise_OnStartUp()
        {
            // Copying the field to a local first keeps a concurrent remove from nulling it between
            // the check and the call.
            StartUp handler = this.startUpHandler;
            if (handler != null)
            {
                // Handlers run in subscription order, and an exception from one skips the rest.
                handler();
            }
        }

        /// <summary>
        /// Public wrapper so code outside the class hierarchy can raise the protected event.
        /// </summary>
        public void Fire_OnStartUp()
        {
            this.raise_OnStartUp();
        }

        /// <summary>
        /// Same locking and raise pattern as OnStartUp, with its own handler field.
        /// </summary>
        public event AppClose OnAppClose
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.appCloseHandler = (AppClose) Delegate.Combine(this.appCloseHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.appCloseHandler = (AppClose) Delegate.Remove(this.appCloseHandler, value);
            }
        }

    protected void raise_OnAppClose() 
    {
        AppClose handler = this.appCloseHandler;
        if (handler != null)
        {
            handler();
        }
    }

    public void Fire_OnAppClose()
    {
        this.raise_OnAppClose();
    }

    public event AppOpen OnAppOpen
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add {
            this.appOpenHandler = (AppOpen) Delegate.Combine(this.appOpenHandler, value);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove {
            this.appOpenHandler = (AppOpen) Delegate.Remove(this.appOpenHandler, value);
        }
    }

    protected void raise_OnAppOpen()
    {
        AppOpen handler = this.appOpenHandler;
        if (handler != null)
        {
            handler();
        }
    }

    public void Fire_OnAppOpen()
    {
        this.raise_OnAppOpen();
    }

    /// <summary>
    /// Adds nothing beyond the base Component disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }
	}
}
