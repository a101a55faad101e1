/*
 * An abstract tree node that is also the list of its own children, where each child is a
 * parameters page or another module tree. Subclasses fill the list in Populate. Initialize then
 * recurses into the child modules and drops those left with no children. Mode, ValuesCache and
 * AccessType come from the root node when one was given, and otherwise fall back to User, null and
 * User. GetFullMembersList walks the tree depth-first and gathers the value members from the user,
 * server and supervisor lists of each page.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Fendezo.Soldavik.Core.Controls;
using Fendezo.Soldavik.Core.Orm;
using Fendezo.Soldavik.Core.Parameters;
using Fendezo.Soldavik.Core.Query;

namespace Fendezo.Soldavik.Core.Parameters
{
  public abstract class ParametersModuleTree : System.Collections.ObjectModel.Collection<ITreeNode>, ITreeNode, IOrmActionCollection
  {
    /// <summary>
    /// Null means this node has no root to defer to, so the fallback values apply unless a subclass
    /// overrides the virtual properties.
    /// </summary>
    private ParametersModuleTree rootNode;
    private readonly string key;
    private string caption;

    protected abstract void Populate();

    public virtual ParametersFormTreeCollectionMode Mode
    {
      get { return (this.rootNode != null) ? this.rootNode.Mode : ParametersFormTreeCollectionMode.User; }
    }

    public virtual ParametersValuePageMemberCollection ValuesCache
    {
      get { return (this.rootNode != null) ? this.rootNode.ValuesCache : null; }
    }

    public virtual ParameterAccessType AccessType
    {
      get { return (this.rootNode != null) ? this.rootNode.AccessType : ParameterAccessType.User; }
      // The setter discards its value, so the constructor's assignment matters only where a
      // subclass overrides it.
      set { }
    }

    /// <summary>
    /// Pages without parameters are not added, so they never appear in the tree.
    /// </summary>
    protected void AddPage(ParametersPageDataCore pageData)
    {
      if (pageData.HasParameters)
      {
        Add(pageData);
      }
    }

    public string GetSpecifiedPath()
    {
      return "";
    }

    public ParametersModuleTree(ParametersModuleTree rootNode, string key, string caption)
    {
      this.rootNode = rootNode;
      this.key = key;
      this.Caption = caption;

      this.AccessType = ParameterAccessType.User;
    }

    /// <summary>
    /// Empty child modules are collected during the loop and removed after it, because removing
    /// inside the foreach would break the enumeration. Each child runs Initialize before it is
    /// checked, so its own empty children are already gone. Emptiness therefore cascades upward: a
    /// module whose only children were empty modules is itself removed.
    /// </summary>
    public void Initialize()
    {
      this.Populate();

      List<ParametersModuleTree> emptyChildNodes = new List<ParametersModuleTree>();

      foreach (ITreeNode item in this)
      {
        if (item is ParametersModuleTree)
        {
          ParametersModuleTree module = (ParametersModuleTree)item;
          module.Initialize();
          if (!module.HasChildNodes)
          {
            emptyChildNodes.Add(module);
          }
        }
      }

      for (int i = 0; i < emptyChildNodes.Count; i++)
      {
        this.Remove(emptyChildNodes[i]);
      }
    }

    /// <summary>
    /// Builds a separate collection owned by this node, holding the same child objects.
    /// </summary>
    public TreeNodesCollection GetChildNodes()
    {
      TreeNodesCollection result = new TreeNodesCollection(this);

      foreach (ITreeNode item in this)
      {
        result.Add(item);
      }

      return result;
    }

    public ParametersValuePageMemberCollection GetFullMembersList()
    {
      ParametersValuePageMemberCollection collection = new ParametersValuePageMemberCollection();
      foreach (ITreeNode item in TreeNodes)
      {
        if (item is ParametersModuleTree)
        {
          collection.AddRange(((ParametersModuleTree)item).GetFullMembersList());
        }
        else if (item is ParametersPageDataCore)
        {
          this.AddPageMembers(((ParametersPageDataCore)item).UserParameters, collection);
          this.AddPageMembers(((ParametersPageDataCore)item).ServerParameters, collection);
          this.AddPageMembers(((ParametersPageDataCore)item).SupervisorParameters, collection);
        }
      }

      return collection;
    }

    private void AddPageMembers(ParametersPageMemberCollection source, ParametersValuePageMemberCollection target)
    {
      foreach (IParametersPageMember item in source)
      {
        if (item is IParametersValuePageMember)
        {
          target.Add((IParametersValuePageMember)item);
        }
      }
    }

    /// <summary>
    /// Visits nodes in pre-order, running the action on this node before its children. A null
    /// action still walks the whole tree.
    /// </summary>
    public void ExecuteForEachNode(NodeAction action)
    {
      if (action != null)
      {
        action(this);
      }

      if (this.HasChildNodes && this.TreeNodes != null)
      {
        foreach (var item in this.TreeNodes)
        {
          item.ExecuteForEachNode(action);
        }
      }
    }

    public string Key
    {
      get { return key; }
    }

    public string Caption
    {
      get { return caption; }
      set { caption = value; }
    }

    public IEnumerable<ITreeNode> TreeNodes
    {
      get { return this; }
    }

    public bool HasChildNodes
    {
      get { return this.Count > 0; }
    }

    /// <summary>
    /// Returns true only when every child is checked, and also for a node with no children. Setting
    /// it casts each child to IQueryViewTreeCollectionItem and then raises ItemChanged for this
    /// node.
    /// </summary>
    public bool IsChecked
    {
      get
      {
        return !this.Any(item => !item.IsChecked);
      }
      set
      {
        foreach (ITreeNode item in this)
        {
          ((IQueryViewTreeCollectionItem)item).IsChecked = value;
        }

        this.OnInfoChange(this);
      }
    }

    public bool IsExpanded { get; set; }

    public bool IsSelectable
    {
      get { return false; }
    }

    public bool CanCheck
    {
      get { return false; }
    }

    public System.Func<object, bool> CanCheckAction
    {
      get;
      set;
    }

    public event ListPopulateDelegate ListUpdated;
    public event ItemEditDelegate ItemAdded;
    public event ItemEditDelegate ItemChanged;
    public event ItemEditDelegate ItemRemoved;
    public event ListPopulateDelegate ListCleared;

    private void OnListUpdate()
    {
      if (this.ListUpdated != null)
      {
        this.ListUpdated();
      }
    }

    protected virtual void OnItemAdd(int index, IQueryViewTreeCollectionItem item)
    {
      if (this.ItemAdded != null)
      {
        this.ItemAdded(index, item);
      }
    }

    /// <summary>
    /// The index is -1 when the sender is not a direct child. The casts throw if the sender is not
    /// both an IQueryViewTreeCollectionItem and an ITreeNode.
    /// </summary>
    public void OnInfoChange(object sender)
    {
      int index = this.IndexOf((ITreeNode)(IQueryViewTreeCollectionItem)sender);
      if (this.ItemChanged != null)
      {
        this.ItemChanged(index, sender);
      }
    }

    protected virtual void OnItemRemove(int index, IQueryViewTreeCollectionItem item)
    {
      if (this.ItemRemoved != null)
      {
        this.ItemRemoved(index, item);
      }
    }

    private void OnListClear()
    {
      if (this.ListCleared != null)
      {
        this.ListCleared();
      }
    }

    public void FillFrom(IOrmActionCollection source)
    {
      throw new System.NotSupportedException();
    }

    public void FillFrom(IOrmDataRow source)
    {
    }

    /// <summary>
    /// Removes and then inserts, so the index refers to the list after removal. For example, moving
    /// a to 2 in [a, b, c] removes it to give [b, c], then inserts to give [b, c, a].
    /// </summary>
    public virtual void Move(int index, ITreeNode item)
    {
      Remove(item);
      Insert(index, item);
    }

    public virtual void Move(int index, object item)
    {
      Move(index, (ITreeNode)item);
    }

    /// <summary>
    /// The filter is ignored and the node itself is returned.
    /// </summary>
    public Fendezo.Soldavik.Core.Orm.IOrmActionCollection GetFilteredData(OrmDataFilter filter)
    {
      return this;
    }

    public object CreateAndAddNewRecord()
    {
      return null;

    }
  }
}
