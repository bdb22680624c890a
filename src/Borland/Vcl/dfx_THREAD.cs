/*
 * Wraps a managed System.Threading.Thread so that a subclass only implements Execute, and adds
 * start-suspended creation, counted suspend and resume, a cooperative terminate flag, priority
 * mapping and a way to run calls on the main thread. The constructor calls Initialize, which
 * builds the thread around a ThreadStarter. ThreadStarter.ThreadProc runs Execute, stores any
 * escaping exception in FFatalException, then runs DoTerminate, sets FFinished, signals the sync
 * event and frees the object if FreeOnTerminate is set. Synchronize and Queue append SyncEntry
 * records to the shared SyncList under ThreadLock and wake the main thread; Synchronize blocks on
 * an event until it is set, while Queue returns at once. TWin32Thread changes start-up so the
 * native thread id is recorded before the constructor returns, and the nested *Class types are
 * metaclass objects with a shared instance each.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace Borland.Vcl
{
    /// <summary>
    /// Abstract worker-thread base: derive, override Execute, and poll Terminated inside it;
    /// lifetime ends through Dispose or Free, or automatically when FreeOnTerminate is set.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TThread : IDisposable
    {
        /// <summary>
        /// Created by Initialize and set to null by Dispose; every priority, suspend and wait
        /// member goes through it.
        /// </summary>
        internal System.Threading.Thread FHandle = null;
        /// <summary>
        /// Constructor argument kept for Initialize, which decides from it whether to start the
        /// managed thread at once.
        /// </summary>
        internal bool FCreateSuspended;
        /// <summary>
        /// Set once FHandle.Start has been called; Resume uses it to choose between Start and
        /// Resume, and Dispose only waits for started threads.
        /// </summary>
        internal bool FStarted;
        /// <summary>
        /// Nesting count: each Suspend adds one and each Resume removes one, and the thread only
        /// runs again at zero. Base Initialize sets it to 1 for a suspended creation so a single
        /// Resume starts the thread.
        /// </summary>
        internal int FSuspendCount;
        /// <summary>
        /// Only a request flag set by Terminate; ThreadProc skips Execute if it is already set when
        /// the thread begins, otherwise Execute must check it itself.
        /// </summary>
        internal bool FTerminated;
        internal bool FSuspended;
        /// <summary>
        /// Read once in ThreadProc's finally block, so changes made after that point have no
        /// effect.
        /// </summary>
        internal bool FFreeOnTerminate;
        /// <summary>
        /// Set after DoTerminate returns; Dispose skips its terminate-and-wait step once this is
        /// true.
        /// </summary>
        internal bool FFinished;
        /// <summary>
        /// Written by Execute through ReturnValue and handed back by WaitFor as an unsigned value.
        /// </summary>
        internal int FReturnValue;
        internal TNotifyEvent FOnTerminate;
        /// <summary>
        /// Record reused by every blocking Synchronize call made through this instance; its method
        /// and exception slots are overwritten each time.
        /// </summary>
        internal TSynchronizeRecord FSynchronize;
        /// <summary>
        /// Exception that escaped Execute, stored by ThreadProc instead of being rethrown on the
        /// worker thread.
        /// </summary>
        internal object FFatalException;

        /// <summary>
        /// Makes Dispose a no-op on the second and later calls.
        /// </summary>
        protected internal bool Disposed_ = false;


        /// <summary>
        /// Runs on the new thread inside ThreadStarter.ThreadProc, after the starter's Initialize
        /// hook; exceptions leaving it end up in FatalException.
        /// </summary>
        protected internal abstract void Execute();


        /// <summary>
        /// Turns a caught object into an EThread whose message is the SThreadError resource
        /// formatted with the exception's Message, or with ToString for non-exceptions; a null
        /// argument does nothing. The catch blocks in the priority, suspend and wait members route
        /// failures through here so callers always see EThread.
        /// </summary>
        internal void ThreadError(object O)
        {
            if (O != null)
            {
                string s;
                if (O is Exception) s = ((Exception)O).Message;
                else s = O.ToString();
                throw EThread.CreateFmt(EThread.ThreadErrorKind.Instance, Borland.Delphi.Units.System.LoadResString(typeof(Borland.Vcl.Units.RTLConsts), "Borland.Vcl.RTLConsts:SThreadError"), s);
            }
        }


        /// <summary>
        /// Copies the handler to a local before the null test so a concurrent clear between the
        /// test and the call cannot leave a null delegate to invoke.
        /// </summary>
        internal void CallOnTerminate()
        {
            TNotifyEvent handler = FOnTerminate;
            if (handler != null) handler(this);
        }


        /// <summary>
        /// Reads the managed priority and scans the Priorities table from tpLowest up to tpHighest;
        /// the first enum value whose entry equals it wins, so if several entries share a managed
        /// value the lowest of them is returned. tpNormal is returned when nothing in that range
        /// matches. Errors, for instance after Dispose has cleared FHandle, are rethrown as
        /// EThread.
        /// </summary>
        internal TThreadPriority GetPriority()
        {
            TThreadPriority result = default(TThreadPriority);
            try
            {
                System.Threading.ThreadPriority P = FHandle.Priority;
                result = TThreadPriority.tpNormal;
                TThreadPriority I = TThreadPriority.tpLowest;
                do
                {
                    // The table is indexed by the enum's ordinal.
                    if (Borland.Vcl.Units.Classes.Priorities[(int)I] == P)
                    {
                        result = I;
                        break;
                    }
                    I = (TThreadPriority)((int)I + 1);
                } while (I <= TThreadPriority.tpHighest);
            }
            catch (Exception E) { Borland.Delphi.Units.System.CurrentException = E; ThreadError(E); Borland.Delphi.Units.System.CurrentException = null; }
            return result;
        }


        /// <summary>
        /// Maps the enum through the same Priorities table; if several values share one managed
        /// priority, reading Priority back can report a different value than was set.
        /// </summary>
        internal void SetPriority(TThreadPriority Value)
        {
            try
            {
                FHandle.Priority = Borland.Vcl.Units.Classes.Priorities[(int)Value];
            }
            catch (Exception E) { Borland.Delphi.Units.System.CurrentException = E; ThreadError(E); Borland.Delphi.Units.System.CurrentException = null; }
        }


        /// <summary>
        /// Acts only on a change of the flag, and each assignment is a single Suspend or Resume;
        /// after two nested Suspend calls, assigning false lowers the count to 1 and the thread
        /// stays suspended.
        /// </summary>
        internal void SetSuspended(bool Value)
        {
            if (Value != FSuspended)
                if (Value) Suspend();
                else Resume();
        }


        /// <summary>
        /// Hands a record to the main thread. Called on the main thread it runs the method
        /// directly, even for queued calls. Otherwise a blocking call gets a ManualResetEvent and a
        /// queued call a null Signal, which is how RemoveQueuedEvents tells them apart. The entry
        /// is added to SyncList under ThreadLock, SignalSyncEvent and the optional WakeMainThread
        /// hook prod the main thread, and a blocking caller then waits for the event. After a
        /// blocking call, an exception stored in the record is rethrown on the calling thread.
        /// </summary>
        [TMethod(TMethodImplementationFlags.Final)]
        internal static void Synchronize(ThreadClass Self, TSynchronizeRecord ASyncRec, [DefaultParameterValue(false)] bool QueueEvent)
        {
            SyncEntry SyncProc = default(SyncEntry);
            if (object.Equals(System.Threading.Thread.CurrentThread, Borland.Delphi.Units.System.MainThread()))
            {
                ASyncRec.FMethod();
                return;
            }
            if (!QueueEvent) SyncProc.Signal = new System.Threading.ManualResetEvent(false);
            else SyncProc.Signal = null;
            try
            {
                lock (Borland.Vcl.Units.Classes.ThreadLock)
                {
                    SyncProc.Queued = QueueEvent;
                    // The list is created on first use.
                    if (Borland.Vcl.Units.Classes.SyncList == null) Borland.Vcl.Units.Classes.SyncList = new TList();
                    SyncProc.SyncRec = ASyncRec;
                    lock (Borland.Vcl.Units.Classes.SyncList) { Borland.Vcl.Units.Classes.SyncList.Add(SyncProc); }
                    Borland.Vcl.Units.Classes.SignalSyncEvent();
                    // The hook receives the owning thread, which is null for entries queued
                    // through the static Queue without a thread.
                    if (Borland.Vcl.Units.Classes.WakeMainThread != null) Borland.Vcl.Units.Classes.WakeMainThread(SyncProc.SyncRec.FThread);
                    if (!QueueEvent)
                    {
                        // ThreadLock is released for the wait and re-entered in finally so the
                        // surrounding lock statement still exits a monitor it holds; other threads
                        // can add or remove entries meanwhile.
                        System.Threading.Monitor.Exit(Borland.Vcl.Units.Classes.ThreadLock);
                        try { SyncProc.Signal.WaitOne(); }
                        finally { System.Threading.Monitor.Enter(Borland.Vcl.Units.Classes.ThreadLock); }
                    }
                }
            }
            finally { if (!QueueEvent) SyncProc.Signal.Close(); }
            // Only blocking calls report exceptions; a queued call has no waiter to rethrow to.
            if (!QueueEvent && ASyncRec.FSynchronizeException != null)
                throw (Exception)ASyncRec.FSynchronizeException;
        }


        /// <summary>
        /// Builds the managed thread around a new ThreadStarter. Without suspension the thread
        /// starts here, inside the base constructor, so Execute can begin before a derived
        /// constructor body has finished. With suspension the thread is left unstarted and the
        /// count set to 1, so the first Resume calls Start.
        /// </summary>
        protected internal virtual void Initialize()
        {
            FHandle = new System.Threading.Thread(new System.Threading.ThreadStart(new ThreadStarter(this).ThreadProc));
            if (!FCreateSuspended)
            {
                FStarted = true;
                FHandle.Start();
            }
            else FSuspendCount = 1;
        }


        /// <summary>
        /// Called on the worker thread by ThreadProc after Execute; OnTerminate runs through
        /// blocking Synchronize, so the worker waits until it is done.
        /// </summary>
        protected internal virtual void DoTerminate()
        {
            if (FOnTerminate != null) this.Synchronize(new TThreadMethod(CallOnTerminate));
        }


        /// <summary>
        /// Builds a fresh local record rather than using FSynchronize, so each queued entry carries
        /// its own method; the call does not wait.
        /// </summary>
        protected internal void Queue(TThreadMethod AMethod)
        {
            TSynchronizeRecord SyncRec = default(TSynchronizeRecord);
            SyncRec.FThread = this;
            SyncRec.FSynchronizeException = null;
            SyncRec.FMethod = AMethod;
            Synchronize((Borland.Delphi.Units.System.MetaclassOf(this) as ThreadClass), SyncRec, true);
        }


        /// <summary>
        /// Clears the exception slot first so an earlier failure is not rethrown, then blocks until
        /// the method has run.
        /// </summary>
        protected internal void Synchronize(TThreadMethod Method)
        {
            FSynchronize.FThread = this;
            FSynchronize.FSynchronizeException = null;
            FSynchronize.FMethod = Method;
            Synchronize((Borland.Delphi.Units.System.MetaclassOf(this) as ThreadClass), FSynchronize, false);
        }


        /// <summary>
        /// Set from Execute; WaitFor returns it once the thread has ended.
        /// </summary>
        protected internal int ReturnValue
        {
            get
            {
                return FReturnValue;
            }
            set
            {
                FReturnValue = value;
            }
        }


        /// <summary>
        /// Execute should check this periodically and return once it becomes true.
        /// </summary>
        protected internal bool Terminated
        {
            get
            {
                return FTerminated;
            }
        }


        /// <summary>
        /// FSuspended is set before Initialize runs because Initialize is virtual, and an override
        /// such as TWin32Thread's runs from here.
        /// </summary>
        public TThread(bool CreateSuspended) : base()
        {
            FSuspended = CreateSuspended;
            FCreateSuspended = CreateSuspended;
            Initialize();
        }


        /// <summary>
        /// For a started, unfinished thread it sets Terminated, calls Resume until the suspend
        /// count is zero so the thread can reach its exit, then waits without a timeout. A thread
        /// created suspended and never resumed skips this, because FStarted is false. It then
        /// removes this thread's queued entries, drops the handle and frees any stored fatal
        /// exception.
        /// </summary>
        public virtual void Dispose()
        {
            if (Disposed_)
                return;

            if (FHandle != null && FStarted && !FFinished)
            {
                Terminate();
                while (FSuspended && FSuspendCount > 0) Resume();
                WaitFor();
            }
            // Only queued entries owned by this object are removed; blocking entries stay because
            // a thread is waiting on them.
            RemoveQueuedEvents(Borland.Delphi.Units.System.MetaclassOf(this) as ThreadClass, this, null);
            FHandle = null;
            TObjectHelper.Free(FFatalException);

            Disposed_ = true;
        }


        /// <summary>
        /// Does nothing at a zero count. Otherwise it decrements under lock(this), and only on
        /// reaching zero does the thread run: via Start the first time for a suspended creation,
        /// via the managed Resume afterwards. Example: two Suspend calls give 2, the first Resume
        /// gives 1 and the thread stays stopped, the second gives 0 and it runs.
        /// </summary>
        public void Resume()
        {
            if (FSuspendCount > 0)
            lock(this)
            {
                FSuspendCount--;
                if (FSuspendCount == 0)
                {
                    if (!FStarted)
                    {
                        FHandle.Start();
                        FStarted = true;
                    }
                    else FHandle.Resume();
                    FSuspended = false;
                }
            }
        }


        /// <summary>
        /// Sets the flag and raises the count under lock(this), then suspends the managed thread
        /// outside the lock. If that fails the previous FSuspended value is put back and the error
        /// is rethrown as EThread.
        /// </summary>
        public void Suspend()
        {
            bool SaveSusp = FSuspended;
            try
            {
                lock (this)
                {
                    FSuspended = true;
                    FSuspendCount++;
                }
                FHandle.Suspend();
            }
            catch (Exception E) { Borland.Delphi.Units.System.CurrentException = E; FSuspended = SaveSusp; ThreadError(E); Borland.Delphi.Units.System.CurrentException = null; }
        }


        /// <summary>
        /// Does not stop the thread; it only sets the flag that Execute and ThreadProc check.
        /// </summary>
        public void Terminate()
        {
            FTerminated = true;
        }


        /// <summary>
        /// Waits with no timeout and returns the thread's ReturnValue.
        /// </summary>
        public uint WaitFor()
        {
            uint dummy = 0;
            this.WaitFor(-1, ref dummy);
            return dummy;
        }
        /// <summary>
        /// Returns true if the thread ended within TimeOut milliseconds, and only then fills
        /// ReturnValue. An infinite wait on the main thread loops: it joins for 500 ms, and if the
        /// thread is still running it waits up to 500 ms on SyncEvent and calls CheckSynchronize,
        /// so a worker blocked in Synchronize, for example in DoTerminate, can have its request
        /// served. Other threads, or finite timeouts, use a plain Join.
        /// </summary>
        public bool WaitFor(int TimeOut, ref uint ReturnValue)
        {
            bool Result = false;
            try
            {
                if (TimeOut == -1 && object.Equals(System.Threading.Thread.CurrentThread, Borland.Delphi.Units.System.MainThread()))
                {
                    do
                    {
                        Result = FHandle.Join(500);
                        if (Result) { ReturnValue = (uint)FReturnValue; Borland.Delphi.Units.System.CurrentException = null; break; }
                        if (Borland.Vcl.Units.Classes.SyncEvent.WaitOne(500, true)) Borland.Vcl.Units.Classes.CheckSynchronize(0);
                    } while (true);
                }
                else
                {
                    Result = FHandle.Join(TimeOut);
                    if (Result) ReturnValue = (uint)FReturnValue;
                }
            }
            catch (Exception E) { Borland.Delphi.Units.System.CurrentException = E; ThreadError(E); Borland.Delphi.Units.System.CurrentException = null; }
            return Result;
        }


        /// <summary>
        /// With a thread it defers to that thread's Queue. With null it queues an ownerless entry,
        /// which RemoveQueuedEvents can only match by method.
        /// </summary>
        [TMethod(TMethodImplementationFlags.Final)]
        public static void Queue(ThreadClass Self, TThread AThread, TThreadMethod AMethod)
        {
            if (AThread != null) AThread.Queue(AMethod);
            else
            {
                TSynchronizeRecord SyncRec = default(TSynchronizeRecord);
                SyncRec.FThread = null;
                SyncRec.FSynchronizeException = null;
                SyncRec.FMethod = AMethod;
                Synchronize(Self, SyncRec, true);
            }
        }


        /// <summary>
        /// Scans SyncList from the end so Delete(I) never shifts an entry not yet visited. Only
        /// queued entries with a null Signal are removed, matching either the thread or the method;
        /// if both arguments are null nothing is removed.
        /// </summary>
        [TMethod(TMethodImplementationFlags.Final)]
        public static void RemoveQueuedEvents(ThreadClass Self, TThread AThread, TThreadMethod AMethod)
        {
            lock (Borland.Vcl.Units.Classes.ThreadLock)
            {
                if (Borland.Vcl.Units.Classes.SyncList != null)
                {
                    for (
                    int I = Borland.Vcl.Units.Classes.SyncList.Count - 1;
                    I >= 0;
                    I--)
                    {
                        SyncEntry SyncProc = (SyncEntry)(Borland.Vcl.Units.Classes.SyncList[I]);
                        if (SyncProc.Signal == null)
                        {
                            if (AThread != null && object.Equals(SyncProc.SyncRec.FThread, AThread) ||
                                AMethod != null && object.Equals(AMethod, SyncProc.SyncRec.FMethod))
                                Borland.Vcl.Units.Classes.SyncList.Delete(I);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same behaviour as the static Queue.
        /// </summary>
        [TMethod(TMethodImplementationFlags.Final)]
        public static void StaticQueue(ThreadClass Self, TThread AThread, TThreadMethod AMethod)
        {
            Queue(Self, AThread, AMethod);
        }


        /// <summary>
        /// Null unless Execute ended with an exception; Dispose frees it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object FatalException
        {
            get
            {
                return FFatalException;
            }
        }


        [System.ComponentModel.Browsable(false)]
        public bool FreeOnTerminate
        {
            get
            {
                return FFreeOnTerminate;
            }
            set
            {
                FFreeOnTerminate = value;
            }
        }


        /// <summary>
        /// Null after Dispose.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Threading.Thread Handle
        {
            get
            {
                return FHandle;
            }
        }


        [System.ComponentModel.Browsable(false)]
        public TThreadPriority Priority
        {
            get
            {
                return GetPriority();
            }
            set
            {
                SetPriority(value);
            }
        }


        /// <summary>
        /// Reads the flag directly; assignments go through SetSuspended, with its one-step
        /// semantics.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Suspended
        {
            get
            {
                return FSuspended;
            }
            set
            {
                SetSuspended(value);
            }
        }


        /// <summary>
        /// Synchronized on the instance, as is the setter, so reads and writes of the handler are
        /// serialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnTerminate()
        {
            return FOnTerminate;
        }


        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnTerminate(TNotifyEvent Value)
        {
            FOnTerminate = Value;
        }


        /// <summary>
        /// Holds a single handler: add replaces any existing one instead of combining, and remove
        /// clears it only if the given delegate is the current one.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public event TNotifyEvent OnTerminate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnTerminate(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if ((object)get_OnTerminate() == (object)value) set_OnTerminate(null);
            }
        }


        public void Free()
        {
            TObjectHelper.Free(this);
        }


        /// <summary>
        /// This and the following class-level helpers take the metaclass as Self and forward to
        /// TObjectHelper.
        /// </summary>
        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string ClassName(ThreadClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool ClassNameIs(ThreadClass Self, [In()] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ThreadClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Type ClassInfo(ThreadClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool InheritsFrom(ThreadClass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Reflection.MemberInfo MethodAddress(ThreadClass Self, [In()] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string MethodName(ThreadClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }


        public object FieldAddress([In()] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }


        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }


        /// <summary>
        /// Runs the Classes unit type's static constructor first, so the shared state this class
        /// reads (Priorities, ThreadLock, SyncList) is set up before any thread uses it.
        /// </summary>
        static TThread()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }


        /// <summary>
        /// Metaclass object for TThread; its static constructor creates SharedInstance and then
        /// runs TThread's static constructor.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ThreadClass : ClassReference
        {
            public static ThreadClass SharedInstance;
            public ThreadClass() : base()
            {
                FInstanceTypeHandle = typeof(TThread).TypeHandle;
            }

            static ThreadClass()
            {
                SharedInstance = new ThreadClass();
                RuntimeHelpers.RunClassConstructor(typeof(TThread).TypeHandle);
            }

            public virtual object CreateInstance(bool CreateSuspended)
            {
                return Activator.CreateInstance(typeof(Borland.Vcl.TThread), CreateSuspended);
            }
        }
    }


    /// <summary>
    /// Supplies the thread entry method and keeps a reference to the TThread it runs.
    /// </summary>
    internal class ThreadStarter
    {
        public TThread FThread;


        public ThreadStarter(TThread AThread) : base()
        {
            FThread = AThread;
        }


        /// <summary>
        /// Entry point of the managed thread. The Initialize hook and then Execute run only if
        /// Terminate was not called before the thread began. The finally block runs either way: it
        /// reads FreeOnTerminate, runs DoTerminate, sets FFinished, nudges the sync event that a
        /// main-thread WaitFor waits on, and frees the thread object if requested.
        /// </summary>
        public void ThreadProc()
        {
            bool FreeThread = default(bool);
            try
            {
                if (FThread.Terminated == false)
                {
                    try
                    {
                        Initialize();
                        FThread.Execute();
                    }
                    catch (Exception E) { Borland.Delphi.Units.System.CurrentException = E; FThread.FFatalException = E; Borland.Delphi.Units.System.CurrentException = null; }
                }
            }
            finally
            {
                FreeThread = FThread.FFreeOnTerminate;
                FThread.DoTerminate();
                FThread.FFinished = true;
                Borland.Vcl.Units.Classes.SignalSyncEvent();
                if (FreeThread) FThread.Free();
            }
        }


        /// <summary>
        /// Empty hook that runs on the new thread just before Execute; Win32ThreadStarter overrides
        /// it for its start-up handshake.
        /// </summary>
        public virtual void Initialize()
        {
        }


        public void Free()
        {
            TObjectHelper.Free(this);
        }


        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string ClassName(ThreadStarterClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool ClassNameIs(ThreadStarterClass Self, [In()] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(ThreadStarterClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Type ClassInfo(ThreadStarterClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool InheritsFrom(ThreadStarterClass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Reflection.MemberInfo MethodAddress(ThreadStarterClass Self, [In()] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string MethodName(ThreadStarterClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }


        public object FieldAddress([In()] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }


        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }


        static ThreadStarter()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }


        /// <summary>
        /// Metaclass object for ThreadStarter; CreateInstance builds a starter for the given
        /// thread.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class ThreadStarterClass : ClassReference
        {
            public static ThreadStarterClass SharedInstance;
            public ThreadStarterClass() : base()
            {
                FInstanceTypeHandle = typeof(ThreadStarter).TypeHandle;
            }

            static ThreadStarterClass()
            {
                SharedInstance = new ThreadStarterClass();
                RuntimeHelpers.RunClassConstructor(typeof(ThreadStarter).TypeHandle);
            }

            public virtual object CreateInstance(TThread AThread)
            {
                return new Borland.Vcl.ThreadStarter(AThread);
            }
        }
    }



    /// <summary>
    /// Thread variant that records the native thread id and always starts the managed thread during
    /// construction, suspending it afterwards when asked to.
    /// </summary>
    [TUnitName("Borland.Vcl.Classes")]
    public abstract class TWin32Thread : TThread
    {
        /// <summary>
        /// Native id of the worker, written on the worker thread before the constructor continues
        /// past the handshake.
        /// </summary>
        internal int FThreadID;

        /// <summary>
        /// Handshake: the creator holds SyncThread's monitor, starts the thread and waits on
        /// FSignal until the worker has stored its id. The worker then blocks entering the same
        /// monitor, so for a suspended creation Suspend is called while the worker is parked before
        /// Execute. The base Initialize is not called, so the count starts at 0 and Suspend makes
        /// it 1; one Resume then takes the FStarted branch and calls the managed Resume.
        /// </summary>
        protected internal override void Initialize()
        {
            Win32ThreadStarter SyncThread = new Win32ThreadStarter(this);
            System.Threading.Monitor.Enter(SyncThread);
            try
            {
                {
                    FHandle = new System.Threading.Thread(new System.Threading.ThreadStart(SyncThread.ThreadProc));
                    FStarted = true;
                    FHandle.Start();
                    SyncThread.FSignal.WaitOne();
                    if (FCreateSuspended) Suspend();
                }
            }
            finally { System.Threading.Monitor.Exit(SyncThread); }
            SyncThread.FSignal.Close();
        }


        [System.ComponentModel.Browsable(false)]
        public int ThreadID
        {
            get
            {
                return FThreadID;
            }
        }


        static TWin32Thread()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }


        public TWin32Thread(bool CreateSuspended) : base(CreateSuspended)
        {
        }


        /// <summary>
        /// FClassParent links this metaclass to ThreadClass.SharedInstance, so the class-parent
        /// chain mirrors the type hierarchy.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class Win32ThreadClass : TThread.ThreadClass
        {
            public static Win32ThreadClass SharedInstance;
            public Win32ThreadClass() : base()
            {
                FInstanceTypeHandle = typeof(TWin32Thread).TypeHandle;
                FClassParent = TThread.ThreadClass.SharedInstance;
            }

            static Win32ThreadClass()
            {
                SharedInstance = new Win32ThreadClass();
                RuntimeHelpers.RunClassConstructor(typeof(TWin32Thread).TypeHandle);
            }

            public new virtual object CreateInstance(bool CreateSuspended)
            {
                return Activator.CreateInstance(typeof(Borland.Vcl.TWin32Thread), CreateSuspended);
            }
        }
    }


    internal class Win32ThreadStarter : ThreadStarter
    {
        /// <summary>
        /// Set by the worker once it has recorded its id; the creator waits on it and closes it
        /// afterwards.
        /// </summary>
        internal System.Threading.ManualResetEvent FSignal;

        public Win32ThreadStarter(TThread AThread) : base(AThread)
        {
            FSignal = new System.Threading.ManualResetEvent(false);
        }


        /// <summary>
        /// Runs on the worker thread only for TWin32Thread owners. It stores GetCurrentThreadId,
        /// releases the creator through FSignal, then enters and leaves its own monitor at once,
        /// which blocks until the creator has left Initialize, after any Suspend, before Execute
        /// may begin.
        /// </summary>
        public override void Initialize()
        {
            if (FThread is TWin32Thread)
            {
                TWin32Thread T = FThread as TWin32Thread;
                T.FThreadID = (int)Borland.Vcl.Units.Windows.GetCurrentThreadId();
                FSignal.Set();
                System.Threading.Monitor.Enter(this);
                try { }
                finally { System.Threading.Monitor.Exit(this); }
            }
        }


        static Win32ThreadStarter()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
        }


        [ComVisible(false)]
        [CLSCompliant(false)]
        public class Win32ThreadStarterClass : ThreadStarter.ThreadStarterClass
        {
            public static Win32ThreadStarterClass SharedInstance;
            public Win32ThreadStarterClass() : base()
            {
                FInstanceTypeHandle = typeof(Win32ThreadStarter).TypeHandle;
                FClassParent = ThreadStarter.ThreadStarterClass.SharedInstance;
            }

            static Win32ThreadStarterClass()
            {
                SharedInstance = new Win32ThreadStarterClass();
                RuntimeHelpers.RunClassConstructor(typeof(Win32ThreadStarter).TypeHandle);
            }

            public new virtual object CreateInstance(TThread AThread)
            {
                return new Borland.Vcl.Win32ThreadStarter(AThread);
            }
        }
    }



    /// <summary>
    /// Exception type with factory helpers that take its metaclass and build instances through
    /// ExceptionHelper.
    /// </summary>
    [TUnitName("Borland.Vcl.IniFiles")]
    public class EIniFileException : Exception
    {
        /// <summary>
        /// These factories return the exception rather than throwing it; the caller must throw the
        /// result.
        /// </summary>
        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Exception CreateFmt(IniFileExceptionClass Self, [In()] string Msg, [In()] params object[] Args)
        {
            return ExceptionHelper.CreateFmt(Self, Msg, Args);
        }
        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Exception CreateHelp(IniFileExceptionClass Self, [In()] string Msg, int AHelpContext)
        {
            return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
        }
        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Exception CreateFmtHelp(IniFileExceptionClass Self, [In()] string Msg, [In()] object[] Args, int AHelpContext)
        {
            return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }


        [return: TAliasType(typeof(ClassReference))]
        public ClassReference ClassType()
        {
            return TObjectHelper.ClassType(this);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string ClassName(IniFileExceptionClass Self)
        {
            return TObjectHelper.ClassName(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool ClassNameIs(IniFileExceptionClass Self, [In()] string Name)
        {
            return TObjectHelper.ClassNameIs(Self, Name);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        [return: TAliasType(typeof(ClassReference))]
        public static ClassReference ClassParent(IniFileExceptionClass Self)
        {
            return TObjectHelper.ClassParent(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Type ClassInfo(IniFileExceptionClass Self)
        {
            return TObjectHelper.ClassInfo(Self);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static bool InheritsFrom(IniFileExceptionClass Self, ClassReference AClass)
        {
            return TObjectHelper.InheritsFrom(Self, AClass);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static System.Reflection.MemberInfo MethodAddress(IniFileExceptionClass Self, [In()] string AName)
        {
            return TObjectHelper.MethodAddress(Self, AName);
        }


        [TMethod(TMethodImplementationFlags.Final)]
        public static string MethodName(IniFileExceptionClass Self, System.Reflection.MemberInfo ACode)
        {
            return TObjectHelper.MethodName(Self, ACode);
        }


        public object FieldAddress([In()] string AName)
        {
            return TObjectHelper.FieldAddress(this, AName);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }

        /// <summary>
        /// Runs the IniFiles unit type's static constructor before this class is used.
        /// </summary>
        static EIniFileException()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.IniFiles).TypeHandle);
        }

        //C# Class Constructors
        public EIniFileException() : base()
        {
        }
        public EIniFileException(string message) : base(message)
        {
        }
        public EIniFileException(string message, Exception innerException) : base(message, innerException)
        {
        }


        /// <summary>
        /// Metaclass object for EIniFileException with one CreateInstance overload per public
        /// constructor.
        /// </summary>
        [ComVisible(false)]
        [CLSCompliant(false)]
        public class IniFileExceptionClass : ClassReference
        {
            public static IniFileExceptionClass SharedInstance;
            public IniFileExceptionClass() : base()
            {
                FInstanceTypeHandle = typeof(EIniFileException).TypeHandle;
            }

            static IniFileExceptionClass()
            {
                SharedInstance = new IniFileExceptionClass();
                RuntimeHelpers.RunClassConstructor(typeof(EIniFileException).TypeHandle);
            }

            public virtual object CreateInstance()
            {
                return new Borland.Vcl.EIniFileException();
            }
            public virtual object CreateInstance(string message)
            {
                return new Borland.Vcl.EIniFileException(message);
            }
            public virtual object CreateInstance(string message, Exception innerException)
            {
                return new Borland.Vcl.EIniFileException(message, innerException);
            }
        }
    }
}
