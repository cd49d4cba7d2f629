/*
 * Bridges search results into the Windows Forms UI through fixed-size receiver blocks obtained
 * from Allocate. Each block stores GCHandle values as 32-bit integers at fixed byte offsets. For
 * the list receiver, the Set methods retarget those handles and AddResult reads them back to build
 * one ListView row per result. PauseResults and ResumeResults flip a flag byte that AddResult
 * polls. AddNodeResult instead attaches result data to a folder-tree node. Blocks go back through
 * the Delete methods, which end in Free.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SearchLAN;
using SkySoftware.FolderViewControl;

internal partial class Module
{
    /// <summary>
    /// Allocates 24 bytes. Offsets 4, 8 and 12 hold the handles for the list view, the options
    /// dialog and the log. Byte 16 is the pause flag, and the int at 20 counts AddResult calls in
    /// progress.
    /// </summary>
    public static unsafe CStringResultReceiver* CreateResultReceiver()
    {
        CStringResultReceiver* block = (CStringResultReceiver*)Allocate(24u);
        bool constructed = false;
        CStringResultReceiver* receiver;
        // If the initialiser throws, constructed stays false and the finally block frees the block,
        // so no half-built receiver leaks. A failed allocation returns null.
        try
        {
            if (block != null)
            {
                receiver = ConstructResultReceiver(block);
            }
            else
            {
                receiver = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Free(block);
            }
        }
        return receiver;
    }

    /// <summary>
    /// Null is a no-op. Otherwise DestructResultReceiver runs on the block before Free returns the
    /// memory, the reverse of CreateResultReceiver.
    /// </summary>
    public static unsafe void DeleteResultReceiver(CStringResultReceiver* receiver)
    {
        if (receiver != null)
        {
            DestructResultReceiver(receiver);
            Free(receiver);
        }
    }

    /// <summary>
    /// Changes the target of the handle already stored at offset 4 rather than allocating one, so
    /// the receiver must come from CreateResultReceiver. The options and log setters below work the
    /// same way.
    /// </summary>
    public static unsafe void SetResultListView(CStringResultReceiver* receiver, ListView pListView)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((byte*)receiver + 4));
        handle.Target = pListView;
    }

    public static unsafe void SetResultOptions(CStringResultReceiver* receiver, OptionsDialog options)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((byte*)receiver + 8));
        handle.Target = options;
    }

    public static unsafe void SetResultLog(CStringResultReceiver* receiver, StreamWriter pLog)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)((byte*)receiver + 12));
        handle.Target = pLog;
    }

    /// <summary>
    /// While the flag is set, AddResult blocks its caller instead of dropping results.
    /// </summary>
    public static unsafe void PauseResults(CStringResultReceiver* receiver)
    {
        *(sbyte*)((byte*)receiver + 16) = 1;
    }

    public static unsafe void ResumeResults(CStringResultReceiver* receiver)
    {
        *(sbyte*)((byte*)receiver + 16) = 0;
    }

    /// <summary>
    /// Returns 1 when the list-view handle has no target, and 0 once the row is added. The counter
    /// at offset 20 stays raised from the start of building the row until it has been added, so a
    /// nonzero value means a call is in flight. While paused, the call sleeps in 100 ms steps.
    /// </summary>
    public static unsafe int AddResult(CStringResultReceiver* receiver, int nTarget, sbyte* pszTarget, sbyte* pszProvider, sbyte* pszDomain, sbyte* pszName, sbyte* pszPath, sbyte* pszFullPath, long nSize, sbyte* pszCreated, uint nCreated, sbyte* pszModified, uint nModified, sbyte* pszAccessed, uint nAccessed, sbyte* pszDescription, sbyte* pszPermissions, sbyte* pszSecurity, sbyte* pszComment)
    {
        if (GetListView((byte*)receiver + 4) == null)
        {
            return 1;
        }
        while (*(sbyte*)((byte*)receiver + 16) != 0)
        {
            Thread.Sleep(100);
        }
        *(int*)((byte*)receiver + 20) += 1;
        ListViewItem listViewItem = new ListViewItem(new string(pszName), 0);
        listViewItem.Checked = false;
        listViewItem.SubItems.Add(new string(pszPath));
        // The caller may be the search thread, so the list view and the options are touched only on
        // the list view's own thread.
        ListView listView = GetListView((byte*)receiver + 4);
        OptionsDialog options = GetOptions((byte*)receiver + 8);
        // The size column follows the unit chosen in comboBox10 of the options dialog;
        // CreateSizeString shows how each index is rendered.
        int nSizeUnit = listView.InvokeRequired ? (int)listView.Invoke(new Func<int>(() => options.comboBox10.SelectedIndex)) : options.comboBox10.SelectedIndex;
        listViewItem.SubItems.Add(CreateSizeString(nSize, nSizeUnit));
        listViewItem.SubItems.Add(new string(pszTarget));
        listViewItem.SubItems.Add(new string(pszCreated));
        listViewItem.SubItems.Add(new string(pszModified));
        listViewItem.SubItems.Add(new string(pszAccessed));
        listViewItem.SubItems.Add(new string(pszDescription));
        listViewItem.SubItems.Add(new string(pszComment));
        listViewItem.Tag = new CListViewItemTag(nSize, nCreated, nModified, nAccessed);
        // The flag is checked again because a pause can start while the item is being built; in
        // that case this item waits for ResumeResults too.
        while (*(sbyte*)((byte*)receiver + 16) != 0)
        {
            Thread.Sleep(100);
        }
        // Invoke waits for the add to finish, so the row is in the list before the counter drops
        // and the method returns.
        MethodInvoker add = () => listView.Items.Add(listViewItem);
        if (listView.InvokeRequired)
        {
            listView.Invoke(add);
        }
        else
        {
            add();
        }
        *(int*)((byte*)receiver + 20) -= 1;
        return 0;
    }

    /// <summary>
    /// Allocates 8 bytes, of which only the tree-node handle at offset 4 is used here. It follows
    /// the same free-on-failure pattern as CreateResultReceiver.
    /// </summary>
    public static unsafe CStringResultReceiverForNode* CreateNodeReceiver()
    {
        CStringResultReceiverForNode* block = (CStringResultReceiverForNode*)Allocate(8u);
        bool constructed = false;
        CStringResultReceiverForNode* receiver;
        try
        {
            if (block != null)
            {
                receiver = ConstructNodeReceiver(block);
            }
            else
            {
                receiver = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                Free(block);
            }
        }
        return receiver;
    }

    public static unsafe void DeleteNodeReceiver(CStringResultReceiverForNode* receiver)
    {
        if (receiver != null)
        {
            ReleaseNodeHandle(receiver);
            Free(receiver);
        }
    }

    /// <summary>
    /// Returns 1 when the node handle has no target. Otherwise it expands the node and attaches a
    /// CNodeData holding the full path and nTarget to the first match. It returns 0 even when
    /// nothing matches.
    /// </summary>
    public static unsafe int AddNodeResult(CStringResultReceiverForNode* receiver, int nTarget, sbyte* pszTarget, sbyte* pszProvider, sbyte* pszDomain, sbyte* pszName, sbyte* pszPath, sbyte* pszFullPath, long nSize, sbyte* pszCreated, uint nCreated, sbyte* pszModified, uint nModified, sbyte* pszAccessed, uint nAccessed, sbyte* pszDescription, sbyte* pszPermissions, sbyte* pszSecurity, sbyte* pszComment)
    {
        if (GetNode((byte*)receiver + 4) == null)
        {
            return 1;
        }
        // Leading backslashes are skipped, so a name such as "\\\\host" is matched as "host".
        while (*pszName == '\\')
        {
            pszName++;
        }
        string name = new string(pszName);
        GetNode((byte*)receiver + 4).Expanded = true;
        // A match found by FindChild on the node itself takes priority over the sibling walk
        // below.
        FOVTreeNode match = GetNode((byte*)receiver + 4).FindChild(name);
        if (match != null)
        {
            match.UserData = new CNodeData(new string(pszFullPath), nTarget);
        }
        else
        {
            // Each direct child is tried in sibling order. The first test is a case-sensitive
            // string.Compare of its display name, and the second is FindChild inside it. The first
            // hit ends the walk, and a result with no hit is dropped.
            FOVTreeNode child = GetNode((byte*)receiver + 4).GetChild(false);
            while (child != null)
            {
                if (string.Compare(child.DisplayName, name) == 0)
                {
                    child.UserData = new CNodeData(new string(pszFullPath), nTarget);
                    break;
                }
                FOVTreeNode grandchild = child.FindChild(name);
                if (grandchild != null)
                {
                    grandchild.UserData = new CNodeData(new string(pszFullPath), nTarget);
                    break;
                }
                child = child.NextSibling;
            }
        }
        return 0;
    }

    /// <summary>
    /// Clearing the slot after Free leaves no stale handle value in the block.
    /// </summary>
    public static unsafe void ReleaseNodeHandle(CStringResultReceiverForNode* receiver)
    {
        int* slot = (int*)((byte*)receiver + 4);
        ((GCHandle)new IntPtr(*slot)).Free();
        *slot = 0;
    }

    /// <summary>
    /// Each of the three getters reads the 32-bit value at slot as a GCHandle and casts its target
    /// to the expected type; a null target gives null.
    /// </summary>
    private static unsafe ListView GetListView(byte* slot)
    {
        return (ListView)((GCHandle)new IntPtr(*(int*)slot)).Target;
    }

    private static unsafe OptionsDialog GetOptions(byte* slot)
    {
        return (OptionsDialog)((GCHandle)new IntPtr(*(int*)slot)).Target;
    }

    private static unsafe FOVTreeNode GetNode(byte* slot)
    {
        return (FOVTreeNode)((GCHandle)new IntPtr(*(int*)slot)).Target;
    }

    /// <summary>
    /// Forwards only to a Form1; any other form is left unchanged.
    /// </summary>
    public static void SetFonts(Form form1, Font font, Font listfont)
    {
        if (form1 is Form1 form)
        {
            form.SetFonts(font, listfont);
        }
    }

    /// <summary>
    /// Returns an empty string for -1. Index 0 uses LSStrFormatKBSize, index 1 gives the byte
    /// count, and indexes 2 to 4 divide by 1024 one to three times. For example, 3145728 with index
    /// 3 becomes 3072, then 3, giving "3". 1536 with index 2 gives 1.5, written with the current
    /// culture's separator. Any other index prints the byte count as a double.
    /// </summary>
    public static unsafe string CreateSizeString(long nSize, int nSelectedIndex)
    {
        if (nSize == -1)
        {
            return "";
        }
        double size = nSize;
        switch (nSelectedIndex)
        {
        case 0:
            return new string(LSStrFormatKBSize(nSize));
        case 1:
            return Convert.ToString(nSize);
        case 2:
            size /= 1024;
            break;
        case 3:
            size /= 1024;
            size /= 1024;
            break;
        case 4:
            size /= 1024;
            size /= 1024;
            size /= 1024;
            break;
        }
        return Convert.ToString(size);
    }

    /// <summary>
    /// Runs Form1 on the calling thread until Application.Run returns, then returns 0.
    /// </summary>
    public static unsafe int WinMain(HINSTANCE__* hInstance, HINSTANCE__* hPrevInstance, sbyte* lpCmdLine, int nCmdShow)
    {
        // Windows Forms and its shell dialogs need a single-threaded apartment, so this must be
        // set before any form is created. The entry point is marked STAThread; a thread that has
        // started can't change its apartment under Mono, so it is set only where it differs.
        if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
        {
            Thread.CurrentThread.ApartmentState = ApartmentState.STA;
        }
        Application.EnableVisualStyles();
        Application.DoEvents();
        Application.Run(new Form1());
        return 0;
    }

    /// <summary>
    /// GetNextNode takes no argument, so folderView holds the walk's position from GetFirstNode on.
    /// Each node it yields is unchecked until it returns null.
    /// </summary>
    public static void UncheckAllNodes(FolderView folderView)
    {
        FOVTreeNode node = folderView.GetFirstNode();
        while (node != null)
        {
            node.Checked = false;
            node = folderView.GetNextNode();
        }
    }

    public static double GetSMNVersion()
    {
        return 1.2;
    }

    /// <summary>
    /// Refuses loading only when the file version differs from GetSMNVersion and the control is a
    /// Control1Control; every other case loads.
    /// </summary>
    public static bool AllowLoading(double dFileVersion, Control control)
    {
        // The comparison is exact double equality. A file at version 1.2 loads for any control,
        // while 1.1 is refused only for a Control1Control.
        if (dFileVersion != GetSMNVersion() && control is Control1.Control1Control)
        {
            return false;
        }
        return true;
    }
}
