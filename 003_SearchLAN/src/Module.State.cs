using System;

internal partial class Module
{
    public static unsafe partial int LSGetColOrder(void* hWnd, int nColumn)
    {
        return nColumn;
    }

    public static unsafe partial void LSSetColOrderArray(void* hWnd, int nCount, int* pnOrder)
    {
    }
}
