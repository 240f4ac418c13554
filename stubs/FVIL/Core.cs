// Stand-in for the vendor vision library FVIL (the real one and its capture board can't be had):
// library start-up, its exception and its time counter, written from the sample form's calls.
using System;
using System.Diagnostics;

namespace FVIL
{
    public static class _SetUp
    {
        /// <summary>The stand-in has no native parts to load, so there is nothing to set up.</summary>
        public static void InitVisionLibrary()
        {
        }
    }

    /// <summary>Thrown by every failing library call, with its error code and the failing member's name.</summary>
    public class CFviException : Exception
    {
        internal const int ErrParameter = 1;     // a null, unallocated or out-of-range argument
        internal const int ErrNotOpen = 2;       // the board is not open
        internal const int ErrFile = 3;          // a settings file that can't be read
        internal const int ErrNoMemoryLock = 4;  // a grab with no locked buffer
        internal const int ErrUnsupported = 12;  // an image object the chosen file format can't hold

        internal CFviException(int errorCode, string function)
            : base("FVIL error " + errorCode + " in " + function)
        {
            ErrorCode = errorCode;
            Function = function;
        }

        public int ErrorCode { get; private set; }
        public string Function { get; private set; }
    }

    public class CFviTimeCounter
    {
        private readonly Stopwatch m_watch = new Stopwatch();

        public void Start()
        {
            m_watch.Restart();
        }

        /// <summary>Returns the milliseconds since Start.</summary>
        public double Stop()
        {
            m_watch.Stop();
            return m_watch.Elapsed.TotalMilliseconds;
        }
    }

    public enum PixelMode { Standard }
}
