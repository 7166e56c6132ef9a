using System;

namespace GalriVia
{
    /// <summary>
    /// Checks of results the code relies on: the expression is always evaluated (it may carry
    /// the work itself, e.g. a parameter write), and a false result throws.
    /// </summary>
    public static class _c237_
    {
        public static void Verify(bool condition)
        {
            if (!condition)
                throw new InvalidOperationException("Verification failed");
        }
    }
}
