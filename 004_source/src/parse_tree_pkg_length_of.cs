public sealed partial class parse_tree_pkg {
    /// <summary>
    /// Returns the length of a length_of argument in one of two ways. A sum or difference is
    /// evaluated and its string result measured. Otherwise the parse tree is walked from expression
    /// to add to mult to factor, and only a string literal or a bare variable name is accepted.
    /// Every rejected shape reports a parse_tree.runtime_error with a message.
    /// </summary>
    public static int length_of(parse_tree.output @this) {
        // The activation record is used only as the argument to length_of_B114b__clean at each
        // exit.
        __AR_parse_tree.length_of_class4 activation = new __AR_parse_tree.length_of_class4();
        if (@this == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:164");
        if (!(@this is parse_tree.expr_output)) throw new mgnat.adalib.constraint_error("parse_tree.adb:164");
        parse_tree.expression expr = ((parse_tree.expr_output)@this).expr;
        if (expr == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:165");
        // Sums and differences can only be measured after evaluation, so their string value is
        // computed here rather than read from the tree.
        if (expr is parse_tree.add_expression || expr is parse_tree.minus_expression) {
            numbers.value value = new numbers.value();
            numbers_pkg.valueIP(value);
            // The evaluated result is put into a freshly initialised value before its kind is
            // tested.
            numbers.value._deep_copy(value, expr.execute());
            if (numbers_pkg.is_string(value)) {
                string text = numbers_pkg.string_of(value);
                if (text == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:172");
                return text.Length;
            }
            raise_length_error("Can only take length of string or 1D array.");
        }
        parse_tree.value_parseable left = expr.left;
        if (left == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:178");
        // Any multiplicative, division or remainder operator at this level means the argument is
        // not a plain operand.
        if (left is parse_tree.div_add || left is parse_tree.mod_add || left is parse_tree.rem_add || left is parse_tree.mult_add) {
            raise_length_error("Can only take length of string or 1D array.");
        }
        if (!(left is parse_tree.@add)) throw new mgnat.adalib.constraint_error("parse_tree.adb:184");
        parse_tree.value_parseable term = ((parse_tree.@add)left).left;
        if (term == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:185");
        if (term is parse_tree.expon_mult) {
            raise_length_error("Can only take length of string or 1D array.");
        }
        if (!(term is parse_tree.mult)) throw new mgnat.adalib.constraint_error("parse_tree.adb:188");
        parse_tree.value_parseable factor = ((parse_tree.mult)term).left;
        if (factor == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:189");
        lexer.token token;
        if (factor is parse_tree.string_expon) {
            token = ((parse_tree.string_expon)factor).s;
            if (token == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:191");
            // The token spans start..finish inclusive, and its text includes both quote marks. For
            // start 10 and finish 14 ("abc"): span 4, withQuotes 5, literalLength 3. Each step is
            // checked against the int range.
            long span = (long)token.finish - (long)token.start;
            if (span < int.MinValue || span > int.MaxValue) throw new mgnat.adalib.constraint_error("parse_tree.adb:191");
            long withQuotes = span + 1L;
            if (withQuotes < int.MinValue || withQuotes > int.MaxValue) throw new mgnat.adalib.constraint_error("parse_tree.adb:191");
            long literalLength = withQuotes - 2L;
            if (literalLength < int.MinValue || literalLength > int.MaxValue) throw new mgnat.adalib.constraint_error("parse_tree.adb:191");
            if (literalLength < 0) throw new mgnat.adalib.constraint_error();
            return (int)literalLength;
        }
        if (!(factor is parse_tree.rhs_expon)) {
            raise_length_error("Can only take length of string or 1D array.");
        }
        if (!(factor is parse_tree.rhs_expon)) throw new mgnat.adalib.constraint_error("parse_tree.adb:196");
        parse_tree.rhs_expon reference = (parse_tree.rhs_expon)factor;
        if (reference.rsuffix == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:196");
        // Any non-empty suffix, such as indexing, makes the reference more than a plain variable
        // name.
        if (!(reference.rsuffix is parse_tree.empty_rsuffix)) {
            raise_length_error("Can only take length of local variable.");
        }
        if (reference.rhs == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:200");
        // An exact type match is required, so subclasses of id_rhs are rejected too.
        if (reference.rhs.GetType() != typeof(parse_tree.id_rhs)) {
            raise_length_error("Can only take length of string or 1D array.");
        }
        if (!(reference.rhs is parse_tree.id_rhs)) throw new mgnat.adalib.constraint_error("parse_tree.adb:203");
        token = ((parse_tree.id_rhs)reference.rhs).id;
        try {
            byte[] source = lexer_pkg.get_text();
            // Lexer positions are 1-based, so first is 1 and token.start - first is the 0-based
            // offset into the source bytes.
            int first = 1;
            int last = source.Length;
            if (token == null) throw new mgnat.adalib.constraint_error("parse_tree.adb:205");
            // The bounds check applies only to a non-empty token. For an empty one, nameLength is
            // clamped to 0 below, so nothing is copied.
            if (token.finish >= token.start && (token.start < first || token.finish > last)) throw new mgnat.adalib.constraint_error("parse_tree.adb:205");
            // The count is inclusive: start 5 and finish 7 give 3 bytes, copied from offset 4.
            int nameLength = token.finish - token.start + 1;
            if (nameLength < 0) {
                nameLength = 0;
            }
            byte[] name = new byte[nameLength];
            System.Array.Copy(source, token.start - first, name, 0, name.Length);
            // The name is upper-cased over its original bounds and null-terminated before the
            // runtime looks up the array size under it.
            int size = raptor.Runtime.getArraySize(mgnat.adalib.GNAT_libc.to_string_with_null(global::ada.characters.handling_pkg.to_upper__2(name, token.start, token.finish)));
            if (size < 0) throw new mgnat.adalib.constraint_error();
            length_of_B114b__clean(activation);
            return size;
        } catch (System.Exception error) {
            system.soft_links_pkg.update_exception.Invoke(error);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            object saved = occurrence.all;
            length_of_B114b__clean(activation);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved);
        }
        // Reached only if the re-raise call returns.
        length_of_B114b__clean(activation);
        throw new mgnat.adalib.program_error();
    }
    /// <summary>
    /// Converts the message to bytes of equal length and raises runtime_error with Ada-style bounds
    /// 1..Length.
    /// </summary>
    private static void raise_length_error(string message) {
        byte[] bytes = new byte[message.Length];
        mgnat.adalib.GNAT_libc.getBytes(message, 0, message.Length, bytes, 0);
        global::ada.exceptions_pkg.raise_exception_always(typeof(parse_tree.runtime_error), bytes, 1, message.Length);
    }
    /// <summary>
    /// The body is empty, so the calls in length_of perform no work.
    /// </summary>
    public static void length_of_B114b__clean(__AR_parse_tree.length_of_class4 __AR_SL) {
    }
}
