/*
 * Contract for an add-on's WPF list view column: the GridViewColumn, per-tree-node display and
 * export values, and an event asking for a content refresh.
 */
using System;
using System.Windows.Controls;

namespace IXRIRIO.TV4Interfaces
{
	public interface IAddOnListViewColumn
	{
		int order { get; }
		int insertIndex { get; }
		GridViewColumn column { get; }
		string bindingIndexerName { get; }

		object getColumnValue( ITV4TreeNode a_treeNode );
		bool    includeInExport    { get; }
		string getColumnExportValue( ITV4TreeNode a_treeNode );
		string columnExportName { get; }

		event EventHandler refreshColumnContentEvent;
	}
}
