/*
 * Holds per-family tables of unit labels and factors, and converts values between each family's
 * index-0 unit (factor 1) and a chosen unit. A unit is picked by a family code and a table index;
 * the lookup helpers return that index for a label, and UnitsString turns it back into a label.
 * Converting out multiplies by the factor and converting back divides by it. Temperature also
 * applies an offset, volume rates also scale by a time factor, and the last CUSTOM slot of each
 * table uses a factor supplied by the caller.
 */
using System;

namespace MeterView_LL
{
    public class MeterUnits
    {

        /// <summary>
        /// Immutable label and factor pair. The factor is how many of this unit make one of the
        /// family's index-0 unit.
        /// </summary>
        public struct UnitsInfo
        {
            public string   label { get;        }
            public double   factor { get;       }

            public UnitsInfo(string label, double factor)
            {
                this.label  = label;
                this.factor = factor;
                return;
            }
        }

        /// <summary>
        /// Indices match the Type constants 0–5; get_family returns these indices.
        /// </summary>
        public static readonly UnitsInfo[] family = new UnitsInfo[]
           {
                new UnitsInfo("volume",   1),      // 0
                new UnitsInfo("height",   1),      // 1
                new UnitsInfo("temp",     1),      // 2
                new UnitsInfo("pressure", 1),      // 3
                new UnitsInfo("weight",   1),      // 4
                new UnitsInfo("vol rate", 1)    // 5
            };

        /// <summary>
        /// GAL at index 0 is the base volume. The conversions never read the factor of the final
        /// CUSTOM entry; they use custom_factor for any pick at or past it.
        /// </summary>
        public static readonly UnitsInfo[] volume = new UnitsInfo[]
           {
                new UnitsInfo("GAL",    1),         // setting 0
                new UnitsInfo("L",      3.78541178),      // 1
                new UnitsInfo("IGAL",   .83267384),       // 2
                new UnitsInfo("M3",     .00378541178),    // 3
                new UnitsInfo("BBL",    .0238095238),     // 4
                new UnitsInfo("BUSH",   .10742087),       // 5
                new UnitsInfo("cuYD",   .00495113169),    // 6
                new UnitsInfo("cuFt",   .133680556),      // 7
                new UnitsInfo("cuIn",  231.0),            // 8
                new UnitsInfo("LiBBL",  .03174603175),    // 9
                new UnitsInfo("BBBL",   .0322580645),     // 10
                new UnitsInfo("HECtL",  .0378541178),     // 11
                new UnitsInfo("AF",     3.06888324597158e-06),  // 12
                new UnitsInfo("CUSTOM",   1)        // 13

            };

        /// <summary>
        /// FT-IN shares the factor of FEET, so its converted value is in decimal feet; only the
        /// label differs.
        /// </summary>
        public static readonly UnitsInfo[] height = new UnitsInfo[]
           {
                new UnitsInfo("INCH",   1),
                new UnitsInfo("FEET",   1 / 12.0),
                new UnitsInfo("FT-IN",  1 / 12.0),
                new UnitsInfo("YARD",   1 / 36.0),
                new UnitsInfo("CM",     2.54),
                new UnitsInfo("M",      .0254),
                new UnitsInfo("CUSTOM", 1)
           };

        /// <summary>
        /// The base is degrees F. There is no CUSTOM slot, so the conversions index this table and
        /// temperature_offset directly, and a pick of 4 or more throws IndexOutOfRangeException.
        /// </summary>
        public static readonly UnitsInfo[] temperature = new UnitsInfo[]
           {
                new UnitsInfo("`F",     1),                 // 0
                new UnitsInfo("`C",     .5555555555555556), // 1
                new UnitsInfo("K",      .5555555555555556), // 2
                new UnitsInfo("`Ra",    1)                  // 3 For Rankine, Factor is 1, and offset is 459.67
           };

        /// <summary>
        /// Parallel to temperature. The offset is added before multiplying when converting out and
        /// subtracted after dividing when converting back. For example, 212 F to C is (212 − 32) ×
        /// 0.5556 = 100, and 32 F to K is (32 + 459.67) × 0.5556 = 273.15.
        /// </summary>
        private static readonly double[] temperature_offset = new double[]
           {
                0,                  // 0
                -32,                // 1
                459.67,             // 2
                459.67              // 3
           };

        /// <summary>
        /// PSI is the base; for example, 10 PSI in kPa is 10 × 6.8948 = 68.95.
        /// </summary>
        public static readonly UnitsInfo[] pressure = new UnitsInfo[]
           {
            // 08/11/14 changed unit factors to conform to HMI (2.0360208741004096 vs 2.03596       
                new UnitsInfo("PSI",    1),
                new UnitsInfo("InHg",   2.0360208741004096),
                new UnitsInfo("InH2O",  27.729251587499654),
                new UnitsInfo("mmHg",   51.714945153714915),
                new UnitsInfo("kg/CM2", .07030697431123772),
                new UnitsInfo("kg/M2",  703.0697431123773),
                new UnitsInfo("mBar",   68.9475908677537),
                new UnitsInfo("Bar",    .06894759086775369),
                new UnitsInfo("Pa",     6894.759086775369),
                new UnitsInfo("hPa",    68.9475908677537),
                new UnitsInfo("kPa",    6.89475908677537),
                new UnitsInfo("MPa",    .006894759086775369),
                new UnitsInfo("CUSTOM", 1)
           };
        /// <summary>
        /// The gram is the base; for example, 1000 gm in lb is 1000 × 0.0022046 = 2.2046.
        /// </summary>
        public static readonly UnitsInfo[] weight = new UnitsInfo[]
           {
                new UnitsInfo("gm",     1),
                new UnitsInfo("kg",     .001),
                new UnitsInfo("tonne",  .000001),
                new UnitsInfo("oz",     .03527396583786957),
                new UnitsInfo("lb",     .0022046224760379584),
                new UnitsInfo("ton",    .0000011023112380189792),
                new UnitsInfo("CUSTOM", 1)
           };

        /// <summary>
        /// Multipliers from per-second rates: 1 GAL/sec is 60 GAL/min or 3600 GAL/hour. UnitsString
        /// and the volume-rate conversions index this table with unit_time_pick without a range
        /// check.
        /// </summary>
        public static readonly UnitsInfo[] rate_time = new UnitsInfo[]
           {
                new UnitsInfo("sec",    1),
                new UnitsInfo("min",    60.0),
                new UnitsInfo("hour",   3600.0),
                new UnitsInfo("day",    86400.0)
           };

        /// <summary>
        /// Codes 0–5 match family indices. TypeCustom (6) and RateTime (21) have no family entry,
        /// so get_family never returns them.
        /// </summary>
        public const byte TypeVolume = 0; // type of measure
        public const byte TypeHeight = 1;
        public const byte TypeTemperature = 2;
        public const byte TypePressure = 3;
        public const byte TypeWeight = 4;
        public const byte TypeVolumeRate = 5;
        public const byte TypeCustom = 6;
        public const byte RateTime = 21;
        public MeterUnits()
        {
            return;
        }

        /// <summary>
        /// Exact, case-sensitive match on the label. An unknown label returns 0, the same as
        /// "volume".
        /// </summary>
        public static int get_family(string locStr)
        {
            int i;

            for (i = 0; i < family.Length; i++)
            {
                if (family[i].label == locStr)
                {
                    return (i);
                }
            }
            return (0);
        }

        public static int get_units(int locFamily, string locStr)
        {
            int i;

            // Starts at volume, so volume rate and any family code not handled here, including
            // TypeCustom and RateTime, search the volume table. An unmatched label gives 0.
            UnitsInfo[] units = volume;

            switch (locFamily)
            {
                case TypeVolume:
                case TypeVolumeRate:
                    units = volume;
                    break;
                case TypeHeight:
                    units = height;
                    break;
                case TypeTemperature:
                    units = temperature;
                    break;
                case TypePressure:
                    units = pressure;
                    break;
                case TypeWeight:
                    units = weight;
                    break;
            }

            for (i = 0; i < units.Length; i++)
            {
                if (units[i].label == locStr)
                {
                    return (i);
                }
            }
            return (0);
        }

        /// <summary>
        /// Exact label match against rate_time; an unknown label gives 0, the same as "sec".
        /// </summary>
        public static int get_timebase(string locStr)
        {
            int i;

            for (i = 0; i < rate_time.Length; i++)
            {
                if (rate_time[i].label == locStr)
                {
                    return (i);
                }
            }
            return (0);
        }

        public static string UnitsString(byte type, byte unit_pick, byte unit_time_pick, string custom)
        {
            // Returns the label for a pick, or "end" when unit_pick equals the table length, which
            // marks the end of a scan over 0..n. A larger pick throws, and an unknown type code
            // gives "unknown".
            string ret_str = "unknown";

            switch (type)
            {
                case TypeVolume:
                    if (unit_pick == volume.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = volume[unit_pick].label;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick == height.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = height[unit_pick].label;
                    }
                    break;
                case TypeTemperature:
                    if (unit_pick == temperature.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = temperature[unit_pick].label;                        
                    }
                    break;
                case TypePressure:
                    if (unit_pick == pressure.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = pressure[unit_pick].label;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick == weight.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = weight[unit_pick].label;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick == volume.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = volume[unit_pick].label;

                        // A custom volume text replaces CUSTOM before the time suffix is added. A
                        // text that already contains '/' is kept whole. For example, pick 1 with
                        // time 2 gives "L/hour".
                        if ((ret_str == "CUSTOM") && (custom.Length != 0))
                        {
                            ret_str = custom;
                        }

                        if (!ret_str.Contains("/"))
                        {
                            ret_str += "/" + rate_time[unit_time_pick].label;
                        }
                    }
                    break;
                case RateTime:
                    if (unit_pick == rate_time.Length)
                    {
                        ret_str = "end";
                    }
                    else
                    {
                        ret_str = rate_time[unit_pick].label;
                    }
                    break;
                case TypeCustom:
                    ret_str = custom;
                    break;
            }

            // Applies to every family: a CUSTOM label becomes the custom text when that text is
            // not empty.
            if ((ret_str == "CUSTOM") && (custom.Length != 0))
            {
                ret_str = custom;
            }

            return (ret_str);
        }

        public static double ConvertFromBase(double value, byte type, byte unit_pick, byte unit_time_pick, float custom_factor)
        {
            // output = (base + offset) * factor
            double ret_vol = 0.0;

            // if unit is CUSTOM unit_pick == array.Lenth - 1
            switch (type)
            {
                case TypeVolume:
                    if (unit_pick >= volume.Length - 1)
                    {
                        ret_vol = value * custom_factor;
                    }
                    else
                    {
                        ret_vol = value * volume[unit_pick].factor;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick >= height.Length - 1)
                    {
                        ret_vol = value * custom_factor;
                    }
                    else
                    {
                        ret_vol = value * height[unit_pick].factor;
                    }
                    break;
                case TypeTemperature:
                    // There is no custom branch here, so temperature picks must be 0–3.
                    ret_vol = (value + temperature_offset[unit_pick]) * temperature[unit_pick].factor;
                    break;
                case TypePressure:
                    if (unit_pick >= pressure.Length - 1)
                    {
                        ret_vol = value * custom_factor;
                    }
                    else
                    {
                        ret_vol = value * pressure[unit_pick].factor;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick >= weight.Length - 1)
                    {
                        ret_vol = value * custom_factor;
                    }
                    else
                    {
                        ret_vol = value * weight[unit_pick].factor;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick >= volume.Length - 1)
                    {
                        ret_vol = value * custom_factor * rate_time[unit_time_pick].factor;
                    }
                    else
                    {
                        ret_vol = value * volume[unit_pick].factor * rate_time[unit_time_pick].factor;
                    }
                    break;
                case TypeCustom:
                    ret_vol = value * custom_factor;
                    break;

            }
            return (ret_vol);
        }

        public static double ConvertToBase(double value, byte type, byte unit_pick, byte unit_time_pick, float custom_factor)
        {
            // output = input / factor - offset
            double ret_vol = 0.0;

            switch (type)
            {
                case TypeVolume:
                    if (unit_pick >= volume.Length - 1)
                    {
                        ret_vol = value / custom_factor;
                    }
                    else
                    {
                        ret_vol = value / volume[unit_pick].factor;
                    }
                    break;
                case TypeHeight:
                    if (unit_pick >= height.Length - 1)
                    {
                        ret_vol = value / custom_factor;
                    }
                    else
                    {
                        ret_vol = value / height[unit_pick].factor;
                    }
                    break;
                case TypeTemperature:
                    // For example, 100 C gives 100 / 0.5556 − (−32) = 212 F.
                    ret_vol = value / temperature[unit_pick].factor - temperature_offset[unit_pick];                        
                    break;
                case TypePressure:
                    if (unit_pick >= pressure.Length - 1)
                    {
                        ret_vol = value / custom_factor;
                    }
                    else
                    {
                        ret_vol = value / pressure[unit_pick].factor;
                    }
                    break;
                case TypeWeight:
                    if (unit_pick >= weight.Length - 1)
                    {
                        ret_vol = value / custom_factor;
                    }
                    else
                    {
                        ret_vol = value / weight[unit_pick].factor;
                    }
                    break;
                case TypeVolumeRate:
                    if (unit_pick >= volume.Length - 1)
                    {

                        // Divides by both the volume and the time factor, so 454.25 L/min returns
                        // to about 2 GAL/sec.
                        ret_vol = value / custom_factor / rate_time[unit_time_pick].factor;
                    }
                    else
                    {
                        ret_vol = value / volume[unit_pick].factor / rate_time[unit_time_pick].factor;
                    }
                    break;
                case TypeCustom:
                    ret_vol = value / custom_factor;
                    break;
            }
            return (ret_vol);
        }
    }
}
