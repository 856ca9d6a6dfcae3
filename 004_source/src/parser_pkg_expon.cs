/*
 * Parses the smallest parts of an expression and the expression of an output statement. Tokens
 * come from lexer_pkg.get_token, and unget_token hands one back when the parser has looked one
 * token too far. parse_expon picks a parse_tree node by the kind of the first token. It recurses
 * for kind 1 and, through parse_fixed_expression, for a parenthesised expression. Errors raised
 * through raise_exception store the offending token in current_token before throwing syntax_error.
 */
using mgnat.adalib;

// parser.adb: the parser's state, its syntax error, outputs and the factors of expressions.
public sealed partial class parser_pkg
{
  public static bool _elabs_bool;
  public static lexer.token current_token;
  public static parse_tree.expression expression_object;

  public class syntax_error : System.Exception
  {
    public syntax_error(string message) : base(message) { }
  }

  public static void _elabs()
  {
  }

  // Records the token where the error is and raises the syntax error with the message.
  public static void raise_exception(lexer.token t, byte[] msg, int msg__first, int msg__last)
  {
    // Set before the throw so that a caller catching syntax_error can read where the error is; the
    // parser tests read current_token.start.
    current_token = t;
    global::ada.exceptions_pkg.raise_exception_always(typeof(syntax_error), msg, msg__first, msg__last);
  }

  private static parse_tree.expression parse_fixed_expression()
  {
    // fix_associativity__3 takes the tree inside an Acc box. The result is read back from all
    // after the call, so whatever root the call leaves there is the one returned. The tests expect
    // 10 - 4 - 3 to come out as (10 - 4) - 3.
    Acc fixed_expression = new Acc();
    fixed_expression.all = parse_expression();
    parse_tree_pkg.fix_associativity__3(fixed_expression);
    return (parse_tree.expression)fixed_expression.all;
  }

  public static parse_tree.output parse_output(bool new_line)
  {
    parse_tree.expr_output result = new parse_tree.expr_output();
    result.new_line = new_line;
    result.expr = parse_fixed_expression();
    return result;
  }

  // ( parameter_list ) after a function's name; when optional, no parenthesis means no parameters.
  private static parse_tree.parameter_list parse_function_parameters(lexer.token name, bool optional)
  {
    lexer.token t = lexer_pkg.get_token();
    // When the parameters are optional, a token other than ( is put back for the caller and null
    // stands for "no parameter list". Plugin functions use this path, so a plugin name needs no
    // parentheses.
    if (t.kind != lexer.left_paren)
    {
      if (!optional)
        raise_call_error(t, call_token_text(name), " needs (");
      lexer_pkg.unget_token(t);
      return null;
    }
    parse_tree.parameter_list result = parse_parameter_list(call_token_text(name), name.start, name.finish, true);
    t = lexer_pkg.get_token();
    if (t.kind != lexer.right_paren)
    {
      byte[] missing = call_ada_bytes("missing )");
      raise_exception(t, missing, 1, missing.Length);
    }
    return result;
  }

  public static parse_tree.expon parse_expon()
  {
    __AR_parser.parse_expon_class4 frame = new __AR_parser.parse_expon_class4();
    lexer.token t = lexer_pkg.get_token();
    if (t == null) throw new constraint_error("parser.adb:380");
    parse_tree.expon result = null;
    // The lexer tests show kind 8 for number tokens, 10 for string literals and 5 and 6 for ( and
    // ).
    if (t.kind == 8)
      result = new parse_tree.number_expon { n = t };
    else if (t.kind == 10)
      result = new parse_tree.string_expon { s = t };
    else if (t.kind == 9)
      result = new parse_tree.character_expon { c = t };
    else if (t.kind == 1)
      result = new parse_tree.negative_expon { e = parse_expon() };
    else if (t.kind == lexer.left_paren)
    {
      result = new parse_tree.parenthesis_expon { e = parse_fixed_expression() };
      t = lexer_pkg.get_token();
      if (t.kind != lexer.right_paren)
      {
        byte[] missing = call_ada_bytes("missing right parenthesis");
        raise_exception(t, missing, 1, missing.Length);
      }
    }
    else if (t.kind == lexer.ID && raptor.Plugins.Is_Function(GNAT_libc.to_string_with_null(call_token_text(t))))
      result = new parse_tree.plugin_func_expon { id = t, parameters = parse_function_parameters(t, true) };
    else if (t.kind == lexer.ID)
      result = new parse_tree.rhs_expon { rhs = parse_rhs(t), rsuffix = parse_rsuffix() };
    else if (t.kind >= first_function_token && t.kind <= last_function_token && lexer_pkg.has_parameters(t.kind))
      result = new parse_tree.func_expon { f = t, parameters = parse_function_parameters(t, false) };
    else if (t.kind >= first_function_token && t.kind <= last_function_token)
      result = new parse_tree.func0_expon { f = t };
    else
      raise_call_error(t, system.img_enum_pkg.image_enumeration_16(t.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN), " is unexpected");
    parse_expon__clean(frame);
    return result;
  }
}
