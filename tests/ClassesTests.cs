using System;
using System.ComponentModel;
using System.Threading;
using Borland.Delphi;
using Borland.Vcl;
using Xunit;
using VclClasses = Borland.Vcl.Units.Classes;

public class ClassesTests
{
    [Fact]
    public void ContainersKeepTheirOrder()
    {
        TObjectStack Stack = new TObjectStack();
        Stack.Push("a");
        Stack.Push("b");
        Stack.Push("c");
        Assert.Equal("c", Stack.Pop());
        Assert.Equal("b", Stack.Peek());
        Assert.Equal(2, Stack.Count());

        TObjectQueue Queue = new TObjectQueue();
        Queue.Push("a");
        Queue.Push("b");
        Assert.Equal("a", Queue.Peek());
        Assert.Equal("a", Queue.Pop());
        Assert.Equal("b", Queue.Pop());
        Assert.False(Queue.AtLeast(1));

        TClassList Classes = new TClassList();
        Classes.Add(TStack.StackClass.Instance);
        Classes.Add(TList.ListClass.Instance);
        Assert.Equal(1, Classes.IndexOf(TList.ListClass.Instance));
        Assert.Same(TStack.StackClass.Instance, Classes[0]);
        Assert.Equal(-1, Classes.IndexOf(TObjectList.ObjectListClass.Instance));
        Assert.IsType<TClassList>(((ClassReference)TClassList.ClassListClass.Instance).CreateInstance());
        Assert.IsType<TObjectStack>(((ClassReference)TObjectStack.ObjectStackClass.Instance).CreateInstance());
        Assert.IsType<TComponentList>(((ClassReference)TComponentList.ComponentListMetaclass.Instance).CreateInstance());

        TBucketList Buckets = new TBucketList();
        object Key = new object();
        Buckets.Add(Key, "data");
        Assert.Equal("data", Buckets.Find(Key));
        Assert.False(Buckets.Exists(new object()));
        Assert.Throws<EListError>(() => Buckets.Add(Key, "again"));
    }

    class TCounter : TThread
    {
        public int Runs;
        public Thread SyncThread;

        public TCounter() : base(true)
        {
        }

        protected internal override void Execute()
        {
            Runs++;
            Synchronize(() => SyncThread = Thread.CurrentThread);
            while (!Terminated)
                Thread.Sleep(1);
        }
    }

    class TFailing : TThread
    {
        public TFailing() : base(false)
        {
        }

        protected internal override void Execute()
        {
            Synchronize(() => throw new InvalidOperationException("boom"));
        }
    }

    // The RTL's main thread is the thread that first loads it: each case runs in a fresh application domain.
    static void InNewDomain(CrossAppDomainDelegate Body)
    {
        AppDomain Domain = AppDomain.CreateDomain("threads", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            Domain.DoCallBack(Body);
        }
        finally
        {
            AppDomain.Unload(Domain);
        }
    }

    [Fact]
    public void ThreadRunsSynchronizesAndTerminates()
    {
        InNewDomain(() =>
        {
            Thread Main = Borland.Delphi.Units.System.MainThread();
            Assert.Same(Thread.CurrentThread, Main);
            TCounter Counter = new TCounter();
            bool Terminated = false;
            Counter.OnTerminate += Sender => Terminated = Thread.CurrentThread == Main;
            Counter.Resume();
            while (Counter.SyncThread == null)
                VclClasses.CheckSynchronize(10);
            Assert.Same(Main, Counter.SyncThread);
            Counter.Terminate();
            Counter.WaitFor();
            Assert.Equal(1, Counter.Runs);
            Assert.True(Terminated);

            TFailing Failing = new TFailing();
            Failing.WaitFor();
            Assert.Equal("boom", Assert.IsType<InvalidOperationException>(Failing.FatalException).Message);

            Thread Queuing = new Thread(() => TThread.Queue(null, null, () => throw new FormatException("queued")));
            Queuing.Start();
            Queuing.Join();
            TCounter Waiting = new TCounter();
            Waiting.Resume();
            while (VclClasses.SyncList.Count < 2)
                Thread.Sleep(1);
            Assert.Throws<FormatException>(() => VclClasses.CheckSynchronize(0));
            Assert.Same(Main, Waiting.SyncThread);

            Waiting.Suspend();
            Thread Freeing = new Thread(Waiting.Dispose);
            Freeing.Start();
            Assert.True(Freeing.Join(5000));
        });
    }

    [Fact]
    public void CheckSynchronizeRefusesOtherThreads()
    {
        InNewDomain(() =>
        {
            Assert.Same(Thread.CurrentThread, Borland.Delphi.Units.System.MainThread());
            Exception Error = null;
            Thread Other = new Thread(() => Error = Record.Exception(() => VclClasses.CheckSynchronize(0)));
            Other.Start();
            Other.Join();
            Assert.IsType<EThread>(Error);
            Assert.Contains("not the main thread", Error.Message);
        });
    }

    class TRefusingOwner : DelphiComponent
    {
        public TRefusingOwner() : base((Component)null)
        {
        }

        protected internal override void ValidateInsert(Component AComponent) => throw new EComponentError("no children");
    }

    [Fact]
    public void OwnerFreesOwnedAndNotifiesFreeNotifiers()
    {
        DelphiComponent Owner = new DelphiComponent((Component)null);
        DelphiComponent Owned = new DelphiComponent(Owner);
        Owned.Name = "Owned";
        bool OwnedFreed = false;
        Owned.Disposed += (Sender, Args) => OwnedFreed = true;
        Assert.Same(Owner, TComponentHelper.get_Owner(Owned));
        Assert.Same(Owned, Owner.FindComponent("owned"));

        DelphiComponent Watcher = new DelphiComponent((Component)null);
        Component Heard = null;
        Watcher.set_OnFreeNotify((Sender, AComponent) => Heard = AComponent);
        Owner.FreeNotification(Watcher);

        Owner.Free();
        Assert.True(OwnedFreed);
        Assert.Same(Owner, Heard);
        Assert.True((TComponentHelper.get_ComponentState(Owned) & TComponentState.csDestroying) != 0);

        Assert.Throws<EComponentError>(() => new DelphiComponent(new TRefusingOwner()));

        TComponentList List = new TComponentList(false);
        DelphiComponent Item = new DelphiComponent((Component)null);
        List.Add(Item);
        Item.Free();
        Assert.Equal(0, List.Count);
    }

    [Fact]
    public void NamesAreValidatedAndSiteReportsThem()
    {
        DelphiComponent Owner = new DelphiComponent((Component)null);
        DelphiComponent First = new DelphiComponent(Owner) { Name = "Button1" };
        DelphiComponent Second = new DelphiComponent(Owner);
        EComponentError Duplicate = Assert.Throws<EComponentError>(() => Second.Name = "button1");
        Assert.Equal("There is already a component named button1", Duplicate.Message);
        Assert.Throws<EComponentError>(() => Second.Name = "1st");
        Assert.Equal("", Second.Name);

        TComponentSite Site = First.GetSiteObject();
        ISite AsSite = Site;
        Assert.Equal("Button1", AsSite.Name);
        Assert.Same(First, AsSite.Component);
        Assert.Same(Owner.Site, AsSite.Container);
        Assert.Equal(2, ((IContainer)Owner.Site).Components.Count);

        Owner.RemoveComponent(First);
        Assert.Null(TComponentHelper.get_Owner(First));
        Assert.Null(AsSite.Container);
    }

    [Fact]
    public void ListIndexErrorsCarryTheirText()
    {
        TList List = new TList();
        List.Add("x");
        Assert.Equal("List index 5 is out of range", Assert.Throws<EListError>(() => List[5]).Message);
        Assert.Throws<EListError>(() => List.Delete(-1));
        Assert.Null(List.Extract("y"));

        TObjectList Owning = new TObjectList();
        DelphiComponent Component = new DelphiComponent((Component)null);
        bool Freed = false;
        Component.Disposed += (Sender, Args) => Freed = true;
        Owning.Add(Component);
        Owning.Delete(0);
        Assert.True(Freed);
    }

    [Fact]
    public void StringListSortsFindsAndNotifies()
    {
        TStringList Strings = new TStringList();
        int Changes = 0;
        Strings.set_OnChange(Sender => Changes++);
        Strings.Add("b=2");
        Strings.Add("a=1");
        Strings.Sorted = true;
        Assert.Equal("a=1", Strings[0]);
        Assert.Equal("2", Strings.get_Values("B"));
        Assert.True(Strings.Find("b=2", out int Index));
        Assert.Equal(1, Index);
        Assert.Throws<EStringListError>(() => Strings.Insert(0, "c"));
        Strings.set_Values("a", "");
        Assert.Equal(1, Strings.Count);
        Assert.Equal(4, Changes);
    }

    class TItem : TCollectionItem
    {
        public TItem(TCollection Collection) : base(Collection)
        {
        }
    }

    class TItemClass : TCollectionItem.CollectionItemClass
    {
        public TItemClass()
        {
            FInstanceTypeHandle = typeof(TItem).TypeHandle;
        }
    }

    [Fact]
    public void CollectionAddsDeletesAndMovesItems()
    {
        TCollection Items = new TCollection(new TItemClass());
        TCollectionItem A = Items.Add(), B = Items.Add(), C = Items.Add();
        Assert.IsType<TItem>(A);
        Assert.Equal(new[] { 0, 1, 2 }, new[] { A.ID, B.ID, C.ID });
        C.Index = 0;
        Assert.Same(C, Items[0]);
        Assert.Equal(1, A.Index);
        Items.Delete(1);
        Assert.Equal(2, Items.Count);
        Assert.Null(A.Collection);
        Assert.Same(B, Items.FindItemID(1));
        Assert.Throws<EListError>(() => B.Index = 5);
    }
}
