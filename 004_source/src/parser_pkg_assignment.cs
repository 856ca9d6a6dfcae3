/*
 * Parses one assignment statement from the lexer's token stream: a variable target with an
 * optional suffix, one separating token, then an expression whose associativity is adjusted before
 * it is stored in the node. Tokens are pulled one at a time through lexer_pkg.get_token, so the
 * call must start where the statement's first token is next. On success and on any exception,
 * parse_assignment__clean runs before control leaves.
 */
using mgnat.adalib;

public sealed partial class parser_pkg
{
    public static parse_tree.assignment
    parse_assignment()
    {
        __AR_parser.parse_assignment_class2 _parser_parse_assignment = new __AR_parser.parse_assignment_class2();
        try
        {
            parse_tree.assignment statement = new parse_tree.expr_assignment();
            // Initializes the new node before its target and expression fields are filled in.
            parse_tree_pkg.expr_assignmentIP((parse_tree.expr_assignment)statement, true);
            parse_tree.expression expr = null;
            lexer.token t = null;
            t = lexer_pkg.get_token();
            {
                if (t == null)
                    throw new constraint_error("parser.adb:108");
                // The first token must be an ID; otherwise the error is reported with that token
                // and message bounds 1..35.
                if (t.kind != lexer.ID)
                {
                    byte[] message;
                    message = new byte[35];
                    GNAT_libc.getBytes("assignment must begin with variable", 0, 35, message, 0);
                    raise_exception(t, message, 1, 35);
                }
                statement.lhs = parse_lhs(t);
                statement.lsuffix = parse_lsuffix();
            }
            t = lexer_pkg.get_token();
            {
                if (t == null)
                    throw new constraint_error("parser.adb:117");
            }
            {
                if (t == null)
                    throw new constraint_error("parser.adb:117");
            }
            // Only token kinds 19 and 13 may follow the target; any other kind, such as a second
            // variable, is reported by name.
            if ((t.kind != 19)
            && (t.kind != 13))
            {
                if (t == null)
                    throw new constraint_error("parser.adb:119");
                // Bounds the kind to 0..141 before it is turned into its enumeration name.
                if (t.kind < 0 || t.kind > 141)
                    throw new constraint_error("parser.adb:119");
                byte[] prefix;
                prefix = new byte[32];
                GNAT_libc.getBytes("can only set 1 variable, found: ", 0, 32, prefix, 0);
                byte[] image = system.img_enum_pkg.image_enumeration_16(t.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
                byte[] message = system.string_ops_pkg.str_concat(prefix, 1, 32, image, 1, image.Length);
                raise_exception(t, message, 1, message.Length);
            }
            expr = parse_expression();
            {
                // fix_associativity__3 gets the expression through a mutable holder so it can
                // replace the root; reading tmp_0.all back picks up the rewritten tree.
                Acc tmp_0 = new Acc();
                tmp_0.all = expr;
                parse_tree_pkg.fix_associativity__3(tmp_0);
                expr = (parse_tree.expression)tmp_0.all;
            }
            {
                if (!(statement is parse_tree.expr_assignment))
                    throw new constraint_error("parser.adb:123");
            }
            ((parse_tree.expr_assignment)statement).expr_part = expr;
            parse_assignment__clean(_parser_parse_assignment);
            return statement;
        }
        catch (System.Exception ex)
        {
            system.soft_links_pkg.update_exception.Invoke(ex);
            Acc occurrence = new Acc();
            // The occurrence is saved before cleanup runs, so the re-raise reports the original
            // exception.
            global::ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            parse_assignment__clean(_parser_parse_assignment);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            throw new program_error();
        }
    }
}
