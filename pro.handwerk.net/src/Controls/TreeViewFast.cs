/*
 * Builds a tree from a flat list of items that each give an id, an optional parent id and a
 * display text, and keeps a dictionary from id to node so lookups by id skip walking the tree.
 * LoadItems must run first; the other methods read that dictionary and the item stored in each
 * node's Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net.Controls
{
    /// <summary>
    /// Tree control that indexes every node by id so lookups by id avoid walking the node
    /// collection; jalrolorTreeview's own behaviour is inherited unchanged.
    /// </summary>
    public class TreeViewFast : jalrolorTreeview
    {
        private readonly Dictionary<long, TreeNode> _treeNodes = new Dictionary<long, TreeNode>();
        private IContainer components;

        /// <summary>
        /// Adding to container ties this control's disposal to that container; a null container
        /// throws here.
        /// </summary>
        public TreeViewFast(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        public void LoadItems<T>(IEnumerable<T> items, Func<T, long> getId, Func<T, long?> getParentId, Func<T, string> getDisplayName)
        {
            // Clearing both makes a reload replace the old tree instead of merging into it.
            Nodes.Clear();
            _treeNodes.Clear();
            foreach (var item in items)
            {
                var id = getId(item);
                var displayName = getDisplayName(item);
                var node = new TreeNode { Name = id.ToString(), Text = displayName, Tag = item };
                // A duplicate id makes Dictionary.Add throw ArgumentException before any node is
                // attached.
                _treeNodes.Add(getId(item), node);
            }
            // Second pass: all nodes now exist, so a child attaches to its parent whatever their
            // order in items.
            foreach (var key in _treeNodes.Keys)
            {
                var node = GetNode(key);
                var item = (T)node.Tag;
                var parentId = getParentId(item);
                // A null parent id compares false, so null, 0 or negative parents make roots; a
                // positive parent id not among the items makes GetNode throw KeyNotFoundException.
                if (parentId > 0)
                {
                    GetNode((long)parentId).Nodes.Add(node);
                }
                else
                {
                    Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Select is lazy, so a wrong T throws InvalidCastException only when the query is
        /// enumerated.
        /// </summary>
        public IQueryable<T> GetItems<T>()
        {
            return _treeNodes.Values.Select(x => (T)x.Tag).AsQueryable();
        }

        public TreeNode GetNode(long id)
        {
            return _treeNodes[id];
        }

        public T GetItem<T>(long id)
        {
            return (T)GetNode(id).Tag;
        }

        public T GetParent<T>(long id) where T : class
        {
            var node = GetNode(id);
            if (node.Parent == null) return default(T);
            return (T)node.Parent.Tag;
        }

        /// <summary>
        /// Depth first, each child followed by its own descendants. deepLimit null walks all
        /// levels, 1 gives direct children, and 2 adds grandchildren: the recursive call gets 1 and
        /// stops at newDeepLimit 0.
        /// </summary>
        public List<T> GetDescendants<T>(long id, int? deepLimit = null)
        {
            var enumerator = GetNode(id).Nodes.GetEnumerator();
            var descendants = new List<T>();
            if (deepLimit.HasValue && deepLimit.Value <= 0) return descendants;
            while (enumerator.MoveNext())
            {
                var node = (TreeNode)enumerator.Current;
                var item = (T)node.Tag;
                descendants.Add(item);
                int? newDeepLimit = deepLimit.HasValue ? deepLimit.Value - 1 : default(int?);
                if (!deepLimit.HasValue || newDeepLimit > 0)
                {
                    var nodeId = int.Parse(node.Name);
                    var nextDescendants = GetDescendants<T>(nodeId, newDeepLimit);
                    descendants.AddRange(nextDescendants);
                }
            }
            return descendants;
        }

        /// <summary>
        /// Component overrides dispose to clean up the component list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
