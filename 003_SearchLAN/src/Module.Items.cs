using System;

internal partial class Module
{
    public static unsafe partial void LSOpenFile(sbyte* pszPath)
    {
    }

    public static unsafe partial void LSOpenWith(sbyte* pszPath)
    {
    }

    public static unsafe partial void LSProperties(sbyte* pszPath)
    {
    }

    public static unsafe partial int LSCopiesRunning(int* pnCopies, int* pnMoves)
    {
        *pnCopies = 0;
        *pnMoves = 0;
        return 0;
    }

    public static unsafe partial int LSMove(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions)
    {
        return 1;
    }

    public static unsafe partial int LSCopy(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions)
    {
        return 1;
    }

    public static unsafe partial int LSDelete(sbyte** ppszFiles, int nCount, int nFlags)
    {
        return 1;
    }
}
