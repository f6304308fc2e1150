/*
 * Tests small standalone helpers: value equality of a three-item tuple, change notification on a
 * flags object and its clones, a deferred event queue, a resolver that defines nothing, and the
 * ordering of reflected members. Each test builds its own inputs and shares no state with the
 * others.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Xunit;

public class StandaloneTests
{
    [Fact]
    public void TupleEqualsAndHashesByItems()
    {
        var a = new Support.Tuple<int, string, bool>(1, "x", true);
        var b = new Support.Tuple<int, string, bool>(1, "x", true);
        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(new Support.Tuple<int, string, bool>(1, "y", true)));

        // A tuple with a null item still hashes and compares equal, so it works as a set key.
        var keys = new HashSet<Support.Tuple<int, string, bool>> { new Support.Tuple<int, string, bool>(1, null, true) };
        Assert.Contains(new Support.Tuple<int, string, bool>(1, null, true), keys);
    }

    [Fact]
    public void FlagsRaiseTheirOwnNameOnceAndClonesHaveNoListeners()
    {
        var flags = new ObservableFlags();
        var heard = new List<string>();
        flags.PropertyChanged += (s, e) => heard.Add(e.PropertyName);
        flags.IsModified = true;
        // Assigning the same value again raises nothing, and names arrive in assignment order.
        flags.IsModified = true;
        flags.IsEnabled = true;
        Assert.Equal(new[] { "IsModified", "IsEnabled" }, heard);

        // The clone carries no subscribers, so changing it leaves the count at two.
        flags.Clone().IsActive = true;
        Assert.Equal(2, heard.Count);
    }

    [Fact]
    public void QueueFlushesInOrderIncludingEventsEnqueuedDuringFlush()
    {
        var queue = new DeferredEventQueue();
        var raised = new List<string>();
        queue.Enqueue((s, e) => raised.Add("first"), this, EventArgs.Empty);
        queue.Enqueue((s, e) =>
        {
            raised.Add("second");
            // A handler enqueued while flushing runs in the same flush, after the entries already
            // queued.
            queue.Enqueue((s2, e2) => raised.Add("during"), this, EventArgs.Empty);
        }, this, EventArgs.Empty);
        // A null handler entry is passed over without throwing.
        queue.Enqueue(null, this, EventArgs.Empty);
        queue.Flush();
        Assert.Equal(new[] { "first", "second", "during" }, raised);
    }

    [Fact]
    public void NullResolverDefinesNoField()
    {
        Assert.False(NullFieldResolver.Instance.IsFieldDefined("System.String", 0, "Empty"));
    }

    class Members
    {
        public void Foo(int a, string b) { }
        public void Foo(Action a) { }
        public void Foo(int a) { }
        public static void Zed() { }
        public void Bar() { }

        public int Plain { get; set; }
        public int WriteOnly { set { } }
        public static int Shared { get; set; }

        public event EventHandler Ordinary { add { } remove { } }
        public static event EventHandler Global { add { } remove { } }
    }

    /// <summary>
    /// DeclaredOnly keeps inherited object members out, while both static and instance members are
    /// included.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;

    [Fact]
    public void MethodsSortStaticFirstThenByNameThenByParameters()
    {
        // IsSpecialName drops the property and event accessor methods, leaving the five ordinary
        // methods.
        MethodBase[] methods = typeof(Members).GetMethods(All).Where(m => !m.IsSpecialName).ToArray();
        var sorted = MemberSorter.Sort(methods).Select(m => m.ToString()).ToArray();
        // Static Zed comes first, then instance methods by name, and Foo's overloads go one int,
        // then int and string, then Action.
        Assert.Equal(new[]
        {
            "Void Zed()",
            "Void Bar()",
            "Void Foo(Int32)",
            "Void Foo(Int32, System.String)",
            "Void Foo(System.Action)",
        }, sorted);
    }

    [Fact]
    public void PropertiesAndEventsSortStaticFirst()
    {
        var properties = MemberSorter.Sort(typeof(Members).GetProperties(All)).Select(p => p.Name);
        // WriteOnly, with only a setter, is still sorted with the instance properties after the
        // static one.
        Assert.Equal(new[] { "Shared", "Plain", "WriteOnly" }, properties);

        var events = MemberSorter.Sort(typeof(Members).GetEvents(All)).Select(e => e.Name);
        Assert.Equal(new[] { "Global", "Ordinary" }, events);
    }
}
