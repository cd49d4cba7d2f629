namespace SearchLAN
{
	public enum ListViewItemState
	{
		ItemRegular,
		ItemDeleted,
		ItemError
	}

	/// <summary>
	/// The tag of a report row: the raw size and times that the formatted columns show, so that
	/// the report can sort and re-render by value, and the row's state.
	/// </summary>
	public partial class CListViewItemTag
	{
		public long nSize;
		public uint nCreated;
		public uint nModified;
		public uint nAccessed;
		public ListViewItemState nState = ListViewItemState.ItemRegular;

		public CListViewItemTag(long nSize, uint nCreated, uint nModified, uint nAccessed)
		{
			this.nSize = nSize;
			this.nCreated = nCreated;
			this.nModified = nModified;
			this.nAccessed = nAccessed;
		}
	}

	/// <summary>
	/// The user data of a Network view node: the resource's network path and its target type.
	/// </summary>
	public class CNodeData
	{
		public string fullPath;
		public int nTarget;

		public CNodeData(string fullPath, int nTarget)
		{
			this.fullPath = fullPath;
			this.nTarget = nTarget;
		}
	}
}
