using System;
using WindowsShell;

namespace ShortCutLib
{
    public partial class ShortCut
    {
        /// <summary>
        /// Makes the link at pszLnkPath to pszFile through the shell's link object; returns its
        /// HRESULT, 0 when the link was written.
        /// </summary>
        public static unsafe int _CreateLink(ushort* pszFile, ushort* pszLnkPath, ushort* pszLnkDesc, ushort* pszWorkDir)
        {
            ShellLinkObject link = new ShellLinkObject();
            link.Path = Text(pszFile);
            link.Description = Text(pszLnkDesc);
            link.WorkingDirectory = Text(pszWorkDir);
            return link.Save(Text(pszLnkPath));
        }

        private static unsafe string Text(ushort* pszText)
        {
            return pszText == null ? null : new string((char*)pszText);
        }
    }
}
