// Stand-in for Telerik UI for WinForms (Telerik.WinControls): RadTreeView and RadTreeNode on the
// WinForms TreeView and TreeNode, with the members the DTM calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
}

namespace Telerik.WinControls.Commands
{
    /// <summary>
    /// Imitates Telerik's tree view by subclassing the WinForms TreeView and TreeNode, which the
    /// real RadTreeView and RadTreeNode do not derive from, so drawing, checking, selection and
    /// mouse handling here are those of WinForms.
    /// </summary>
    public interface ICommand
    {
        /// <summary>Runs on a node (settings[0]) with the caller's settings after it; a non-null result is collected.</summary>
        object Execute(params object[] settings);
    }

    /// <summary>Finds the node whose text is the given one.</summary>
    public class FindByTextCommand : ICommand
    {
        public object Execute(params object[] settings)
        {
            UI.RadTreeNode node = settings.Length > 1 ? settings[0] as UI.RadTreeNode : null;
            return node != null && node.Text == settings[1] as string ? node : null;
        }
    }
}

namespace Telerik.WinControls.Primitives
{
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.UI
{
    using Telerik.WinControls.Enumerations;

    public class RadTreeNode : TreeNode
    {
        private readonly RadTreeNodeCollection _nodes;

        public RadTreeNode()
        {
            _nodes = new RadTreeNodeCollection(base.Nodes);
        }

        public RadTreeNode(string text) : this()
        {
            Text = text;
        }

        public RadTreeNode(string text, int imageIndex, int selectedImageIndex) : this(text)
        {
            ImageIndex = imageIndex;
            SelectedImageIndex = selectedImageIndex;
        }

        public new RadTreeNodeCollection Nodes { get { return _nodes; } }

        public Font Font
        {
            get { return NodeFont ?? (TreeView != null ? TreeView.Font : Control.DefaultFont); }
            set { NodeFont = value; }
        }

        /// <summary>Setting true makes the node the tree's selected node.</summary>
        public bool Selected
        {
            get { return IsSelected; }
            // Setting false does nothing in this stub and the node stays selected, whereas in
            // Telerik it clears the node's selection.
            set
            {
                if (value && TreeView != null)
                {
                    TreeView.SelectedNode = this;
                }
            }
        }

        public bool ShowCheckBox { get; set; }

        private bool _enabled = true;

        /// <summary>A disabled node is greyed.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; ForeColor = value ? Color.Empty : SystemColors.GrayText; }
        }

        /// <summary>
        /// Indeterminate is not kept here: setting it unchecks the node, and the getter gives only
        /// On or Off, while Telerik keeps a third state when TriStateMode is on.
        /// </summary>
        public ToggleState CheckState
        {
            get { return Checked ? ToggleState.On : ToggleState.Off; }
            set { Checked = value == ToggleState.On; }
        }

        /// <summary>The ancestor at that depth (0: the root), or this node when the depth is not above it.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            TreeNode node = this;
            while (node != null && node.Level > depth)
            {
                node = node.Parent;
            }
            return depth < 0 ? null : node as RadTreeNode;
        }
    }

    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly TreeNodeCollection _nodes;

        internal RadTreeNodeCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public RadTreeNode this[int index] { get { return (RadTreeNode)_nodes[index]; } }

        public int Count { get { return _nodes.Count; } }

        public void Add(RadTreeNode node) { _nodes.Add(node); }

        /// <summary>Adds a node with that text and returns it.</summary>
        public RadTreeNode Add(string text)
        {
            RadTreeNode node = new RadTreeNode(text);
            _nodes.Add(node);
            return node;
        }

        public void Remove(RadTreeNode node) { _nodes.Remove(node); }

        public void Clear() { _nodes.Clear(); }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            foreach (TreeNode node in _nodes)
            {
                yield return (RadTreeNode)node;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseButtons button, int x, int y)
            : base(button, 1, x, y, 0)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeView : TreeView, System.ComponentModel.ISupportInitialize
    {
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        private readonly RadTreeNodeCollection _nodes;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _nodes = new RadTreeNodeCollection(base.Nodes);
        }

        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>Runs the command on the nodes down to the given depth below them (-1: every depth) and collects its results.</summary>
        public static List<object> ExecuteBatchCommand(RadTreeNodeCollection nodes, int level, Telerik.WinControls.Commands.ICommand command, params object[] settings)
        {
            List<object> results = new List<object>();
            foreach (RadTreeNode node in nodes)
            {
                object[] arguments = new object[settings.Length + 1];
                arguments[0] = node;
                settings.CopyTo(arguments, 1);
                object result = command.Execute(arguments);
                if (result != null)
                {
                    results.Add(result);
                }
                if (level != 0)
                {
                    results.AddRange(ExecuteBatchCommand(node.Nodes, level - 1, command, settings));
                }
            }
            return results;
        }

        public event TreeViewEventHandler NodeCheckedChanged;

        public new RadTreeNodeCollection Nodes { get { return _nodes; } }

        /// <summary>
        /// These settings are only stored and change nothing in this stub, whereas in Telerik they
        /// alter the control's look or behaviour.
        /// </summary>
        public string ThemeName { get; set; }
        public bool AllowDefaultContextMenu { get; set; }
        public bool EnableKeyMap { get; set; }
        public bool LoadOnDemand { get; set; }
        public bool ShowExpandCollapse { get; set; }
        public bool TriStateMode { get; set; }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public void InvalidateLayout()
        {
            Invalidate();
        }

        /// <summary>What a user's click on the node does: selects it and raises NodeMouseUp.</summary>
        public void ClickNode(RadTreeNode node, MouseButtons button = MouseButtons.Left)
        {
            SelectedNode = node;
            TreeViewMouseEventHandler handler = NodeMouseUp;
            if (handler != null)
            {
                Rectangle bounds = node.Bounds;
                handler(this, new RadTreeViewMouseEventArgs(node, button, bounds.X, bounds.Y));
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            RadTreeNode node = e.Node as RadTreeNode;
            if (node != null)
            {
                ClickNode(node, e.Button);
            }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            TreeViewEventHandler handler = NodeCheckedChanged;
            if (handler != null && e.Node is RadTreeNode)
            {
                handler(this, new RadTreeViewEventArgs((RadTreeNode)e.Node));
            }
        }
    }
}
