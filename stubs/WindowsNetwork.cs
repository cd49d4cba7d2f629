// Stand-in for the Windows network (domains, computers, shares), which these machines lack.
// The folder named by the environment variable SEARCHLAN_NETWORK holds domains (workgroups) as
// folders, computers as their subfolders and shares as theirs, with the shares' files and folders
// below. A share whose name ends with "$" is hidden; a share folder that holds a file named
// ".printer" is a printer share. The file "hosts" in that folder gives computers their addresses,
// one "address name" pair a line as in /etc/hosts. With no setting the network is empty.
using System;
using System.Collections.Generic;
using System.IO;

namespace WindowsNetwork
{
	public static class Network
	{
		public const string PrinterMarker = ".printer";

		/// <summary>
		/// The folder that holds the network, or null when none is set.
		/// </summary>
		public static string Root
		{
			get
			{
				string root = Environment.GetEnvironmentVariable("SEARCHLAN_NETWORK");
				return string.IsNullOrEmpty(root) || !Directory.Exists(root) ? null : root;
			}
		}

		public static string[] GetDomains()
		{
			return Names(Root);
		}

		public static string[] GetComputers(string domain)
		{
			return Root == null ? new string[0] : Names(Find(Root, domain));
		}

		/// <summary>
		/// The shares of a computer, hidden ones ("$" at the end) only when asked for.
		/// </summary>
		public static string[] GetShares(string computer, bool bHidden)
		{
			List<string> shares = new List<string>();
			foreach (string share in Names(ComputerFolder(computer)))
			{
				if (bHidden || !share.EndsWith("$"))
				{
					shares.Add(share);
				}
			}
			return shares.ToArray();
		}

		public static bool IsPrinterShare(string computer, string share)
		{
			string folder = Find(ComputerFolder(computer), share);
			return folder != null && File.Exists(Path.Combine(folder, PrinterMarker));
		}

		/// <summary>
		/// The domain that holds the computer, or null when no domain does.
		/// </summary>
		public static string GetDomainOf(string computer)
		{
			foreach (string domain in GetDomains())
			{
				if (Find(Path.Combine(Root, domain), computer) != null)
				{
					return domain;
				}
			}
			return null;
		}

		/// <summary>
		/// Where a network path (\\computer\share\rest, or \\computer) lies on this machine; other
		/// paths come back as they are, and a path on an unknown computer or share gives null.
		/// </summary>
		public static string LocalPath(string path)
		{
			if (path == null || !path.StartsWith(@"\\"))
			{
				return path;
			}
			string[] parts = path.Substring(2).Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				return null;
			}
			string folder = ComputerFolder(parts[0]);
			for (int i = 1; i < parts.Length && folder != null; i++)
			{
				folder = i == 1 ? Find(folder, parts[i]) : Path.Combine(folder, parts[i]);
			}
			return folder;
		}

		/// <summary>
		/// The network path of a file or folder on a share, or the path as it is when it lies
		/// outside the network.
		/// </summary>
		public static string NetworkPath(string localPath)
		{
			string root = Root;
			if (root == null || localPath == null)
			{
				return localPath;
			}
			string full = Path.GetFullPath(localPath).TrimEnd('/');
			string prefix = Path.GetFullPath(root).TrimEnd('/') + "/";
			if (!full.StartsWith(prefix))
			{
				return localPath;
			}
			string[] parts = full.Substring(prefix.Length).Split('/');
			if (parts.Length < 2)
			{
				return localPath;
			}
			return @"\\" + string.Join(@"\", parts, 1, parts.Length - 1);
		}

		/// <summary>
		/// The address that the hosts list gives the computer, or null.
		/// </summary>
		public static string AddressOf(string computer)
		{
			foreach (KeyValuePair<string, string> host in Hosts())
			{
				if (string.Equals(host.Value, computer, StringComparison.OrdinalIgnoreCase))
				{
					return host.Key;
				}
			}
			return null;
		}

		/// <summary>
		/// The computer that the hosts list puts at the address, or null.
		/// </summary>
		public static string ComputerAt(string address)
		{
			foreach (KeyValuePair<string, string> host in Hosts())
			{
				if (host.Key == address)
				{
					return host.Value;
				}
			}
			return null;
		}

		private static string ComputerFolder(string computer)
		{
			foreach (string domain in GetDomains())
			{
				string folder = Find(Path.Combine(Root, domain), computer);
				if (folder != null)
				{
					return folder;
				}
			}
			return null;
		}

		private static List<KeyValuePair<string, string>> Hosts()
		{
			List<KeyValuePair<string, string>> hosts = new List<KeyValuePair<string, string>>();
			string file = Root == null ? null : Path.Combine(Root, "hosts");
			if (file == null || !File.Exists(file))
			{
				return hosts;
			}
			foreach (string line in File.ReadAllLines(file))
			{
				string text = line.Split('#')[0];
				string[] words = text.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				for (int i = 1; i < words.Length; i++)
				{
					hosts.Add(new KeyValuePair<string, string>(words[0], words[i]));
				}
			}
			return hosts;
		}

		/// <summary>
		/// The subfolder of the folder whose name is the given one, ignoring case as Windows names
		/// do.
		/// </summary>
		private static string Find(string folder, string name)
		{
			if (folder == null || name == null)
			{
				return null;
			}
			foreach (string sub in Names(folder))
			{
				if (string.Equals(sub, name, StringComparison.OrdinalIgnoreCase))
				{
					return Path.Combine(folder, sub);
				}
			}
			return null;
		}

		private static string[] Names(string folder)
		{
			if (folder == null || !Directory.Exists(folder))
			{
				return new string[0];
			}
			string[] dirs = Directory.GetDirectories(folder);
			for (int i = 0; i < dirs.Length; i++)
			{
				dirs[i] = Path.GetFileName(dirs[i]);
			}
			Array.Sort(dirs, StringComparer.OrdinalIgnoreCase);
			return dirs;
		}
	}
}
