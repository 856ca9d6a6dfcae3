/*
 * Supplies the parse tree package's elaboration, the init procedures the parser calls on new
 * nodes, a rotation that turns right-nested chains of multiplications, additions and expressions
 * into left-nested ones, and evaluation of the built-in functions. execute_function checks the
 * token's kind and argument count, evaluates the arguments in order and dispatches on the
 * function's image.
 */
using mgnat.adalib;

// parse_tree.adb: elaboration, the init procedures that the parser calls, fix_associativity and
// the built-in functions of expression values.
public sealed partial class parse_tree_pkg {
  public static bool _elabs_bool;
  /// <summary>
  /// Null until _elabb runs; the random case of execute_function needs it.
  /// </summary>
  private static System.Random random_generator;

  public static void _elabs() {
  }

  public static void _elabb() {
    random_generator = new System.Random();
  }

  /// <summary>
  /// Each init procedure has an empty body, so nodes keep whatever fields their constructors set.
  /// </summary>
  public static void expr_assignmentIP(parse_tree.expr_assignment _init, bool _init_tag) { }
  public static void array_ref_lhsIP(parse_tree.array_ref_lhs _init, bool _init_tag) { }
  public static void array_2d_ref_lhsIP(parse_tree.array_2d_ref_lhs _init, bool _init_tag) { }
  public static void array_ref_rhsIP(parse_tree.array_ref_rhs _init, bool _init_tag) { }
  public static void array_2d_ref_rhsIP(parse_tree.array_2d_ref_rhs _init, bool _init_tag) { }
  public static void rhs_method_callIP(parse_tree.rhs_method_call _init, bool _init_tag) { }
  public static void empty_lsuffixIP(parse_tree.empty_lsuffix _init, bool _init_tag) { }
  public static void empty_rsuffixIP(parse_tree.empty_rsuffix _init, bool _init_tag) { }
  public static void noparam_msuffixIP(parse_tree.noparam_msuffix _init, bool _init_tag) { }
  public static void param_msuffixIP(parse_tree.param_msuffix _init, bool _init_tag) { }
  public static void relationIP(parse_tree.relation _init, bool _init_tag) { }
  public static void proc_callIP(parse_tree.proc_call _init, bool _init_tag) { }
  public static void plugin_proc_callIP(parse_tree.plugin_proc_call _init, bool _init_tag) { }
  public static void tabid_proc_callIP(parse_tree.tabid_proc_call _init, bool _init_tag) { }
  public static void method_proc_callIP(parse_tree.method_proc_call _init, bool _init_tag) { }
  public static void method_proc_call_thisIP(parse_tree.method_proc_call_this _init, bool _init_tag) { }
  public static void method_proc_call_superIP(parse_tree.method_proc_call_super _init, bool _init_tag) { }

  // The parser builds right-leaning trees (a ^ (b ^ c)); while a binary node's right operand is a
  // binary node of the same level, rotate it so that the tree leans left ((a ^ b) ^ c).
  private static void lean_left<T>(Acc node) where T : parse_tree.operation {
    T top = (T)node.all;
    // Trace for a ^ (b ^ c): top is (a, (b, c)); its right is a T with a right operand, so r = (b,
    // c), top.right becomes b, r.left becomes (a, b), and top = r, giving ((a, b), c); r.right is
    // c, not a T, so the loop stops.
    while (top.right is T && ((T)top.right).right != null) {
      T r = (T)top.right;
      top.right = r.left;
      r.left = top;
      top = r;
    }
    // The root changes with each rotation, so the access value must be repointed to the final top.
    node.all = top;
  }

  public static void fix_associativity(Acc m) {
    lean_left<parse_tree.mult>(m);
  }

  public static void fix_associativity__2(Acc a) {
    lean_left<parse_tree.add>(a);
  }

  public static void fix_associativity__3(Acc e) {
    lean_left<parse_tree.expression>(e);
  }

  // Text of the source that the token covers.
  public static string text_of(lexer.token t) {
    byte[] text = lexer_pkg.get_text();
    // Positions are 1-based and inclusive: start 5, finish 7 copies 3 bytes from text[4]. An empty
    // token (finish < start) skips the bounds check and yields an empty name through Max.
    if (t.finish >= t.start && (t.start < 1 || t.finish > text.Length)) throw new constraint_error("parse_tree.adb");
    byte[] name = new byte[System.Math.Max(t.finish - t.start + 1, 0)];
    System.Array.Copy(text, t.start - 1, name, 0, name.Length);
    return GNAT_libc.to_string_with_null(name);
  }

  // A string literal without its quotes, each doubled or escaped quote undone.
  public static string string_literal(lexer.token s) {
    string text = text_of(s);
    // Strips the outer quotes and undoes doubling: source text "a""b" becomes a"b.
    return text.Substring(1, text.Length - 2).Replace("\"\"", "\"").Replace("\\\"", "\"");
  }

  // The functions (tokens SIN .. CLOSEST_COLOR), by their names.
  public static numbers.value execute_function(lexer.token f, parse_tree.parameter_list parameters) {
    string name = lexer_pkg.get_image(f.kind);
    // Kinds outside 31..59 and 80..83 get the graphics-window runtime error.
    if (!((f.kind >= 31 && f.kind <= 59) || (f.kind >= 80 && f.kind <= 83)))
      raise_runtime_error_with(name + " needs RAPTOR's graphics window, which this interpreter does not have.");
    int count = parser_pkg.count_parameters(parameters);
    // min and max take two arguments; others one or none by has_parameters, so sqrt(1, 2) reports
    // "sqrt should have 1 parameters, not 2."
    int expected = (name == "min" || name == "max") ? 2 : (lexer_pkg.has_parameters(f.kind) ? 1 : 0);
    if (count != expected)
      raise_runtime_error_with(name + " should have " + expected + " parameters, not " + count + ".");
    // length_of gets its parameter node unevaluated, before the argument loop runs.
    if (name == "length_of")
      return numbers_pkg.make_value__3(length_of(parameters.parameter));
    numbers.value[] arg = new numbers.value[count];
    for (int i = 0; i < count; i++, parameters = parameters.next)
      arg[i] = ((parse_tree.expr_output)parameters.parameter).expr.execute();
    if (name == "to_ascii")
      return numbers_pkg.make_value__3(numbers_pkg.character_of(arg[0]));
    if (name == "to_character")
      return numbers_pkg.make_value__4((char)numbers_pkg.integer_of(arg[0]));
    // A non-number argument throws value_error here; functions with no parameters get x = 0 and
    // ignore it.
    double x = count > 0 ? numbers_pkg.long_float_of(arg[0]) : 0.0;
    double y = count > 1 ? numbers_pkg.long_float_of(arg[1]) : 0.0;
    // cot(0) is 1/0 = +Infinity in double arithmetic; arccot(0) = π/2; random draws from [0, 1);
    // names not matched, such as false and no, give 0.
    return numbers_pkg.make_value__2(name switch {
      "sin" => System.Math.Sin(x), "cos" => System.Math.Cos(x), "tan" => System.Math.Tan(x), "cot" => 1.0 / System.Math.Tan(x),
      "arcsin" => System.Math.Asin(x), "arccos" => System.Math.Acos(x), "arctan" => System.Math.Atan(x), "arccot" => System.Math.PI / 2.0 - System.Math.Atan(x),
      "log" => System.Math.Log(x), "min" => System.Math.Min(x, y), "max" => System.Math.Max(x, y),
      "sinh" => System.Math.Sinh(x), "cosh" => System.Math.Cosh(x), "tanh" => System.Math.Tanh(x), "coth" => 1.0 / System.Math.Tanh(x),
      "arcsinh" => System.Math.Asinh(x), "arccosh" => System.Math.Acosh(x), "arctanh" => System.Math.Atanh(x), "arccoth" => System.Math.Atanh(1.0 / x),
      "sqrt" => System.Math.Sqrt(x), "floor" => System.Math.Floor(x), "ceiling" => System.Math.Ceiling(x), "abs_f" => System.Math.Abs(x),
      "e" => System.Math.E, "pi" => System.Math.PI, "random" => random_generator.NextDouble(),
      "true" or "yes" => 1.0, _ => 0.0 });
  }
}
