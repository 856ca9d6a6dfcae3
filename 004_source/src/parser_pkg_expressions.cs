/*
 * Parses arithmetic expressions and comparisons by recursive descent, reading tokens from
 * lexer_pkg and building parse_tree nodes. parse_relation calls parse_expression, which calls
 * parse_add, which calls parse_mult, which calls parse_expon. Each level reads one lookahead
 * token; if it is one of that level's operator kinds, it builds a binary node and recurses for the
 * right side, otherwise it hands the token back with unget_token so the caller can read it. Before
 * use, the subtree from the level below goes through a parse_tree_pkg.fix_associativity routine,
 * which receives an Acc box and may replace the tree it holds.
 */
using mgnat.adalib;

public sealed partial class parser_pkg {
    /// <summary>
    /// Right-recursive, so for tokens e1 K4 e2 K4 e3 X (K4 being kind 4) the result is
    /// expon_mult(e1, expon_mult(e2, mult(e3))), and X is pushed back for the caller.
    /// </summary>
    public static parse_tree.mult parse_mult() {
        parse_tree.expon a_expon = parse_expon();

        // This token is only a lookahead; every path either uses it as the operator or returns it
        // to the lexer.
        lexer.token a_token = lexer_pkg.get_token();

        if (a_token == null)
            throw new constraint_error("parser.adb:434");

        // Kind 4 is the only token that continues this level, and its right operand comes from a
        // recursive parse_mult.
        if (a_token.kind == 4) {
            parse_tree.expon_mult node = new parse_tree.expon_mult();
            node.left = a_expon;
            node.right = parse_mult();

            // Each return hands back the result of _deep_clone, cast to the base type mult, rather
            // than the node built here.
            return (parse_tree.mult) node._deep_clone();
        }
        // The token belongs to an enclosing level, so it goes back to the lexer before the
        // one-operand mult is built; without this, the caller would miss its operator.
        lexer_pkg.unget_token(a_token);
        parse_tree.mult plain = new parse_tree.mult();
        plain.left = a_expon;

        return (parse_tree.mult) plain._deep_clone();
    }

    /// <summary>
    /// The same right-recursive shape as parse_mult, with four operator kinds (2, 3, 29, 30) that
    /// map to mult_add, div_add, mod_add and rem_add in that order.
    /// </summary>
    public static parse_tree.add parse_add() {
        parse_tree.mult a_mult = parse_mult();

        // fix_associativity takes an Acc box so it can replace the tree; the cast back after the
        // call reads whatever the box now holds.
        Acc mult_Ptr_fix_associativity = new Acc(); mult_Ptr_fix_associativity.all = a_mult;
        parse_tree_pkg.fix_associativity(mult_Ptr_fix_associativity);
        a_mult = (parse_tree.mult) (mult_Ptr_fix_associativity.all);

        lexer.token a_token = lexer_pkg.get_token();

        if (a_token == null)
            throw new constraint_error("parser.adb:452");

        // The tests run in order, and the first match consumes the token and recurses for the
        // right side; the later kinds are checked only if the earlier ones fail.
        if (a_token.kind == 2) {
            parse_tree.mult_add node = new parse_tree.mult_add();

            node.left = a_mult;
            node.right = parse_add();

            return (parse_tree.add) node._deep_clone();
        }

        if (a_token == null)
            throw new constraint_error("parser.adb:456");
        if (a_token.kind == 3) {
            parse_tree.div_add node = new parse_tree.div_add();

            node.left = a_mult;
            node.right = parse_add();

            return (parse_tree.add) node._deep_clone();
        }

        if (a_token == null)
            throw new constraint_error("parser.adb:460");
        if (a_token.kind == 29) {
            parse_tree.mod_add node = new parse_tree.mod_add();

            node.left = a_mult;
            node.right = parse_add();

            return (parse_tree.add) node._deep_clone();
        }

        if (a_token == null)
            throw new constraint_error("parser.adb:464");
        if (a_token.kind == 30) {
            parse_tree.rem_add node = new parse_tree.rem_add();

            node.left = a_mult;
            node.right = parse_add();

            return (parse_tree.add) node._deep_clone();
        }

        // None of the four kinds matched, so the token is returned for parse_expression to
        // examine.
        lexer_pkg.unget_token(a_token);
        parse_tree.add plain = new parse_tree.add();

        plain.left = a_mult;

        return (parse_tree.add) plain._deep_clone();
    }

    /// <summary>
    /// The top arithmetic level: kinds 0 and 1 build add_expression and minus_expression, and the
    /// right side recurses into parse_expression.
    /// </summary>
    public static parse_tree.expression parse_expression() {
        parse_tree.add a_add = parse_add();

        // This level uses fix_associativity__2 on the add subtree, while parse_add used
        // fix_associativity on its mult subtree; each level fixes the tree from the level below
        // it.
        Acc add_Ptr_fix_associativity = new Acc(); add_Ptr_fix_associativity.all = a_add;
        parse_tree_pkg.fix_associativity__2(add_Ptr_fix_associativity);
        a_add = (parse_tree.add) (add_Ptr_fix_associativity.all);

        lexer.token a_token = lexer_pkg.get_token();

        if (a_token == null)
            throw new constraint_error("parser.adb:482");
        if (a_token.kind == 0) {
            parse_tree.add_expression node = new parse_tree.add_expression();

            node.left = a_add;
            node.right = parse_expression();

            return (parse_tree.expression) node._deep_clone();
        }

        if (a_token == null)
            throw new constraint_error("parser.adb:486");
        if (a_token.kind == 1) {
            parse_tree.minus_expression node = new parse_tree.minus_expression();

            node.left = a_add;
            node.right = parse_expression();

            return (parse_tree.expression) node._deep_clone();
        }

        // A token of any other kind ends the expression and is pushed back for parse_relation,
        // which expects a relational operator next.
        lexer_pkg.unget_token(a_token);
        parse_tree.expression plain = new parse_tree.expression();

        plain.left = a_add;

        return (parse_tree.expression) plain._deep_clone();
    }

    /// <summary>
    /// Parses left expression, relational operator, then right expression, and reports diagnostics
    /// for token kinds that cannot start an expression and for chained comparisons.
    /// </summary>
    public static parse_tree.relation parse_relation() {
        // The frame is passed to parse_relation__clean on both the normal and the exception path.
        __AR_parser.parse_relation_class5 frame = new __AR_parser.parse_relation_class5();
        parse_tree.relation Result;

        try {
            parse_tree.relation a_relation = new parse_tree.relation();

            // relationIP is given the new record together with true before any field is set.
            parse_tree_pkg.relationIP(a_relation, true);

            lexer.token a_token = null;

            // This first token is only inspected for early diagnostics and is pushed back before
            // parse_expression runs.
            a_token = lexer_pkg.get_token();

            if (a_token == null)
                throw new constraint_error("parser.adb:502");

            // Kinds 123 and 124 are tested before the switch, so they get their own messages even
            // though the switch range 101..129 also contains them.
            if (a_token.kind == 123) {
                byte[] message = new byte[21];
                GNAT_libc.getBytes("Did you mean Key_Hit?", 0, 21, message, 0);
                raise_exception(a_token, message, 1, 21);
            }
            else {
                if (a_token == null)
                    throw new constraint_error("parser.adb:505");
                if (a_token.kind == 124) {
                    byte[] message = new byte[34];
                    GNAT_libc.getBytes("Did you mean Mouse_Button_Pressed?", 0, 34, message, 0);
                    raise_exception(a_token, message, 1, 34);
                }
                else {
                    if (a_token == null)
                        throw new constraint_error("parser.adb:508");

                    // Any kind in 101..129 is reported by its name plus " should be in call"; all
                    // other kinds fall through to normal expression parsing.
                    switch (a_token.kind) {
                      case 101: case 102: case 103:
                      case 104: case 105: case 106:
                      case 107: case 108: case 109:
                      case 110: case 111: case 112:
                      case 113: case 114: case 115:
                      case 116: case 117: case 118:
                      case 119: case 120: case 121:
                      case 122: case 123: case 124:
                      case 125: case 126: case 127:
                      case 128: case 129:
                        {
                            if (a_token == null)
                                throw new constraint_error("parser.adb:510");
                            // The range check keeps the kind within 0..141 before it is used to
                            // index the name tables in image_enumeration_16.
                            if (!(a_token.kind >= 0 && a_token.kind <= 141))
                                throw new constraint_error("parser.adb:510");

                            byte[] image = system.img_enum_pkg.image_enumeration_16(a_token.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
                            byte[] suffix = new byte[18];
                            GNAT_libc.getBytes(" should be in call", 0, 18, suffix, 0);
                            // The message is the name followed by the 18-byte suffix, so a 5-byte
                            // name gives a 23-byte message, and the bounds passed on are 1 and
                            // message.Length.
                            byte[] message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 18);

                            raise_exception(a_token, message, 1, message.Length);
                        }
                        break;
                      default:
                        break;
                    }
                }
            }

            // The diagnostic token goes back to the lexer so parse_expression reads it as its
            // first token.
            lexer_pkg.unget_token(a_token);
            a_relation.left = parse_expression();

            // Each side of the relation goes through fix_associativity__3 right after it is
            // parsed, through its own Acc box.
            Acc expression_Ptr_fix_associativity = new Acc(); expression_Ptr_fix_associativity.all = a_relation.left;
            parse_tree_pkg.fix_associativity__3(expression_Ptr_fix_associativity);
            a_relation.left = (parse_tree.expression) (expression_Ptr_fix_associativity.all);

            // This token must be the relational operator, and it is consumed here rather than
            // pushed back.
            a_token = lexer_pkg.get_token();

            if (a_token == null)
                throw new constraint_error("parser.adb:516");
            if (a_token == null)
                throw new constraint_error("parser.adb:517");
            if (a_token == null)
                throw new constraint_error("parser.adb:518");
            if (a_token == null)
                throw new constraint_error("parser.adb:519");
            if (a_token == null)
                throw new constraint_error("parser.adb:520");
            if (a_token == null)
                throw new constraint_error("parser.adb:521");

            // Only kinds 19 through 24 are accepted as operators; anything else leads to the
            // "Expected relational operator" message.
            if ((a_token.kind == 23) ||
                (a_token.kind == 20) ||
                (a_token.kind == 24) ||
                (a_token.kind == 19) ||
                (a_token.kind == 22) ||
                (a_token.kind == 21)) {

                if (a_token == null)
                    throw new constraint_error("parser.adb:522");
                int kind = a_token.kind;
                // The range check confirms the kind fits 19..24 before it is stored as the
                // relation's kind.
                if (!(kind >= 19 && kind <= 24))
                    throw new constraint_error("parser.adb:522");

                a_relation.kind = kind;
            }
            else {
                if (a_token == null)
                    throw new constraint_error("parser.adb:526");
                if (!(a_token.kind >= 0 && a_token.kind <= 141))
                    throw new constraint_error("parser.adb:526");

                byte[] prefix = new byte[45];
                GNAT_libc.getBytes("Expected relational operator (<,>,=,...) not ", 0, 45, prefix, 0);
                byte[] image = system.img_enum_pkg.image_enumeration_16(a_token.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
                // The fixed 45-byte prefix comes first, then the token's name, so the message
                // length is 45 plus the name length.
                byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 45, image, 1, image.Length);

                raise_exception(a_token, message, 1, message.Length);
            }

            // The right operand is a full expression, so arithmetic on either side binds tighter
            // than the comparison.
            a_relation.right = parse_expression();

            Acc expression_Ptr__2_fix_associativity = new Acc(); expression_Ptr__2_fix_associativity.all = a_relation.right;
            parse_tree_pkg.fix_associativity__3(expression_Ptr__2_fix_associativity);
            a_relation.right = (parse_tree.expression) (expression_Ptr__2_fix_associativity.all);

            // This lookahead after the right operand checks whether the input chains a second
            // comparison.
            a_token = lexer_pkg.get_token();

            if (a_token == null)
                throw new constraint_error("parser.adb:531");
            if (a_token == null)
                throw new constraint_error("parser.adb:532");
            if (a_token == null)
                throw new constraint_error("parser.adb:533");
            if (a_token == null)
                throw new constraint_error("parser.adb:534");
            if (a_token == null)
                throw new constraint_error("parser.adb:535");
            if (a_token == null)
                throw new constraint_error("parser.adb:536");

            if ((a_token.kind == 23) ||
                (a_token.kind == 20) ||
                (a_token.kind == 24) ||
                (a_token.kind == 19) ||
                (a_token.kind == 22) ||
                (a_token.kind == 21)) {

                if (a_token == null)
                    throw new constraint_error("parser.adb:537");
                // Eight specific pairs of the stored operator kind and this token's kind each get
                // a message suggesting the comparison be split with "and". Any other pair of
                // relational kinds raises nothing here, and that token is pushed back like any
                // other.
                if ((a_relation.kind == 21) &&
                    (a_token.kind == 21)) {
                    byte[] message = new byte[27];
                    GNAT_libc.getBytes("X<Y<Z should be X<Y and Y<Z", 0, 27, message, 0);
                    raise_exception(a_token, message, 1, 27);
                }
                else {
                    if (a_token == null)
                        throw new constraint_error("parser.adb:540");
                    if ((a_relation.kind == 21) &&
                        (a_token.kind == 24)) {
                        byte[] message = new byte[29];
                        GNAT_libc.getBytes("X<Y<=Z should be X<Y and Y<=Z", 0, 29, message, 0);
                        raise_exception(a_token, message, 1, 29);
                    }
                    else {
                        if (a_token == null)
                            throw new constraint_error("parser.adb:543");
                        if ((a_relation.kind == 24) &&
                            (a_token.kind == 21)) {
                            byte[] message = new byte[29];
                            GNAT_libc.getBytes("X<=Y<Z should be X<=Y and Y<Z", 0, 29, message, 0);
                            raise_exception(a_token, message, 1, 29);
                        }
                        else {
                            if (a_token == null)
                                throw new constraint_error("parser.adb:546");
                            if ((a_relation.kind == 24) &&
                                (a_token.kind == 24)) {
                                byte[] message = new byte[31];
                                GNAT_libc.getBytes("X<=Y<=Z should be X<=Y and Y<=Z", 0, 31, message, 0);
                                raise_exception(a_token, message, 1, 31);
                            }
                            else {
                                if (a_token == null)
                                    throw new constraint_error("parser.adb:549");
                                if ((a_relation.kind == 20) &&
                                    (a_token.kind == 20)) {
                                    byte[] message = new byte[27];
                                    GNAT_libc.getBytes("X>Y>Z should be X>Y and Y>Z", 0, 27, message, 0);
                                    raise_exception(a_token, message, 1, 27);
                                }
                                else {
                                    if (a_token == null)
                                        throw new constraint_error("parser.adb:552");
                                    if ((a_relation.kind == 20) &&
                                        (a_token.kind == 23)) {
                                        byte[] message = new byte[29];
                                        GNAT_libc.getBytes("X>Y>=Z should be X>Y and Y>=Z", 0, 29, message, 0);
                                        raise_exception(a_token, message, 1, 29);
                                    }
                                    else {
                                        if (a_token == null)
                                            throw new constraint_error("parser.adb:555");
                                        if ((a_relation.kind == 23) &&
                                            (a_token.kind == 20)) {
                                            byte[] message = new byte[29];
                                            GNAT_libc.getBytes("X>=Y>Z should be X>=Y and Y>Z", 0, 29, message, 0);
                                            raise_exception(a_token, message, 1, 29);
                                        }
                                        else {
                                            if (a_token == null)
                                                throw new constraint_error("parser.adb:558");
                                            if ((a_relation.kind == 23) &&
                                                (a_token.kind == 23)) {
                                                byte[] message = new byte[31];
                                                GNAT_libc.getBytes("X>=Y>=Z should be X>=Y and Y>=Z", 0, 31, message, 0);
                                                raise_exception(a_token, message, 1, 31);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Every path that reaches this point returns the lookahead, so the caller sees
            // whatever follows the relation.
            lexer_pkg.unget_token(a_token);
            // The frame is cleaned here on success; the catch block does the same before
            // re-raising.
            parse_relation__clean(frame);
            Result = a_relation;
        }
        catch (System.Exception error) {
            // The soft-link hooks record the caught exception as the current occurrence, and
            // save_occurrence then copies that occurrence into a local box.
            system.soft_links_pkg.update_exception.Invoke(error);
            Acc saved = new Acc();
            global::ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep.Invoke().all);
            object occurrence = saved.all;
            // The frame is cleaned before the saved occurrence is re-raised, so it is released
            // even when parsing fails.
            parse_relation__clean(frame);
            GNAT_libc.reraise_occurrence_no_defer(occurrence);
            parse_relation__clean(frame);
            throw new program_error();
        }

        return Result;
    }
}
