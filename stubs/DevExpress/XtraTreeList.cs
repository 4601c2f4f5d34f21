// Stand-in for DevExpress.XtraTreeList, which can't be had here: a list of nodes with columns of
// values, shown by a WinForms ListView in Details view, one row per node, the focused node being
// the selected row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Rows are flat ListView items with no indentation, expand buttons or tree lines, and a child
    /// row simply follows its parent, unlike the DevExpress TreeList, which draws the hierarchy;
    /// DrawFocusRectStyle also has only None here, while the library's enum also has CellFocus,
    /// RowFocus and RowFullFocus.
    /// </summary>
    public enum DrawFocusRectStyle { None }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// Carries no data in this stub, whereas in DevExpress the arguments also give the newly
    /// focused node (Node) and the previous one (OldNode), so a handler here must read FocusedNode
    /// from the tree list instead.
    /// </summary>
    public class FocusedNodeChangedEventArgs : EventArgs
    {
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowIncrementalSearch { get; set; }
    }

    public class TreeListOptionsFind
    {
        public bool AllowIncrementalSearch { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public bool ShowFocusedFrame { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowRoot { get; set; } = true;

        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }

    /// <summary>
    /// Holds columns and nodes and shows the visible columns, in VisibleIndex order, with a row for
    /// each node (children below their parent). Rows are rebuilt when nodes or columns change,
    /// except between BeginUnboundLoad/BeginInit and their End.
    /// </summary>
    public class TreeList : ListView, ISupportInitialize
    {
        int m_UpdateDepth, m_NextId;
        bool m_Syncing;
        TreeListNode m_FocusedNode;

        public TreeList()
        {
            View = View.Details;
            FullRowSelect = true;
            HideSelection = false;
            MultiSelect = false;
            HeaderStyle = ColumnHeaderStyle.Nonclickable;
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
        }

        public new TreeListColumnCollection Columns { get; }

        public TreeListNodes Nodes { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();

        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();

        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();

        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode
        {
            get { return m_FocusedNode; }
            set { SetFocusedNode(value); }
        }

        /// <summary>Appends a node whose values are given in column order, at the root (-1) or under the node with that id.</summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            TreeListNode parent = 0 > parentNodeId ? null : FindNode(Nodes, parentNodeId);
            TreeListNodes owner = null == parent ? Nodes : parent.Nodes;
            TreeListNode node = new TreeListNode(m_NextId++, owner);
            object[] values = nodeData as object[];
            if (null != values)
            {
                for (int i = 0; i < values.Length && i < Columns.Count; ++i)
                {
                    node.SetValue(Columns[i], values[i]);
                }
            }
            owner.Add(node);
            return node;
        }

        public void ClearNodes()
        {
            Nodes.Clear();
        }

        public void BeginUnboundLoad()
        {
            ++m_UpdateDepth;
        }

        public void EndUnboundLoad()
        {
            if (0 < m_UpdateDepth && 0 == --m_UpdateDepth)
            {
                RefreshRows();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUnboundLoad();
        }

        void ISupportInitialize.EndInit()
        {
            EndUnboundLoad();
        }

        static TreeListNode FindNode(TreeListNodes nodes, int id)
        {
            foreach (TreeListNode node in nodes)
            {
                TreeListNode found = id == node.Id ? node : FindNode(node.Nodes, id);
                if (null != found)
                {
                    return found;
                }
            }
            return null;
        }

        List<TreeListColumn> VisibleColumns()
        {
            List<TreeListColumn> visible = new List<TreeListColumn>();
            foreach (TreeListColumn column in Columns)
            {
                if (column.Visible)
                {
                    visible.Add(column);
                }
            }
            visible.Sort((x, y) => x.VisibleIndex.CompareTo(y.VisibleIndex));
            return visible;
        }

        /// <summary>Shows a changed value in the node's row.</summary>
        internal void OnValueChanged(TreeListNode node, TreeListColumn column)
        {
            if (0 < m_UpdateDepth || null == node.Row)
            {
                return;
            }
            int index = VisibleColumns().IndexOf(column);
            if (0 <= index && index < node.Row.SubItems.Count)
            {
                node.Row.SubItems[index].Text = column.Format.Format(node[column]);
            }
        }

        /// <summary>
        /// Rebuilds headers and rows. A focused node that has left the list passes the focus to the
        /// node now at its place.
        /// </summary>
        internal void RefreshRows()
        {
            if (0 < m_UpdateDepth)
            {
                return;
            }
            List<TreeListColumn> columns = VisibleColumns();
            List<TreeListNode> nodes = new List<TreeListNode>();
            Flatten(Nodes, nodes);
            m_Syncing = true;
            try
            {
                BeginUpdate();
                Items.Clear();
                base.Columns.Clear();
                foreach (TreeListColumn column in columns)
                {
                    base.Columns.Add(column.Caption ?? string.Empty, column.Width);
                }
                foreach (TreeListNode node in nodes)
                {
                    node.Row = null;
                    if (0 < columns.Count)
                    {
                        ListViewItem row = new ListViewItem(columns[0].Format.Format(node[columns[0]])) { Tag = node };
                        for (int i = 1; i < columns.Count; ++i)
                        {
                            row.SubItems.Add(columns[i].Format.Format(node[columns[i]]));
                        }
                        node.Row = row;
                        Items.Add(row);
                    }
                }
                StretchLastColumn();
                EndUpdate();
            }
            finally
            {
                m_Syncing = false;
            }
            if (null != m_FocusedNode && m_FocusedNode.TreeList != this)
            {
                SetFocusedNode(null);
            }
            else
            {
                SelectRow(m_FocusedNode);
            }
        }

        static void Flatten(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                Flatten(node.Nodes, list);
            }
        }

        /// <summary>Widens the last visible column, unless its width is fixed, to the list's width.</summary>
        void StretchLastColumn()
        {
            List<TreeListColumn> columns = VisibleColumns();
            if (0 == columns.Count || columns[columns.Count - 1].OptionsColumn.FixedWidth || base.Columns.Count != columns.Count)
            {
                return;
            }
            int others = 0;
            for (int i = 0; i < columns.Count - 1; ++i)
            {
                others += base.Columns[i].Width;
            }
            base.Columns[columns.Count - 1].Width = Math.Max(columns[columns.Count - 1].Width, ClientSize.Width - others);
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            StretchLastColumn();
        }

        internal void OnNodeRemoved(TreeListNodes owner, int index, TreeListNode node)
        {
            if (null != m_FocusedNode && (m_FocusedNode == node || m_FocusedNode.IsDescendantOf(node)))
            {
                // The focus passes to the node that takes the removed one's place, else to the one before, else to the parent.
                TreeListNode next = index < owner.Count ? owner[index] : (0 < index ? owner[index - 1] : owner.ParentNode);
                RefreshRows();
                SetFocusedNode(next);
            }
            else
            {
                RefreshRows();
            }
        }

        void SetFocusedNode(TreeListNode node)
        {
            if (null != node && node.TreeList != this)
            {
                node = null;
            }
            SelectRow(node);
            if (node != m_FocusedNode)
            {
                m_FocusedNode = node;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs());
            }
        }

        void SelectRow(TreeListNode node)
        {
            m_Syncing = true;
            try
            {
                foreach (ListViewItem row in Items)
                {
                    row.Selected = row.Tag == node;
                }
                if (null != node && null != node.Row && node.Row.ListView == this)
                {
                    node.Row.Focused = true;
                    node.Row.EnsureVisible();
                }
            }
            finally
            {
                m_Syncing = false;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (m_Syncing)
            {
                return;
            }
            if (0 < SelectedItems.Count)
            {
                SetFocusedNode((TreeListNode)SelectedItems[0].Tag);
            }
            else if (null != m_FocusedNode && IsHandleCreated)
            {
                // A click beside the rows keeps the focused node; its row is selected again.
                BeginInvoke(new MethodInvoker(() =>
                {
                    if (0 == SelectedItems.Count)
                    {
                        SelectRow(m_FocusedNode);
                    }
                }));
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Holds only Decimal and Integer here, while the library's enum also has Bound, Boolean,
    /// DateTime, Object and String.
    /// </summary>
    public enum UnboundColumnType { Decimal, Integer }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    /// <summary>A column of a tree list; shown when Visible, at VisibleIndex, with its Caption and Width.</summary>
    public class TreeListColumn
    {
        string m_Caption;
        bool m_Visible;
        int m_VisibleIndex = -1, m_Width = 75;

        public TreeListColumn()
        {
            Format.Changed += (sender, e) => Refresh();
        }

        internal TreeList TreeList { get; set; }

        public string Caption { get { return m_Caption; } set { m_Caption = value; Refresh(); } }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public bool Visible { get { return m_Visible; } set { m_Visible = value; Refresh(); } }

        public int VisibleIndex { get { return m_VisibleIndex; } set { m_VisibleIndex = value; Refresh(); } }

        public int Width { get { return m_Width; } set { m_Width = value; Refresh(); } }

        public FormatInfo Format { get; } = new FormatInfo();

        public UnboundColumnType UnboundType { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();

        void Refresh()
        {
            TreeList?.RefreshRows();
        }
    }

    /// <summary>
    /// Only AddRange can add columns in this stub, while the library's column collection also
    /// offers Add and Clear, among other members.
    /// </summary>
    public class TreeListColumnCollection : IEnumerable
    {
        readonly TreeList m_TreeList;
        readonly List<TreeListColumn> m_Columns = new List<TreeListColumn>();

        internal TreeListColumnCollection(TreeList treeList)
        {
            m_TreeList = treeList;
        }

        public TreeListColumn this[int index] { get { return m_Columns[index]; } }

        public int Count { get { return m_Columns.Count; } }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.TreeList = m_TreeList;
                m_Columns.Add(column);
            }
            m_TreeList.RefreshRows();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Columns.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node: a value per column, and its child nodes.</summary>
    public class TreeListNode
    {
        readonly Dictionary<TreeListColumn, object> m_Values = new Dictionary<TreeListColumn, object>();

        internal TreeListNode(int id, TreeListNodes owner)
        {
            Id = id;
            Nodes = new TreeListNodes(owner.TreeList, this);
        }

        /// <summary>
        /// Id and Nodes are internal here, while the DevExpress TreeListNode exposes both publicly.
        /// </summary>
        internal int Id { get; }

        /// <summary>The collection the node is in, null once removed.</summary>
        internal TreeListNodes Owner { get; set; }

        internal TreeListNodes Nodes { get; }

        internal ListViewItem Row { get; set; }

        internal TreeList TreeList { get { return Owner?.TreeList; } }

        /// <summary>
        /// The stub casts the key to TreeListColumn, so passing a field name string throws
        /// InvalidCastException, whereas the library's indexer also accepts a field name or a
        /// column index.
        /// </summary>
        public object this[object column]
        {
            get
            {
                object value;
                return m_Values.TryGetValue((TreeListColumn)column, out value) ? value : null;
            }
            set
            {
                SetValue((TreeListColumn)column, value);
                TreeList?.OnValueChanged(this, (TreeListColumn)column);
            }
        }

        public TreeListNode PrevNode
        {
            get
            {
                int index = null == Owner ? -1 : Owner.IndexOf(this);
                return 0 < index ? Owner[index - 1] : null;
            }
        }

        public TreeListNode NextNode
        {
            get
            {
                int index = null == Owner ? -1 : Owner.IndexOf(this);
                return 0 <= index && index + 1 < Owner.Count ? Owner[index + 1] : null;
            }
        }

        internal void SetValue(TreeListColumn column, object value)
        {
            m_Values[column] = value;
        }

        internal bool IsDescendantOf(TreeListNode node)
        {
            for (TreeListNode parent = Owner?.ParentNode; null != parent; parent = parent.Owner?.ParentNode)
            {
                if (parent == node)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>The nodes at one level of a tree list, in order.</summary>
    public class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> m_Nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parentNode)
        {
            TreeList = treeList;
            ParentNode = parentNode;
        }

        internal TreeList TreeList { get; }

        internal TreeListNode ParentNode { get; }

        public int Count { get { return m_Nodes.Count; } }

        public TreeListNode this[int index] { get { return m_Nodes[index]; } }

        public int IndexOf(TreeListNode node)
        {
            return m_Nodes.IndexOf(node);
        }

        internal void Add(TreeListNode node)
        {
            node.Owner = this;
            m_Nodes.Add(node);
            TreeList.RefreshRows();
        }

        public void Remove(TreeListNode node)
        {
            int index = m_Nodes.IndexOf(node);
            if (0 <= index)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            TreeListNode node = m_Nodes[index];
            m_Nodes.RemoveAt(index);
            node.Owner = null;
            node.Row = null;
            TreeList.OnNodeRemoved(this, index, node);
        }

        /// <summary>
        /// Clear is internal here and reachable only through TreeList.ClearNodes, while the
        /// library's TreeListNodes.Clear is public.
        /// </summary>
        internal void Clear()
        {
            while (0 < m_Nodes.Count)
            {
                m_Nodes[m_Nodes.Count - 1].Owner = null;
                m_Nodes.RemoveAt(m_Nodes.Count - 1);
            }
            TreeList.RefreshRows();
        }

        public IEnumerator GetEnumerator()
        {
            return m_Nodes.GetEnumerator();
        }
    }
}
