// A plain stand-in for the RAPTOR editor (the host program that loads the interpreter; not rebuilt here):
// the plugin functions and procedures the host registers, by name (case-insensitive), with parameter counts.
using System;
using System.Collections.Generic;

namespace raptor {
  public static class Plugins {
    static readonly Dictionary<string, int> functions = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
    static readonly Dictionary<string, int> procedures = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

    public static void Register_Function(string name, int parameter_count) { functions[name] = parameter_count; }
    public static void Register_Procedure(string name, int parameter_count) { procedures[name] = parameter_count; }
    public static bool Is_Function(string name) { return functions.ContainsKey(name); }
    public static bool Is_Procedure(string name) { return procedures.ContainsKey(name); }
    public static int Parameter_Count(string name) { return functions.TryGetValue(name, out int n) ? n : procedures[name]; }
  }
}
