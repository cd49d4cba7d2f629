// Stand-in for the third-party SkySoftware FolderView shell tree control, which can't be had here:
// only the members that SearchLAN calls. The tree holds this computer's file system (the root "/",
// or each drive on Windows) and "Entire Network" from the Windows network stand-in (domains,
// computers, shares, folders). A node's children are listed when it is first expanded.
using System;
using System.IO;
using System.Windows.Forms;
using SkySoftware.FileViewControl;
using WindowsNetwork;

namespace SkySoftware.FolderViewControl
{
	public class NodeAddEventArgs : EventArgs
	{
		public FOVTreeNode Node;

		public NodeAddEventArgs(FOVTreeNode node)
		{
			Node = node;
		}
	}

	public class AfterExpandEventArgs : EventArgs
	{
		public FOVTreeNode Node;

		public AfterExpandEventArgs(FOVTreeNode node)
		{
			Node = node;
		}
	}

	public delegate void NodeAddHandler(object sender, NodeAddEventArgs e);

	public delegate void AfterExpandHandler(object sender, AfterExpandEventArgs e);

	internal enum FOVNodeKind
	{
		Folder,
		Network,
		Domain,
		Computer,
		Share,
		Printer,
		NetworkFolder
	}

	public class FOVTreeNode : TreeNode
	{
		public object UserData;

		/// <summary>
		/// The file system path, or the network path for network nodes: \\COMPUTER\share\folder,
		/// \\COMPUTER, the domain's name, or \\ for Entire Network.
		/// </summary>
		public string FullPathName;

		internal FOVNodeKind Kind;

		/// <summary>
		/// False until the node's children have been listed; till then a placeholder child shows
		/// the expand button.
		/// </summary>
		internal bool bListed;

		internal FOVTreeNode(string text, string fullPathName, FOVNodeKind kind)
		{
			Text = text;
			FullPathName = fullPathName;
			Kind = kind;
			if (kind != FOVNodeKind.Printer)
			{
				Nodes.Add(new TreeNode());
			}
		}

		public string DisplayName
		{
			get { return Text; }
		}

		/// <summary>
		/// Setting it lists the children first, so that they exist once it returns.
		/// </summary>
		public bool Expanded
		{
			get { return IsExpanded; }
			set
			{
				if (value)
				{
					((FolderView)TreeView).ListChildren(this);
					Expand();
				}
				else
				{
					Collapse();
				}
			}
		}

		public new FOVTreeNode NextSibling
		{
			get { return NextNode as FOVTreeNode; }
		}

		/// <summary>
		/// The local folder that holds the node's files, or null when it holds none.
		/// </summary>
		internal string LocalFolder
		{
			get
			{
				if (Kind == FOVNodeKind.Folder)
				{
					return FullPathName;
				}
				return Kind == FOVNodeKind.Share || Kind == FOVNodeKind.NetworkFolder ? Network.LocalPath(FullPathName) : null;
			}
		}

		public FOVTreeNode GetChild(bool bAll)
		{
			return FirstNode as FOVTreeNode;
		}

		public FOVTreeNode FindChild(string name)
		{
			foreach (TreeNode child in Nodes)
			{
				if (child is FOVTreeNode && string.Compare(child.Text, name) == 0)
				{
					return (FOVTreeNode)child;
				}
			}
			return null;
		}

		/// <summary>
		/// Whether the path lies below this node.
		/// </summary>
		internal bool Holds(string path)
		{
			switch (Kind)
			{
			case FOVNodeKind.Network:
				return path.StartsWith(@"\\") || Array.Exists(Network.GetDomains(), d => FolderView.SamePath(d, path));
			case FOVNodeKind.Domain:
				return path.StartsWith(@"\\") && FolderView.SamePath(Network.GetDomainOf(path.Substring(2).Split('\\')[0]), FullPathName);
			}
			string separator = Kind == FOVNodeKind.Folder ? Path.DirectorySeparatorChar.ToString() : @"\";
			string prefix = FullPathName.EndsWith(separator) ? FullPathName : FullPathName + separator;
			return path.StartsWith(prefix, FolderView.Comparison(FullPathName));
		}
	}

	public class FolderView : TreeView
	{
		public bool AutoCheckChildren;
		public bool ShowSpecialFolders;
		public FileView FileView;

		public event NodeAddHandler NodeAdd;

		/// <summary>
		/// Raised once a node's children have been listed on its first expanding.
		/// </summary>
		public new event AfterExpandHandler AfterExpand;

		private FOVTreeNode walkNode;

		public bool ShowCheckBoxes
		{
			get { return CheckBoxes; }
			set { CheckBoxes = value; }
		}

		/// <summary>
		/// Starts a walk through every node that exists, depth first in the view's order.
		/// </summary>
		public FOVTreeNode GetFirstNode()
		{
			ListRoots();
			walkNode = Nodes.Count > 0 ? (FOVTreeNode)Nodes[0] : null;
			return walkNode;
		}

		public FOVTreeNode GetNextNode()
		{
			TreeNode node = walkNode;
			if (node == null)
			{
				return null;
			}
			if (node.FirstNode is FOVTreeNode)
			{
				walkNode = (FOVTreeNode)node.FirstNode;
				return walkNode;
			}
			while (node != null && node.NextNode == null)
			{
				node = node.Parent;
			}
			walkNode = node == null ? null : (FOVTreeNode)node.NextNode;
			return walkNode;
		}

		/// <summary>
		/// The node with this file system or network path, listing the children of the nodes on
		/// the way; null when there is none.
		/// </summary>
		public FOVTreeNode FindNode(string path)
		{
			ListRoots();
			path = path.Trim();
			TreeNodeCollection nodes = Nodes;
			while (true)
			{
				FOVTreeNode next = null;
				foreach (TreeNode child in nodes)
				{
					FOVTreeNode node = child as FOVTreeNode;
					if (node != null && SamePath(node.FullPathName, path))
					{
						return node;
					}
					if (node != null && next == null && node.Holds(path))
					{
						next = node;
					}
				}
				if (next == null)
				{
					return null;
				}
				ListChildren(next);
				nodes = next.Nodes;
			}
		}

		internal static bool SamePath(string a, string b)
		{
			return a != null && b != null && string.Equals(Trimmed(a), Trimmed(b), Comparison(a));
		}

		/// <summary>
		/// Unix paths keep case; Windows and network paths ignore it.
		/// </summary>
		internal static StringComparison Comparison(string path)
		{
			return path.StartsWith("/") ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
		}

		private static string Trimmed(string path)
		{
			string trimmed = path.TrimEnd('\\', '/');
			return trimmed.Length == 0 ? path : trimmed;
		}

		/// <summary>
		/// The tree opens on the selected node, else on the first drive. A selection made before
		/// the tree had its window raised no event, so the file list and the address box are told
		/// of it here.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			ListRoots();
			TreeNode node = SelectedNode ?? Nodes[0];
			SelectedNode = node;
			OnAfterSelect(new TreeViewEventArgs(node));
		}

		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			ListChildren(e.Node as FOVTreeNode);
			base.OnBeforeExpand(e);
		}

		/// <summary>
		/// AutoCheckChildren makes the children that exist follow the node's check box.
		/// </summary>
		protected override void OnAfterCheck(TreeViewEventArgs e)
		{
			base.OnAfterCheck(e);
			if (AutoCheckChildren)
			{
				foreach (TreeNode child in e.Node.Nodes)
				{
					if (child.Checked != e.Node.Checked)
					{
						child.Checked = e.Node.Checked;
					}
				}
			}
		}

		/// <summary>
		/// Shows the selected folder's files in the file list.
		/// </summary>
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (FileView != null && e.Node is FOVTreeNode)
			{
				FileView.ShowFolder(((FOVTreeNode)e.Node).LocalFolder);
			}
		}

		private void ListRoots()
		{
			if (Nodes.Count > 0)
			{
				return;
			}
			string[] roots = Path.DirectorySeparatorChar == '/' ? new[] { "/" } : Array.ConvertAll(DriveInfo.GetDrives(), d => d.Name);
			foreach (string root in roots)
			{
				Add(Nodes, null, new FOVTreeNode(root, root, FOVNodeKind.Folder));
			}
			Add(Nodes, null, new FOVTreeNode("Entire Network", @"\\", FOVNodeKind.Network));
		}

		/// <summary>
		/// Lists the node's children the first time; a node checked by AutoCheckChildren gets its
		/// children checked too.
		/// </summary>
		internal void ListChildren(FOVTreeNode node)
		{
			if (node == null || node.bListed)
			{
				return;
			}
			node.bListed = true;
			node.Nodes.Clear();
			string path = node.FullPathName;
			switch (node.Kind)
			{
			case FOVNodeKind.Network:
				foreach (string domain in Network.GetDomains())
				{
					Add(node.Nodes, node, new FOVTreeNode(domain, domain, FOVNodeKind.Domain));
				}
				break;
			case FOVNodeKind.Domain:
				foreach (string computer in Network.GetComputers(path))
				{
					Add(node.Nodes, node, new FOVTreeNode(computer, @"\\" + computer, FOVNodeKind.Computer));
				}
				break;
			case FOVNodeKind.Computer:
				string computerName = path.Substring(2);
				foreach (string share in Network.GetShares(computerName, false))
				{
					FOVNodeKind kind = Network.IsPrinterShare(computerName, share) ? FOVNodeKind.Printer : FOVNodeKind.Share;
					Add(node.Nodes, node, new FOVTreeNode(share, path + @"\" + share, kind));
				}
				break;
			default:
				string folder = node.LocalFolder;
				string[] subfolders = new string[0];
				try
				{
					subfolders = folder == null ? subfolders : Directory.GetDirectories(folder);
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
				}
				Array.Sort(subfolders, StringComparer.OrdinalIgnoreCase);
				foreach (string subfolder in subfolders)
				{
					string name = Path.GetFileName(subfolder);
					if (node.Kind == FOVNodeKind.Folder)
					{
						Add(node.Nodes, node, new FOVTreeNode(name, subfolder, FOVNodeKind.Folder));
					}
					else
					{
						Add(node.Nodes, node, new FOVTreeNode(name, path + @"\" + name, FOVNodeKind.NetworkFolder));
					}
				}
				break;
			}
			AfterExpand?.Invoke(this, new AfterExpandEventArgs(node));
		}

		private void Add(TreeNodeCollection nodes, FOVTreeNode parent, FOVTreeNode node)
		{
			node.Checked = AutoCheckChildren && parent != null && parent.Checked;
			nodes.Add(node);
			NodeAdd?.Invoke(this, new NodeAddEventArgs(node));
		}
	}
}
