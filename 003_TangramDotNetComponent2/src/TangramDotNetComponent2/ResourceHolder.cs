/*
 * Implements the dispose pattern with an empty virtual Dispose(bool) for subclasses to override.
 */
using System;
namespace TangramDotNetComponent2
{
    public class ResourceHolder : IDisposable
    {
        public ResourceHolder()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            // After cleanup, tells the garbage collector to skip finalizing this object.
            System.GC.SuppressFinalize(this);
        }

    }
}
