/*
 * Describes a car's gearing as forward, reverse and final-drive gears, each with a table of
 * selectable ratios stored as integer fractions that may be chained through a bevel ratio.
 */
using System;
using System.Collections.Generic;

namespace CarStat_2.DataObjects {
  public class Gearing {
    
    public bool gearChange;
    public bool finalDriveChange;
    
    public Gear[] ForwardGears;
    public Gear ReverseGear;
    public Gear FinalDrive;
    
    public string gearFileLoc;
    public Dictionary<String, Dictionary<String, String[]>> gearFileValue;

    public class Gear {
      public int number;
      public Ratio[] ratios;
      public int offset;
      public int defaultSetting;
    }
    
    public class Ratio {
      public Ratio Bevel;
      public int value;
      public int basis;
      /// <summary>
      /// Multiplies down the bevel chain, so 13/40 with a bevel of 10/20 gives 0.325 × 0.5 =
      /// 0.1625.
      /// </summary>
      public double getDecimal() {
        double ret = (((double)this.value)/this.basis);
        if(this.Bevel != null) {
          ret *= this.Bevel.getDecimal();
        }
        return ret;
      }

      /// <summary>
      /// Compares by value, recursing through the bevel chains, which must both be present or both
      /// absent.
      /// </summary>
      public bool equals(Ratio ratio) {
        if(ratio == null) {
          return false;
        }
        // Check differnt bevels
        if((this.Bevel == null) ^ (ratio.Bevel == null)) {
          return false;
        }
        // Check bevels
        if(this.Bevel != null) {
          if(!this.Bevel.equals(ratio.Bevel)) {
            return false;
          }
        }
        
        return this.value == ratio.value && this.basis == ratio.basis;
      }
    }

  }
}
