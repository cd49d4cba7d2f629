// Stand-in for the Windows shell's link object (CLSID_ShellLink with IShellLinkW and IPersistFile),
// which these machines lack. It writes a real .lnk file in the Shell Link binary format
// (MS-SHLLINK): the header, a LinkInfo with the target as its local base path, and the
// description and working folder as Unicode StringData.
using System;
using System.IO;
using System.Text;

namespace WindowsShell
{
	public class ShellLinkObject
	{
		public const int HasLinkInfo = 0x2;
		public const int HasName = 0x4;
		public const int HasWorkingDir = 0x10;
		public const int IsUnicode = 0x80;

		/// <summary>
		/// The LinkCLSID of every link file, 00021401-0000-0000-C000-000000000046.
		/// </summary>
		public static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");

		public string Path;
		public string Description;
		public string WorkingDirectory;

		/// <summary>
		/// Writes the link file, as IPersistFile.Save does; returns 0 (S_OK) or E_FAIL.
		/// </summary>
		public int Save(string file)
		{
			try
			{
				File.WriteAllBytes(file, ToBytes());
				return 0;
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
			{
				return unchecked((int)0x80004005);
			}
		}

		private byte[] ToBytes()
		{
			string target = Path ?? "";
			int flags = HasLinkInfo | IsUnicode;
			if (!string.IsNullOrEmpty(Description))
			{
				flags |= HasName;
			}
			if (!string.IsNullOrEmpty(WorkingDirectory))
			{
				flags |= HasWorkingDir;
			}
			// The header keeps the target's attributes, times and size as Windows reads them.
			FileSystemInfo info = Directory.Exists(target) ? (FileSystemInfo)new DirectoryInfo(target) : new FileInfo(target);
			bool exists = info.Exists;
			MemoryStream stream = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(stream);
			writer.Write(0x4C);
			writer.Write(LinkClsid.ToByteArray());
			writer.Write(flags);
			writer.Write(exists ? (int)info.Attributes : 0);
			writer.Write(exists ? info.CreationTimeUtc.ToFileTimeUtc() : 0L);
			writer.Write(exists ? info.LastAccessTimeUtc.ToFileTimeUtc() : 0L);
			writer.Write(exists ? info.LastWriteTimeUtc.ToFileTimeUtc() : 0L);
			writer.Write(exists && info is FileInfo ? (int)((FileInfo)info).Length : 0);
			writer.Write(0);            // IconIndex
			writer.Write(1);            // ShowCommand: SW_SHOWNORMAL
			writer.Write((short)0);     // HotKey
			writer.Write(new byte[10]); // Reserved1..3

			// LinkInfo: a 0x24 header (with the Unicode offsets), a VolumeID of a fixed drive with
			// an empty label, the local base path in ANSI and Unicode, and empty path suffixes.
			byte[] ansiPath = Encoding.ASCII.GetBytes(target + "\0");
			byte[] unicodePath = Encoding.Unicode.GetBytes(target + "\0");
			const int headerSize = 0x24, volumeIdSize = 0x11;
			int localBasePath = headerSize + volumeIdSize;
			int commonPathSuffix = localBasePath + ansiPath.Length;
			int localBasePathUnicode = commonPathSuffix + 1;
			int commonPathSuffixUnicode = localBasePathUnicode + unicodePath.Length;
			writer.Write(commonPathSuffixUnicode + 2);
			writer.Write(headerSize);
			writer.Write(1);            // LinkInfoFlags: VolumeIDAndLocalBasePath
			writer.Write(headerSize);   // VolumeIDOffset
			writer.Write(localBasePath);
			writer.Write(0);            // CommonNetworkRelativeLinkOffset
			writer.Write(commonPathSuffix);
			writer.Write(localBasePathUnicode);
			writer.Write(commonPathSuffixUnicode);
			writer.Write(volumeIdSize);
			writer.Write(3);            // DriveType: DRIVE_FIXED
			writer.Write(0);            // DriveSerialNumber
			writer.Write(0x10);         // VolumeLabelOffset
			writer.Write((byte)0);
			writer.Write(ansiPath);
			writer.Write((byte)0);
			writer.Write(unicodePath);
			writer.Write((short)0);

			if ((flags & HasName) != 0)
			{
				WriteString(writer, Description);
			}
			if ((flags & HasWorkingDir) != 0)
			{
				WriteString(writer, WorkingDirectory);
			}
			writer.Write(0);            // the ExtraData's TerminalBlock
			return stream.ToArray();
		}

		/// <summary>
		/// A StringData entry: the count of characters, then the UTF-16 characters, no terminator.
		/// </summary>
		private static void WriteString(BinaryWriter writer, string text)
		{
			writer.Write((ushort)text.Length);
			writer.Write(Encoding.Unicode.GetBytes(text));
		}
	}
}
