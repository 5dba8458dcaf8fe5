/*
 * Stores one upgrade's data in read-write properties: Level, Description and NormalEngine as text,
 * plus five double values. IsEmpty reports true only when NormalEngine is null and all five
 * doubles are zero, which is the state of a freshly constructed instance.
 */
namespace CarStat1
{
    class Upgrade
    {
        private string level;
        private string description;
        private string normalEngine;

        /// <summary>
        /// Doubles default to 0, so an unset value and an explicit zero look the same to IsEmpty.
        /// </summary>
        private double torqueMulti;
        private double powerMulti;
        private double torqueShift;

        private double lifetimeAvg;
        private double lifetimeVar;

        public void upgrade()
        {
        }

        public bool IsEmpty()
        {
            // An upgrade with only Level or Description set still counts as empty; NaN never
            // equals zero, so a NaN field makes it non-empty.
            if(normalEngine == null && torqueMulti == 0 && powerMulti == 0 && torqueShift == 0 && lifetimeAvg == 0 && lifetimeVar == 0)
            {
                return true;
            }

            else
            {
                return false;
            }
        }

        public string Level
        {
            get { return level; }
            set { level = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string NormalEngine
        {
            get { return normalEngine; }
            set { normalEngine = value; }
        }
        
        public double TorqueMulti
        {
            get { return torqueMulti; }
            set { torqueMulti = value; }
        }
        
        public double PowerMulti
        {
            get { return powerMulti; }
            set { powerMulti = value; }
        }

        public double TorqueShift
        {
            get { return torqueShift; }
            set { torqueShift = value; }
        }

        public double LifetimeAvg
        {
            get { return lifetimeAvg; }
            set { lifetimeAvg = value; }
        }

        public double LifetimeVar
        {
            get { return lifetimeVar; }
            set { lifetimeVar = value; }
        }
    }
}
