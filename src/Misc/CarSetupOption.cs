namespace Misc
{
    /// <summary>
    /// The selectable values of one setup setting, as read from a "&lt;key&gt;Range" entry (or from
    /// the compounds or gears); a setting is an index into AllOptions.
    /// </summary>
    public class CarSetupOption
    {
        public string Caption { get; set; }
        public double StartValue { get; set; }
        public double StepSize { get; set; }
        public int NumOfSettings { get; set; }
        public int DefaultSetting { get; set; }
        public SetupValue[] AllOptions { get; set; }
        //true when at least one value has a text of its own instead of its number
        public bool hasSpecialText { get; set; }

        /// <summary>
        /// One selectable value: the text shown for it, its real value and the unit of that text.
        /// </summary>
        public class SetupValue
        {
            public string Text { get; set; }
            public double Value { get; set; }
            public string Unit { get; set; }
        }
    }
}
