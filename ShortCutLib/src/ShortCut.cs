/*
 * Keeps a target path, working directory, description and link location in plain properties, and
 * CreateLink passes them to the native _CreateLink as UTF-16 buffers. Setters do no checking, so
 * the properties should be set before CreateLink is called.
 */
using System;
using System.Runtime.InteropServices;

namespace ShortCutLib
{
    public partial class ShortCut
    {
        public ShortCut()
        {
        }
        private string m_filepath;
        public string FilePath 
        { 
            get 
            { 
                return this.m_filepath; 
            } 
            set
            {
                this.m_filepath = value;
            }
        }

        private string m_workdir;
        public string WorkDir
        {
            get
            {
                return this.m_workdir;
            }
            set
            {
                this.m_workdir = value;
            }
        }

        private string m_lnkdesc;
        public string LnkDesc
        {
            get
            {
                return this.m_lnkdesc;
            }
            set
            {
                this.m_lnkdesc = value;
            }
        }

        private string m_lnkpath;
        public string LnkPath
        {
            get
            {
                return this.m_lnkpath;
            }
            set
            {
                this.m_lnkpath = value;
            }
        }

        public unsafe bool CreateLink()
        {
            // A null property yields IntPtr.Zero here, so _CreateLink receives a null pointer for
            // it.
            System.IntPtr ptrFile = Marshal.StringToCoTaskMemUni(FilePath);
            System.IntPtr ptrLnkPath = Marshal.StringToCoTaskMemUni(LnkPath);
            System.IntPtr ptrLnkDesc = Marshal.StringToCoTaskMemUni(LnkDesc);
            System.IntPtr ptrWorkDir = Marshal.StringToCoTaskMemUni(WorkDir);
            // Argument order is target, link path, description, working directory, which differs
            // from the order the properties are declared in.
            int ret = ShortCut._CreateLink((ushort*)ptrFile.ToPointer(),
                (ushort*)ptrLnkPath.ToPointer(), (ushort*)ptrLnkDesc.ToPointer(),
                (ushort*)ptrWorkDir.ToPointer());
            // Each buffer is released once _CreateLink returns; freeing IntPtr.Zero does nothing.
            Marshal.FreeCoTaskMem(ptrFile);
            Marshal.FreeCoTaskMem(ptrLnkPath);
            Marshal.FreeCoTaskMem(ptrLnkDesc);
            Marshal.FreeCoTaskMem(ptrWorkDir);
            // Only a zero return counts as success; any other code becomes false.
            return 0 == ret;
        }
    }
}
