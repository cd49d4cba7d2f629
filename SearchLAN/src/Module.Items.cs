using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using WindowsShell;

internal partial class Module
{
    /// <summary>
    /// nFlags bit of LSCopy and LSMove: items that already exist at the destination are replaced
    /// (folders are merged). Without it such an item is left as it is and fails.
    /// </summary>
    public const int LSCopyOverwrite = 1;

    /// <summary>
    /// Why each item of the last LSCopy, LSMove or LSDelete call on this thread failed, in the
    /// order of ppszFiles; null where the item succeeded.
    /// </summary>
    [ThreadStatic]
    internal static string[] LastItemErrors;

    private static int copiesRunning;
    private static int movesRunning;

    /// <summary>
    /// Opens the file or folder with the handler the system gives it, as the shell's "Open" does.
    /// The shell reports a failure itself, so this does too.
    /// </summary>
    public static unsafe partial void LSOpenFile(sbyte* pszPath)
    {
        try
        {
            Shell.Open(new string(pszPath));
        }
        catch (Win32Exception ex)
        {
            MessageBox.Show(ex.Message, "Open", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public static unsafe partial void LSOpenWith(sbyte* pszPath)
    {
        Shell.OpenWith(new string(pszPath));
    }

    public static unsafe partial void LSProperties(sbyte* pszPath)
    {
        Shell.ShowProperties(new string(pszPath));
    }

    /// <summary>
    /// Copies and moves run synchronously on their caller's thread; these are the ones in progress.
    /// Returns their sum.
    /// </summary>
    public static unsafe partial int LSCopiesRunning(int* pnCopies, int* pnMoves)
    {
        *pnCopies = copiesRunning;
        *pnMoves = movesRunning;
        return *pnCopies + *pnMoves;
    }

    /// <summary>
    /// Moves the files and folders into the destination folder, which is created when it doesn't
    /// exist. nFlags takes LSCopyOverwrite; no nOptions are defined. Returns how many items failed
    /// (LastItemErrors says why).
    /// </summary>
    public static unsafe partial int LSMove(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions)
    {
        Interlocked.Increment(ref movesRunning);
        try
        {
            return Transfer(ppszFiles, nCount, new string(pszDestination), (nFlags & LSCopyOverwrite) != 0, true);
        }
        finally
        {
            Interlocked.Decrement(ref movesRunning);
        }
    }

    /// <summary>
    /// Copies the files and folders (with all they hold) into the destination folder, as LSMove.
    /// </summary>
    public static unsafe partial int LSCopy(sbyte** ppszFiles, int nCount, sbyte* pszDestination, int nFlags, int nOptions)
    {
        Interlocked.Increment(ref copiesRunning);
        try
        {
            return Transfer(ppszFiles, nCount, new string(pszDestination), (nFlags & LSCopyOverwrite) != 0, false);
        }
        finally
        {
            Interlocked.Decrement(ref copiesRunning);
        }
    }

    /// <summary>
    /// Deletes the files and folders (with all they hold) for good; no nFlags are defined. Returns
    /// how many items failed (LastItemErrors says why).
    /// </summary>
    public static unsafe partial int LSDelete(sbyte** ppszFiles, int nCount, int nFlags)
    {
        string[] errors = new string[nCount];
        int failed = 0;
        for (int i = 0; i < nCount; i++)
        {
            string path = new string(ppszFiles[i]);
            try
            {
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                else if (File.Exists(path))
                {
                    File.Delete(path);
                }
                else
                {
                    // File.Delete says nothing about a file that isn't there.
                    throw new FileNotFoundException("Could not find " + path + ".");
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                errors[i] = ex.Message;
                failed++;
            }
        }
        LastItemErrors = errors;
        return failed;
    }

    private static unsafe int Transfer(sbyte** ppszFiles, int nCount, string destination, bool overwrite, bool move)
    {
        string[] errors = new string[nCount];
        int failed = 0;
        for (int i = 0; i < nCount; i++)
        {
            try
            {
                string source = Path.GetFullPath(new string(ppszFiles[i]));
                string target = Path.Combine(Path.GetFullPath(destination), Path.GetFileName(source));
                // Windows refuses these too: an item onto itself, or a folder into itself.
                if ((target + Path.DirectorySeparatorChar).StartsWith(source + Path.DirectorySeparatorChar))
                {
                    throw new IOException("The destination is " + source + " itself or lies inside it.");
                }
                Directory.CreateDirectory(destination);
                if (move)
                {
                    MoveItem(source, target, overwrite);
                }
                else
                {
                    CopyItem(source, target, overwrite);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
            {
                errors[i] = ex.Message;
                failed++;
            }
        }
        LastItemErrors = errors;
        return failed;
    }

    private static void CopyItem(string source, string target, bool overwrite)
    {
        if (!Directory.Exists(source))
        {
            File.Copy(source, target, overwrite);
            return;
        }
        if (Directory.Exists(target) && !overwrite)
        {
            throw new IOException(target + " already exists.");
        }
        Directory.CreateDirectory(target);
        foreach (string file in Directory.GetFiles(source))
        {
            File.Copy(file, Path.Combine(target, Path.GetFileName(file)), overwrite);
        }
        foreach (string folder in Directory.GetDirectories(source))
        {
            CopyItem(folder, Path.Combine(target, Path.GetFileName(folder)), overwrite);
        }
    }

    private static void MoveItem(string source, string target, bool overwrite)
    {
        if (!File.Exists(target) && !Directory.Exists(target))
        {
            try
            {
                if (Directory.Exists(source))
                {
                    Directory.Move(source, target);
                }
                else
                {
                    File.Move(source, target);
                }
                return;
            }
            catch (IOException)
            {
                // A folder can't be renamed onto another disk: it is copied and deleted below.
                if (!Directory.Exists(source))
                {
                    throw;
                }
            }
        }
        CopyItem(source, target, overwrite);
        if (Directory.Exists(source))
        {
            Directory.Delete(source, true);
        }
        else
        {
            File.Delete(source);
        }
    }
}
