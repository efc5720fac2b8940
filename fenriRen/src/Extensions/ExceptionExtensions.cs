/*
 * Returns newException unchanged; baseException is neither read nor attached to it.
 */
using System;

namespace fenriRen.Extensions
{
    public static class ExceptionExtensions
    {
        public static Exception AddException(this Exception baseException, Exception newException)
        {
            return newException;
        }
    }
}
