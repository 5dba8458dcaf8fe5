/*
 * Holds an engine's parsed file values along with the peak torque and power results and their
 * RPMs. The fuel mixture method reads its lookup tables from Values. The setters round RPMs to
 * whole numbers and torque to one decimal place, while power is stored as given.
 */
using System;
using System.Collections.Generic;

namespace CarStat_2.DataObjects
{
  public class EngineData
  {
    private double maxtorque;
    private double maxpower;
    private double torquerpm;
    private double powerrpm;

    public double GeneralPowerMult { get; set; }
    public double GeneralTorqueMult { get; set; }

    public List<string> EngineFile { get; set; }
    public Dictionary<string, string[]> Values { get; set; }

    public double fuelAirMixtureTorqueMulti(double fuel)
    {
      double start = Double.Parse(Misc.MiscFunctions.getProperty(Values, "FuelAirMixtureTable", 0));
      double incr = Double.Parse(Misc.MiscFunctions.getProperty(Values, "FuelAirMixtureTable", 1));
      // Turns the fuel value into a table position from the FuelAirMixtureTable start and step.
      // For example, start 0, step 0.25 and fuel 0.625 give index 2.5. A whole index reads that
      // FuelAirMixtureEffects entry directly; otherwise entries 2 and 3 are passed with the
      // fraction 0.5 to calcValueBetweenTwoValues.
      double index = ((fuel - start) / incr);
      if((int)index == index)
      {
        return Double.Parse(Misc.MiscFunctions.getProperty(Values, "FuelAirMixtureEffects", (int)index, 0));
      }
      else
      {
        double val1 = Double.Parse(Misc.MiscFunctions.getProperty(Values, "FuelAirMixtureEffects", (int)index, 0));
        double val2 = Double.Parse(Misc.MiscFunctions.getProperty(Values, "FuelAirMixtureEffects", (int)index + 1, 0));
        return Misc.MiscFunctions.calcValueBetweenTwoValues(val1, val2, index - (int)index);
      }
    }

    #region Exposed Properties

    /// <summary>
    /// Maximum measured torque
    /// </summary>
    public double Maxtorque
    {
      get
      {
        return maxtorque;
      }
      set
      {
        maxtorque = Math.Round(value, 1);
      }
    }

    /// <summary>
    /// Maximum measured power
    /// </summary>
    public double Maxpower
    {
      get
      {
        return maxpower;
      }
      set
      {
        maxpower = value;
      }
    }

    /// <summary>
    /// RPM for maximum torque
    /// </summary>
    public double Torquerpm
    {
      get
      {
        return torquerpm;
      }
      set
      {
        torquerpm = Math.Round(value, 0);
      }
    }

    /// <summary>
    /// RPM for maximum power
    /// </summary>
    public double Powerrpm
    {
      get
      {
        return powerrpm;
      }
      set
      {
        powerrpm = Math.Round(value, 0);
      }
    }

    /// <summary>
    /// Reset the resulting maximum torque, power, and their respective RPM's
    /// </summary>
    public void resetMax()
    {
      // Writes the fields directly, so the setters' rounding is skipped, which makes no difference
      // for zero.
      this.maxtorque = 0;
      this.maxpower = 0;
      this.torquerpm = 0;
      this.powerrpm = 0;
    }

    #endregion
  }
}
