/*
 * Defines the parse tree for a small expression language and its statements, and gives expression
 * trees two uses: execute evaluates a tree into a numbers.value, and emit_code walks it through a
 * generate_interface.typ. Binary nodes handle the left operand, then the right, then the operator,
 * so the generator receives the operands before their operation. Leaves turn lexer tokens into
 * values, and variable reads go to raptor.Runtime by name. The statement class sends copying,
 * streaming, sizing and equality through static helpers of parseable, which have nothing to act
 * on. Members with no reachable use raise program_error naming themselves.
 */
namespace parse_tree {
  /// <summary>
  /// Concrete statements must supply execute, emit_code, compile_pass1 and the class-wide stream
  /// input and output; the plumbing below is inherited unchanged by subclasses that do not override
  /// it.
  /// </summary>
  [global::System.SerializableAttribute()]public abstract class statement : parseable {
    public abstract override void emit_code(global::generate_interface.typ gen, int genF);
    public abstract override void compile_pass1(global::generate_interface.typ gen, int genF);
    public abstract void execute();
    public abstract override parseable parseableSI(global::ada.streams.root_stream_type s);
    public abstract override void parseableSO(global::ada.streams.root_stream_type s);
    public statement() { }

    /// <summary>
    /// Copies the parent's components into _target and returns it; parseable._deep_copy returns its
    /// target untouched, so the result is _target itself, unchanged.
    /// </summary>
    public static global::parse_tree.statement _deep_copy(global::parse_tree.statement _target, global::parse_tree.statement _source) {
      global::parse_tree.statement b = _target;
      global::parse_tree.parseable._deep_copy(b, _source);
    return b;
    }

    /// <summary>
    /// MemberwiseClone makes a shallow copy and _deep_copy adds nothing to it, so reference fields
    /// of a subclass stay shared between the original and the clone.
    /// </summary>
    public override global::parse_tree.parseable _deep_clone() {
      return _deep_copy((global::parse_tree.statement)(MemberwiseClone()), this);
    }

    static statement() { }

    /// <summary>
    /// Returns 0 for any b, and alignment_of returns 4; _size and _alignment report these fixed
    /// values for every statement that does not override them.
    /// </summary>
    public static long size_of(global::parse_tree.statement b) {
      return 0;
    }

    public override long _size() {
      return size_of(this);
    }

    public static int alignment_of(global::parse_tree.statement b) {
      return 4;
    }

    public override int _alignment() {
      return alignment_of(this);
    }

    /// <summary>
    /// Reads only the parent part through lm, which reads nothing, so a statement consumes no data
    /// from s; write_stream writes nothing through ln for the same reason.
    /// </summary>
    public static void read_stream(global::parse_tree.statement b, global::ada.streams.root_stream_type s) {
      global::parse_tree.parseable.lm(b, s);
    }

    public override void parseableSR(global::ada.streams.root_stream_type s) => read_stream(this, s);

    public static void write_stream(global::parse_tree.statement b, global::ada.streams.root_stream_type s) {
      global::parse_tree.parseable.ln(b, s);
    }

    public override void parseableSW(global::ada.streams.root_stream_type s) => write_stream(this, s);

    /// <summary>
    /// The cast throws InvalidCastException when y is a parseable that is not a statement;
    /// otherwise lo returns true, so any two statements compare equal.
    /// </summary>
    public static bool equal(global::parse_tree.statement b, global::parse_tree.parseable y) {
      return global::parse_tree.parseable.lo(b, (global::parse_tree.statement)y);
    }

    public override bool Oeq(global::parse_tree.parseable y) {
      return equal(this, y);
    }

    /// <summary>
    /// The reference test skips the copy when b and y are the same object; copying then runs
    /// through _deep_copy, which leaves b unchanged.
    /// </summary>
    public static void assign(global::parse_tree.statement b, global::parse_tree.parseable y) {
    try {
      {
        if ((object)b != (object)(global::parse_tree.statement)y)
          global::parse_tree.statement._deep_copy(b, (global::parse_tree.statement)(y));
      }
    }
    catch (global::System.Exception E) {
      {
        // Any exception from the copy, including a failed cast of y, is recorded through
        // update_exception and then replaced by a new program_error that names the spec location.
        global::System.Exception Occurrence = E;
        global::system.soft_links_pkg.update_exception(Occurrence);
        global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(new global::mgnat.adalib.program_error("parse_tree.ads:30"));
      }
    }
    }

    public override void _assign(global::parse_tree.parseable y) => assign(this, y);
  }

}

// parse_tree.ads: the other node types of the parse tree. Executing and compiling whole
// statements belongs to the RAPTOR editor: members that C# forces here but that no caller of
// this code reaches raise program_error naming the member.
namespace parse_tree {
  using token = global::lexer.token;
  using gen_typ = global::generate_interface.typ;
  using stream = global::ada.streams.root_stream_type;

  public class runtime_error : global::System.Exception {
    public runtime_error() { }
    public runtime_error(string message) : base(message) { }
  }

  /// <summary>
  /// Root of the node hierarchy: every instance member is abstract except _deep_clone, which
  /// defaults to a shallow MemberwiseClone.
  /// </summary>
  [global::System.SerializableAttribute()]public abstract class parseable {
    public abstract void emit_code(gen_typ gen, int genF);
    public abstract void compile_pass1(gen_typ gen, int genF);
    public abstract parseable parseableSI(stream s);
    public abstract void parseableSO(stream s);
    public abstract long _size();
    public abstract int _alignment();
    public abstract void parseableSR(stream s);
    public abstract void parseableSW(stream s);
    public abstract bool Oeq(parseable y);
    public abstract void _assign(parseable y);
    public virtual parseable _deep_clone() { return (parseable)MemberwiseClone(); }
    // parseable has no components: copying, reading, writing and comparing them is empty.
    public static parseable _deep_copy(parseable _target, parseable _source) { return _target; }
    public static void lm(parseable b, stream s) { }
    public static void ln(parseable b, stream s) { }
    public static bool lo(parseable b, parseable y) { return true; }
  }

  /// <summary>
  /// Expression nodes: execute returns a value instead of void, and every inherited member except
  /// emit_code raises program_error, so only execute and emit_code can be used on them.
  /// </summary>
  [global::System.SerializableAttribute()]public abstract class value_parseable : parseable {
    public abstract global::numbers.value execute();
    public override void compile_pass1(gen_typ gen, int genF) { throw new global::mgnat.adalib.program_error("value_parseable.compile_pass1"); }
    public override parseable parseableSI(stream s) { throw new global::mgnat.adalib.program_error("value_parseable.parseableSI"); }
    public override void parseableSO(stream s) { throw new global::mgnat.adalib.program_error("value_parseable.parseableSO"); }
    public override long _size() { throw new global::mgnat.adalib.program_error("value_parseable._size"); }
    public override int _alignment() { throw new global::mgnat.adalib.program_error("value_parseable._alignment"); }
    public override void parseableSR(stream s) { throw new global::mgnat.adalib.program_error("value_parseable.parseableSR"); }
    public override void parseableSW(stream s) { throw new global::mgnat.adalib.program_error("value_parseable.parseableSW"); }
    public override bool Oeq(parseable y) { throw new global::mgnat.adalib.program_error("value_parseable.Oeq"); }
    public override void _assign(parseable y) { throw new global::mgnat.adalib.program_error("value_parseable._assign"); }
  }

  // expression: add {(+|-) add}; add: mult {(*|/|mod|rem) mult}; mult: expon {^ expon}.
  // A binary node has a right operand; fix_associativity makes the trees lean left.
  [global::System.SerializableAttribute()]public abstract class operation : value_parseable {
    /// <summary>
    /// The left operand is used by every operation; right is read only by the binary subclasses.
    /// </summary>
    public value_parseable left;
    public value_parseable right;
    /// <summary>
    /// The base forms expression, add and mult pass through to left, so a node with one operand
    /// evaluates and emits exactly as that operand does.
    /// </summary>
    public override global::numbers.value execute() { return left.execute(); }
    public override void emit_code(gen_typ gen, int genF) { left.emit_code(gen, genF); }
  }
  [global::System.SerializableAttribute()]public class expression : operation { }
  [global::System.SerializableAttribute()]public class add_expression : expression {
    /// <summary>
    /// C# evaluates arguments left to right, so left runs before right; this order matters when an
    /// operand calls a function with side effects.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.Oadd(left.execute(), right.execute()); }
    /// <summary>
    /// For left 1 and right 2 this emits Emit_Load_Number("1"), Emit_Load_Number("2"), Emit_Plus,
    /// in that order.
    /// </summary>
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Plus(); }
  }
  [global::System.SerializableAttribute()]public class minus_expression : expression {
    public override global::numbers.value execute() { return global::numbers_pkg.Osubtract(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Minus(); }
  }

  [global::System.SerializableAttribute()]public class add : operation { }
  [global::System.SerializableAttribute()]public class mult_add : add {
    public override global::numbers.value execute() { return global::numbers_pkg.Omultiply(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Times(); }
  }
  [global::System.SerializableAttribute()]public class div_add : add {
    /// <summary>
    /// Division goes through numbers_pkg.Odivide, so any zero-divisor handling lives there, not in
    /// this node.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.Odivide(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Divide(); }
  }
  [global::System.SerializableAttribute()]public class mod_add : add {
    /// <summary>
    /// Mod and rem call different numbers_pkg operations and emit different instructions; they are
    /// separate node types.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.Omod(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Mod(); }
  }
  [global::System.SerializableAttribute()]public class rem_add : add {
    public override global::numbers.value execute() { return global::numbers_pkg.Orem(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Rem(); }
  }

  [global::System.SerializableAttribute()]public class mult : operation { }
  [global::System.SerializableAttribute()]public class expon_mult : mult {
    public override global::numbers.value execute() { return global::numbers_pkg.Oexpon(left.execute(), right.execute()); }
    public override void emit_code(gen_typ gen, int genF) { base.emit_code(gen, genF); right.emit_code(gen, genF); gen.Emit_Exponentiation(); }
  }

  [global::System.SerializableAttribute()]public abstract class expon : value_parseable { }
  [global::System.SerializableAttribute()]public class number_expon : expon {
    public token n;
    /// <summary>
    /// InvariantCulture makes "3.5" parse with a dot under every locale; text that is not a number
    /// throws FormatException, while emit_code passes the text on unparsed.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.make_value__2(double.Parse(global::parse_tree_pkg.text_of(n), global::System.Globalization.CultureInfo.InvariantCulture)); }
    public override void emit_code(gen_typ gen, int genF) { gen.Emit_Load_Number(global::parse_tree_pkg.text_of(n)); }
  }
  [global::System.SerializableAttribute()]public class string_expon : expon {
    public token s;
    /// <summary>
    /// Both execute and emit_code use the same string_literal result, so running and generated code
    /// see the same string.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.make_string_value(global::parse_tree_pkg.string_literal(s)); }
    public override void emit_code(gen_typ gen, int genF) { gen.Emit_Load_String(global::parse_tree_pkg.string_literal(s)); }
  }
  [global::System.SerializableAttribute()]public class character_expon : expon {
    public token c;
    /// <summary>
    /// Indexing is zero-based, so [1] skips the first character of the token text; a text shorter
    /// than two characters throws IndexOutOfRangeException.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.make_value__4(global::parse_tree_pkg.text_of(c)[1]); }
    public override void emit_code(gen_typ gen, int genF) { gen.Emit_Load_Character(global::parse_tree_pkg.text_of(c)[1]); }
  }
  [global::System.SerializableAttribute()]public class negative_expon : expon {
    public expon e;
    /// <summary>
    /// The one-argument Osubtract is unary minus; emit_code pushes the operand first, then
    /// Emit_Negate.
    /// </summary>
    public override global::numbers.value execute() { return global::numbers_pkg.Osubtract(e.execute()); }
    public override void emit_code(gen_typ gen, int genF) { e.emit_code(gen, genF); gen.Emit_Negate(); }
  }
  [global::System.SerializableAttribute()]public class parenthesis_expon : expon {
    public expression e;
    /// <summary>
    /// Parentheses only group: the inner expression is evaluated and emitted with no instruction of
    /// its own.
    /// </summary>
    public override global::numbers.value execute() { return e.execute(); }
    public override void emit_code(gen_typ gen, int genF) { e.emit_code(gen, genF); }
  }
  // A variable or an array element of the host's; an object's member only in object-oriented RAPTOR.
  [global::System.SerializableAttribute()]public class rhs_expon : expon {
    public rhs rhs;
    public rsuffix rsuffix;
    /// <summary>
    /// Accepts any id_rhs, which includes both array kinds since they derive from it, and only with
    /// an empty_rsuffix; rhs_method_call, a full_rsuffix or a null rsuffix all raise program_error.
    /// </summary>
    private string variable_name(string member) {
      if (!(rsuffix is empty_rsuffix) || !(rhs is id_rhs)) throw new global::mgnat.adalib.program_error("rhs_expon." + member + " of an object's member");
      return global::parse_tree_pkg.text_of(((id_rhs)rhs).id);
    }
    public override global::numbers.value execute() {
      string name = variable_name("execute");
      // The 2D test must come first: array_2d_ref_rhs is also an array_ref_rhs, so testing 1D
      // first would read a 2D element with one index.
      if (rhs is array_2d_ref_rhs) return global::raptor.Runtime.get2DArrayElement(name, global::numbers_pkg.integer_of(((array_2d_ref_rhs)rhs).reference.execute()), global::numbers_pkg.integer_of(((array_2d_ref_rhs)rhs).reference2.execute()));
      if (rhs is array_ref_rhs) return global::raptor.Runtime.getArrayElement(name, global::numbers_pkg.integer_of(((array_ref_rhs)rhs).reference.execute()));
      return global::raptor.Runtime.getVariable(name);
    }
    public override void emit_code(gen_typ gen, int genF) {
      string name = variable_name("emit_code");
      // For a 2D reference both tests match, so the first index is emitted here and the second by
      // the next line, leaving row then column before the load.
      if (rhs is array_ref_rhs) ((array_ref_rhs)rhs).reference.emit_code(gen, genF);
      if (rhs is array_2d_ref_rhs) ((array_2d_ref_rhs)rhs).reference2.emit_code(gen, genF);
      // The 2D case is again tested first because a 2D reference also matches the 1D test.
      if (rhs is array_2d_ref_rhs) gen.Emit_Load_Array_2D_Element(name);
      else if (rhs is array_ref_rhs) gen.Emit_Load_Array_Element(name);
      else gen.Emit_Load(name);
    }
  }
  [global::System.SerializableAttribute()]public class func0_expon : expon {
    public token f;
    /// <summary>
    /// A null list tells execute_function that the function takes no arguments.
    /// </summary>
    public override global::numbers.value execute() { return global::parse_tree_pkg.execute_function(f, null); }
    /// <summary>
    /// The function is named by the image of the token's kind, not by its text.
    /// </summary>
    public override void emit_code(gen_typ gen, int genF) { gen.Emit_Function(global::lexer_pkg.get_image(f.kind)); }
  }
  [global::System.SerializableAttribute()]public class func_expon : expon {
    public token f;
    public parameter_list parameters;
    public override global::numbers.value execute() { return global::parse_tree_pkg.execute_function(f, parameters); }
    public override void emit_code(gen_typ gen, int genF) {
      // Arguments are emitted in list order before the call; a parameter that is not an
      // expr_output throws InvalidCastException.
      for (parameter_list p = parameters; p != null; p = p.next) ((expr_output)p.parameter).expr.emit_code(gen, genF);
      gen.Emit_Function(global::lexer_pkg.get_image(f.kind));
    }
  }
  // A plugin function runs in the RAPTOR editor that loaded it.
  [global::System.SerializableAttribute()]public class plugin_func_expon : expon {
    public token id;
    public parameter_list parameters;
    public override global::numbers.value execute() { throw new global::mgnat.adalib.program_error("plugin_func_expon.execute"); }
    public override void emit_code(gen_typ gen, int genF) { throw new global::mgnat.adalib.program_error("plugin_func_expon.emit_code"); }
  }

  [global::System.SerializableAttribute()]public class output {
    public output _deep_clone() { return (output)MemberwiseClone(); }
  }
  [global::System.SerializableAttribute()]public class expr_output : output {
    public bool new_line;
    public expression expr;
  }
  [global::System.SerializableAttribute()]public class parameter_list {
    public output parameter;
    public parameter_list next;
    /// <summary>
    /// Copies the references to parameter and next, so target and source share the same parameter
    /// object and the same tail; a null _target gets a new node, and a null _source throws
    /// NullReferenceException.
    /// </summary>
    public static parameter_list _deep_copy(parameter_list _target, parameter_list _source) {
      parameter_list b = _target ?? new parameter_list();
      b.parameter = _source.parameter;
      b.next = _source.next;
      return b;
    }
  }

  [global::System.SerializableAttribute()]public class lhs {
    public lhs _deep_clone() { return (lhs)MemberwiseClone(); }
  }
  /// <summary>
  /// Each array kind derives from the one before it, so an is test for id_lhs also matches both
  /// array kinds; the rhs classes below follow the same pattern.
  /// </summary>
  [global::System.SerializableAttribute()]public class id_lhs : lhs { public token id; }
  [global::System.SerializableAttribute()]public class array_ref_lhs : id_lhs { public expression reference; }
  [global::System.SerializableAttribute()]public class array_2d_ref_lhs : array_ref_lhs { public expression reference2; }

  [global::System.SerializableAttribute()]public class rhs {
    public rhs _deep_clone() { return (rhs)MemberwiseClone(); }
  }
  [global::System.SerializableAttribute()]public class id_rhs : rhs { public token id; }
  [global::System.SerializableAttribute()]public class array_ref_rhs : id_rhs { public expression reference; }
  [global::System.SerializableAttribute()]public class array_2d_ref_rhs : array_ref_rhs { public expression reference2; }
  /// <summary>
  /// Not an id_rhs, so rhs_expon's variable_name rejects it.
  /// </summary>
  [global::System.SerializableAttribute()]public class rhs_method_call : rhs {
    public token id;
    public parameter_list parameters;
  }

  [global::System.SerializableAttribute()]public class lsuffix {
    public lsuffix _deep_clone() { return (lsuffix)MemberwiseClone(); }
  }
  [global::System.SerializableAttribute()]public class empty_lsuffix : lsuffix { }
  /// <summary>
  /// Each link holds one lhs and the next lsuffix; full_rsuffix and full_msuffix chain the same
  /// way.
  /// </summary>
  [global::System.SerializableAttribute()]public class full_lsuffix : lsuffix {
    public lhs lhs;
    public lsuffix lsuffix;
  }
  [global::System.SerializableAttribute()]public class rsuffix {
    public rsuffix _deep_clone() { return (rsuffix)MemberwiseClone(); }
  }
  [global::System.SerializableAttribute()]public class empty_rsuffix : rsuffix { }
  [global::System.SerializableAttribute()]public class full_rsuffix : rsuffix {
    public rhs rhs;
    public rsuffix rsuffix;
  }
  [global::System.SerializableAttribute()]public class msuffix {
    public msuffix _deep_clone() { return (msuffix)MemberwiseClone(); }
  }
  [global::System.SerializableAttribute()]public class full_msuffix : msuffix {
    public lhs lhs;
    public msuffix msuffix;
  }
  [global::System.SerializableAttribute()]public class noparam_msuffix : msuffix { public token id; }
  [global::System.SerializableAttribute()]public class param_msuffix : msuffix {
    public token id;
    public parameter_list param_list;
  }

  [global::System.SerializableAttribute()]public class assignment {
    public lhs lhs;
    public lsuffix lsuffix;
  }
  [global::System.SerializableAttribute()]public class expr_assignment : assignment { public expression expr_part; }
  [global::System.SerializableAttribute()]public class relation {
    public expression left;
    public expression right;
    /// <summary>
    /// The relation operator is held as a plain int.
    /// </summary>
    public int kind;
  }

  // The four kinds of call statement.
  [global::System.SerializableAttribute()]public abstract class call_statement : statement {
    public token id;
    public parameter_list param_list;
    public override void execute() { throw new global::mgnat.adalib.program_error("call_statement.execute"); }
    public override void emit_code(gen_typ gen, int genF) { throw new global::mgnat.adalib.program_error("call_statement.emit_code"); }
    public override void compile_pass1(gen_typ gen, int genF) { throw new global::mgnat.adalib.program_error("call_statement.compile_pass1"); }
    public override parseable parseableSI(stream s) { throw new global::mgnat.adalib.program_error("call_statement.parseableSI"); }
    public override void parseableSO(stream s) { throw new global::mgnat.adalib.program_error("call_statement.parseableSO"); }
  }
  [global::System.SerializableAttribute()]public class proc_call : call_statement { }
  [global::System.SerializableAttribute()]public class plugin_proc_call : call_statement { }
  [global::System.SerializableAttribute()]public class tabid_proc_call : call_statement { }
  [global::System.SerializableAttribute()]public class method_proc_call : call_statement {
    public lhs lhs;
    public msuffix msuffix;
  }
  /// <summary>
  /// Adds no members: this and super calls are told apart only by their class.
  /// </summary>
  [global::System.SerializableAttribute()]public class method_proc_call_this : method_proc_call { }
  [global::System.SerializableAttribute()]public class method_proc_call_super : method_proc_call { }
}
