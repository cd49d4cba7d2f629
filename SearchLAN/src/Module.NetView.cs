using System;
using System.IO;
using SearchLAN;
using WindowsNetwork;

internal partial class Module
{
    /// <summary>
    /// The type of Entire Network, which has no node data; the other network nodes carry their
    /// SearchTarget as CNodeData.nTarget.
    /// </summary>
    public const int NodeTargetNetwork = 0;

    /// <summary>
    /// Lists the children of the network resource (Entire Network, a domain, a computer, a share
    /// or one of its folders) through the node receiver, one AddNodeResult each, with the child's
    /// network path and type: domains by name, computers as \\COMPUTER, shares and folders as
    /// \\COMPUTER\share\folder. Hidden shares are left out, as the tree leaves them out.
    /// </summary>
    public static unsafe void ListNetworkNode(CStringResultReceiverForNode* receiver, string fullPath, int nTarget)
    {
        switch (nTarget)
        {
        case NodeTargetNetwork:
            foreach (string domain in Network.GetDomains())
            {
                AddNodeChild(receiver, (int)SearchTarget.Domain, domain, fullPath, domain);
            }
            break;
        case (int)SearchTarget.Domain:
            foreach (string computer in Network.GetComputers(fullPath))
            {
                AddNodeChild(receiver, (int)SearchTarget.Computer, @"\\" + computer, fullPath, @"\\" + computer);
            }
            break;
        case (int)SearchTarget.Computer:
            string computerName = fullPath.TrimStart('\\');
            foreach (string share in Network.GetShares(computerName, false))
            {
                int target = Network.IsPrinterShare(computerName, share) ? (int)SearchTarget.Printer : (int)SearchTarget.Share;
                AddNodeChild(receiver, target, share, fullPath, fullPath + @"\" + share);
            }
            break;
        case (int)SearchTarget.Share:
        case (int)SearchTarget.Folder:
            string folder = Network.LocalPath(fullPath);
            string[] subfolders = new string[0];
            try
            {
                subfolders = folder != null && Directory.Exists(folder) ? Directory.GetDirectories(folder) : subfolders;
            }
            // An unreadable folder has no children to list, as the tree shows none.
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
            }
            foreach (string subfolder in subfolders)
            {
                string name = Path.GetFileName(subfolder);
                AddNodeChild(receiver, (int)SearchTarget.Folder, name, fullPath, fullPath + @"\" + name);
            }
            break;
        }
    }

    private static unsafe void AddNodeChild(CStringResultReceiverForNode* receiver, int nTarget, string name, string path, string fullPath)
    {
        sbyte* empty = NativeString("AddNodeChild.empty", "");
        sbyte* pszName = NativeString("AddNodeChild.name", name);
        sbyte* pszPath = NativeString("AddNodeChild.path", path);
        sbyte* pszFullPath = NativeString("AddNodeChild.fullPath", fullPath);
        AddNodeResult(receiver, nTarget, empty, empty, empty, pszName, pszPath, pszFullPath, -1, empty, 0, empty, 0, empty, 0, empty, empty, empty, empty);
    }
}
