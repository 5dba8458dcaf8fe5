using System;
using System.Drawing;
using System.Windows.Forms;

namespace Misc
{
    /// <summary>
    /// One row of the setup tab: a caption, a minus button, the text of the current setting and a
    /// plus button. The setting is an index into the row's CarSetupOption, -1 while there is none.
    /// </summary>
    public class SetupRow : UserControl
    {
        protected Label lblCaption = new Label();
        protected Label lblValue = new Label();
        protected Button minus = new Button();
        protected Button plus = new Button();

        private CarSetupOption option;
        private int setting;
        private bool changeEnabled = true;
        private bool realValues;

        /// <summary>
        /// Raised each time the setting is set, so rows that show something of this one can update.
        /// </summary>
        public event EventHandler SettingChanged;

        public SetupRow()
        {
            Size = new Size(350, 26);
            lblCaption.SetBounds(0, 5, 170, 18);
            lblCaption.AutoEllipsis = true;
            minus.SetBounds(175, 1, 24, 24);
            minus.Text = "-";
            lblValue.SetBounds(200, 5, 120, 18);
            lblValue.TextAlign = ContentAlignment.TopCenter;
            plus.SetBounds(321, 1, 24, 24);
            plus.Text = "+";
            minus.Click += (sender, e) => setSetting(setting - 1);
            plus.Click += (sender, e) => setSetting(setting + 1);
            Controls.AddRange(new Control[] { lblCaption, minus, lblValue, plus });
        }

        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = value; }
        }

        /// <summary>
        /// False keeps both buttons disabled, for settings the car does not allow to change.
        /// </summary>
        public bool ChangeEnabled
        {
            get { return changeEnabled; }
            set { changeEnabled = value; disableOptions(); }
        }

        public bool displayRealValues
        {
            get { return realValues; }
            set { realValues = value; lblValue.Text = getText(); }
        }

        //unit put behind real values; "%" also turns a share of 1 into a percentage
        public string realValuesUnit { get; set; } = "";

        /// <summary>
        /// The row starts on the option's default setting.
        /// </summary>
        public void setCarSetupOption(CarSetupOption option)
        {
            this.option = option;
            setSetting(option.DefaultSetting);
        }

        /// <summary>
        /// A setting outside the option's range is moved to its nearest end.
        /// </summary>
        public void setSetting(int setting)
        {
            this.setting = Math.Max(0, Math.Min(setting, option.NumOfSettings - 1));
            lblValue.Text = getText();
            disableOptions();
            SettingChanged?.Invoke(this, EventArgs.Empty);
        }

        public void setToDefault()
        {
            setSetting(option.DefaultSetting);
        }

        public int getSetting()
        {
            return option == null ? -1 : setting;
        }

        /// <summary>
        /// The option's text (and unit) for the setting; with real values on, the value and
        /// realValuesUnit instead, unless the option names its values by text (like compounds).
        /// </summary>
        public virtual string getText()
        {
            if (option == null) return "";
            CarSetupOption.SetupValue current = option.AllOptions[setting];
            if (displayRealValues && !option.hasSpecialText) return getFactoryValue() + realValuesUnit;
            return (current.Text + " " + current.Unit).Trim();
        }

        public virtual double getValue()
        {
            return option == null ? -1 : option.AllOptions[setting].Value;
        }

        /// <summary>
        /// The value in realValuesUnit, rounded to 6 decimals: with "%" a value of 0.415 gives 41.5.
        /// </summary>
        public virtual double getFactoryValue()
        {
            return Math.Round(getValue() * (realValuesUnit == "%" ? 100 : 1), 6);
        }

        /// <summary>
        /// Minus is disabled on the first setting, plus on the last, and both when the row has no
        /// option or may not change.
        /// </summary>
        protected virtual void disableOptions()
        {
            minus.Enabled = ChangeEnabled && getSetting() > 0;
            plus.Enabled = ChangeEnabled && getSetting() != -1 && getSetting() < option.NumOfSettings - 1;
        }
    }
}
