using System.Windows.Forms;

namespace CarStat_2
{
    /// <summary>
    /// A Tree view with a checkbox that has a third state (in between checked and ticked off)
     /// </summary>
    public class MixedCheckBoxesTreeView : Misc.MixedCheckBoxesTreeView
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public MixedCheckBoxesTreeView()
            : base()
        {
        }
    }
}
