using Misc;
using System.Windows.Forms;

namespace CarStat_2.DataObjects
{
    /// <summary>
    /// A setup row for a balance value (like the brake bias).
    /// When real values are displayed, both sides of the balance are shown in the real value unit.
    /// </summary>
    public class BalanceSetupRow : SetupRow
    {
        /// <summary>
        /// Gets all of its state from SetupRow.
        /// </summary>
        public BalanceSetupRow() : base() { }

        /// <summary>
        /// Shows the balance as the remainder to 100 and the value itself
        /// </summary>
        /// <returns></returns>
        public override string getText()
        {
            // When real values are off, this returns the base text unchanged.
            string text = base.getText();

            if (!displayRealValues) return text;

            double value = getFactoryValue();

            // Both sides are shown in the real-value unit, e.g. a value of 56 with unit % gives
            // "44% : 56%"; this assumes the value is a share of 100.
            return (100 - value) + realValuesUnit + " : " + value + realValuesUnit;

        }
    }
}
