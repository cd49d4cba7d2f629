using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Native types that the module's signatures name. The receivers are raw blocks whose layout the
/// comments in Module.Receivers.cs give; the structs only name them.
/// </summary>
public struct HINSTANCE__
{
}

public struct CStringResultReceiver
{
}

public struct CStringResultReceiverForNode
{
}

internal partial class Module
{
    public static unsafe partial void* Allocate(uint size)
    {
        return Marshal.AllocHGlobal((int)size).ToPointer();
    }

    public static unsafe partial void Free(void* pointer)
    {
        if (pointer != null)
        {
            Marshal.FreeHGlobal(new IntPtr(pointer));
        }
    }

    /// <summary>
    /// CStringResultReceiver's constructor: allocates the three handle slots (list view, options,
    /// log) and clears the pause flag and the counter.
    /// </summary>
    public static unsafe CStringResultReceiver* ConstructResultReceiver(CStringResultReceiver* receiver)
    {
        byte* p = (byte*)receiver;
        *(int*)p = 0;
        *(int*)(p + 4) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)(p + 8) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)(p + 12) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)(p + 16) = 0;
        *(int*)(p + 20) = 0;
        return receiver;
    }

    /// <summary>
    /// CStringResultReceiver's destructor: frees the three handles.
    /// </summary>
    public static unsafe void DestructResultReceiver(CStringResultReceiver* receiver)
    {
        for (int offset = 4; offset <= 12; offset += 4)
        {
            int* slot = (int*)((byte*)receiver + offset);
            GCHandle.FromIntPtr(new IntPtr(*slot)).Free();
            *slot = 0;
        }
    }

    /// <summary>
    /// CStringResultReceiverForNode's constructor: allocates the node handle slot.
    /// </summary>
    public static unsafe CStringResultReceiverForNode* ConstructNodeReceiver(CStringResultReceiverForNode* receiver)
    {
        *(int*)receiver = 0;
        *(int*)((byte*)receiver + 4) = (int)GCHandle.ToIntPtr(GCHandle.Alloc(null));
        return receiver;
    }

    /// <summary>
    /// Sets the tree node that a node receiver fills.
    /// </summary>
    public static unsafe void SetNodeReceiverNode(CStringResultReceiverForNode* receiver, object node)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)((byte*)receiver + 4)));
        handle.Target = node;
    }

    [ThreadStatic]
    private static Dictionary<string, IntPtr> nativeStrings;

    /// <summary>
    /// Returns a native copy of the text that stays valid until the same function returns again on
    /// the same thread, as the native functions' static buffers did.
    /// </summary>
    internal static unsafe sbyte* NativeString(string owner, string text)
    {
        if (nativeStrings == null)
        {
            nativeStrings = new Dictionary<string, IntPtr>();
        }
        IntPtr old;
        if (nativeStrings.TryGetValue(owner, out old))
        {
            Marshal.FreeHGlobal(old);
        }
        IntPtr copy = Marshal.StringToHGlobalAnsi(text ?? "");
        nativeStrings[owner] = copy;
        return (sbyte*)copy.ToPointer();
    }
}
