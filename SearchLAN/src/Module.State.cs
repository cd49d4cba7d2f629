using System;
using System.Windows.Forms;

internal partial class Module
{
    /// <summary>
    /// The index of the column shown at display position nColumn: entry nColumn of the list's
    /// column order array.
    /// </summary>
    public static unsafe partial int LSGetColOrder(void* hWnd, int nColumn)
    {
        ListView listView = (ListView)Control.FromHandle(new IntPtr(hWnd));
        foreach (ColumnHeader column in listView.Columns)
        {
            if (column.DisplayIndex == nColumn)
            {
                return column.Index;
            }
        }
        return nColumn;
    }

    /// <summary>
    /// Shows column pnOrder[i] at display position i. Placing the positions from the left keeps
    /// those already placed where they are.
    /// </summary>
    public static unsafe partial void LSSetColOrderArray(void* hWnd, int nCount, int* pnOrder)
    {
        ListView listView = (ListView)Control.FromHandle(new IntPtr(hWnd));
        for (int i = 0; i < nCount; i++)
        {
            listView.Columns[pnOrder[i]].DisplayIndex = i;
        }
    }
}
