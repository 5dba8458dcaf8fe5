using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Misc
{
    /// <summary>
    /// A tree view whose check boxes are drawn here: a HiddenCheckBoxTreeNode shows no box and
    /// can't be checked, and a node whose children are only partly checked shows the mixed state.
    /// Checking a node never checks or unchecks its parent or children.
    /// </summary>
    public class MixedCheckBoxesTreeView : TreeView
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MixedCheckBoxesTreeView()
            : base()
        {
            // The tree keeps drawing the lines and the plus/minus signs; OnDrawNode draws the text
            // and paints over the box the tree draws left of it.
            this.DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            if (e.Node is HiddenCheckBoxTreeNode)
            {
                e.Cancel = true;
            }
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            // The parent's box may turn mixed or plain, so all boxes are drawn again.
            this.Invalidate();
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // The text is drawn here as well: Mono's default text of a selected owner-drawn node is
            // white on white.
            Rectangle text = e.Node.Bounds;
            Color textColor = e.Node.ForeColor.IsEmpty ? this.ForeColor : e.Node.ForeColor;
            if ((e.State & TreeNodeStates.Selected) != 0 && (this.Focused || !this.HideSelection))
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, text);
                textColor = SystemColors.HighlightText;
            }
            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? this.Font, text, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
            if ((e.State & TreeNodeStates.Focused) != 0 && this.Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, text);
            }
            if (this.CheckBoxes)
            {
                Rectangle box = new Rectangle(text.Left - 16, text.Top, 16, text.Height);
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                {
                    e.Graphics.FillRectangle(brush, box);
                }
                if (!(e.Node is HiddenCheckBoxTreeNode))
                {
                    CheckBoxState state = e.Node.Checked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal;
                    if (isMixed(e.Node))
                    {
                        state = CheckBoxState.MixedNormal;
                    }
                    Size glyph = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
                    CheckBoxRenderer.DrawCheckBox(e.Graphics, new Point(box.Left + (box.Width - glyph.Width) / 2, box.Top + (box.Height - glyph.Height) / 2), state);
                }
            }
            base.OnDrawNode(e);
        }

        /// <summary>
        /// True when some, but not all, of the node's children are checked.
        /// </summary>
        private static bool isMixed(TreeNode node)
        {
            int count = 0;
            foreach (TreeNode child in node.Nodes)
            {
                if (child.Checked)
                {
                    count++;
                }
            }
            return count > 0 && count < node.Nodes.Count;
        }
    }
}
