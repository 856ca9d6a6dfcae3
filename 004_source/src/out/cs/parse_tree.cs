namespace parse_tree {
  [global::System.SerializableAttribute()]public abstract class statement : parseable {
    public abstract override void emit_code(global::generate_interface.typ gen, int genF);
    public abstract override void compile_pass1(global::generate_interface.typ gen, int genF);
    public abstract void execute();
    public abstract override parseable parseableSI(global::ada.streams.root_stream_type s);
    public abstract override void parseableSO(global::ada.streams.root_stream_type s);
    public statement() { }

    public static global::parse_tree.statement _deep_copy(global::parse_tree.statement _target, global::parse_tree.statement _source) {
      global::parse_tree.statement b = _target;
      global::parse_tree.parseable._deep_copy((global::parse_tree.parseable)b, (global::parse_tree.parseable)_source);
    return b;
    }

    public override global::parse_tree.parseable _deep_clone() {
      return _deep_copy((global::parse_tree.statement)(null), this);
    }

    static statement() { }

    public static long size_of(global::parse_tree.statement b) {
      return 0;
    }

    public override long _size() {
      return size_of((global::parse_tree.statement)(this));
    }

    public static int alignment_of(global::parse_tree.statement b) {
      return 4;
    }

    public override int _alignment() {
      return alignment_of((global::parse_tree.statement)(this));
    }

    public static void read_stream(global::parse_tree.statement b, global::ada.streams.root_stream_type s) {
      global::parse_tree.parseable.lm((global::parse_tree.parseable)(b), s);
    }

    public override void parseableSR(global::ada.streams.root_stream_type s) => read_stream((global::parse_tree.statement)(this), s);

    public static void write_stream(global::parse_tree.statement b, global::ada.streams.root_stream_type s) {
      global::parse_tree.parseable.ln((global::parse_tree.parseable)(b), s);
    }

    public override void parseableSW(global::ada.streams.root_stream_type s) => write_stream((global::parse_tree.statement)(this), s);

    public static bool equal(global::parse_tree.statement b, global::parse_tree.parseable y) {
      return global::parse_tree.parseable.lo((global::parse_tree.parseable)(b), (global::parse_tree.statement)y);
    }

    public override bool Oeq(global::parse_tree.parseable y) {
      return equal((global::parse_tree.statement)(this), y);
    }

    public static void assign(global::parse_tree.statement b, global::parse_tree.parseable y) {
    try {
      {
        if ((object)b != (object)(global::parse_tree.statement)y)
          global::parse_tree.statement._deep_copy((global::parse_tree.statement)(b), (global::parse_tree.statement)(y));
      }
    }
    catch (global::System.Exception E) {
      {
        global::System.Exception Occurrence = E;
        global::system.soft_links_pkg.update_exception(Occurrence);
        global::mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer((global::System.Exception)(new global::mgnat.adalib.program_error("parse_tree.ads:30")));
      }
    }
    }

    public override void _assign(global::parse_tree.parseable y) => assign((global::parse_tree.statement)(this), y);
  }

}
