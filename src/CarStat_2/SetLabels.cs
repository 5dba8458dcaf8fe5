/*
 * Fills the labels and a few controls of a CarStat2 form with values from the currently loaded
 * car: VEH, engine, HDV, tyre and pit-menu data. Each public method reads values through
 * MiscFunctions.getProperty, usually picking one comma-separated field by index. It then parses
 * and converts them and writes the formatted text with Form.setLabelText. The only state is the
 * Form reference passed in at construction. All car data and the unit choices (kW or Hp, Nm or
 * ft-lb, °C or °F) are read from the form on every call, so re-running a method after a menu
 * toggle redraws the labels in the new unit. setEngineComboBoxes fills the mixture and boost combo
 * boxes and sets the aspiration radio buttons. setEngineLabels then reads Form.getBoostMapping,
 * Form.getFuelMixture and radbAspTurbo.Checked, so its lifetime, boost and fuel figures follow
 * whatever state those controls are in.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Misc;

namespace CarStat_2
{
    /// <summary>
    /// Label setting stuff
    /// </summary>
    public class SetLabels
    {
        /// <summary>
        /// The owning form: the only source of car data, menu unit flags and controls, and the only
        /// target for label text. No method checks it for null.
        /// </summary>
        private CarStat2 Form;

        /// <summary>
        /// Only stores the form reference. Nothing is read from the car data until one of the set
        /// methods runs.
        /// </summary>
        public SetLabels(CarStat2 Form)
        {
            this.Form = Form;
        }

        /// <summary>
        /// Sets team labels
        /// </summary>
        public void setTeamLabels()
        {
            //Number team desc
            Form.setLabelText("lblNumber", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Number", 0));
            // These labels show the raw first field of each VEH key. A key missing from the file
            // yields whatever getProperty returns for it, passed through unchanged.
            Form.setLabelText("lblTeam", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Team", 0));
            Form.setLabelText("lblDescription", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Description", 0));

            //Driver engine manuf
            Form.setLabelText("lblDriver", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Driver", 0));
            Form.setLabelText("lblEngine", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Engine", 0));
            Form.setLabelText("lblManufacturer", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Manufacturer", 0));
            Form.setLabelText("lblFullTeam", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "FullTeamName", 0));
            Form.setLabelText("lblFounded", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "TeamFounded", 0));
            Form.setLabelText("lblHQ", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "TeamHeadquarters", 0));
            Form.setLabelText("lblStarts", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "TeamStarts", 0));
            Form.setLabelText("lblPoles", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "TeamPoles", 0));
            Form.setLabelText("lblWins", MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "TeamWins", 0));
            // Uses the dictionary indexer with the lowercase key "classes" rather than
            // getProperty, so a VEH file with no classes entry throws KeyNotFoundException. Commas
            // are removed from the first value, so "GT3, Pro" is shown as "GT3 Pro".
            Form.setLabelText("lblClass", Form.getCarData.VEHicleData.Values["classes"][0].Replace(",", ""));
            // Like the classes line, this indexes "category" directly, so a missing key throws
            // instead of falling back to a default text.
            Form.setLabelText("lblCategory", Form.getCarData.VEHicleData.Values["category"][0]);
        }



        /// <summary>
        /// Sets engine mixture and boost mapping combo boxes
        /// </summary>
        public void setEngineComboBoxes()
        {
            //Preset for Fuel Mixture
            Form.cbFuelMixture.Items.Clear();
            // Text is cleared together with Items so no selection from the previously loaded car
            // stays visible in the box.
            Form.cbFuelMixture.Text = "";
            // Mixture selection is offered only when the engine defines enginemixturerange.
            // Otherwise the checkbox and combo box are disabled and unchecked below.
            if (Form.getCarData.EngineData.Values.ContainsKey("enginemixturerange"))
            {
                // Field 2 of the range is the number of mixture settings, parsed with int.Parse.
                // For example, "0, 1, 4" gives four entries. A fractional value such as "4.0"
                // would throw.
                string[] mixtureRange = Form.getCarData.EngineData.Values["enginemixturerange"][0].Split(',');
                // An empty default lets the loop below run unchanged when the engine has no
                // enginemixturespecial lines.
                string[] specialMixtureRange = new string[] { };
                if (Form.getCarData.EngineData.Values.ContainsKey("enginemixturespecial"))
                {
                    // Every enginemixturespecial line is kept. Each is expected to hold "index,
                    // name" as its first two comma-separated fields.
                    specialMixtureRange = Form.getCarData.EngineData.Values["enginemixturespecial"];
                }

                string[] mixtureArray = new string[int.Parse(mixtureRange[2])];
                for (int i = 0; i < mixtureArray.Length; i++)
                {
                    string temp = null;
                    foreach (string key in specialMixtureRange)
                    {
                        // Compares the line's trimmed first field with the zero-based setting
                        // index. There is no break, so if several lines name the same index, the
                        // last one wins.
                        if (key.Split(',')[0].Trim() == i.ToString())
                        {
                            temp = key.Split(',')[1].Trim();
                        }
                    }

                    if (temp != null)
                    {
                        // Named settings are shown as "number-name" with a one-based number. A
                        // special line "2, Race" makes the third item read "3-Race". Unnamed
                        // settings show only their number.
                        temp = (i + 1) + "-" + temp;
                    }
                    else
                    {
                        temp = "" + (i + 1);
                    }

                    mixtureArray[i] = temp;
                }
                Form.cbFuelMixture.Items.AddRange(mixtureArray);
                // The checkbox becomes usable, but the combo box is enabled only if the checkbox
                // is already checked. A previous checked state therefore carries over to the new
                // car.
                Form.chkEngineMixture.Enabled = true;
                Form.cbFuelMixture.Enabled = Form.chkEngineMixture.Checked;
            }
            else
            {
                // Unchecking here, as well as disabling, means a car without a mixture range never
                // keeps a stale mixture selection active.
                Form.chkEngineMixture.Enabled = false;
                Form.chkEngineMixture.Checked = false;
                Form.cbFuelMixture.Enabled = false;
            }

            Form.cbBoostMapping.Items.Clear();
            Form.cbBoostMapping.Text = "";
            // Boost mapping is offered only when the range exists and its count (field 2) is above
            // 1, since a single setting leaves nothing to choose. The && short-circuit prevents
            // parsing a missing key.
            if (Form.getCarData.EngineData.Values.ContainsKey("engineboostrange") && double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "engineboostrange", 2)) > 1)
            {
                // The count is parsed again with int.Parse, so a count written with decimals
                // passes the check above but throws here.
                string[] boostArray = new string[int.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "engineboostrange", 2))];
                for (int i = 0; i < boostArray.Length; i++)
                {
                    // Items are plain one-based numbers, for example "1", "2", "3" for a count of
                    // 3.
                    boostArray[i] = "" + (i + 1);
                }
                Form.cbBoostMapping.Items.AddRange(boostArray);
                Form.chkBoostMapping.Enabled = true;
                Form.cbBoostMapping.Enabled = Form.chkBoostMapping.Checked;
            }
            else
            {
                Form.chkBoostMapping.Enabled = false;
                Form.chkBoostMapping.Checked = false;
                Form.cbBoostMapping.Enabled = false;
            }

            //aspiration type    

            int turbos = MiscFunctions.getTurboAmount(Form.getCarData.EngineData.EngineFile);

            // Maps the engine's turbo count to the aspiration label and radio buttons. Any count
            // other than 0, 1 or 2 hits the empty default. That leaves the label and buttons as
            // they were for the previous car.
            switch (turbos)
            {
                case 0:
                    Form.setLabelText("lblAspiration", "Normally aspirated");
                    // A naturally aspirated engine forces the naturally aspirated button on and
                    // disables the turbo button. setEngineLabels then sees radbAspTurbo unchecked
                    // and skips boost pressure.
                    Form.radbAspNaturally.Checked = true;
                    Form.radbAspTurbo.Enabled = false;
                    break;
                case 1:
                    Form.setLabelText("lblAspiration", "Turbocharged");
                    Form.radbAspTurbo.Enabled = true;
                    Form.radbAspTurbo.Checked = true;
                    // Calls the form's rescale click handler directly with null sender and args.
                    // This re-runs it as if the button had been pressed, now that the turbo option
                    // is selected.
                    Form.btnRescale_Click(null, null);
                    break;
                case 2:
                    Form.setLabelText("lblAspiration", "Twin-turbocharged");
                    Form.radbAspTurbo.Enabled = true;
                    Form.radbAspTurbo.Checked = true;
                    // The twin-turbo case behaves the same as a single turbo; only the label text
                    // differs.
                    Form.btnRescale_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets engine labels
        /// </summary>
        public void setEngineLabels()
        {
            // modern is true only when the engine defines referenceconditions. It picks which
            // boost-lifetime formula is used further down.
            bool modern = true;
            // 101325 Pa is the standard atmosphere. It is also the default reference, so without
            // referenceconditions and without boost, the pressure ratio below is exactly 1.
            int atmPressure = 101325;
            int referenceConditions = atmPressure;
            if (Form.getCarData.EngineData.Values.ContainsKey("referenceconditions"))
            {
                // Parsed with int.Parse, so a reference value written with decimals throws here.
                referenceConditions = int.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "referenceconditions", 0));
            }
            else
            {
                modern = false;
            }

            //boost mapping
            int boostMapping = Form.getBoostMapping();
            // -1 marks "no boost pressure". It is replaced only when the engine has at least one
            // turbo and the turbo radio button is checked.
            int boostPresure = -1;
            if (MiscFunctions.getTurboAmount(Form.getCarData.EngineData.EngineFile) > 0 && Form.radbAspTurbo.Checked)
            {
                boostPresure = Form.getBoostPressure();
            }

            //mixture mapping  
            double mixtureMapping = Form.getFuelMixture();


            //Max power, torque
            if (!Form.getMenuPowerChecked)
            {
                // Power is shown in kW unless the power menu item is checked, then in Hp. Both are
                // rounded to one decimal.
                Form.setLabelText("lblPower", Math.Round(Form.getCarData.EngineData.Maxpower, 1) + " kW @ " + Form.getCarData.EngineData.Powerrpm + " rpm");
            }
            else
            {
                Form.setLabelText("lblPower", Math.Round(MiscFunctions.kwToHP(Form.getCarData.EngineData.Maxpower), 1) + " Hp @ " + Form.getCarData.EngineData.Powerrpm + " rpm");
            }

            // The torque flag has the opposite sense to the power flag: checked means Nm,
            // unchecked means ft-lb.
            if (Form.getMenuTorqueChecked)
            {
                Form.setLabelText("lblTorque", Math.Round(Form.getCarData.EngineData.Maxtorque, 1) + " Nm @ " + Form.getCarData.EngineData.Torquerpm + " rpm");
            }
            else
            {
                Form.setLabelText("lblTorque", Math.Round(MiscFunctions.nmToLb(Form.getCarData.EngineData.Maxtorque), 1) + " ft-lb @ " + Form.getCarData.EngineData.Torquerpm + " rpm");
            }

            //engine power/weight ratios
            if (!Form.getMenuPowerChecked)
            {
                // Power-to-weight divides by the general Mass value. For example, 300 kW and 1200
                // kg give "0.25 kW/kg". Because this is double division, a mass of 0 produces
                // Infinity rather than an exception.
                Form.setLabelText("lblPowerWeight", Math.Round(Form.getCarData.EngineData.Maxpower / double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "general", "Mass", 0)), 2) + " kW/kg");
            }
            else
            {
                Form.setLabelText("lblPowerWeight", Math.Round(MiscFunctions.kwToHP(Form.getCarData.EngineData.Maxpower) / double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "general", "Mass", 0)), 2) + " Hp/kg");
            }

            //Revlimit
            double revBase = double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 0));
            // RevLimitRange is base, step, count. The highest limit is base + step × (count − 1),
            // so 8000, 100, 11 displays "8000 - 9000 rpm".
            double revRangepick = double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 1)) * (double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 2)) - 1);
            Form.setLabelText("lblRevlimit", revBase + " - " + (revBase + revRangepick) + " rpm");

            //Oil temperature
            string temp = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "OptimumOilTemp", 0);
            // Both null and "n/a" count as an absent OptimumOilTemp. In that case field 1 of
            // OilTemps is shown instead.
            if (temp == "n/a" || temp == null)
            {
                temp = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "OilTemps", 1);
            }
            if (!Form.getMenuTempChecked)
            {
                // Parsing and re-printing normalises the number, so "110.0" is shown as "110 °C".
                Form.setLabelText("lblOptimal", double.Parse(temp) + " °C");
            }
            else
            {
                Form.setLabelText("lblOptimal", MiscFunctions.CelsiusToFahrenheit(double.Parse(temp)) + " °F");
            }
            //safe oil, wear temp
            if (!Form.getMenuTempChecked)
            {
                // Fields 0 and 1 of LifetimeOilTemp feed the safe-oil and wear labels. Both must
                // parse as numbers or double.Parse throws.
                Form.setLabelText("lblSafeOil", double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeOilTemp", 0)) + " °C");
                Form.setLabelText("lblWearTemp", double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeOilTemp", 1)) + " °C");
            }
            else
            {
                Form.setLabelText("lblSafeOil", MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeOilTemp", 0))) + " °F");
                Form.setLabelText("lblWearTemp", MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeOilTemp", 1)) - 17.77778) + " °F");
            }

            double temp2 = 0;
            double lifetimeEffect = 1;
            // Field 2 of BoostEffects is the lifetime coefficient per boost-mapping step.
            string boostEffectString = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "BoostEffects", 2);
            // Lifetime is scaled only when a boost mapping is selected and the coefficient parses.
            // Otherwise the factor stays at 1.
            if (boostMapping != 0 && double.TryParse(boostEffectString, out temp2))
            {
                if (modern)
                {
                    // In the modern form the coefficient is a fraction: 0.05 with mapping 2 gives
                    // 1 − 0.1 = 0.9.
                    lifetimeEffect = 1 - temp2 * boostMapping;
                }
                else
                {
                    // In the older form the coefficient is a percentage: 5 with mapping 2 gives
                    // (100 − 10) / 100 = 0.9.
                    lifetimeEffect = (100 - temp2 * boostMapping) / 100;
                }
            }
            //lifetime avg
            string lifeString = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeAvg", 0);
            // TryParse only validates here. The value is parsed again and multiplied by the boost
            // factor before getTime formats it, so a 10000 average with factor 0.9 is formatted
            // from 9000.
            if (double.TryParse(lifeString, out temp2))
            {
                Form.setLabelText("lblLifetime", MiscFunctions.getTime(double.Parse(lifeString) * lifetimeEffect));
            }
            else
            {
                Form.setLabelText("lblLifetime", "n/a");
            }

            //lifetime var
            string lifeVarString = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeVar", 0);
            if (double.TryParse(lifeVarString, out temp2))
            {
                // The lifetime variance is shown unscaled. The boost factor applies only to the
                // average.
                Form.setLabelText("lblLifetimeVar", MiscFunctions.getTime(double.Parse(lifeVarString)));
            }
            else
            {
                Form.setLabelText("lblLifetimeVar", "n/a");
            }

            //max rpm
            Form.setLabelText("lblMaxrpm", double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeEngineRPM", 0)) + " rpm");

            //wear rpm
            Form.setLabelText("lblWearRPM", double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "LifetimeEngineRPM", 1)) + " rpm");

            //Engine inertia
            Form.setLabelText("lblEngineInertia", MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "EngineInertia", 0));

            //turbo pressure calc
            if (boostPresure != -1)
            {
                // The boost pressure is divided by 1000 for a kPa display. For example, 250000 is
                // shown as "250kpa".
                Form.setLabelText("lblTurboPressure", (boostPresure / 1000.0) + "kpa");
            }
            else
            {
                Form.setLabelText("lblTurboPressure", "n/a");
            }

            //max consumption
            string fuelString = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "FuelConsumption", 0);

            // This is the pressure ratio against the reference conditions. It is 1 for a naturally
            // aspirated engine at standard reference. A boost of 202650 against 101325 gives 2. A
            // reference of 0 makes the ratio Infinity.
            double massPressure = (double)atmPressure / referenceConditions;
            if (boostPresure != -1)
            {
                massPressure = (double)boostPresure / referenceConditions;
            }

            // Field 1 of BoostEffects is the consumption coefficient. It raises use linearly with
            // mapping: 0.02 with mapping 3 gives 1.06. With no mapping the factor stays 1.
            string boostEffectStringCon = MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "BoostEffects", 1);
            double consumptionEffect = 1;
            if (double.TryParse(boostEffectStringCon, out temp2))
            {
                consumptionEffect = 1 + temp2 * boostMapping;
            }


            if (double.TryParse(fuelString, out temp2))
            {
                double pi2 = 2 * Math.PI;
                // The base FuelConsumption is multiplied by the pressure ratio, the selected
                // mixture value and the boost factor. All four fuel labels derive from this one
                // value.
                double consumptionPowerValue = double.Parse(fuelString) * massPressure * mixtureMapping * consumptionEffect;

                // The base value is scaled by 10^5 only for display, then rounded to three
                // decimals.
                Form.setLabelText("lblFuelConsumtion", "" + Math.Round(consumptionPowerValue * Math.Pow(10, 5), 3));
                // The per-rpm figure is multiplied by the rpm at peak power and 2π. For example,
                // 1e-6 at 7000 rpm gives about 0.044 l.
                Form.setLabelText("lblFuelMaxPower", "" + Math.Round(consumptionPowerValue * Form.getCarData.EngineData.Powerrpm * pi2, 3) + "l");
                Form.setLabelText("lblFuelMaxTorque", "" + Math.Round(consumptionPowerValue * Form.getCarData.EngineData.Torquerpm * pi2, 3) + "l");

                // This recomputes the same highest rev limit as the rev-limit label (base + step ×
                // (count − 1)).
                double maximalRPM = (double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 1)) * (double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 2)) - 1)) + double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 0));
                Form.setLabelText("lblFuelMaxRPM", "" + Math.Round(consumptionPowerValue * maximalRPM * pi2, 3) + "l");
            }
            else
            {
                // Only the base consumption label is reset to n/a. The max power, max torque and
                // max rpm labels keep whatever text they had before.
                Form.setLabelText("lblFuelConsumtion", "n/a");
            }
        }

        /// <summary>
        /// Sets the tire labels
        /// </summary>
        public void setTireLabels()
        {
            // Both compound lists must have a selection, or SelectedItem.ToString throws. The
            // first selection drives mass, rim and start temperature. The second drives the static
            // curve and degradation values.
            string temp1 = Form.getCheckCompounds1.SelectedItem.ToString();
            string temp2 = Form.getCheckCompounds2.SelectedItem.ToString();

            //mass
            Form.setLabelText("lblFrontTireMass", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp1].TGMFile1, "TotalMass", 1)), 3) + " kg");
            // Both masses come from the first selected compound, using field 1 of TotalMass from
            // its first and second TGM files.
            Form.setLabelText("lblRearTireMass", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp1].TGMFile2, "TotalMass", 1)), 3) + " kg");

            //dimensions
            if (!Form.getCarData.TireCompounds[temp1].FrontRear)
            {
                Form.labelTire1Mass.Text = Form.labelTire1Mass.Text.Replace("Front", "Right");
                Form.labelTire2Mass.Text = Form.labelTire2Mass.Text.Replace("Rear", "Left");

                Form.labelRim1.Text = Form.labelRim1.Text.Replace("Front", "Right");
                Form.labelRim2.Text = Form.labelRim2.Text.Replace("Rear", "Left");
            }
            else
            {
                Form.labelTire1Mass.Text = Form.labelTire1Mass.Text.Replace("Right", "Front");
                Form.labelTire2Mass.Text = Form.labelTire2Mass.Text.Replace("Left", "Rear");

                Form.labelRim1.Text = Form.labelRim1.Text.Replace("Right", "Front");
                Form.labelRim2.Text = Form.labelRim2.Text.Replace("Left", "Rear");
            }

            //rims
            double radFront = double.Parse(MiscFunctions.getProperty(Form.getCarData.TyreFile, "Rim", 1, false, temp1));
            // The boolean argument picks the rear entry for the same compound, where the previous
            // line passed false for the front.
            double radRear = double.Parse(MiscFunctions.getProperty(Form.getCarData.TyreFile, "Rim", 1, true, temp1));
            Form.setLabelText("lblFrontTireRim", (2 * radFront) + " m - " + Math.Round(2 * MiscFunctions.MetersToInches(radFront), 1) + "\"");
            Form.setLabelText("lblRearTireRim", (2 * radRear) + " m - " + Math.Round(2 * MiscFunctions.MetersToInches(radRear), 1) + "\"");

            //temps

            if (!Form.getMenuTempChecked)
            {
                // Field 2 of Temperatures is already in Celsius, so it is shown directly or
                // converted only for Fahrenheit.
                Form.setLabelText("lblTireStartTemp", double.Parse(MiscFunctions.getProperty(Form.getCarData.TyreFile, "Temperatures", 2, temp1)) + " °C");
            }
            else
            {
                Form.setLabelText("lblTireStartTemp", MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.TyreFile, "Temperatures", 2, temp1))) + " °F");
            }

            if (!Form.getMenuTempChecked)
            {
                // Field 3 of StaticCurve is in Kelvin and always goes through KelvinToCelsius
                // first.
                Form.setLabelText("lblTireTemp", MiscFunctions.KelvinToCelsius(double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp2].TGMFile1, "StaticCurve", 3))) + " °C");
            }
            else
            {
                Form.setLabelText("lblTireTemp", MiscFunctions.CelsiusToFahrenheit(MiscFunctions.KelvinToCelsius(double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp2].TGMFile1, "StaticCurve", 3)))) + " °F");
            }

            // The first DegradationCurveParameters field is a Kelvin temperature, read from the
            // second compound's RealTime section.
            double temp = double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp2].TGMValues1, "RealTime", "DegradationCurveParameters", 0));

            if (!Form.getMenuTempChecked)
            {
                Form.setLabelText("lblDegActivation", MiscFunctions.KelvinToCelsius(temp) + " °C");
                Form.setLabelText("lblDegActivation2", MiscFunctions.KelvinToCelsius(temp) + " °C");
            }
            else
            {
                Form.setLabelText("lblDegActivation", MiscFunctions.CelsiusToFahrenheit(MiscFunctions.KelvinToCelsius(temp)) + " °F");
                // In the Fahrenheit branch the second activation label still shows Celsius. So it
                // reads the same in both unit modes.
                Form.setLabelText("lblDegActivation2", MiscFunctions.KelvinToCelsius(temp) + " °C");
            }

            // The second degradation parameter is shown unconverted on both history-step labels.
            double temp3 = double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[temp2].TGMValues1, "RealTime", "DegradationCurveParameters", 1));

            Form.setLabelText("lblDegHistoryStep", "" + temp3);
            Form.setLabelText("lblDegHistoryStep2", "" + temp3);
        }

        /// <summary>
        /// Sets the brake labels
        /// </summary>
        public void setBrakesLabels()
        {
            //Optimum temps
            string temp = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeOptimumTemp", 0);
            // Only the left-side sections are read for brakes. If FRONTLEFT has a usable
            // BrakeOptimumTemp, the rear value is parsed without a check, so it must exist and be
            // numeric.
            if (temp != null && temp != "n/a")
            {
                //BrakeOptimumTemp
                double frontOptimalTemp = double.Parse(temp);
                double rearOptimalTemp = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeOptimumTemp", 0));

                if (!Form.getMenuTempChecked)
                {
                    Form.setLabelText("lblFrontBrakes", frontOptimalTemp + " °C");
                    Form.setLabelText("lblRearBrakes", rearOptimalTemp + " °C");
                }
                else
                {
                    Form.setLabelText("lblFrontBrakes", MiscFunctions.CelsiusToFahrenheit(frontOptimalTemp) + " °F");
                    Form.setLabelText("lblRearBrakes", MiscFunctions.CelsiusToFahrenheit(rearOptimalTemp) + " °F");
                }
            }
            else
            {
                if (!Form.getMenuTempChecked)
                {
                    // Without an optimum temperature, the range between fields 1 and 2 of
                    // BrakeResponseCurve is shown, e.g. "300-900 °C". The Celsius branch joins the
                    // raw strings, while the Fahrenheit branch parses them and so requires
                    // numbers.
                    Form.setLabelText("lblFrontBrakes", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeResponseCurve", 1) + "-" + MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeResponseCurve", 2) + " °C");
                    Form.setLabelText("lblRearBrakes", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeResponseCurve", 1) + "-" + MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeResponseCurve", 2) + " °C");
                }
                else
                {
                    Form.setLabelText("lblFrontBrakes", MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeResponseCurve", 1))) + "-" + MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeResponseCurve", 2))) + " °F");
                    Form.setLabelText("lblRearBrakes", MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeResponseCurve", 1))) + "-" + MiscFunctions.CelsiusToFahrenheit(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeResponseCurve", 2))) + " °F");
                }
            }

            //torque
            if (Form.getMenuTorqueChecked)
            {
                // As in the engine labels, a checked torque flag means Nm. Here the raw text is
                // shown without parsing.
                Form.setLabelText("lblFrontBrakeTorque", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeTorque", 0) + " Nm");
                Form.setLabelText("lblRearBrakeTorque", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeTorque", 0) + " Nm");
            }
            else
            {
                Form.setLabelText("lblFrontBrakeTorque", MiscFunctions.nmToLb(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeTorque", 0))) + " ft-lb");
                Form.setLabelText("lblRearBrakeTorque", MiscFunctions.nmToLb(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeTorque", 0))) + " ft-lb");
            }

            // Field 0 of BrakeDiscRange is in metres and is multiplied by 1000 for millimetres, so
            // 0.032 is shown as "32 mm".
            Form.setLabelText("lblFrontBrakeThick", (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeDiscRange", 0)) * 1000) + " mm");
            Form.setLabelText("lblRearBrakeThick", (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeDiscRange", 0)) * 1000) + " mm");

            string frontFail = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeFailure", 1);
            string rearFail = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeFailure", 1);

            if (frontFail != "n/a" && frontFail != null)
            {
                // The failure range is centre ± spread, converted to millimetres. A centre of 0.02
                // and a spread of 0.005 give "15 - 25 mm". Only the spread field is checked before
                // parsing.
                double min = (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeFailure", 0)) - double.Parse(frontFail)) * 1000;
                double max = (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "FRONTLEFT", "BrakeFailure", 0)) + double.Parse(frontFail)) * 1000;
                Form.setLabelText("lblFrontBrakeFail", (min) + " - " + (max) + " mm");
            }
            else
            {
                Form.setLabelText("lblFrontBrakeFail", "n/a");
            }

            if (rearFail != "n/a" && rearFail != null)
            {
                double min = (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeFailure", 0)) - double.Parse(rearFail)) * 1000;
                double max = (double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "REARLEFT", "BrakeFailure", 0)) + double.Parse(rearFail)) * 1000;
                Form.setLabelText("lblRearBrakeFail", (min) + " - " + (max) + " mm");
            }
            else
            {
                Form.setLabelText("lblRearBrakeFail", "n/a");
            }

            // Only the exact text "1" counts as available; any other text, including "1.0" or a
            // missing value, shows Unavailable.
            if (MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "CONTROLS", "OnboardBrakeBias", 0) == "1")
            {
                Form.setLabelText("lblBrakeBias", "Available");
            }
            else
            {
                Form.setLabelText("lblBrakeBias", "Unavailable");
            }
        }

        /// <summary>
        /// Sets the vehicle labels (lol)
        /// </summary>
        public void setCarLabels()
        {
            // The mass is shown as raw text, without parsing or rounding.
            Form.setLabelText("lblWeight", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "Mass", 0) + " kg");
            //CG
            double temp;
            // CGHeight is used when it parses. Otherwise field 0 of CGHeightRange is used, which
            // must then parse or the method throws.
            if (double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "CGHeight", 0), out temp))
            {
                Form.setLabelText("lblCG", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "CGHeight", 0)), 3) + " m");
            }
            else
            {
                Form.setLabelText("lblCG", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "CGHeightRange", 0)), 3) + " m");
            }

            // CGRearRange field 0 is the rear share as a fraction. For example, 0.55 gives 55 rear
            // and 45 front, shown "45 : 55 (F:R)".
            double cgWeightRear = Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "CGRearRange", 0)) * 100, 2);
            double cgWeightFront = 100 - cgWeightRear;
            Form.setLabelText("lblWeightDistribution", cgWeightFront + " : " + cgWeightRear + " (F:R)");

            // The capacity is base + step × (count − 1) from FuelRange fields 0, 1 and 2. For
            // example, 10, 1, 91 gives "100 liter".
            double fuelCapacity = Math.Round((double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "FuelRange", 2)) - 1) * double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "FuelRange", 1)) + double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "FuelRange", 0)), 1);
            Form.setLabelText("lblFuel", (fuelCapacity) + " liter");

            //speedlimiter
            if (MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "SpeedLimiter", 0) == "0" || MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "SpeedLimiter", 0) == "0")
            {
                Form.setLabelText("lblLimiter", "Unavailable");
            }
            else
            {
                Form.setLabelText("lblLimiter", "Available");
            }

            //starter
            if (MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "OnboardStarter", 0) == "0" || MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "OnboardStarter", 0) == "0")
            {
                Form.setLabelText("lblStarter", "Unavailable");
            }
            else
            {
                Form.setLabelText("lblStarter", "Available");
            }

            //HDV
            string frontEsf = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "FrontAntiSwayParams", 2);
            string rearEsf = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "RearAntiSwayParams", 2);

            if (frontEsf == "1")
            {
                if (rearEsf == "1")
                {
                    Form.setLabelText("lblAntiRoll", "Both");
                }
                else
                {
                    Form.setLabelText("lblAntiRoll", "Front");
                }
            }
            else if (rearEsf == "1")
            {
                Form.setLabelText("lblAntiRoll", "Rear");
            }
            else
            {
                Form.setLabelText("lblAntiRoll", "No");
            }

            //Trackbar
            Form.setLabelText("lblTrackbarFly", "No");

            //upshift
            Form.setLabelText("lblUpshift", ((double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "UpshiftDelay", 0)) + double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "UpshiftClutchTime", 0))) * 1000) + " ms");

            //downshift
            Form.setLabelText("lblDownshift", ((double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "DownshiftDelay", 0)) + double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "DownshiftClutchTime", 0))) * 1000) + " ms");

            // ToLower throws if WheelDrive is missing. Any value other than rear, front or four
            // leaves the previous label text unchanged.
            switch (MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "WheelDrive", 0).ToLower())
            {
                case "rear":
                    Form.setLabelText("lblWheels", "Rear wheels");
                    break;
                case "front":
                    Form.setLabelText("lblWheels", "Front wheels");
                    break;
                case "four":
                    Form.setLabelText("lblWheels", "Four wheels");
                    break;
            }

            Form.setLabelText("lblDrag", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "BODYAERO", "BodyDragBase", 0));

            //L2L
            double maximumWheelRotation = 0;

            // TurnsLockToLock × 360 gives the total wheel rotation in degrees. For example, 1.5
            // turns shows "540°".
            if (double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "CONTROLS", "TurnsLockToLock", 0), out maximumWheelRotation))
            {
                Form.setLabelText("lblWheelRotation", "" + Math.Round(maximumWheelRotation * 360, 2) + "°");
            }
            else if (Form.getCarData.HDVehicleData.Values["controls"].ContainsKey("steerlockspecial"))
            {
                // Field 2 of SteerLockRange sets how many steerlockspecial lines are scanned. A
                // count larger than the number of lines throws.
                int max = int.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "CONTROLS", "SteerLockRange", 2));

                // -1 marks "nothing found". Any parsed turns value, even 0, replaces it, since the
                // comparison is strictly greater.
                maximumWheelRotation = -1;

                //Find maximum angle from steerlockspecial
                for (int i = 0; i < max; i++)
                {
                    // Each special line is split on commas. The part mentioning turnslocktolock
                    // (case-insensitive) supplies the number after its '='. The largest value
                    // across all lines is kept.
                    string[] variables = Form.getCarData.HDVehicleData.Values["controls"]["steerlockspecial"][i].Split(',');
                    string value = "";
                    foreach (string s in variables)
                    {
                        if (s.ToLower().Contains("turnslocktolock"))
                        {
                            value = s.Split('=')[1].Trim();
                            break;
                        }
                    }

                    double returnValue;
                    if (double.TryParse(value, out returnValue))
                    {
                        if (returnValue > maximumWheelRotation)
                        {
                            maximumWheelRotation = returnValue;
                        }
                    }
                }

                if (maximumWheelRotation != -1)
                {
                    Form.setLabelText("lblWheelRotation", "" + Math.Round(maximumWheelRotation * 360, 2) + "°");
                }
                else
                {
                    Form.setLabelText("lblWheelRotation", "n/a");
                }
            }
            else
            {
                Form.setLabelText("lblWheelRotation", "n/a");
            }

            Form.setLabelText("lblNumberGears", MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "ForwardGears", 0));

            //anti stall
            string antiStall = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "AntiStallLogic", 0);
            // An AntiStallLogic of -1 or a missing value means no anti-stall; any other text means
            // Yes.
            if (antiStall == "-1" || antiStall == null)
            {
                Form.setLabelText("lblAntiStall", "No");
            }
            else
            {
                Form.setLabelText("lblAntiStall", "Yes");
            }

            // SemiAutomatic 1, 2 and 3 map to Full, upshifts only and downshifts only. Anything
            // else, including a missing value, shows No.
            string semi = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "DRIVELINE", "SemiAutomatic", 0);
            //semi-auto shifter
            if (semi == "1")
            {
                Form.setLabelText("lblSemiAuto", "Full");
            }
            else if (semi == "2")
            {
                Form.setLabelText("lblSemiAuto", "Upshifts Only");
            }
            else if (semi == "3")
            {
                Form.setLabelText("lblSemiAuto", "Downshifts Only");
            }
            else
            {
                Form.setLabelText("lblSemiAuto", "No");
            }

            //aid penalties
            double mass = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "Mass", 0));

            // With an AIDPENALTIES section, fields 1 and 2 give the low and high ratios. Autoshift
            // uses fields 1 and 3 instead.
            if (Form.getCarData.HDVehicleData.Values.ContainsKey("aidpenalties"))
            {
                Form.setLabelText("lblTCLow", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "TC", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblTCHigh", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "TC", 2)) * mass, 3) + " kg");

                Form.setLabelText("lblABSLow", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "ABS", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblABSHigh", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "ABS", 2)) * mass, 3) + " kg");

                Form.setLabelText("lblSCLow", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "Stability", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblSCHigh", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "Stability", 2)) * mass, 3) + " kg");

                Form.setLabelText("lblAutoShiftOne", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "Autoshift", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblAutoShiftFull", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "Autoshift", 3)) * mass, 3) + " kg");

                Form.setLabelText("lblAutoPit", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "AutoPit", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblAutoLift", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "AutoLift", 1)) * mass, 3) + " kg");
                Form.setLabelText("lblAutoBlip", Math.Round(double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "AIDPENALTIES", "AutoBlip", 1)) * mass, 3) + " kg");
            }
            else
            {
                // Without that section, fixed ratios apply. For example, a 1000 kg car shows 4 kg
                // for low TC and 10 kg for high ABS.
                Form.setLabelText("lblTCLow", Math.Round((0.004 * mass), 3) + " kg");
                Form.setLabelText("lblTCHigh", Math.Round((0.006 * mass), 3) + " kg");

                Form.setLabelText("lblABSLow", Math.Round((0.006 * mass), 3) + " kg");
                Form.setLabelText("lblABSHigh", Math.Round((0.010 * mass), 3) + " kg");

                Form.setLabelText("lblSCLow", Math.Round((0.005 * mass), 3) + " kg");
                Form.setLabelText("lblSCHigh", Math.Round((0.008 * mass), 3) + " kg");

                Form.setLabelText("lblAutoShiftOne", Math.Round((0.001 * mass), 3) + " kg");
                Form.setLabelText("lblAutoShiftFull", Math.Round((0.002 * mass), 3) + " kg");

                Form.setLabelText("lblAutoPit", Math.Round((0.002 * mass), 3) + " kg");
                Form.setLabelText("lblAutoLift", Math.Round((0.001 * mass), 3) + " kg");
                Form.setLabelText("lblAutoBlip", Math.Round((0.004 * mass), 3) + " kg");
            }

            //track widths
            double[] widths = new double[4];
            // The result of TryParse is ignored. A missing or non-numeric value leaves 0 in the
            // array, so it shows "0 m" rather than n/a.
            double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "FrontWheelTrackRange", 0), out widths[0]);
            double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "RearWheelTrackRange", 0), out widths[1]);
            double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "RightWheelBase", 0), out widths[2]);
            double.TryParse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "LeftWheelBase", 0), out widths[3]);

            Form.setLabelText("lblFrontTrackWidth", Math.Round(widths[0], 3) + " m");
            Form.setLabelText("lblRearTrackWidth", Math.Round(widths[1], 3) + " m");

            Form.setLabelText("lblRightWheelBase", Math.Round(widths[2], 3) + " m");
            Form.setLabelText("lblLeftWheelBase", Math.Round(widths[3], 3) + " m");

            //file locations
            string temppi = Form.getCarData.VEHlocation;
            if (temppi != null)
            {
                // Only the file name of the VEH path is shown, without its folder.
                Form.setLabelText("lblVEH", Path.GetFileName(temppi));
            }
            else
            {
                Form.setLabelText("lblVEH", "");
            }

            temppi = MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "HDVehicle", 0);
            if (temppi != null)
            {
                // The extension is replaced with a fixed lowercase one, so a value such as
                // "cars\x.HDV" is shown as "x.hdv". The TBC and INI labels below follow the same
                // rule.
                Form.setLabelText("lblHDV", Path.GetFileNameWithoutExtension(temppi) + ".hdv");
            }
            else
            {
                Form.setLabelText("lblHDV", "");
            }

            temppi = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "GENERAL", "TireBrand", 0);
            if (temppi != null)
            {
                Form.setLabelText("lblTBC", Path.GetFileNameWithoutExtension(temppi) + ".tbc");
            }
            else
            {
                Form.setLabelText("lblTBC", "");
            }

            temppi = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "ENGINE", "Normal", 0);
            if (temppi != null)
            {
                Form.setLabelText("lblEngineINI", Path.GetFileNameWithoutExtension(temppi) + ".ini");
            }
            else
            {
                Form.setLabelText("lblEngineINI", "");
            }

            temppi = MiscFunctions.getProperty(Form.getCarData.VEHicleData.Values, "Upgrades", 0);
            if (temppi != null)
            {
                Form.setLabelText("lblUpgradesINI", Path.GetFileNameWithoutExtension(temppi) + ".ini");
            }
            else
            {
                Form.setLabelText("lblUpgradesINI", "");
            }

            temppi = MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, "SUSPENSION", "UltraChassis", 0);
            if (temppi != null)
            {
                Form.setLabelText("lblChassisINI", Path.GetFileNameWithoutExtension(temppi) + ".ini");
            }
            else
            {
                Form.setLabelText("lblChassisINI", "");
            }
        }

        /// <summary>
        /// sets the pitstop labels
        /// </summary>
        public void setPitstopLabels()
        {
            Dictionary<string, string[]> pitMenu = null;
            // TryGetValue leaves pitMenu null when the section is missing.
            Form.getCarData.HDVehicleData.Values.TryGetValue("pitmenu", out pitMenu);
            if (pitMenu == null)
            {
                // The method throws before changing any label, so the caller must handle this
                // exception. Pit labels from the previous car stay as they were.
                throw new Exception("Pitmenu not contained in the HDV file");
            }

            //give up
            Form.setLabelText("lblGiveup", MiscFunctions.getProperty(pitMenu, "Preparation", 0) + " secs");

            //preparation
            Form.setLabelText("lblPreparation", MiscFunctions.getProperty(pitMenu, "Preparation", 1) + " secs");

            //delay multi
            Form.setLabelText("lblDelayMulti", "x " + MiscFunctions.getProperty(pitMenu, "Preparation", 2));

            //Max delay
            Form.setLabelText("lblMaxDelay", MiscFunctions.getProperty(pitMenu, "Preparation", 3) + " secs");

            //fuel fill rate
            Form.setLabelText("lblFuelFillRate", MiscFunctions.getProperty(pitMenu, "FuelTime", 0) + " liters/sec");

            //Max fuel delay
            Form.setLabelText("lblMaxFuelDelay", MiscFunctions.getProperty(pitMenu, "FuelTime", 1) + " secs");

            //Nozzle insertion
            Form.setLabelText("lblNozzleInsertion", MiscFunctions.getProperty(pitMenu, "FuelTime", 2) + " secs");

            //Nozzle removal
            Form.setLabelText("lblNozzleRemoval", MiscFunctions.getProperty(pitMenu, "FuelTime", 3) + " secs");

            //2 tires
            Form.setLabelText("lblChange2tires", MiscFunctions.getProperty(pitMenu, "TireTime", 0) + " secs");

            //4 tires
            Form.setLabelText("lblChange4tires", MiscFunctions.getProperty(pitMenu, "TireTime", 1) + " secs");

            //Delay tirechange
            Form.setLabelText("lblDelayTirechange", MiscFunctions.getProperty(pitMenu, "TireTime", 2) + " secs");

            //Front wing
            if (MiscFunctions.getProperty(pitMenu, "FrontWing", 0) == "1")
            {
                Form.setLabelText("lblFrontWing", MiscFunctions.getProperty(pitMenu, "FrontWingTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblFrontWing", "Not allowed");
            }

            //Rear wing
            if (MiscFunctions.getProperty(pitMenu, "RearWing", 0) == "1")
            {
                Form.setLabelText("lblRearWing", MiscFunctions.getProperty(pitMenu, "RearWingTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblRearWing", "Not allowed");
            }

            //Wedge
            if (MiscFunctions.getProperty(pitMenu, "Wedge", 0) == "1")
            {
                Form.setLabelText("lblWedge", MiscFunctions.getProperty(pitMenu, "WedgeTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblWedge", "Not allowed");
            }

            //Radiator
            if (MiscFunctions.getProperty(pitMenu, "Radiator", 0) == "1")
            {
                Form.setLabelText("lblRadiator", MiscFunctions.getProperty(pitMenu, "RadiatorTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblRadiator", "Not allowed");
            }

            //Trackbar
            if (MiscFunctions.getProperty(pitMenu, "TrackBar", 0) == "1")
            {
                Form.setLabelText("lblTrackbar", MiscFunctions.getProperty(pitMenu, "TrackBarTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblTrackbar", "Not allowed");
            }

            //Pressure adjustment
            if (MiscFunctions.getProperty(pitMenu, "PressureOnTheFly", 0) == "1")
            {
                Form.setLabelText("lblPressureAdjustment", MiscFunctions.getProperty(pitMenu, "PressureTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblPressureAdjustment", "Not allowed");
            }

            //Pressure change possible
            if (MiscFunctions.getProperty(pitMenu, "Pressure", 0) == "1")
            {
                Form.setLabelText("lblPressureChangePossible", "Yes");
            }
            else
            {
                Form.setLabelText("lblPressureChangePossible", "No");
            }

            //Spring/Rubber
            if (MiscFunctions.getProperty(pitMenu, "SpringRubber", 0) == "1")
            {
                Form.setLabelText("lblSpringRubber", MiscFunctions.getProperty(pitMenu, "SpringRubberTime", 0) + " secs");
            }
            else
            {
                Form.setLabelText("lblSpringRubber", "Not allowed");
            }

            //driverswap
            if (MiscFunctions.getProperty(pitMenu, "Driver", 0) == "1")
            {
                // The swap time spans base to base + extra. For example, 20 and 10 display "20 -
                // 30 secs".
                double temp = double.Parse(MiscFunctions.getProperty(pitMenu, "DriverTime", 0));
                double temp1 = double.Parse(MiscFunctions.getProperty(pitMenu, "DriverTime", 1));
                Form.setLabelText("lblDriverswap", temp + " - " + (temp + temp1) + " secs");
                // Removing ".0" lets both "1" and "1.0" count as concurrent.
                if ((MiscFunctions.getProperty(pitMenu, "DriverTime", 3).Replace(".0", "")) == "1")
                {
                    Form.setLabelText("lblConcurrentDriver", "Yes");
                }
                else
                {
                    Form.setLabelText("lblConcurrentDriver", "No");
                }
            }
            else
            {
                // When driver swaps are off, concurrent driver change is also shown as No, without
                // reading its field.
                Form.setLabelText("lblDriverswap", "Not allowed");
                Form.setLabelText("lblConcurrentDriver", "No");
            }

            double temp4 = -1;
            double temp5 = -1;

            // The -1 initial values are always overwritten, because TryParse stores 0 on failure.
            double.TryParse(MiscFunctions.getProperty(pitMenu, "FuelTime", 4), out temp4);
            double.TryParse(MiscFunctions.getProperty(pitMenu, "TireTime", 3), out temp5);

            // Only when both FuelTime field 4 and TireTime field 3 equal 1 is refuelling shown as
            // concurrent; every other branch shows No.
            if (temp4 == 1)
            {
                if (temp5 == 1)
                {
                    Form.setLabelText("lblConcurrent", "Yes");
                }
                else
                {
                    Form.setLabelText("lblConcurrent", "No");
                }
            }
            else if (temp5 == 0)
            {
                Form.setLabelText("lblConcurrent", "No");
            }
            else
            {
                Form.setLabelText("lblConcurrent", "No");
            }

            //Damage
            Form.setLabelText("lblDamageAero", MiscFunctions.getProperty(pitMenu, "DamageTime", 0) + " secs");
            // The suspension repair time comes from DamageTime field 2 and the delay from field 1,
            // so the label order differs from the field order.
            Form.setLabelText("lblDamageSusp", MiscFunctions.getProperty(pitMenu, "DamageTime", 2) + " secs");
            Form.setLabelText("lblDamageDelay", MiscFunctions.getProperty(pitMenu, "DamageTime", 1) + " secs");

            // Only the exact text "1.0" counts as concurrent repair. Unlike the driver flag, there
            // is no ".0" normalisation, so a plain "1" shows No.
            if (MiscFunctions.getProperty(pitMenu, "DamageTime", 3) == "1.0")
            {
                Form.setLabelText("lblConcurRepair", "Yes");
            }
            else
            {
                Form.setLabelText("lblConcurRepair", "No");
            }
        }
    }
}
