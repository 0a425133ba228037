/*
 * A TreeView whose check boxes cascade. Checking a node by user action sets all of its descendants
 * the same way. Each check change then re-evaluates its ancestors, so a parent is checked only
 * when every child is. Root nodes cannot be collapsed, and left-button double-click messages are
 * kept away from the base control. HasCheckedNodes searches the whole tree recursively for any
 * checked node.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GartaLor.ExceptionLog;

namespace LanmeTix.DataFilterForm
{
    public class CustomTreeView : TreeView
    {
        public CustomTreeView() : base()
        {
            this.AfterCheck += new TreeViewEventHandler(this.CustomTreeView_AfterCheck);
            this.BeforeCollapse += new TreeViewCancelEventHandler(this.CustomTreeView_BeforeCollapse);
        }

        protected override void WndProc(ref Message m)
        {
            // 0x203 is the Win32 left-button double-click message. It is answered here and never
            // passed to the base TreeView.
            if (m.Msg == 0x203)
            {
                m.Result = IntPtr.Zero;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        public bool HasCheckedNodes
        {
            get
            {
                List<string> nodeList = new List<string>();
                nodeList = GetCheckedNodes(this.Nodes);
                return nodeList.Count > 0;
            }
        }

        /// <summary>
        /// Walks the tree depth-first and collects the text of every checked node at any level, in
        /// visit order.
        /// </summary>
        private List<string> GetCheckedNodes(TreeNodeCollection nodes)
        {
            List<string> checkedNodeList = new List<string>();

            if (nodes != null)
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Checked)
                    {
                        checkedNodeList.Add(node.Text);
                    }
                    checkedNodeList.AddRange(GetCheckedNodes(node.Nodes));
                }
            }
            return checkedNodeList;
        }

        private void CustomTreeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Unknown marks a check set from code, as SetChildNodeCheck does. Cascading only
                // on user actions stops each child's own AfterCheck from cascading again.
                if (e.Action != TreeViewAction.Unknown)
                {
                    if (e.Node.Nodes.Count > 0)
                    {
                        this.SetChildNodeCheck(e.Node, e.Node.Checked);
                    }
                }
                // Runs for programmatic changes too, so every child changed by the cascade
                // re-evaluates its parent.
                this.SetParentNodeCheck(e.Node);
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("An exception in CustomTreeView_AfterCheck", ex);
            }
        }

        private void CustomTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Only root nodes are kept from collapsing. Child nodes collapse normally.
                if (e.Node.Parent == null)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("An exception in CustomTreeView_BeforeCollapse", ex);
            }
        }

        private void SetChildNodeCheck(TreeNode node, bool check)
        {
            try
            {
                foreach (TreeNode childNode in node.Nodes)
                {
                    childNode.Checked = check;
                    if (childNode.Nodes.Count > 0)
                    {
                        this.SetChildNodeCheck(childNode, check);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("An exception in SetChildNodeCheck", ex);
            }
        }

        private void SetParentNodeCheck(TreeNode node)
        {
            try
            {
                if (node.Parent != null)
                {
                    // The parent becomes checked only if all of its children are checked. For
                    // example, with two of three children checked, it is unchecked. The check then
                    // repeats one level up until a root is reached.
                    bool equal = true;
                    foreach (TreeNode childNode in node.Parent.Nodes)
                    {
                        if (!childNode.Checked)
                        {
                            equal = false;
                            break;
                        }
                    }
                    node.Parent.Checked = equal;
                    this.SetParentNodeCheck(node.Parent);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("An exception in SetParentNodeCheck", ex);
            }
        }
    }
}
