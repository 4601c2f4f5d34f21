/*
 * A column of buttons that edits an ordered list of IListEditorItem objects held in a DevExpress
 * TreeList assigned through Items. Column 0 holds a 1-based number and column 1 the item itself.
 * Insertion and moves take out every node from a position onward and re-append them, so numbers
 * stay sequential; delete renumbers explicitly. Focus changes decide which buttons are enabled,
 * and m_TrackFocusChange mutes that during moves. Subclasses override UpdateNode to fill display
 * columns and DeserializeItem so Duplicate can rebuild items.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;

using GALRANIA;
using GALRANIA.Common;

namespace CB_ReportGenerator.Controls
{
  public class ListEditor : DevExpress.XtraEditors.XtraUserControl
  {
    #region Private Data

    protected DevExpress.XtraTreeList.TreeList list;
    private DevExpress.XtraBars.PopupMenu menuAdd;
    protected DevExpress.XtraTreeList.Columns.TreeListColumn colNumber;
    protected DevExpress.XtraTreeList.Columns.TreeListColumn colItem;
    /// <summary>
    /// Handed unchanged to each item's Setup when editing; ListPrintItemEditor also passes it to
    /// Settings.
    /// </summary>
    internal object Parameters;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnMoveDown;
    private DevExpress.XtraEditors.SimpleButton btnMoveUp;
    private DevExpress.XtraEditors.SimpleButton btnDuplicate;
    private DevExpress.XtraEditors.SimpleButton btnDelete;
    private DevExpress.XtraEditors.SimpleButton btnEdit;
    private DevExpress.XtraEditors.SimpleButton btnAdd;

    #endregion

    #region Attributes

    [System.ComponentModel.Category("Usual")]
    public DevExpress.XtraTreeList.TreeList Items
    {
      get
      {
        return list;
      }
      set
      {
        // Hook to the new list
        list = value;
        list.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(list_MouseDoubleClick);
        list.FocusedNodeChanged += new FocusedNodeChangedEventHandler(list_FocusedNodeChanged);
      }
    }

    [System.ComponentModel.Category("Usual")]
    public DevExpress.XtraBars.PopupMenu MenuAdd
    {
      get
      {
        return menuAdd;
      }
      set
      {
        menuAdd = value;
      }
    }
    #endregion

    #region Public
    /// <summary>
    /// The getter reads column 1 of each top-level node in order and returns an empty array without
    /// a list. The setter clears the nodes and appends each item, so numbering restarts at 1.
    /// </summary>
    [System.ComponentModel.Browsable(false)]

    // This is used by the designer el-orado
    public IListEditorItem[] EditorItems
    { 
      get
      {
        if(list == null)
        {
          return new IListEditorItem[0];
        }
        IListEditorItem[] t = new IListEditorItem[ list.Nodes.Count];
        int c= 0;
        foreach (TreeListNode node in list.Nodes)
        {
          t[c++] =  node[list.Columns[1]] as IListEditorItem;
        }
        return t;
      }
      set
      {
        if(list != null)
        {
          list.ClearNodes();
          foreach (IListEditorItem item in value)
          {
            this.AppendNewNode(item);
          }
        }
      }
    }

    //
    // Constructor
    //
    public ListEditor()
    {
      InitializeComponent();
    }

    #endregion

    #region Private Methods
 
    //
    // Pick up the list's columns
    //
    private void ListEditor_Load(object sender, System.EventArgs e)
    {
      // The user can drag/drop to the position of the control in the designer window but the columns aren't 
      //  initialized until Load.
      if(list != null)
      {
        // colNumber and colItem stay null until this runs; insert, move, duplicate, edit and
        // delete all read nodes through them.
        colNumber = list.Columns[0];
        colItem = list.Columns[1];
      }
    }

    /// <summary>
    /// The move handlers clear this while removing and re-appending nodes, so the intermediate
    /// focus changes leave the buttons alone. Their finally blocks set it back.
    /// </summary>
    private bool m_TrackFocusChange = true;

    private void list_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
    {
      if (m_TrackFocusChange)
      {
        // With no focused node only Add stays usable. Move Up also needs a previous node and Move
        // Down a next one, so on the first node Move Up is off.
        bool enabled = list.FocusedNode != null;
        btnEdit.Enabled = btnDelete.Enabled = btnDuplicate.Enabled = enabled;
        btnMoveUp.Enabled = enabled && list.FocusedNode.PrevNode != null;
        btnMoveDown.Enabled = enabled && list.FocusedNode.NextNode != null;
      }
    }
    //
    // Dig the item out of the node and edit it
    //
    private void list_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
	  {
      this.EditNode(); 
	  }

    //
    // Make a selection
    //
    private void btnAdd_Click(object sender, System.EventArgs e)
    {
      if(MenuAdd != null)
      {
        Utilities.ShowMenu(this.ParentForm, btnAdd, MenuAdd);
      }
    }

    //
    // Put a new node to the end of the list
    //
    private void AppendNewNode(IListEditorItem item)
    {
      // The number is the count before appending plus one, so with two nodes the new one is
      // numbered 3.
      TreeListNode scn = list.AppendNode(new object[]{list.Nodes.Count+1, item}, -1);
      this.UpdateNode(scn, item);
    }

    //
    // Update the node with this item's data (virtual method)
    //
    private void UpdateNode(IListEditorItem item)
    {
      this.UpdateNode(list.FocusedNode, item);
    }

    /// <summary>
    /// Does nothing here. It runs after every append and after a successful edit, so subclasses can
    /// fill display columns from the item.
    /// </summary>
    internal virtual void UpdateNode(TreeListNode node, IListEditorItem item)
    {
    }

    //
    // Insert a new item into the tree control. The one extra trick is that
    // if the focused node is not null and it's not at the end of the list
    // then we have to move downstream nodes to the end of the list.
    //
    internal void InsertNode(IListEditorItem newItem)
    {
      // With A, B, C and A focused, insertAt is 1: B and C are taken out and re-appended after the
      // new item. That gives A, new, B, C numbered 1 to 4, with focus on Nodes[1]. With nothing
      // focused, insertAt is 0 and the new item goes first.
      int insertAt = list.FocusedNode == null ? 0 : 1 + list.Nodes.IndexOf(list.FocusedNode);
      // Clear the focused node to ensure subsequent processing is guaranteed not to change it
      list.FocusedNode = null;
      try
      {
        list.BeginUnboundLoad();
        List<IListEditorItem> ieiList = new List<IListEditorItem>();
        ieiList.Add(newItem);
        while(insertAt < list.Nodes.Count)
        {
          // Preserve items downstream and remove their child nodes
          ieiList.Add(list.Nodes[insertAt][colItem] as IListEditorItem);
          list.Nodes.RemoveAt(insertAt);
        }
        // Move old items down
        foreach(IListEditorItem iei in ieiList)
        {
          AppendNewNode(iei);
      }
      }
      finally
      {
        list.EndUnboundLoad();
        m_TrackFocusChange = true;
        // Finally, focus to the inserted node
        list.FocusedNode = null;
        // Focus is cleared and then set, so the handler sees the inserted node and recomputes the
        // buttons.
        list.FocusedNode = list.Nodes[insertAt];
    }
    }

    //
    // Insert a copy of the focused item after it
    //
    private void btnDuplicate_Click(object sender, System.EventArgs e)
    {
      if(list.FocusedNode != null)
      {
        IListEditorItem focusedItem = list.FocusedNode[colItem] as IListEditorItem;
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
        using (Serializer sw = new Serializer(ms))
          {
          // The focused item writes itself into memory, the stream is rewound, and DeserializeItem
          // rebuilds a separate item from those bytes using the original's TypeId.
          focusedItem.Serialize(sw);
          ms.Position = 0;
          using(Deserializer sr = new Deserializer(ms))
          {
              try
              {
                  // A null result inserts nothing. An exception is shown in a message box
                  // captioned with the parent form's text instead of propagating.
                  IListEditorItem newItem = this.DeserializeItem(sr, focusedItem.TypeId);
                  if (newItem != null)
                  {
                      InsertNode(newItem);
                  }
              }
              catch(Exception ex)
              {
                  XtraMessageBox.Show(ex.Message, ParentForm.Text);
              }
          }
        }
      }
    }
    }

    /// <summary>
    /// Returns null here, so Duplicate does nothing unless a subclass rebuilds items by type id.
    /// </summary>
    internal virtual IListEditorItem DeserializeItem(Deserializer reader, Guid guid) { return null; }

    //
    // Let the item edit itself
    //
    private void btnEdit_Click(object sender, System.EventArgs e)
    {
      EditNode();
    }

    //
    // Dig out the list editor item and hand it a dialog
    //
    private void EditNode()
    {
      if (list.FocusedNode != null)
      {
        IListEditorItem iei = list.FocusedNode[colItem] as IListEditorItem;
        // If Setup returns false, the node's display is left as it was.
        if(iei != null && iei.Setup(Parameters))
        {
          this.UpdateNode(iei);
      }
    }
    }
    //
    // Remove the node in the control; renumber the list
    //
    private void btnDelete_Click(object sender, System.EventArgs e)
    {
      if(list.FocusedNode != null)
      {
        list.Nodes.Remove(list.FocusedNode);
        // Numbers restart at 1 after removal, e.g. deleting item 2 of 1, 2, 3 leaves 1, 2.
        int index = 0;
        foreach (TreeListNode node in list.Nodes)
        {
          node[colNumber] = ++index;
        }
      }
    }

    //
    // Move a node up in the list
    //
    private void btnMoveUp_Click(object sender, System.EventArgs e)
    {
      if (list.FocusedNode != null && list.FocusedNode.PrevNode != null)
      { 
      m_TrackFocusChange = false;
      // Trace with A, B, C, D and C focused: foc is 2 and C is taken out, then foc becomes 1 and B
      // and D are taken out, giving C, B, D. Re-appending yields A, C, B, D, with focus on
      // Nodes[1], which is C.
      int foc = list.Nodes.IndexOf(list.FocusedNode);
      // Clear the focused node to ensure subsequent processing is guaranteed not to change it
        list.FocusedNode = null;
        try
        {
          list.BeginUnboundLoad();
          List<IListEditorItem> ieiList = new List<IListEditorItem>();
          ieiList.Add(list.Nodes[foc][colItem] as IListEditorItem);
          list.Nodes.RemoveAt(foc);
          foc--;
          while(foc < list.Nodes.Count)
          {
            ieiList.Add(list.Nodes[foc][colItem] as IListEditorItem);
            list.Nodes.RemoveAt(foc);
          }
      // Re-add the items
      foreach(IListEditorItem iei in ieiList)
        {
          this.AppendNewNode(iei);
        }
      }
        finally
        {
          list.EndUnboundLoad();
          m_TrackFocusChange = true;
          list.FocusedNode = null;
          list.FocusedNode = list.Nodes[foc];
          this.list.Focus();
        }
      }
    }

    //
    // Move a node down in the list
    //
    private void btnMoveDown_Click(object sender, System.EventArgs e)
    {
      if (list.FocusedNode != null && list.FocusedNode.NextNode != null)
      { 
      m_TrackFocusChange = false;
      // Trace with A, B, C, D and B focused: foc is 1 and the next node C is taken out, then B and
      // D, giving C, B, D. Re-appending yields A, C, B, D, with focus on Nodes[foc+1], which is B.
      int foc = list.Nodes.IndexOf(list.FocusedNode);
      // Clear the focused node to ensure subsequent processing is guaranteed not to change it
        list.FocusedNode = null;
        try
        {
          list.BeginUnboundLoad();
          List<IListEditorItem> ieiList = new List<IListEditorItem>();
          ieiList.Add(list.Nodes[foc+1][colItem] as IListEditorItem);
          list.Nodes.RemoveAt(foc+1);
          while(foc < list.Nodes.Count)
          {
            ieiList.Add(list.Nodes[foc][colItem] as IListEditorItem);
            list.Nodes.RemoveAt(foc);
          }
      // Re-add the items
      foreach(IListEditorItem iei in ieiList)
        {
          this.AppendNewNode(iei);
        }
      }
        finally
        {
          list.EndUnboundLoad();
          m_TrackFocusChange = true;
          list.FocusedNode = null;
          list.FocusedNode = list.Nodes[foc+1];
          this.list.Focus();
        }
      }
    }
    #endregion

    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every button but Add starts disabled until a node gets focus. The TreeList isn't built here
    /// and must be assigned through Items.
    /// </summary>
    private void InitializeComponent()
    {
      this.btnMoveDown = new DevExpress.XtraEditors.SimpleButton();
      this.btnMoveUp = new DevExpress.XtraEditors.SimpleButton();
      this.btnDuplicate = new DevExpress.XtraEditors.SimpleButton();
      this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
      this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
      this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
      this.SuspendLayout();
      // 
      // btnMoveDown
      // 
      this.btnMoveDown.AllowFocus = false;
      this.btnMoveDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnMoveDown.Enabled = false;
      this.btnMoveDown.Location = new System.Drawing.Point(0, 120);
      this.btnMoveDown.Name = "btnMoveDown";
      this.btnMoveDown.Size = new System.Drawing.Size(75, 23);
      this.btnMoveDown.TabIndex = 4;
      this.btnMoveDown.Text = "Move Down";
      this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
      // 
      // btnMoveUp
      // 
      this.btnMoveUp.AllowFocus = false;
      this.btnMoveUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnMoveUp.Enabled = false;
      this.btnMoveUp.Location = new System.Drawing.Point(0, 96);
      this.btnMoveUp.Name = "btnMoveUp";
      this.btnMoveUp.Size = new System.Drawing.Size(75, 23);
      this.btnMoveUp.TabIndex = 3;
      this.btnMoveUp.Text = "Move Up";
      this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
      // 
      // btnDuplicate
      // 
      this.btnDuplicate.AllowFocus = false;
      this.btnDuplicate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnDuplicate.Enabled = false;
      this.btnDuplicate.Location = new System.Drawing.Point(0, 24);
      this.btnDuplicate.Name = "btnDuplicate";
      this.btnDuplicate.Size = new System.Drawing.Size(75, 23);
      this.btnDuplicate.TabIndex = 1;
      this.btnDuplicate.Text = "Duplicate";
      this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.AllowFocus = false;
      this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnDelete.Enabled = false;
      this.btnDelete.Location = new System.Drawing.Point(0, 183);
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(75, 23);
      this.btnDelete.TabIndex = 5;
      this.btnDelete.Text = "Delete";
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.AllowFocus = false;
      this.btnEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnEdit.Enabled = false;
      this.btnEdit.Location = new System.Drawing.Point(0, 48);
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(75, 23);
      this.btnEdit.TabIndex = 2;
      this.btnEdit.Text = "Modify...";
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnAdd
      // 
      this.btnAdd.AllowFocus = false;
      this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.btnAdd.Location = new System.Drawing.Point(0, 0);
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(75, 23);
      this.btnAdd.TabIndex = 0;
      this.btnAdd.Text = "Add...";
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // ListEditor
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btnMoveDown);
      this.Controls.Add(this.btnMoveUp);
      this.Controls.Add(this.btnDuplicate);
      this.Controls.Add(this.btnDelete);
      this.Controls.Add(this.btnEdit);
      this.Controls.Add(this.btnAdd);
      this.Name = "ListEditor";
      this.Size = new System.Drawing.Size(75, 206);
      this.Load += new System.EventHandler(this.ListEditor_Load);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
