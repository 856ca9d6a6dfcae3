// A plain stand-in for the RAPTOR editor (the host program that loads the interpreter; not rebuilt here):
// the subcharts the host registers, by name (case-insensitive), with parameter counts.
using System;
using System.Collections.Generic;

namespace raptor {
  public static class Subchart {
    static readonly Dictionary<string, int> subcharts = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

    public static void Register(string name, int parameter_count) { subcharts[name] = parameter_count; }
    public static bool Is_Subchart_Name(string name) { return subcharts.ContainsKey(name); }
    public static int Parameter_Count(string name) { return subcharts[name]; }
  }
}
