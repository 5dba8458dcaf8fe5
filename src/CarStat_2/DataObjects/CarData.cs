using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace CarStat_2.DataObjects
{
    /// <summary>
    /// Everything read for one car: the file locations, the raw and parsed files and the chosen
    /// engine upgrade. A new or reset object holds no car.
    /// </summary>
    public class CarData
    {
        private string vehLocation;
        private string iconLocation;

        /// <summary>
        /// Setting the VEH file also sets VehicleRoot to its folder, where the file searches start.
        /// </summary>
        public string VEHlocation
        {
            get { return vehLocation; }
            set
            {
                vehLocation = value;
                VehicleRoot = value == null ? null : Path.GetDirectoryName(value);
            }
        }
        public string MASlocation { get; set; }
        public string VehicleRoot { get; set; }
        public string Tyrelocation { get; set; }
        public string HDVlocation { get; set; }
        public string EngineFileLocation { get; set; }
        public string Upgradelocation { get; set; }
        public List<string> TyreFile { get; set; }
        public List<string> UpgradeFile { get; set; }
        public VEHicleData VEHicleData { get; set; }
        public HDVehicleData HDVehicleData { get; set; }
        public EngineData EngineData { get; set; }
        public Dictionary<string, TireCompoundData> TireCompounds { get; set; }
        public Gearing Gearing { get; set; }
        public EngineUpgrade TheEngineUpgrade { get; set; }
        /// <summary>True once the filler data has been added to this car.</summary>
        public bool corrected { get; set; }

        public CarData()
        {
            Reset();
        }

        /// <summary>
        /// Back to the state before any load: every location null and empty data objects.
        /// </summary>
        public void Reset()
        {
            VEHlocation = null;
            MASlocation = null;
            Tyrelocation = null;
            HDVlocation = null;
            EngineFileLocation = null;
            Upgradelocation = null;
            TyreFile = null;
            UpgradeFile = null;
            VEHicleData = new VEHicleData();
            HDVehicleData = new HDVehicleData();
            EngineData = new EngineData();
            TireCompounds = new Dictionary<string, TireCompoundData>();
            Gearing = null;
            TheEngineUpgrade = new EngineUpgrade(1, 1);
            corrected = false;
            iconLocation = null;
        }

        /// <summary>
        /// Remembers the converted icon bitmap; null when the car has no icon.
        /// </summary>
        public void SetIcon(string bmpPath)
        {
            iconLocation = bmpPath;
        }

        /// <summary>
        /// The car's icon, or null when there is none (yet).
        /// </summary>
        public Image GetIcon()
        {
            if (iconLocation == null || !File.Exists(iconLocation))
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(File.ReadAllBytes(iconLocation)));
        }
    }

    /// <summary>
    /// The window's sizes, kept so that showing the upgrades panel can grow the window and resizing
    /// can move the panel along.
    /// </summary>
    public class FormSizeData
    {
        public Point UpgradeStartPos { get; set; }
        public int ExpandSize { get; set; }
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }
        public int WindowWidthDefault { get; set; }
        public int WindowHeightDefault { get; set; }
    }
}
