/*
 * Orders reflection member arrays by name, with methods, properties and events also placing static
 * members ahead of instance members. Each public Sort overload sorts the passed array in place
 * with one of four shared comparer instances and returns that same array. The instances are built
 * once in the static constructor, and each one's Compare forwards to its wrapped comparison
 * function.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;

// A quick & dirty class to compare member related info lists

public partial class MemberSorter : IComparer
{
    private delegate int ComparisonHandler(object a, object b);
    /// <summary>
    /// Compare forwards every call to this function.
    /// </summary>
    ComparisonHandler _inner;

    /// <summary>
    /// One shared instance per member kind, reused by every Sort call of that kind.
    /// </summary>
    static MemberSorter NameComparer;
    static MemberSorter MethodComparer;
    static MemberSorter PropertyComparer;
    static MemberSorter EventComparer;

    public int Compare(object a, object b)
    {
        return _inner(a, b);
    }

    /// <summary>
    /// Casts both arguments to Type. The method comparer uses it to order parameter types at the
    /// same position.
    /// </summary>
    static int _MemberInfoComparer(object a, object b)
    {
        System.Type ta = (System.Type)a;
        System.Type tb = (System.Type)b;

        // Delegate-typed parameters sort after all other types, as "1" for the delegate side puts
        // it later; same-kind types fall back to a culture-sensitive compare of the short type
        // name.
        if (ta.IsSubclassOf(typeof(System.MulticastDelegate)) != tb.IsSubclassOf(typeof(MulticastDelegate)))
        {
            return ta.IsSubclassOf(typeof(System.MulticastDelegate)) ? 1 : -1;
        }
        else
        {
            return string.Compare(ta.Name, tb.Name);
        }
    }

    static int _NameInfoComparer(object a, object b)
    {
        // Culture-sensitive, case-sensitive name compare. Equal names return 0, and Array.Sort is
        // unstable, so tied members keep no guaranteed order.
        return string.Compare(((MemberInfo)a).Name, ((MemberInfo)b).Name);
    }

    public static MemberInfo[] Sort(MemberInfo[] inf)
    {
        Array.Sort(inf, NameComparer);

        return inf;
    }

    static int _MethodBaseInfoComparer(object a, object b)
    {
        MethodBase mbA = (MethodBase)a;
        MethodBase mbB = (MethodBase)b;

        int ret;

        // Static members go before instance members, whatever their names.
        if (mbA.IsStatic != mbB.IsStatic)
        {
            return mbA.IsStatic ? -1 : 1;
        }
        else
        {
            ret = _NameInfoComparer(a, b);

            if (ret != 0)
            {
                return ret;
            }
            else
            {
                ParameterInfo[] infA = mbA.GetParameters();
                ParameterInfo[] infB = mbB.GetParameters();

                // Parameter types are compared only over the shorter list; the first differing
                // position decides.
                int max = Math.Min(infA.Length, infB.Length);

                for (int i = 0; i < max; i++)
                {
                    ret = _MemberInfoComparer(infA[i].ParameterType, infB[i].ParameterType);

                    if (ret != 0)
                    {
                        return ret;
                    }
                }

                // When the shared prefix matches, the shorter list sorts first: Foo(int) against
                // Foo(int, string) matches at index 0, then 1 vs 2 gives -1.
                return infA.Length.CompareTo(infB.Length);
            }
        }
    }

    public static MethodBase[] Sort(MethodBase[] inf)
    {
        Array.Sort(inf, MethodComparer);

        return inf;
    }

    static int _PropertyInfoComparer(object a, object b)
    {
        PropertyInfo pA = (PropertyInfo)a;
        PropertyInfo pB = (PropertyInfo)b;

        // Reads staticness from the getter when the property is readable, otherwise from the
        // setter; passing true includes non-public accessors.
        bool sA = (pA.CanRead ? pA.GetGetMethod(true) : pA.GetSetMethod(true)).IsStatic;
        bool sB = (pB.CanRead ? pB.GetGetMethod(true) : pB.GetSetMethod(true)).IsStatic;

        if (sA == sB)
        {
            return _NameInfoComparer(a, b);
        }
        else
        {
            return sA ? -1 : 1;
        }
    }

    public static PropertyInfo[] Sort(PropertyInfo[] inf)
    {
        Array.Sort(inf, PropertyComparer);

        return inf;
    }

    static int _EventInfoComparer(object a, object b)
    {
        EventInfo eA = (EventInfo)a;
        EventInfo eB = (EventInfo)b;

        // Staticness comes from the add accessor, non-public ones included.
        bool sA = eA.GetAddMethod(true).IsStatic;
        bool sB = eB.GetAddMethod(true).IsStatic;

        if (sA == sB)
        {
            return _NameInfoComparer(a, b);
        }
        else
        {
            return sA ? -1 : 1;
        }
    }

    public static EventInfo[] Sort(EventInfo[] inf)
    {
        Array.Sort(inf, EventComparer);

        return inf;
    }

    static MemberSorter()
    {
        NameComparer = new MemberSorter(_NameInfoComparer);
        MethodComparer = new MemberSorter(_MethodBaseInfoComparer);
        PropertyComparer = new MemberSorter(_PropertyInfoComparer);
        EventComparer = new MemberSorter(_EventInfoComparer);
    }
}
