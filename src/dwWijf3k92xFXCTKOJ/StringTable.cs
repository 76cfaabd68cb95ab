using System;

namespace dwWijf3k92xFXCTKOJ
{
    /// <summary>
    /// The table of strings that the original build hides from a reader. By the owner's rule it
    /// decodes none of them: it exists so that Form1 and HardwareIdentity build, and every call
    /// fails naming the string it was asked for.
    /// </summary>
    internal static class StringTable
    {
        internal static string f0GORFcAVK(int n)
        {
            throw new NotSupportedException("Hidden string " + n + " is not available in this build.");
        }
    }
}
