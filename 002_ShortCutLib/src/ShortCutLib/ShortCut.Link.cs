using System;

namespace ShortCutLib
{
    public partial class ShortCut
    {
        public static unsafe int _CreateLink(ushort* pszFile, ushort* pszLnkPath, ushort* pszLnkDesc, ushort* pszWorkDir)
        {
            return 1;
        }
    }
}
