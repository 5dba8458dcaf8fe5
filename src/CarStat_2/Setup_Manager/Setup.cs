using CarStat_2.DataObjects;
using Misc;
using System;
using System.Collections.Generic;

namespace CarStat_2.Setup_Manager
{
    /// <summary>
    /// One parsed setup file; every property is filled by SetupDatabase.createSetup, which reads
    /// the file from disk.
    /// </summary>
    public class Setup
    {
        //String refering to... well... the location of the file on the computer
        public string FileLocation { get; set; }

        //the class of the racecar
        public string VehicleClass { get; set; }

        //name of the setup (defaults to the filename without the .svm)
        public string Name { get; set; }

        //name of the setups notes. These are set in the setup maker
        public string Notes { get; set; }

        //name of the track the setup is intended for. set to the parent folders name
        public string Track { get; set; }

        //data of the setuo file, allso known as the illigal Double Dictionary
        public Dictionary<string, Dictionary<string, string[]>> SetupValues{ get; set; }

    }
}
