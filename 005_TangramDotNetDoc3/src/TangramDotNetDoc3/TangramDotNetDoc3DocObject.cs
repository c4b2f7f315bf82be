/*
 * Wraps a native document pointer and exposes its caption along with three parameterless events
 * for new, open and close. Handlers are added and removed under an instance lock and invoked
 * through public Fire_ methods or protected raise_ methods. The pointer starts null and must be
 * assigned by other code before Caption returns anything but an empty string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ATL;

namespace TangramDotNetDoc3
{
	public class TangramDotNetDoc3DocObject : IDisposable
	{

		public unsafe COleDocument* m_pDoc;
		private NewDoc newDocHandler;
		private CloseDoc closeDocHandler;
		private OpenDoc openDocHandler;
		/// <summary>
		/// Stored only by the write-only ExternalDocument setter; no code in this class reads it.
		/// </summary>
		protected object m_pExternalDocObj;
		public unsafe TangramDotNetDoc3DocObject()
		{
			m_pDoc = null;
		}

		private void Cleanup()
		{
		}

		public virtual void OnNewDocument()
		{
		}


		public virtual void OnOpenDocument()
		{
		}

		public object ExternalDocument
		{
			set
			{
				m_pExternalDocObj = value;
			}
		}
		public unsafe string Caption
		{
			get
			{
				COleDocument* doc = m_pDoc;
				if (doc == null)
					return "";
				// The address 32 bytes into the native document goes to a module routine, and the
				// pointer it returns is read as a null-terminated UTF-16 string.
				return Marshal.PtrToStringUni((IntPtr)Module1.na((q*)((byte*)doc + 32)));
			}
		}

		public event NewDoc OnNewDoc
		{
			// Synchronized locks the instance, so concurrent add and remove calls cannot lose
			// handlers while combining delegates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				newDocHandler = (NewDoc)Delegate.Combine(newDocHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				newDocHandler = (NewDoc)Delegate.Remove(newDocHandler, value);
			}
		}

		[SpecialName]
		protected void raise_OnNewDoc()
		{
			// Copying the field to a local keeps a concurrent removal from leaving a null handler
			// between the check and the call.
			NewDoc handler = newDocHandler;
			if (handler != null)
				handler();
		}

		/// <summary>
		/// Does the same thing as raise_OnNewDoc but can be called from outside the class, for
		/// example from native notification code.
		/// </summary>
		public void Fire_NewDoc()
		{
			NewDoc handler = newDocHandler;
			if (handler != null)
				handler();
		}
		public event CloseDoc OnCloseDoc
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				closeDocHandler = (CloseDoc)Delegate.Combine(closeDocHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				closeDocHandler = (CloseDoc)Delegate.Remove(closeDocHandler, value);
			}
		}

		[SpecialName]
		protected void raise_OnCloseDoc()
		{
			CloseDoc handler = closeDocHandler;
			if (handler != null)
				handler();
		}

		public void Fire_CloseDoc()
		{
			CloseDoc handler = closeDocHandler;
			if (handler != null)
				handler();
		}
		public event OpenDoc OnOpenDoc
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				openDocHandler = (OpenDoc)Delegate.Combine(openDocHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				openDocHandler = (OpenDoc)Delegate.Remove(openDocHandler, value);
			}
		}

		[SpecialName]
		protected void raise_OnOpenDoc()
		{
			OpenDoc handler = openDocHandler;
			if (handler != null)
				handler();
		}

		public void Fire_OpenDoc()
		{
			OpenDoc handler = openDocHandler;
			if (handler != null)
				handler();
		}

		/// <summary>
		/// Subclasses override this to release resources; the base version does nothing, even when
		/// m_pDoc is set.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		public delegate void CloseDoc();

		public delegate void NewDoc();

		public delegate void OpenDoc();
	}
}
