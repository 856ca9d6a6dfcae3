// A plain stand-in for the RAPTOR editor (the host program that loads the interpreter; not rebuilt here):
// its console, prompt, variables and arrays (kept by upper-case name) and object-oriented mode flag.
using System;
using System.Collections.Generic;

namespace raptor {
  public static class Runtime {
    static readonly Dictionary<string, object> variables = new Dictionary<string, object>();
    static bool object_oriented;

    static Exception error(string message) { return new parse_tree.runtime_error(message); }
    static void set(string name, object v) { variables[name.ToUpperInvariant()] = v; }
    static object get(string name) {
      return variables.TryGetValue(name.ToUpperInvariant(), out object v) ? v : throw error(name + " not found");
    }

    public static void consoleWriteln(string text) { Console.WriteLine(text); }
    public static string promptDialog(string prompt) {
      Console.WriteLine(prompt);
      return Console.ReadLine() ?? throw new System.IO.EndOfStreamException("The input ended before an answer to \"" + prompt + "\" was given.");
    }
    public static bool isObjectOriented() { return object_oriented; }
    public static void setObjectOriented(bool on) { object_oriented = on; }

    public static void setVariable(string name, numbers.value v) { set(name, v); }
    public static numbers.value getVariable(string name) { return get(name) as numbers.value ?? throw error(name + " is not a variable"); }
    public static void setArray(string name, numbers.value[] elements) { set(name, elements); }
    public static numbers.value getArrayElement(string name, int index) {
      return get(name) is numbers.value[] a && index >= 1 && index <= a.Length ? a[index - 1] : throw error(name + "[" + index + "] not found");
    }
    public static void set2DArray(string name, numbers.value[,] elements) { set(name, elements); }
    public static numbers.value get2DArrayElement(string name, int row, int column) {
      return get(name) is numbers.value[,] a && row >= 1 && row <= a.GetLength(0) && column >= 1 && column <= a.GetLength(1)
        ? a[row - 1, column - 1] : throw error(name + "[" + row + "," + column + "] not found");
    }
    // A 1-D array's size or a string variable's length.
    public static int getArraySize(string name) {
      object v = get(name);
      if (v is numbers.value[] a) return a.Length;
      if (v is numbers.value s && numbers_pkg.is_string(s)) return numbers_pkg.string_of(s).Length;
      throw error(name + " is not a 1D array or a string");
    }
  }
}
