// A plain stand-in for the RAPTOR editor (the host program that loads the interpreter; not rebuilt here):
// its IL generator, which records each call as a line of text ("Member arg1 arg2").
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace raptor {
  public class Generate_IL : generate_interface.typ {
    public readonly List<string> calls = new List<string>();

    void add(object args = null, [CallerMemberName] string member = null) { calls.Add(args == null ? member : member + " " + args); }

    public void Variable_Assignment_Start(string name) => add(name);
    public void Variable_Assignment_PastRHS() => add();
    public void Array_1D_Assignment_Start(string name) => add(name);
    public void Array_1D_Assignment_After_Index() => add();
    public void Array_1D_Assignment_PastRHS() => add();
    public void Array_2D_Assignment_Start(string name) => add(name);
    public void Array_2D_Assignment_Between_Indices() => add();
    public void Array_2D_Assignment_After_Indices() => add();
    public void Array_2D_Assignment_PastRHS() => add();
    public void Emit_Get_Click(int func) => add(func);
    public void Emit_Load_Number(string image) => add(image);
    public void Emit_Load_String(string text) => add(text);
    public void Emit_Load_Character(char c) => add(c);
    public void Emit_Load(string name) => add(name);
    public void Emit_Load_Array_Element(string name) => add(name);
    public void Emit_Load_Array_2D_Element(string name) => add(name);
    public void Emit_Negate() => add();
    public void Emit_Plus() => add();
    public void Emit_Minus() => add();
    public void Emit_Times() => add();
    public void Emit_Divide() => add();
    public void Emit_Mod() => add();
    public void Emit_Rem() => add();
    public void Emit_Exponentiation() => add();
    public void Emit_Function(string name) => add(name);

    // Also checks that the named class has a public method of that name.
    public void Emit_Method(string class_name, string method_name) {
      System.Type type = typeof(Generate_IL).Assembly.GetType(class_name);
      if (type == null || !System.Array.Exists(type.GetMethods(), m => m.Name == method_name))
        throw new System.MissingMethodException("There is no public method " + method_name + " in class " + class_name + ".");
      add(class_name + " " + method_name);
    }
  }
}
