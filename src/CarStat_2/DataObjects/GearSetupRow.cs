/*
 * Represents one gear row in the car setup, whose selected setting is an index into its gear's
 * ratio table. Each row is linked to a final-drive row and to its neighbouring gear rows, so the
 * displayed overall ratio and the plus/minus buttons depend on those rows. setGear also installs a
 * setting option sized to the gear's ratio count, so a ratio can only be read after a gear is set.
 */
using System;

namespace CarStat_2.DataObjects {
  public class GearSetupRow: Misc.SetupRow {

    // Attributes
    private Gearing.Gear gear;
    private GearSetupRow finalDrive;
    private GearSetupRow nextGear;
    private GearSetupRow prevGear;
    
    // Constructor
    public GearSetupRow(): base() {}
    
    
    // Setters
    public void setGear(Gearing.Gear gear) {
      this.gear = gear;
      this.setCarSetupOption(new GearSetupOption(gear));
    }
    
    public void setFinalDrive(GearSetupRow row) {
      this.finalDrive = row;
    }
    
    public void setNextGear(GearSetupRow row) {
      this.nextGear = row;
    }
    
    public void setPrevGear(GearSetupRow row) {
      this.prevGear = row;
    }
    
    // Getters
    public Gearing.Gear getGear() {
      return this.gear;
    }
    
    /// <summary>
    /// Null means no gear is assigned or the setting is -1; any other setting is used directly as
    /// an index into the ratio table.
    /// </summary>
    public Gearing.Ratio getRatio() {
      if(this.gear == null || this.getSetting() == -1) {
        return null;
      }
      return this.gear.ratios[this.getSetting()];
    }
    
    
    public override double getValue() {
      Gearing.Ratio ratio = getRatio();
      if(ratio == null) {
        return -1;
      }
      
      return ratio.getDecimal();
    }
    
    /// <summary>
    /// Multiplies the gear ratio by the final drive's ratio, so 3.0 with a final drive of 4.0 gives
    /// 12.0. It returns -1 whenever either side has no ratio.
    /// </summary>
    public override double getFactoryValue() {
      double val = getValue();
      if(val == -1) {
        return -1;
      }
      if(this.finalDrive == null || this.finalDrive.getValue() == -1) {
        return -1;
      }
      return val * this.finalDrive.getValue();
    }
    
    
    
    protected override void disableOptions() {
      base.disableOptions();
      
      int setting = this.getSetting();
      if(setting == -1 || this.gear == null || setting >= this.gear.ratios.Length) {
        return;
      }
      
      if(!this.ChangeEnabled) {
        return;
      }
      
      // If the previous gear already sits on the ratio one index lower in this gear's table,
      // stepping this gear down would put both on the same ratio, so this minus and the previous
      // row's plus are both turned off. Otherwise, a previous row whose plus is still off is
      // checked again.
      if(setting > 0) {
        if(this.prevGear != null && this.prevGear.getRatio() != null) {
          if(this.prevGear.getRatio().equals(gear.ratios[setting-1])) {
            this.minus.Enabled = false;
            this.prevGear.plus.Enabled = false;
          }
          else if(!this.prevGear.plus.Enabled) {
            this.prevGear.disableOptions();
          }
        }
      }
      
      // Same check toward the next gear, using the ratio one index higher.
      if(setting+1 < this.gear.ratios.Length) {
        if(this.nextGear != null && this.nextGear.getRatio() != null) {
          if(this.nextGear.getRatio().equals(gear.ratios[setting+1])) {
            this.plus.Enabled = false;
            this.nextGear.minus.Enabled = false;
          }
          else if(!this.nextGear.minus.Enabled) {
            this.nextGear.disableOptions();
          }
        }
      }
    }
    
    public override string getText() {
      string val = "";
      
      if(this.gear == null) {
        return "";
      }
      
      val = ""+Math.Round(this.getValue(),2);
      // Check if final drive not disabled
      if(this.finalDrive != null) {
        val += " (" + Math.Round(this.getFactoryValue(),2) + ")";
      }
      
      return val;
    }
    
    private class GearSetupOption : Misc.CarSetupOption {
      internal GearSetupOption(Gearing.Gear gear): base() {
        if(gear == null) {
          this.NumOfSettings = 1;
          this.DefaultSetting = 0;
          return;
        }
        this.NumOfSettings = gear.ratios.Length;
        this.DefaultSetting = gear.defaultSetting;
      }
    }
  }
  
  public class EngineUpgrade {
    public double GeneralTorqueMult { get; set; }
    public double GeneralPowerMult { get; set; }
    public EngineUpgrade(double generalTorqueMult, double generalPowerMult) {
      this.GeneralTorqueMult = generalTorqueMult;
      this.GeneralPowerMult = generalPowerMult;
    }
  }
}
