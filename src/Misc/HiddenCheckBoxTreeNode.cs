/*
 * A TreeNode subclass that adds no members of its own: each constructor passes its arguments
 * unchanged to the matching TreeNode constructor, so its only difference from a plain node is its
 * runtime type.
 */
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Misc
{
    public class HiddenCheckBoxTreeNode : TreeNode
    {
        public HiddenCheckBoxTreeNode() : base() { }
        public HiddenCheckBoxTreeNode(string text) : base(text) { }
        public HiddenCheckBoxTreeNode(string text, TreeNode[] children) : base(text, children) { }
        public HiddenCheckBoxTreeNode(string text, int imageIndex, int selectedImageIndex) : base(text, imageIndex, selectedImageIndex) { }
        public HiddenCheckBoxTreeNode(string text, int imageIndex, int selectedImageIndex, TreeNode[] children) : base(text, imageIndex, selectedImageIndex, children) { }
        /// <summary>
        /// Deserialization constructor, handed straight to TreeNode.
        /// </summary>
        protected HiddenCheckBoxTreeNode(SerializationInfo serializationInfo, StreamingContext context) : base(serializationInfo, context) { }

    }
}
