/*
 * A disposable class whose constructor, cleanup and dispose hook are all empty, so disposing it
 * releases nothing.
 */
using System;
using ATL;
using System.Runtime.CompilerServices;

namespace TangramDotNetDoc3
{
	public class DocTemplate : IDisposable
	{

		public DocTemplate()
		{
		}


		private void Cleanup()
		{
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			// Finalization is suppressed after the virtual overload runs with disposing set to
			// true.
			GC.SuppressFinalize(this);
		}
	}
}
