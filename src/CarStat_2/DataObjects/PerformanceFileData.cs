/*
 * Plain holders that pair the lines of a tire compound, HD vehicle or VEH file with the values
 * parsed from it. The HD and tire dictionaries have one more key level than the VEH one.
 */
using System;
using System.Collections.Generic;

namespace CarStat_2.DataObjects
{
  public class TireCompoundData
  {
    public String Compound { get; set; }
    public Boolean FrontRear { get; set; }
    public List<String> TGMFile1 { get; set; }
    public List<String> TGMFile2 { get; set; }
    public Dictionary<String, Dictionary<String, String[]>> TGMValues1 { get; set; }
    public Dictionary<String, Dictionary<String, String[]>> TGMValues2 { get; set; }
  }

  public class HDVehicleData
  {
    public List<String> HDVfile { get; set; }
    public Dictionary<String, Dictionary<String, String[]>> Values { get; set; }
  }

  public class VEHicleData
  {
    public List<String> VEHfile { get; set; }
    public Dictionary<String, String[]> Values { get; set; }
  }
}
