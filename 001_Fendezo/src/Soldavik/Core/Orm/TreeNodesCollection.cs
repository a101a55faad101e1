/*
 * A keyed collection of tree nodes, indexed by each node's Key. It can also render the tree rooted
 * at its source node as indented text, with one caption per line.
 */
using System;
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using System.Text;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Orm
{
	public class TreeNodesCollection : KeyedCollection<string, ITreeNode>
	{
		ITreeNode source;

		public TreeNodesCollection(ITreeNode source)
		{
			this.source = source;
		}

		/// <summary>
		/// KeyedCollection requires unique keys, so adding a node with a duplicate Key throws
		/// ArgumentException.
		/// </summary>
		protected override string GetKeyForItem(ITreeNode item)
		{
			return item.Key;
		}

		public String ToNodesString()
		{
			StringBuilder sb = new StringBuilder();

			PrintTreeNode(source, sb, 0);

			return sb.ToString();
		}

		/// <summary>
		/// Depth-first: each level adds one " + " in front, so a grandchild of the root is written
		/// as " +  + Caption".
		/// </summary>
		public void PrintTreeNode(ITreeNode node, StringBuilder result, int level = 0)
		{
			string spacesStr = "";

			for (int i = 0; i < level; i++)
			{
				spacesStr += " + ";
			}

			result.AppendFormat("{0}{1}{2}", spacesStr, node.Caption, Environment.NewLine);

			if (node.TreeNodes != null)
			{
				foreach (var item in node.TreeNodes)
				{
					PrintTreeNode(item, result, level + 1);
				}
			}
		}
	}
}
