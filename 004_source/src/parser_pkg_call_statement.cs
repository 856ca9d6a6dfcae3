/*
 * Parses one call statement from the lexer's token stream into a parse-tree node.
 * parse_call_statement peeks at the first token by getting and then ungetting it. It picks a
 * sub-parser from the token's kind range or, for an identifier, by asking the plugin, subchart and
 * runtime layers in turn. After the call it eats one optional semicolon and requires end of input.
 * Errors go through raise_exception, with a message built from the offending token's source text
 * or the name of its token kind.
 */
using System;
using parse_tree;

public sealed partial class parser_pkg
{
  /// <summary>
  /// Token kinds fall in contiguous ranges, and the dispatch in parse_call_statement tests these
  /// ranges.
  /// </summary>
  private const int semicolon_token = 12;
  private const int end_of_input_token = 16;
  private const int first_function_token = 31;
  private const int last_function_token = 100;
  private const int first_procedure_token = 101;
  private const int last_procedure_token = 129;
  /// <summary>
  /// This range has no upper bound, so every kind from 130 upward is treated as a boolean function.
  /// </summary>
  private const int first_boolean_function_token = 130;

  // Text of the source that the token covers.
  private static byte[] call_token_text(lexer.token t)
  {
    byte[] text = lexer_pkg.get_text();
    // start is 1-based and finish is inclusive, so start 5 and finish 7 gives length 3 and copies
    // text[4..6]; a negative length is clamped to an empty result.
    int length = t.finish - t.start + 1;
    if (length < 0)
      length = 0;
    byte[] result = new byte[length];
    if (length > 0)
      System.Array.Copy(text, t.start - 1, result, 0, length);
    return result;
  }

  private static byte[] call_ada_bytes(string s)
  {
    // The buffer is sized at one byte per character of s.
    byte[] result = new byte[s.Length];
    mgnat.adalib.GNAT_libc.getBytes(s, 0, s.Length, result, 0);
    return result;
  }

  private static void raise_call_error(lexer.token t, byte[] prefix, string suffix)
  {
    byte[] tail = call_ada_bytes(suffix);
    // The prefix and suffix are joined with 1-based bounds, e.g. the token text followed by " is
    // unexpected".
    byte[] msg = system.string_ops_pkg.str_concat(prefix, 1, prefix.Length, tail, 1, tail.Length);
    raise_exception(t, msg, 1, msg.Length);
  }

  public static statement parse_call_statement()
  {
	statement _out = null;
	lexer.token t = null;

    // The token is put back so that the chosen sub-parser reads the name token itself.
    t = lexer_pkg.get_token();
    lexer_pkg.unget_token(t);

    if (t.kind >= first_procedure_token && t.kind <= last_procedure_token)
      _out = parse_proc_call();

    else if (t.kind >= first_function_token && t.kind <= last_function_token)
    {
      raise_call_error(t, call_token_text(t), " should appear in assignment");
    }

    else if (t.kind >= first_boolean_function_token)
    {
      raise_call_error(t, call_token_text(t), " should appear in diamond");
    }

    else if (t.kind == lexer.ID)
    {

      // A name that is both a plugin procedure and a subchart goes to the plugin branch;
      // method-call parsing is only the fallback in object-oriented mode.
      if (raptor.Plugins.Is_Procedure(mgnat.adalib.GNAT_libc.to_string_with_null(call_token_text(t))))
	_out = parse_plugin_proc_call();

      else if (raptor.Subchart.Is_Subchart_Name(mgnat.adalib.GNAT_libc.to_string_with_null(call_token_text(t))))
	_out = parse_tab_proc_call();

      else if (raptor.Runtime.isObjectOriented())
	_out = parse_method_call();

      else
      {
	raise_call_error(t, call_token_text(t), " is not a valid procedure name");
      }
      
    }
    else
    {
      raise_call_error(t, call_token_text(t), " is not a valid procedure name");
    }

    
    //  eat optional semi-colon
    t = lexer_pkg.get_token();

    // Only one semicolon is eaten, so a second one reaches the end-of-input check and is reported.
    if (t.kind == semicolon_token)
    {
      t = lexer_pkg.get_token();
    }

    if (t.kind != end_of_input_token)
    {
      byte[] image;
      // The message names the token's kind rather than its source text.
      image = system.img_enum_pkg.image_enumeration_16(t.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
      raise_call_error(t, image, " is unexpected");
    }

    return _out;
  }

  public static proc_call parse_proc_call()
  {
	proc_call _out = null;
	lexer.token t = null;

    _out = new proc_call();
    parse_tree_pkg.proc_callIP(_out, true);
    t = null;
    t = lexer_pkg.get_token();

    //
    //  We may say begin procedure(params) end  or 
    //  say, procedure(params) ; , so check for semicolon or 
    //  end token.
    //
    
    if (!(t.kind >= first_procedure_token && t.kind <= last_procedure_token))
    {
      // The token kind is checked again here, so a direct call on a non-procedure token is
      // reported.
      byte[] image = system.img_enum_pkg.image_enumeration_16(t.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
      raise_call_error(t, image, " is unexpected in parse_proc_call");
    }
    
    _out.id = t;

    // Advance to next token, which must be open-paren or ; 
    t = lexer_pkg.get_token();
    if (t.kind == lexer.left_paren)
      {
	_out.param_list = parse_parameter_list(new byte[0], 1, 0, true);
	// Check for paren.
	
	t = lexer_pkg.get_token();
	// After the parameter list, the next token must close the parenthesis.
	if (t.kind != lexer.right_paren)
	{
	  byte[] missing = call_ada_bytes("missing )");
	  raise_exception(t, missing, 1, missing.Length);
	}
      }
    else
      {
	// No parameters.  Put token back.
	_out.param_list = null;
	// Putting the token back leaves the semicolon or end token for the caller to check.
	lexer_pkg.unget_token(t);
      }


    // Test to see if the # of parameters is correct.
    try {
      byte[] name = call_token_text(_out.id);
      // The count is checked against the name's text and source span; any failure is re-raised at
      // the name token.
      lexer_pkg.verify_parameter_count(name, _out.id.start, _out.id.finish, count_parameters(_out.param_list));
    } catch(Exception e) {
      // The caught exception is recorded as current so that its message can be read and reported
      // at the procedure name's position.
      system.soft_links_pkg.update_exception.Invoke(e);
      byte[] message = global::ada.exceptions_pkg.exception_message(system.soft_links_pkg.get_current_excep.Invoke().all);
      raise_exception(_out.id, message, 1, message.Length);
    }
    
    return _out;
  }

  public static plugin_proc_call parse_plugin_proc_call()
  {
	plugin_proc_call _out = null;
	int pcount = 0;
	lexer.token t = null;

    _out = new plugin_proc_call();
    parse_tree_pkg.plugin_proc_callIP(_out, true);
    pcount = 0;
    t = null;
    t = lexer_pkg.get_token();
    // The name token is taken without a kind check, because the caller has already found it to be
    // a plugin procedure name.
    _out.id = t;


    // Advance to next token, which must be open-paren or ;
    t = lexer_pkg.get_token();
    if (t.kind == lexer.left_paren)
      {
	_out.param_list = parse_parameter_list(new byte[0], 1, 0, true);
	// Check for paren.
	
	t = lexer_pkg.get_token();
	if (t.kind != lexer.right_paren)
	{
	  byte[] missing = call_ada_bytes("missing )");
	  raise_exception(t, missing, 1, missing.Length);
	}
      }
    else
      {
	// No parameters.  Put token back.
	_out.param_list = null;
	lexer_pkg.unget_token(t);
      }

    // verify that the method call is okay 
    pcount = raptor.Plugins.Parameter_Count(mgnat.adalib.GNAT_libc.to_string_with_null(call_token_text(_out.id)));
    
    if (pcount != count_parameters(_out.param_list))
    {
      byte[] name = call_token_text(_out.id);
      byte[] needs = call_ada_bytes(" needs");
      // Ada integer images keep a leading blank for non-negative values, so a count of 2 gives a
      // message like "foo needs 2 parameters.".
      byte[] count = system.img_int_pkg.image_integer(pcount);
      byte[] parameters = call_ada_bytes(" parameters.");
      byte[] msg = system.string_ops_concat_4_pkg.str_concat_4(name, 1, name.Length, needs, 1, needs.Length, count, 1, count.Length, parameters, 1, parameters.Length);
      raise_exception(_out.id, msg, 1, msg.Length);
    }

    return _out;
  }
}
