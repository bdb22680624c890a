/*
 * Holds the queue through which other threads hand calls to the main thread, plus a
 * case-insensitive registry of classes by name. CheckSynchronize runs only on the main thread. It
 * swaps SyncList out under ThreadLock, runs each entry outside the lock, and signals any thread
 * waiting on that entry.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>The unit class of Borland.Vcl.Classes: the queue of calls that threads hand to the main thread.</summary>
    [TUnitName("Borland.Vcl.Classes")]
    public sealed partial class Classes
    {
        /// <summary>
        /// Null when nothing is queued; CheckSynchronize takes the whole list and leaves null
        /// behind.
        /// </summary>
        internal static TList SyncList;
        internal static readonly object ThreadLock = new object();
        internal static readonly ManualResetEvent SyncEvent = new ManualResetEvent(false);
        /// <summary>
        /// Indexed 0 to 4 from lowest to highest.
        /// </summary>
        internal static readonly ThreadPriority[] Priorities =
        {
            ThreadPriority.Lowest, ThreadPriority.BelowNormal, ThreadPriority.Normal, ThreadPriority.AboveNormal, ThreadPriority.Highest
        };

        /// <summary>Called when a thread has queued a call for the main thread.</summary>
        public static TNotifyEvent WakeMainThread;

        static Classes()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
        }

        /// <summary>
        /// Keys ignore case, so registering TFoo and then tfoo keeps one entry, the later class.
        /// </summary>
        internal static readonly System.Collections.Generic.Dictionary<string, ClassReference> RegisteredClasses =
            new System.Collections.Generic.Dictionary<string, ClassReference>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Registers classes so that streamed components can be found by class name.</summary>
        public static void RegisterClasses(params ClassReference[] AClasses)
        {
            lock (RegisteredClasses)
                foreach (ClassReference AClass in AClasses)
                    RegisteredClasses[TObjectHelper.ClassName(AClass)] = AClass;
        }

        internal static void SignalSyncEvent()
        {
            SyncEvent.Set();
        }

        /// <summary>Runs on the main thread the calls that other threads queued; true when there were any.</summary>
        public static bool CheckSynchronize(int Timeout = 0)
        {
            // Any other thread gets an EThread carrying its managed thread ID.
            if (Thread.CurrentThread != Borland.Delphi.Units.System.MainThread())
                throw EThread.CreateFmt(EThread.ThreadErrorKind.Instance, Borland.Delphi.Units.System.LoadResString(typeof(RTLConsts), RTLConsts.SCheckSynchronizeError),
                    Thread.CurrentThread.ManagedThreadId);
            // A Timeout of 0 or less skips waiting; a positive one blocks up to that many
            // milliseconds or until SyncEvent is set.
            if (Timeout > 0)
                SyncEvent.WaitOne(Timeout);
            TList LocalSyncList;
            ExceptionDispatchInfo QueuedException = null;
            lock (ThreadLock)
            {
                // Reset before the swap, inside the lock: an entry queued after the swap sets the
                // event again, so its wake-up is not lost.
                SyncEvent.Reset();
                LocalSyncList = SyncList;
                SyncList = null;
            }
            if (LocalSyncList == null || LocalSyncList.Count == 0)
                return false;
            // Runs outside the lock, so other threads can queue new entries meanwhile; those wait
            // for the next call.
            for (int I = 0; I < LocalSyncList.Count; I++)
            {
                SyncEntry SyncProc = (SyncEntry)LocalSyncList[I];
                try
                {
                    SyncProc.SyncRec.FMethod();
                }
                catch (Exception E)
                {
                    // A synchronous entry's exception is stored in its record. Among queued
                    // entries only the first exception is kept, and later ones are dropped.
                    if (!SyncProc.Queued)
                        SyncProc.SyncRec.FSynchronizeException = E;
                    else if (QueuedException == null)
                        QueuedException = ExceptionDispatchInfo.Capture(E);
                }
                finally
                {
                    // Set even after an exception; it is null for entries that nobody waits on.
                    SyncProc.Signal?.Set();
                }
            }
            // Rethrown with its original stack, but only after every entry has run and been
            // signaled.
            QueuedException?.Throw();
            return true;
        }
    }
}
