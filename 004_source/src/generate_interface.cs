// The code generator interface that RAPTOR's code generators implement (raptor.Generate_IL among them).
namespace generate_interface {
  public interface typ {
    void Variable_Assignment_Start(string name);
    void Variable_Assignment_PastRHS();
    void Array_1D_Assignment_Start(string name);
    void Array_1D_Assignment_After_Index();
    void Array_1D_Assignment_PastRHS();
    void Array_2D_Assignment_Start(string name);
    void Array_2D_Assignment_Between_Indices();
    void Array_2D_Assignment_After_Indices();
    void Array_2D_Assignment_PastRHS();
    void Emit_Get_Click(int func);
    // Value nodes emit their operands first, then the operation (postfix order).
    void Emit_Load_Number(string image);
    void Emit_Load_String(string text);
    void Emit_Load_Character(char c);
    void Emit_Load(string name);
    void Emit_Load_Array_Element(string name);
    void Emit_Load_Array_2D_Element(string name);
    void Emit_Negate();
    void Emit_Plus();
    void Emit_Minus();
    void Emit_Times();
    void Emit_Divide();
    void Emit_Mod();
    void Emit_Rem();
    void Emit_Exponentiation();
    void Emit_Function(string name);
  }
}
