using System;
using System.Collections.Generic;
using Fendezo.Soldavik.Core.Orm;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// A page of the parameters tree: its user, server and supervisor members, which the derived
    /// page adds in Populate. The page is populated the first time its members are read. The
    /// module that creates the page passes its Mode and values cache.
    /// </summary>
    public abstract class ParametersPageDataCore : ITreeNode
    {
        private readonly ParametersFormTreeCollectionMode mode;
        private readonly string key;
        private readonly ParametersPageMemberCollection userParameters;
        private readonly ParametersPageMemberCollection serverParameters;
        private readonly ParametersPageMemberCollection supervisorParameters;
        private bool isPopulated;

        protected ParametersPageDataCore(ParametersFormTreeCollectionMode mode, ParametersValuePageMemberCollection cache, string key, string caption)
        {
            this.mode = mode;
            this.key = key;
            this.Caption = caption;
            this.userParameters = new ParametersPageMemberCollection(this, cache);
            this.serverParameters = new ParametersPageMemberCollection(this, cache);
            this.supervisorParameters = new ParametersPageMemberCollection(this, cache);
        }

        /// <summary>
        /// Adds the page's members to UserParameters, ServerParameters and SupervisorParameters.
        /// </summary>
        protected abstract void Populate();

        private void EnsurePopulated()
        {
            if (!this.isPopulated)
            {
                this.isPopulated = true;
                this.Populate();
            }
        }

        public ParametersFormTreeCollectionMode Mode
        {
            get { return this.mode; }
        }

        public ParametersPageMemberCollection UserParameters
        {
            get { this.EnsurePopulated(); return this.userParameters; }
        }

        public ParametersPageMemberCollection ServerParameters
        {
            get { this.EnsurePopulated(); return this.serverParameters; }
        }

        public ParametersPageMemberCollection SupervisorParameters
        {
            get { this.EnsurePopulated(); return this.supervisorParameters; }
        }

        public bool HasUserParameters
        {
            get { return this.UserParameters.Count > 0; }
        }

        public bool HasServerParameters
        {
            get { return this.ServerParameters.Count > 0; }
        }

        public bool HasParameters
        {
            get { return this.HasUserParameters || this.HasServerParameters || this.SupervisorParameters.Count > 0; }
        }

        /// <summary>
        /// False while the page's controls are being built; value changes are not acted on then.
        /// </summary>
        public bool IsLoaded { get; set; }

        /// <summary>
        /// Set when a changed value takes effect only after the application restarts.
        /// </summary>
        public bool MustRestart { get; set; }

        /// <summary>
        /// Called after a value of the page changed, so the page can update the members that
        /// depend on it.
        /// </summary>
        public virtual void RefreshParameters()
        {
        }

        public virtual string ToTitle()
        {
            return this.Caption;
        }

        #region ITreeNode

        public string Key
        {
            get { return this.key; }
        }

        public string Caption { get; set; }

        public IEnumerable<ITreeNode> TreeNodes
        {
            get { return new ITreeNode[0]; }
        }

        public TreeNodesCollection GetChildNodes()
        {
            return new TreeNodesCollection(this);
        }

        public bool HasChildNodes
        {
            get { return false; }
        }

        public bool IsChecked { get; set; }

        public bool IsExpanded { get; set; }

        public void ExecuteForEachNode(NodeAction action)
        {
            if (action != null)
            {
                action(this);
            }
        }

        public bool IsSelectable
        {
            get { return true; }
        }

        public bool CanCheck
        {
            get { return false; }
        }

        public Func<object, bool> CanCheckAction { get; set; }

        #endregion
    }
}
