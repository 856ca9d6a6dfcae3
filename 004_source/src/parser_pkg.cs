/*
 * Recursive-descent parsing routines that pull tokens from lexer_pkg one at a time and build
 * parse_tree nodes for assignment targets, value references, member-access suffixes, argument
 * lists and subchart calls. Any token that belongs to the caller is pushed back with unget_token,
 * so each routine leaves the stream positioned just after what it parsed. Names are read by
 * slicing the lexer's full text with a token's 1-based start and finish positions. parse_lhs and
 * parse_rhs each handle one name with an optional one- or two-index bracket reference, plus a
 * parenthesised method call for values. parse_lsuffix and parse_rsuffix chain further dotted names
 * by calling those two in turn, and parse_tab_proc_call checks its argument count against the
 * subchart.
 */
using mgnat.adalib;
using mgnat.adalib.standard;

public sealed partial class parser_pkg {
	/// <summary>
	/// Parses a comma-separated argument list up to but not including the closing parenthesis,
	/// which is left in the stream for the caller to consume. It returns null for an empty list and
	/// otherwise a linked parameter_list built by recursing once per comma. The name range
	/// arguments are only passed on to the recursive call. When allow_string_args is false, each
	/// argument must be an expression; when true, parse_output handles it.
	/// </summary>
	public static parse_tree.parameter_list parse_parameter_list(byte[] subprogram_name, int subprogram_name__first, int subprogram_name__last, bool allow_string_args) {

		parse_tree.output output_exp = null;
		parse_tree.expression exp = null;
		lexer.token current_token;
		// Peeks at the next token: a right parenthesis here means there are no arguments, so it is
		// pushed back and null stands for the empty list.
		current_token = lexer_pkg.get_token();
		if (current_token == null) throw new constraint_error("parser.adb:778");
		if (current_token.kind == lexer.right_paren) {
			lexer_pkg.unget_token(current_token);
			return null;
		}
		// Pushes the token back so the expression or output parser starts from the first token of
		// the argument.
		lexer_pkg.unget_token(current_token);
		if (!allow_string_args) {
			// The expression goes through fix_associativity__3 inside an Acc holder because that
			// call may replace the tree root; the possibly new root is read back from the holder.
			exp = parse_expression();
			Acc _tmp1;
			_tmp1 = new Acc();
			_tmp1.all = exp;
			parse_tree_pkg.fix_associativity__3(_tmp1);
			exp = (parse_tree.expression)_tmp1.all;
			parse_tree.expr_output _tmp0;
			// Wraps the plain expression as an expr_output with new_line false, so both branches
			// store the same kind of value in the list node.
			_tmp0 = new parse_tree.expr_output();
			_tmp0.new_line = false;
			_tmp0.expr = exp;
			output_exp = _tmp0._deep_clone();
		}
		else
		output_exp = parse_output(false);
		current_token = lexer_pkg.get_token();
		if (current_token == null) throw new constraint_error("parser.adb:791");
		// A comma means more arguments follow, so the tail comes from a recursive call. For "(a,
		// b, c)" this builds a -> b -> c with null at the end. If a right parenthesis comes
		// straight after a comma, the recursive call returns null, and the list ends at the node
		// before it.
		if (current_token.kind == lexer.comma) {
			parse_tree.parameter_list x;
			x = new parse_tree.parameter_list();
			x.parameter = output_exp;
			x.next = parse_parameter_list(subprogram_name, subprogram_name__first, subprogram_name__last, allow_string_args);
			return parse_tree.parameter_list._deep_copy(null, x);
		}
		// Any other token ends the list and goes back to the caller, which checks it for the
		// closing parenthesis.
		lexer_pkg.unget_token(current_token);
		parse_tree.parameter_list y;
		y = new parse_tree.parameter_list();
		y.parameter = output_exp;
		y.next = null;
		return parse_tree.parameter_list._deep_copy(null, y);
	}
	/// <summary>
	/// Counts the nodes of a parameter_list by recursion; null gives 0, and a three-node list gives
	/// 1 + 1 + 1 + 0 = 3.
	/// </summary>
	public static int count_parameters(parse_tree.parameter_list l) {
		if (l == null) return 0;

		// The sum is kept in a long so that a count beyond the int range raises constraint_error
		// instead of wrapping.
		long count = 1L + count_parameters(l.next);
		if (count < int.MinValue || count > int.MaxValue) throw new constraint_error("parser.adb:132");
		return (int) count;
	}
	/// <summary>
	/// Resets the class-level current_token and expression_object fields to null.
	/// </summary>
	public static void _elabb() {
		current_token = null;
		expression_object = null;
	}
	/// <summary>
	/// Parses an assignment target starting from an identifier token that the caller has already
	/// consumed. The result is a plain id_lhs, a one-index array_ref_lhs for "name[e]", or an
	/// array_2d_ref_lhs for "name[e1, e2]". For a bracket form, the closing bracket is consumed
	/// here, while any other following token is pushed back.
	/// </summary>
	public static parse_tree.lhs parse_lhs(lexer.token ident) {
		__AR_parser.parse_lhs_class1 _parse_lhs_class1 =
			new __AR_parser.parse_lhs_class1();

		lexer.token t;
		parse_tree.expression ref1, ref2;
		parse_tree.array_ref_lhs l;
		bool is_function;
		access_string string_ident;

		try {
			t = null;
			ref1 = null;
			ref2 = null;
			l = null;
			is_function = false;
			string_ident = new access_string();
			// The identifier's text is sliced from the whole lexer text, viewed as an array
			// indexed from 1 to its length, so token positions map to array index start - 1.
			byte[] text = lexer_pkg.get_text();
			string_ident.last = text.Length;
			string_ident.first = 1;
			string_ident.all = text;
			if (ident == null) throw new constraint_error("parser.adb:49");
			// The bounds check applies only to a non-empty range (finish >= start). An empty range
			// gets length 0 and copies nothing.
			if (ident.finish >= ident.start && (ident.start < string_ident.first || ident.finish > string_ident.last)) throw new constraint_error("parser.adb:49");
			// Example: start 5 and finish 7 give a length of 3, copied from array indexes 4 to 6.
			int name_length = ident.finish - ident.start + 1;
			if (name_length < 0) name_length = 0;
			byte[] name = new byte[name_length];
			System.Array.Copy(string_ident.all, ident.start - string_ident.first, name, 0, name.Length);
			// A target whose name is already known to raptor.Plugins as a function is reported
			// through raise_exception with the message "Invalid name, already defined as a
			// function".
			is_function = raptor.Plugins.Is_Function(GNAT_libc.to_string_with_null(name));
			if (is_function) {
				byte[] message = new byte[43];
				GNAT_libc.getBytes("Invalid name, already defined as a function", 0, 43, message, 0);
				raise_exception(ident, message, 1, 43);
			}
			t = lexer_pkg.get_token();
			if (t == null) throw new constraint_error("parser.adb:54");
			// A left bracket starts an index reference; the first index expression is parsed and
			// reassociated the same way as in parse_parameter_list.
			if (t.kind == lexer.l_brac) {
				ref1 = parse_expression();
				Acc _tmp5;
				_tmp5 = new Acc();
				_tmp5.all = ref1;
				parse_tree_pkg.fix_associativity__3(_tmp5);
				ref1 = (parse_tree.expression)_tmp5.all;
				t = lexer_pkg.get_token();
				if (t == null) throw new constraint_error("parser.adb:58");
				// A comma after the first index selects the two-dimensional form. Its second index
				// is parsed, and then the next token is read so that t holds the expected closing
				// bracket in both branches.
				if (t.kind == lexer.comma) {
					ref2 = parse_expression();
					Acc _tmp6;
					_tmp6 = new Acc();
					_tmp6.all = ref2;
					parse_tree_pkg.fix_associativity__3(_tmp6);
					ref2 = (parse_tree.expression)_tmp6.all;
					parse_tree.array_2d_ref_lhs _tmp1;
					_tmp1 = new parse_tree.array_2d_ref_lhs();
					parse_tree_pkg.array_2d_ref_lhsIP(_tmp1, true);
					l = _tmp1;
					if (l == null) throw new constraint_error("parser.adb:62");
					l.id = ident;
					if (l == null) throw new constraint_error("parser.adb:63");
					l.reference = ref1;
					if (l != null && !(l is parse_tree.array_2d_ref_lhs)) throw new constraint_error("parser.adb:64");
					if ((parse_tree.array_2d_ref_lhs)l == null) throw new constraint_error("parser.adb:64");
					((parse_tree.array_2d_ref_lhs)l).reference2 = ref2;
					t = lexer_pkg.get_token();
				}
				else {
					// The one-index form needs no further read, because t already holds the token
					// that followed the first index.
					parse_tree.array_ref_lhs _tmp4;
					_tmp4 = new parse_tree.array_ref_lhs();
					parse_tree_pkg.array_ref_lhsIP(_tmp4, true);
					l = _tmp4;
					if (l == null) throw new constraint_error("parser.adb:68");
					l.id = ident;
					if (l == null) throw new constraint_error("parser.adb:69");
					l.reference = ref1;
				}
				if (t == null) throw new constraint_error("parser.adb:71");
				// The token after the indexes must be the closing bracket; any other token is
				// passed to raise_exception with a fixed message. The closing bracket is not
				// pushed back.
				if (t.kind != lexer.r_brac) {
					raise_exception(t,
						new byte[] {(byte)109,(byte)105,(byte)115,(byte)115,(byte)105,(byte)110,(byte)103,
						(byte)32,(byte)93}, 1, 9);
				}
				parse_lhs__clean(_parse_lhs_class1);
				return l;
			}
			// Without a bracket, the token belongs to the caller and is pushed back, leaving just
			// the identifier as the target.
			lexer_pkg.unget_token(t);
			parse_tree.id_lhs _tmp8;
			_tmp8 = new parse_tree.id_lhs();
			_tmp8.id = ident;
			parse_tree.lhs result = (parse_tree.lhs)_tmp8._deep_clone();
			parse_lhs__clean(_parse_lhs_class1);
			return result;
		}
		catch (System.Exception ex) {
			// The handler records the exception, saves its occurrence, runs the clean routine and
			// then reraises the saved occurrence. The clean routine therefore runs on both normal
			// and failing exits.
			system.soft_links_pkg.update_exception.Invoke(ex);
			Acc occurrence = new Acc();
			global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
			object saved = occurrence.all;
			parse_lhs__clean(_parse_lhs_class1);
			GNAT_libc.reraise_occurrence_no_defer(saved);
		}
		// Reached only if control leaves the handler without the reraise leaving the method;
		// program_error is raised then.
		parse_lhs__clean(_parse_lhs_class1);
		throw new mgnat.adalib.program_error ();
	}
	/// <summary>
	/// Clean routine for parse_lhs; it is called before every return and in the handler, and its
	/// body is empty.
	/// </summary>
	public static void parse_lhs__clean(__AR_parser.parse_lhs_class1 __AR_SL) {

	}
	/// <summary>
	/// Parses an optional chain of ".name" parts after an assignment target. Each part is parsed by
	/// parse_lhs and followed by a recursive call, and the chain ends with an empty_lsuffix. For
	/// "a.b.c", after a this yields full(b, full(c, empty)).
	/// </summary>
	public static parse_tree.lsuffix parse_lsuffix() {
		lexer.token t;
		t = null;
		t = lexer_pkg.get_token();
		if (t == null) throw new constraint_error("parser.adb:86");
		if (t.kind == lexer.dot) {
			// A dot is only accepted when raptor.Runtime reports object-oriented mode; otherwise
			// the dot token is passed to raise_exception.
			if (!raptor.Runtime.isObjectOriented()) {
				raise_exception(t,
					new byte[] {(byte)99,(byte)97,(byte)110,(byte)39,(byte)116,(byte)32,
					(byte)117,(byte)115,(byte)101,(byte)32,(byte)39,(byte)46,(byte)39,(byte)32,
					(byte)105,(byte)110,(byte)32,(byte)118,(byte)97,(byte)114,(byte)105,(byte)97,
					(byte)98,(byte)108,(byte)101,(byte)32,(byte)110,(byte)97,(byte)109,(byte)101}, 1, 30);
			}
			t = lexer_pkg.get_token();
			if (t == null) throw new constraint_error("parser.adb:91");
			// The token after a dot must be an identifier; any other kind is reported through
			// raise_exception.
			if (t.kind != lexer.ID) {
				raise_exception(t,
					new byte[] {(byte)101,(byte)120,(byte)112,(byte)101,(byte)99,(byte)116,(byte)101,(byte)
					100,(byte)32,(byte)110,(byte)97,(byte)109,(byte)101}, 1, 13);
			}
			parse_tree.full_lsuffix _tmp3;
			_tmp3 = new parse_tree.full_lsuffix();
			// The identifier token is handed to parse_lhs, which reads any bracket index after it
			// before the suffix recursion continues.
			_tmp3.lhs = parse_lhs(t);
			_tmp3.lsuffix = parse_lsuffix();
			return _tmp3._deep_clone();
		}
		// A non-dot token ends the chain and is pushed back for the caller.
		lexer_pkg.unget_token(t);
		parse_tree.empty_lsuffix _tmp5;
		_tmp5 = new parse_tree.empty_lsuffix();
		parse_tree_pkg.empty_lsuffixIP(_tmp5, true);
		return _tmp5;
	}
	public static void parse_assignment__clean(__AR_parser.parse_assignment_class2 __AR_SL) {

	}
	/// <summary>
	/// Parses a value reference from an identifier token that the caller has already consumed. It
	/// returns an id_rhs, an array_ref_rhs or array_2d_ref_rhs for bracket indexes, or an
	/// rhs_method_call for a parenthesised argument list. Unlike parse_lhs, it does not check the
	/// name against plugin functions.
	/// </summary>
	public static parse_tree.rhs parse_rhs(lexer.token ident) {
		__AR_parser.parse_rhs_class3 _parse_rhs_class3 =
			new __AR_parser.parse_rhs_class3();

		lexer.token t;
		parse_tree.expression ref1, ref2;
		parse_tree.array_ref_rhs r;
		access_string string_ident;
		try {
			t = null;
			ref1 = null;
			ref2 = null;
			r = null;
			t = lexer_pkg.get_token();
			if (t == null) throw new constraint_error("parser.adb:144");
			if (t.kind == lexer.left_paren) {
				// Outside object-oriented mode a parenthesis after a name is an error. The message
				// is the identifier text followed by " is not a function.", so the name x gives "x
				// is not a function.".
				if (!raptor.Runtime.isObjectOriented()) {
					string_ident = new access_string();
					byte[] text = lexer_pkg.get_text();
					string_ident.last = text.Length;
					string_ident.first = 1;
					string_ident.all = text;
					if (ident == null) throw new constraint_error("parser.adb:146");
					if (ident.finish >= ident.start && (ident.start < string_ident.first || ident.finish > string_ident.last)) throw new constraint_error("parser.adb:146");
					int name_length = ident.finish - ident.start + 1;
					if (name_length < 0) name_length = 0;
					byte[] name = new byte[name_length];
					System.Array.Copy(string_ident.all, ident.start - string_ident.first, name, 0, name.Length);
					byte[] suffix = new byte[19];
					GNAT_libc.getBytes(" is not a function.", 0, 19, suffix, 0);
					// The name array is passed with bounds ident.start to ident.finish, so the
					// concatenation treats it as indexed from the token's start position, and the
					// message length matches the result.
					byte[] message = system.string_ops_pkg.str_concat(name, ident.start, ident.finish, suffix, 1, 19);
					raise_exception(t, message, 1, message.Length);
				}
				parse_tree.rhs_method_call method_call;
				// This inner block has its own handler and clean routine; a reraised exception
				// from it also passes through the outer handler, so both clean routines run.
				try {
					method_call = new parse_tree.rhs_method_call();
					parse_tree_pkg.rhs_method_callIP(method_call, true);
					method_call.id = ident;
					string_ident = new access_string();
					byte[] text = lexer_pkg.get_text();
					string_ident.last = text.Length;
					string_ident.first = 1;
					string_ident.all = text;
					if (method_call.id == null) throw new constraint_error("parser.adb:155");
					if (method_call.id.finish >= method_call.id.start && (method_call.id.start < string_ident.first || method_call.id.finish > string_ident.last)) throw new constraint_error("parser.adb:155");
					int name_first = method_call.id.start;
					int name_last = method_call.id.finish;
					int name_length = name_last - name_first + 1;
					if (name_length < 0) name_length = 0;
					byte[] name = new byte[name_length];
					System.Array.Copy(string_ident.all, name_first - string_ident.first, name, 0, name.Length);
					// Arguments are parsed with allow_string_args true. parse_parameter_list
					// leaves the closing parenthesis in the stream, and it is checked next.
					method_call.parameters = parse_parameter_list(name, name_first, name_last, true);
					t = lexer_pkg.get_token();
					if (t == null) throw new constraint_error("parser.adb:157");
					// Any token other than a right parenthesis after the arguments is reported
					// through raise_exception with a fixed message.
					if (t.kind != lexer.right_paren) {
						raise_exception(t,
							new byte[] {(byte)109,(byte)105,(byte)115,(byte)115,(byte)105,(byte)110,(byte)103,(byte)
							32,(byte)114,(byte)105,(byte)103,(byte)104,(byte)116,(byte)32,(byte)112,(byte)
							97,(byte)114,(byte)101,(byte)110,(byte)116,(byte)104,(byte)101,(byte)115,(byte)
							101,(byte)115}, 1, 25);
					}
					parse_rhs_B_1__clean(_parse_rhs_class3);
					return method_call;
				}
				catch (System.Exception ex) {
					system.soft_links_pkg.update_exception.Invoke(ex);
					Acc occurrence = new Acc();
					global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
					object saved = occurrence.all;
					parse_rhs_B_1__clean(_parse_rhs_class3);
					GNAT_libc.reraise_occurrence_no_defer(saved);
				}
				parse_rhs_B_1__clean(_parse_rhs_class3);
			}
			else {
				if (t == null) throw new constraint_error("parser.adb:163");
				// The bracket-index handling mirrors parse_lhs: one index gives array_ref_rhs and
				// two comma-separated indexes give array_2d_ref_rhs, with the closing bracket
				// consumed afterwards.
				if (t.kind == lexer.l_brac) {
					ref1 = parse_expression();
					Acc _tmp9;
					_tmp9 = new Acc();
					_tmp9.all = ref1;
					parse_tree_pkg.fix_associativity__3(_tmp9);
					ref1 = (parse_tree.expression)_tmp9.all;
					t = lexer_pkg.get_token();
					if (t == null) throw new constraint_error("parser.adb:167");
					if (t.kind == lexer.comma) {
						ref2 = parse_expression();
						Acc _tmp10;
						_tmp10 = new Acc();
						_tmp10.all = ref2;
						parse_tree_pkg.fix_associativity__3(_tmp10);
						ref2 = (parse_tree.expression)_tmp10.all;
						parse_tree.array_2d_ref_rhs _tmp5;
						_tmp5 = new parse_tree.array_2d_ref_rhs();
						parse_tree_pkg.array_2d_ref_rhsIP(_tmp5, true);
						r = _tmp5;
						if (r == null) throw new constraint_error("parser.adb:171");
						r.id = ident;
						if (r == null) throw new constraint_error("parser.adb:172");
						r.reference = ref1;
						if (r != null && !(r is parse_tree.array_2d_ref_rhs)) throw new constraint_error("parser.adb:173");
						if ((parse_tree.array_2d_ref_rhs)r == null) throw new constraint_error("parser.adb:173");
						((parse_tree.array_2d_ref_rhs)r).reference2 = ref2;
						t = lexer_pkg.get_token();
					}
					else {
						parse_tree.array_ref_rhs _tmp8;
						_tmp8 = new parse_tree.array_ref_rhs();
						parse_tree_pkg.array_ref_rhsIP(_tmp8, true);
						r = _tmp8;
						if (r == null) throw new constraint_error("parser.adb:177");
						r.id = ident;
						if (r == null) throw new constraint_error("parser.adb:178");
						r.reference = ref1;
					}
					if (t == null) throw new constraint_error("parser.adb:180");
					if (t.kind != lexer.r_brac) {
						raise_exception(t,
							new byte[] {(byte)109,(byte)105,(byte)115,(byte)115,(byte)105,(byte)110,(byte)103,
							(byte)32,(byte)93}, 1, 9);
					}
					parse_rhs__clean(_parse_rhs_class3);
					return r;
				}
				// Any other token is pushed back, and the bare identifier becomes the value
				// reference.
				lexer_pkg.unget_token(t);
				parse_tree.id_rhs _tmp12;
				_tmp12 = new parse_tree.id_rhs();
				_tmp12.id = ident;
				parse_tree.rhs result = (parse_tree.rhs)_tmp12._deep_clone();
				parse_rhs__clean(_parse_rhs_class3);
				return result;
			}
		}
		catch (System.Exception ex) {
			system.soft_links_pkg.update_exception.Invoke(ex);
			Acc occurrence = new Acc();
			global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
			object saved = occurrence.all;
			parse_rhs__clean(_parse_rhs_class3);
			GNAT_libc.reraise_occurrence_no_defer(saved);
		}
		// Reached only if control leaves the handler without the reraise leaving the method;
		// program_error is raised then.
		parse_rhs__clean(_parse_rhs_class3);
		throw new mgnat.adalib.program_error ();
	}
	/// <summary>
	/// Clean routines for parse_rhs and its method-call block; both have empty bodies.
	/// </summary>
	public static void parse_rhs__clean(__AR_parser.parse_rhs_class3 __AR_SL) {

	}
	public static void parse_rhs_B_1__clean(__AR_parser.parse_rhs_class3 __AR_SL) {

	}
	/// <summary>
	/// Value-side counterpart of parse_lsuffix: it follows each dot and identifier with parse_rhs
	/// and a recursive call, under the same object-oriented-mode and identifier checks. The chain
	/// ends with an empty_rsuffix once a non-dot token is seen and pushed back.
	/// </summary>
	public static parse_tree.rsuffix parse_rsuffix() {
		lexer.token t;
		t = null;
		t = lexer_pkg.get_token();
		if (t == null) throw new constraint_error("parser.adb:194");
		if (t.kind == lexer.dot) {
			if (!raptor.Runtime.isObjectOriented()) {
				raise_exception(t,
					new byte[] {(byte)99,(byte)97,(byte)110,(byte)39,(byte)116,(byte)32,
					(byte)117,(byte)115,(byte)101,(byte)32,(byte)39,(byte)46,(byte)39,(byte)32,
					(byte)105,(byte)110,(byte)32,(byte)118,(byte)97,(byte)114,(byte)105,(byte)97,
					(byte)98,(byte)108,(byte)101,(byte)32,(byte)110,(byte)97,(byte)109,(byte)101}, 1, 30);
			}
			t = lexer_pkg.get_token();
			if (t == null) throw new constraint_error("parser.adb:200");
			if (t.kind != lexer.ID) {
				raise_exception(t,
					new byte[] {(byte)101,(byte)120,(byte)112,(byte)101,(byte)99,(byte)116,(byte)101,(byte)
					100,(byte)32,(byte)110,(byte)97,(byte)109,(byte)101}, 1, 13);
			}
			parse_tree.full_rsuffix _tmp5;
			_tmp5 = new parse_tree.full_rsuffix();
			// Because parse_rhs is used here, a suffix part may itself be a method call or bracket
			// reference, not only a name.
			_tmp5.rhs = parse_rhs(t);
			_tmp5.rsuffix = parse_rsuffix();
			return _tmp5._deep_clone();
		}
		lexer_pkg.unget_token(t);
		parse_tree.empty_rsuffix _tmp7;
		_tmp7 = new parse_tree.empty_rsuffix();
		parse_tree_pkg.empty_rsuffixIP(_tmp7, true);
		return _tmp7;
	}
	/// <summary>
	/// The following clean routines all have empty bodies and take their routine's class instance
	/// as their only parameter.
	/// </summary>
	public static void parse_expon__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_expon_B_2__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_expon_B_2_B_3__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_expon_B_2_B_4__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_expon_B_6__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_expon_B_8__clean(__AR_parser.parse_expon_class4 __AR_SL) {

	}
	public static void parse_relation__clean(__AR_parser.parse_relation_class5 __AR_SL) {

	}
	public static void parse_boolean2__clean(__AR_parser.parse_boolean2_class6 __AR_SL) {

	}
	public static void parse_boolean2_B_10__clean(__AR_parser.parse_boolean2_class6 __AR_SL) {

	}
	public static void parse_condition__clean(__AR_parser.parse_condition_class7 __AR_SL) {

	}
	public static void parse_input_statement__clean(__AR_parser.parse_input_statement_class8 __AR_SL) {

	}
	public static void parse_output_statement__clean(__AR_parser.parse_output_statement_class9 __AR_SL) {

	}
	public static void parse_proc_call__clean(__AR_parser.parse_proc_call_class10 __AR_SL) {

	}
	public static void parse_proc_call_B_11__clean(__AR_parser.parse_proc_call_class10 __AR_SL) {

	}
	public static void parse_proc_call_B_11_E593b_B594b__clean(__AR_parser.parse_proc_call_class10 __AR_SL) {

	}
	public static void parse_plugin_proc_call__clean(__AR_parser.parse_plugin_proc_call_class11 __AR_SL) {

	}
	/// <summary>
	/// Parses a call to a subchart. The first token is taken as the subchart name, followed by an
	/// optional parenthesised argument list. The number of arguments is then checked against the
	/// count that raptor.Subchart reports for that name.
	/// </summary>
	public static parse_tree.tabid_proc_call parse_tab_proc_call() {
		__AR_parser.parse_tab_proc_call_class12 _parse_tab_proc_call_class12 =
			new __AR_parser.parse_tab_proc_call_class12();

		parse_tree.tabid_proc_call new_tabcall;
		int params_expected;
		lexer.token t;
		access_string string_ident;
		try {
			new_tabcall = new parse_tree.tabid_proc_call();
			parse_tree_pkg.tabid_proc_callIP(new_tabcall, true);
			params_expected = 0;
			t = null;
			t = lexer_pkg.get_token();
			// The name token is stored without a kind or null check here; the null check comes
			// later, before its text is sliced.
			new_tabcall.id = t;
			t = lexer_pkg.get_token();
			if (t == null) throw new constraint_error("parser.adb:909");
			if (t.kind == lexer.left_paren) {
				// Arguments allow string output forms, and an empty name with bounds 1 to 0 is
				// passed because the list parser only forwards it.
				new_tabcall.param_list = parse_parameter_list(new byte[0], 1, 0, true);
				t = lexer_pkg.get_token();
				if (t == null) throw new constraint_error("parser.adb:913");
				// The closing parenthesis left by parse_parameter_list must follow, or it is
				// reported through raise_exception.
				if (t.kind != lexer.right_paren) {
					raise_exception(t,
						new byte[] {(byte)109,(byte)105,(byte)115,(byte)115,(byte)105,(byte)110,(byte)103,
						(byte)32,(byte)41}, 1, 9);
				}
			}
			else {
				// Without a left parenthesis, the call has no argument list; null counts as zero
				// arguments, and the token is pushed back.
				new_tabcall.param_list = null;
				lexer_pkg.unget_token(t);
			}
			string_ident = new access_string();
			byte[] text = lexer_pkg.get_text();
			string_ident.last = text.Length;
			string_ident.first = 1;
			string_ident.all = text;
			if (new_tabcall.id == null) throw new constraint_error("parser.adb:922");
			if (new_tabcall.id.finish >= new_tabcall.id.start && (new_tabcall.id.start < string_ident.first || new_tabcall.id.finish > string_ident.last)) throw new constraint_error("parser.adb:922");
			int name_length = new_tabcall.id.finish - new_tabcall.id.start + 1;
			if (name_length < 0) name_length = 0;
			byte[] name = new byte[name_length];
			System.Array.Copy(string_ident.all, new_tabcall.id.start - string_ident.first, name, 0, name.Length);
			// The subchart name is sliced from the lexer text the same way as in parse_lhs and
			// converted to a null-terminated string for the lookup.
			params_expected = raptor.Subchart.Parameter_Count(GNAT_libc.to_string_with_null(name));
			// Example: a subchart expecting 2 arguments called with "(x)" gets a count_parameters
			// result of 1, so the counts differ and an error is built.
			if (params_expected != count_parameters(new_tabcall.param_list)) {
				string_ident = new access_string();
				byte[] error_text = lexer_pkg.get_text();
				string_ident.last = error_text.Length;
				string_ident.first = 1;
				string_ident.all = error_text;
				if (new_tabcall.id == null) throw new constraint_error("parser.adb:925");
				if (new_tabcall.id.finish >= new_tabcall.id.start && (new_tabcall.id.start < string_ident.first || new_tabcall.id.finish > string_ident.last)) throw new constraint_error("parser.adb:925");
				int error_first = new_tabcall.id.start;
				int error_last = new_tabcall.id.finish;
				int error_length = error_last - error_first + 1;
				if (error_length < 0) error_length = 0;
				byte[] error_name = new byte[error_length];
				System.Array.Copy(string_ident.all, error_first - string_ident.first, error_name, 0, error_name.Length);
				byte[] needs = new byte[6];
				GNAT_libc.getBytes(" needs", 0, 6, needs, 0);
				byte[] count_image = system.img_int_pkg.image_integer(params_expected);
				byte[] parameters = new byte[12];
				GNAT_libc.getBytes(" parameters.", 0, 12, parameters, 0);
				// The message joins the name, " needs", the integer image of the expected count
				// and " parameters."; the name array again carries the token's start and finish as
				// its bounds.
				byte[] message = system.string_ops_concat_4_pkg.str_concat_4(error_name, error_first, error_last,
					needs, 1, 6, count_image, 1, count_image.Length, parameters, 1, 12);
				// The error is reported at the name token instead of at the current token.
				raise_exception(new_tabcall.id, message, 1, message.Length);
			}
			parse_tab_proc_call__clean(_parse_tab_proc_call_class12);
			return new_tabcall;
		}
		catch (System.Exception ex) {
			system.soft_links_pkg.update_exception.Invoke(ex);
			Acc occurrence = new Acc();
			global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
			object saved = occurrence.all;
			parse_tab_proc_call__clean(_parse_tab_proc_call_class12);
			GNAT_libc.reraise_occurrence_no_defer(saved);
		}
		// Reached only if control leaves the handler without the reraise leaving the method;
		// program_error is raised then.
		parse_tab_proc_call__clean(_parse_tab_proc_call_class12);
		throw new mgnat.adalib.program_error ();
	}
	/// <summary>
	/// Clean routine for parse_tab_proc_call, called on each exit, including the failing one; its
	/// body is empty.
	/// </summary>
	public static void parse_tab_proc_call__clean(__AR_parser.parse_tab_proc_call_class12 __AR_SL) {

	}
	public static void parse_statement__clean(__AR_parser.parse_statement_class13 __AR_SL) {

	}
	public static void parse_assignment_statement__clean(__AR_parser.parse_assignment_statement_class14 __AR_SL) {

	}
}
