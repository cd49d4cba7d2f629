using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SkySoftware.FolderViewControl;

namespace SearchLAN
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The paths of the checked nodes of the Network view tree, for saving the selection.
		/// </summary>
		private string[] GetCheckedNodePaths()
		{
			List<string> paths = new List<string>();
			for (FOVTreeNode node = folderView1.GetFirstNode(); node != null; node = folderView1.GetNextNode())
			{
				if (node.Checked)
				{
					paths.Add(node.FullPathName);
				}
			}
			return paths.ToArray();
		}

		/// <summary>
		/// Unchecks every node, then checks the nodes with these paths; a path that no longer
		/// exists is passed over.
		/// </summary>
		private void CheckNodePaths(string[] paths)
		{
			Module.UncheckAllNodes(folderView1);
			foreach (string path in paths)
			{
				FOVTreeNode node = folderView1.FindNode(path);
				if (node != null)
				{
					node.Checked = true;
				}
			}
		}

		/// <summary>
		/// Has the engine list the network resource's children through a node receiver, so that
		/// each child node carries its network path and type (CNodeData).
		/// </summary>
		private unsafe void ListNetworkNode(FOVTreeNode node, string fullPath, int nTarget)
		{
			CStringResultReceiverForNode* receiver = Module.CreateNodeReceiver();
			Module.SetNodeReceiverNode(receiver, node);
			Module.ListNetworkNode(receiver, fullPath, nTarget);
			Module.DeleteNodeReceiver(receiver);
		}

		private void button12_Click(object sender, System.EventArgs e)
		{
			tabControl1.SelectedTab = tabPage3;
		}

		/// <summary>
		/// A network node's children are listed once it has been expanded; local folders need no
		/// node data, as their own path is the one searched.
		/// </summary>
		private void folderView1_AfterExpand(object sender, AfterExpandEventArgs e)
		{
			CNodeData data = e.Node.UserData as CNodeData;
			if (data != null)
			{
				ListNetworkNode(e.Node, data.fullPath, data.nTarget);
			}
		}

		/// <summary>
		/// Entire Network is the one network node that nothing lists: when it is added, its
		/// domains are listed at once, which also expands it.
		/// </summary>
		private void folderView1_NodeAdd(object sender, NodeAddEventArgs e)
		{
			if (e.Node.Parent == null && e.Node.FullPathName == @"\\")
			{
				ListNetworkNode(e.Node, e.Node.FullPathName, Module.NodeTargetNetwork);
			}
		}

		/// <summary>
		/// "Network view selection" only opens its submenu (Load..., Save as...).
		/// </summary>
		private void menuItem9_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The address box is not anchored, so it follows the tree's width here, keeping the
		/// designer's margins.
		/// </summary>
		private void splitter1_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			shComboBox1.Width = panel3.Width - 40;
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			fileView1.Filter = textBox1.Text;
		}
	}
}
