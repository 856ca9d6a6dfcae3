/*
 * Generates code that stores a value into an output target and converts generated values by
 * numeric code. emit_store_dotnetgraph_int_func accepts the target only if its expression tree
 * reduces to a bare variable, a one-index array element or a two-index array element, with no
 * operator, function call or suffix. It then drives `gen` in a fixed sequence: target name, index
 * code, the value from Emit_Get_Click(func), closing call. Any failure inside is re-raised as
 * parse_tree.runtime_error with a prefixed message. emit_conversion maps a code from 0 to 7 onto
 * one or two numbers_pkg method calls emitted through a raptor.Generate_IL.
 */
using mgnat.adalib;

public sealed partial class parse_tree_pkg {

  /// <summary>
  /// Builds a byte array with one byte per UTF-16 character, so the result length always equals
  /// text.Length; the Ada-style routines below take it with 1-based bounds.
  /// </summary>
  private static byte[] ada_bytes_of(string text) {
    byte[] result = new byte[text.Length];
    mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, result, 0);
    return result;
  }

  /// <summary>
  /// Raises parse_tree.runtime_error carrying `message`; the bounds 1 and text.Length select the
  /// whole byte array in Ada's 1-based inclusive convention.
  /// </summary>
  private static void raise_runtime_error_with(string message) {
    byte[] text = ada_bytes_of(message);
    global::ada.exceptions_pkg.raise_exception_always(typeof(parse_tree.runtime_error), text, 1, text.Length);
  }

  /// <summary>
  /// `_this` must be an expr_output whose expression is the store target. `func` is passed
  /// unchanged to gen.Emit_Get_Click to produce the stored value. `genF` is handed to the index
  /// expressions' emit_code. Nothing is returned; the effect is the sequence of calls made on
  /// `gen`.
  /// </summary>
  public static void emit_store_dotnetgraph_int_func(parse_tree.output _this, 
    generate_interface.typ gen, int func, int genF) {
    __AR_parse_tree.emit_store_dotnetgraph_int_func_class21 __AR_parse_tree_class = new __AR_parse_tree.emit_store_dotnetgraph_int_func_class21();
    parse_tree.expression expr;
    parse_tree.value_parseable rhs1;
    parse_tree.value_parseable rhs;
    parse_tree.value_parseable expon;
    parse_tree.rhs the_rhs;
    lexer.token id;
    string var_out;
    numbers.value throwAway;
    numbers.value throwAway2;
    // The outer try only releases the activation record and re-raises; the inner try does the work
    // and turns its failures into runtime_error.
    try {// block at parse_tree.adb:1697
      expr = null;
      rhs1 = null;
      rhs = null;
      expon = null;
      the_rhs = null;
      id = null;
      var_out = null;
      throwAway = new numbers.value();
      numbers_pkg.valueIP(throwAway);
      throwAway2 = new numbers.value();
      numbers_pkg.valueIP(throwAway2);
      try {
        if (_this == null)
          throw new constraint_error("parse_tree.adb:1698");
        if (!(_this is parse_tree.expr_output))
          throw new constraint_error("parse_tree.adb:1698");
        // A null target or one that is not an expr_output ends here with constraint_error, which
        // the handler below rewraps.
        expr = ((parse_tree.expr_output)_this).expr;
        if (expr == null)
          throw new constraint_error("parse_tree.adb:1699");
        if (expr == null)
          throw new constraint_error("parse_tree.adb:1700");
        // A top-level addition or subtraction is rejected because the target must be a single
        // term.
        if ((expr is parse_tree.add_expression) ||
          (expr is parse_tree.minus_expression)) 
          raise_runtime_error_with("Can't have arithmetic operator here.");
        if (expr == null)
          throw new constraint_error("parse_tree.adb:1703");
        // The checks descend one level at a time: expression.left must be an `add` that is not a
        // div/mod/rem/mult variant, its left a `mult` that is not expon_mult, and that one's left
        // an exponent node.
        rhs1 = expr.left;
        if (rhs1 == null)
          throw new constraint_error("parse_tree.adb:1704");
        if (rhs1 == null)
          throw new constraint_error("parse_tree.adb:1705");
        if (rhs1 == null)
          throw new constraint_error("parse_tree.adb:1706");
        if (rhs1 == null)
          throw new constraint_error("parse_tree.adb:1707");
        // These four subtypes are tested before the cast below, so a multiplicative operator gets
        // the readable message instead of a constraint_error.
        if ((rhs1 is parse_tree.div_add) ||
          (rhs1 is parse_tree.mod_add) ||
          (rhs1 is parse_tree.rem_add) ||
          (rhs1 is parse_tree.mult_add))
          raise_runtime_error_with("Can't have arithmetic operator here.");
        // Anything else that is not an `add` fails the cast check with constraint_error.
        if ((((rhs1) != null)) && (!(rhs1 is parse_tree.add)))
          throw new constraint_error("parse_tree.adb:1710");
        if (((parse_tree.add)rhs1 == null))
          throw new constraint_error("parse_tree.adb:1710");
        rhs = ((parse_tree.add)rhs1).left;
        if (rhs == null)
          throw new constraint_error("parse_tree.adb:1711");
        // Exponentiation is rejected here; any other non-`mult` node falls to the constraint_error
        // on the next check.
        if (rhs is parse_tree.expon_mult) 
          raise_runtime_error_with("Can't have arithmetic operator here.");
        if ((((rhs) != null)) && (!(rhs is parse_tree.mult)))
          throw new constraint_error("parse_tree.adb:1714");
        if (((parse_tree.mult)rhs == null))
          throw new constraint_error("parse_tree.adb:1714");
        expon = ((parse_tree.mult)rhs).left;
        if (expon == null)
          throw new constraint_error("parse_tree.adb:1716");
        if (expon == null)
          throw new constraint_error("parse_tree.adb:1717");
        if (expon == null)
          throw new constraint_error("parse_tree.adb:1718");
        // Function calls of any of the three kinds cannot be stored into.
        if ((expon is parse_tree.func0_expon) ||
          (expon is parse_tree.func_expon) ||
          (expon is parse_tree.plugin_func_expon))
          raise_runtime_error_with("Can't have function here.");
        if (expon == null)
          throw new constraint_error("parse_tree.adb:1721");
        // True unless the exponent node is an rhs_expon whose suffix is empty_rsuffix. Any other
        // exponent kind, or a variable followed by a suffix, is refused with the local-var
        // message.
        bool not_local_var;
        if (!(expon is parse_tree.rhs_expon)) {
          not_local_var = true;
        } else {
          if (expon == null)
            throw new constraint_error("parse_tree.adb:1722");
          if (((parse_tree.rhs_expon)expon).rsuffix == null)
            throw new constraint_error("parse_tree.adb:1722");
          not_local_var = !(((parse_tree.rhs_expon)expon).rsuffix is parse_tree.empty_rsuffix);
        }
        if (not_local_var) 
          raise_runtime_error_with("Can only compile dotnetgraph store to local var.");
        if (expon == null)
          throw new constraint_error("parse_tree.adb:1725");
        if (!(expon is parse_tree.rhs_expon))
          throw new constraint_error("parse_tree.adb:1725");
        // The rhs chooses the branch. A two-index array is checked first, then a one-index array,
        // then a plain identifier; anything else raises "not a variable".
        the_rhs = ((parse_tree.rhs_expon)expon).rhs;
        if (the_rhs == null)
          throw new constraint_error("parse_tree.adb:1728");
        if (the_rhs is parse_tree.array_2d_ref_rhs) {
          if (the_rhs == null)
            throw new constraint_error("parse_tree.adb:1729");
          if (!(the_rhs is parse_tree.array_2d_ref_rhs))
            throw new constraint_error("parse_tree.adb:1729");
          id = ((parse_tree.array_2d_ref_rhs)the_rhs).id;
          // id.start and id.finish are 1-based inclusive positions in the lexer's text. For
          // example, start 5 and finish 7 give a 3-byte name copied from text[4..6].
          byte[] text = lexer_pkg.get_text();
          if (id == null)
            throw new constraint_error("parse_tree.adb:1730");
          // The bounds check applies only when the range is non-empty. When finish < start the
          // name length is clamped to 0 by Math.Max.
          if ((id.finish >= id.start) && ((id.start < 1) || (id.finish > text.Length)))
            throw new constraint_error("parse_tree.adb:1730");
          byte[] name = new byte[System.Math.Max(id.finish - id.start + 1, 0)];
          System.Array.Copy(text, id.start - 1, name, 0, name.Length);
          var_out = mgnat.adalib.GNAT_libc.to_string_with_null(name);
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1731");
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1731");
          // The generator calls follow the shape of the stored statement. First comes the array
          // name, then the code for the first index, the separator, the code for the second index
          // and the end of the indices. Then come the value from Emit_Get_Click and the closing
          // call.
          gen.Array_2D_Assignment_Start(var_out);
          if (the_rhs == null)
            throw new constraint_error("parse_tree.adb:1732");
          if ((!(the_rhs is parse_tree.array_2d_ref_rhs)) 
            || ((((parse_tree.array_2d_ref_rhs)the_rhs).reference == null)))
            throw new constraint_error("parse_tree.adb:1732");
          ((parse_tree.array_2d_ref_rhs)the_rhs).reference.emit_code(gen, genF);
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1733");
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1733");
          gen.Array_2D_Assignment_Between_Indices();
          if (the_rhs == null)
            throw new constraint_error("parse_tree.adb:1734");
          if ((!(the_rhs is parse_tree.array_2d_ref_rhs)) 
            || ((((parse_tree.array_2d_ref_rhs)the_rhs).reference2 == null)))
            throw new constraint_error("parse_tree.adb:1734");
          ((parse_tree.array_2d_ref_rhs)the_rhs).reference2.emit_code(gen, genF);
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1735");
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1735");
          gen.Array_2D_Assignment_After_Indices();
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1736");
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1736");
          gen.Emit_Get_Click(func);
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1737");
          if (gen == null)
            throw new constraint_error("parse_tree.adb:1737");
          gen.Array_2D_Assignment_PastRHS();
        } else {
          if (the_rhs == null)
            throw new constraint_error("parse_tree.adb:1738");
          // Same sequence as the two-index branch with one index: start with the name, emit the
          // index code, close the index, emit the value, finish.
          if (the_rhs is parse_tree.array_ref_rhs) {
            if (the_rhs == null)
              throw new constraint_error("parse_tree.adb:1739");
            if (!(the_rhs is parse_tree.array_ref_rhs))
              throw new constraint_error("parse_tree.adb:1739");
            id = ((parse_tree.array_ref_rhs)the_rhs).id;
            byte[] text = lexer_pkg.get_text();
            if (id == null)
              throw new constraint_error("parse_tree.adb:1740");
            if ((id.finish >= id.start) && ((id.start < 1) || (id.finish > text.Length)))
              throw new constraint_error("parse_tree.adb:1740");
            byte[] name = new byte[System.Math.Max(id.finish - id.start + 1, 0)];
            System.Array.Copy(text, id.start - 1, name, 0, name.Length);
            var_out = mgnat.adalib.GNAT_libc.to_string_with_null(name);
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1741");
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1741");
            gen.Array_1D_Assignment_Start(var_out);
            if (the_rhs == null)
              throw new constraint_error("parse_tree.adb:1742");
            if ((!(the_rhs is parse_tree.array_ref_rhs)) 
              || ((((parse_tree.array_ref_rhs)the_rhs).reference == null)))
              throw new constraint_error("parse_tree.adb:1742");
            ((parse_tree.array_ref_rhs)the_rhs).reference.emit_code(gen, genF);
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1743");
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1743");
            gen.Array_1D_Assignment_After_Index();
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1744");
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1744");
            gen.Emit_Get_Click(func);
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1745");
            if (gen == null)
              throw new constraint_error("parse_tree.adb:1745");
            gen.Array_1D_Assignment_PastRHS();
          } else {
            if (the_rhs == null)
              throw new constraint_error("parse_tree.adb:1746");
            // An exact type comparison rather than `is`, so a subclass of id_rhs is not accepted
            // here and reaches the "not a variable" error.
            if ((the_rhs.GetType() == typeof(parse_tree.id_rhs))) {
              if (the_rhs == null)
                throw new constraint_error("parse_tree.adb:1747");
              if (!(the_rhs is parse_tree.id_rhs))
                throw new constraint_error("parse_tree.adb:1747");
              id = ((parse_tree.id_rhs)the_rhs).id;
              byte[] text = lexer_pkg.get_text();
              if (id == null)
                throw new constraint_error("parse_tree.adb:1748");
              if ((id.finish >= id.start) && ((id.start < 1) || (id.finish > text.Length)))
                throw new constraint_error("parse_tree.adb:1748");
              byte[] name = new byte[System.Math.Max(id.finish - id.start + 1, 0)];
              System.Array.Copy(text, id.start - 1, name, 0, name.Length);
              var_out = mgnat.adalib.GNAT_libc.to_string_with_null(name);
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1749");
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1749");
              // A plain variable needs no index code: start with its name, emit the value, then
              // finish the assignment.
              gen.Variable_Assignment_Start(var_out);
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1750");
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1750");
              gen.Emit_Get_Click(func);
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1751");
              if (gen == null)
                throw new constraint_error("parse_tree.adb:1751");
              gen.Variable_Assignment_PastRHS();
            } else 
              raise_runtime_error_with("not a variable");
          }
        }
      } catch (System.Exception E){
        // Every exception from the inner block lands here, including the runtime_errors raised by
        // the checks above. The current occurrence is recorded and saved so that its message can
        // be reused.
        global::system.soft_links_pkg.update_exception.Invoke(E);
        mgnat.adalib.Acc E_Acc = new mgnat.adalib.Acc();
        global::ada.exceptions_pkg.save_occurrence(E_Acc, global::system.soft_links_pkg.get_current_excep.Invoke().all);
        object E_Occ = E_Acc.all;
        try {
          // The new runtime_error's message is this prefix followed directly by the original
          // message, with no space added. For example, "not a variable" becomes "bad parameter to
          // get_mouse_button:not a variable".
          byte[] prefix = ada_bytes_of("bad parameter to get_mouse_button:");
          byte[] message = global::ada.exceptions_pkg.exception_message(E_Occ);
          byte[] full_message = global::system.string_ops_pkg.str_concat(prefix, 1, prefix.Length, message, 1, message.Length);
          global::ada.exceptions_pkg.raise_exception_always(typeof(parse_tree.runtime_error), full_message, 1, full_message.Length);
        } catch (System.Exception E1){
          // The runtime_error raised just above is caught here so that the cleanup call runs
          // before the same occurrence is re-raised to the caller.
          global::system.soft_links_pkg.update_exception.Invoke(E1);
          mgnat.adalib.Acc E1_Acc = new mgnat.adalib.Acc();
          global::ada.exceptions_pkg.save_occurrence(E1_Acc, global::system.soft_links_pkg.get_current_excep.Invoke().all);
          object E1_Occ = E1_Acc.all;
          emit_store_dotnetgraph_int_func_E777b_B779b__clean(__AR_parse_tree_class);
          mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(E1_Occ);
        }
        emit_store_dotnetgraph_int_func_E777b_B779b__clean(__AR_parse_tree_class);
      }
      emit_store_dotnetgraph_int_func__clean(__AR_parse_tree_class);
    } catch (System.Exception E2){
      // Exceptions escaping the inner handler are saved, the cleanup runs, and the same occurrence
      // is then re-raised unchanged.
      global::system.soft_links_pkg.update_exception.Invoke(E2);
      mgnat.adalib.Acc E2_Acc = new mgnat.adalib.Acc();
      global::ada.exceptions_pkg.save_occurrence(E2_Acc, global::system.soft_links_pkg.get_current_excep.Invoke().all);
      object E2_Occ = E2_Acc.all;
      emit_store_dotnetgraph_int_func__clean(__AR_parse_tree_class);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(E2_Occ);
    }
  }

  public static void emit_store_dotnetgraph_int_func__clean(__AR_parse_tree.emit_store_dotnetgraph_int_func_class21 __AR_SL) {
  }

  public static void emit_store_dotnetgraph_int_func_E777b_B779b__clean(__AR_parse_tree.emit_store_dotnetgraph_int_func_class21 __AR_SL) {
  }

  /// <summary>
  /// Emits conversion calls for the value produced by the preceding generated code. Each case names
  /// a numbers_pkg method by package and method string, and the two-call cases emit their calls in
  /// the order shown.
  /// </summary>
  public static void emit_conversion(int conversion, raptor.Generate_IL gen) {
    {
      // Codes outside 0..7 raise constraint_error before any code is emitted.
      if ((!(((conversion >= 0) && (conversion <= 7))))) throw new constraint_error("parse_tree.adb:1764");
      // The explicit cases cover 0, 1, 2, 4, 5, 6 and 7, so after the range check the default
      // branch handles only code 3.
      switch (conversion) {
        // Code 6 emits character_of followed by make_value__3.
        case 6: if (gen == null) throw new constraint_error("parse_tree.adb:1766");
          if (gen == null) throw new constraint_error("parse_tree.adb:1766");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("character_of")));
          if (gen == null) throw new constraint_error("parse_tree.adb:1769");
          if (gen == null) throw new constraint_error("parse_tree.adb:1769");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("make_value__3")));
          break;
        // Code 7 emits integer_of followed by make_value__4, while codes 0, 4 and 5 emit
        // integer_of alone.
        case 7: if (gen == null) throw new constraint_error("parse_tree.adb:1773");
          if (gen == null) throw new constraint_error("parse_tree.adb:1773");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("integer_of")));
          if (gen == null) throw new constraint_error("parse_tree.adb:1776");
          if (gen == null) throw new constraint_error("parse_tree.adb:1776");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("make_value__4")));
          break;
        case 0:
        case 4:
        case 5: if (gen == null) throw new constraint_error("parse_tree.adb:1780");
          if (gen == null) throw new constraint_error("parse_tree.adb:1780");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("integer_of")));
          break;
        // Code 1 emits long_float_of and code 2 emits string_of, one call each.
        case 1: if (gen == null) throw new constraint_error("parse_tree.adb:1784");
          if (gen == null) throw new constraint_error("parse_tree.adb:1784");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("long_float_of")));
          break;
        case 2: if (gen == null) throw new constraint_error("parse_tree.adb:1788");
          if (gen == null) throw new constraint_error("parse_tree.adb:1788");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("string_of")));
          break;
        // Reached only by code 3; emits msstring_image.
        default: if (gen == null) throw new constraint_error("parse_tree.adb:1792");
          if (gen == null) throw new constraint_error("parse_tree.adb:1792");
          gen.Emit_Method(global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("numbers_pkg")), global::mgnat.adalib.GNAT_libc.to_string_with_null(ada_bytes_of("msstring_image")));
          break;
      }
    }
  }
}
