using mgnat.adalib;

public sealed partial class parser_pkg
{
    public static parse_tree.assignment
    parse_assignment()
    {
        __AR_parser.parse_assignment_class2 _parser_parse_assignment = new __AR_parser.parse_assignment_class2();
        try
        {
            parse_tree.assignment result = new parse_tree.expr_assignment();
            parse_tree_pkg.expr_assignmentIP((parse_tree.expr_assignment)result, true);
            parse_tree.assignment statement = (parse_tree.assignment)result;
            parse_tree.expression expr = null;
            lexer.token Result = null;
            Result = lexer_pkg.get_token();
            {
                if (Result == null)
                    throw new constraint_error("parser.adb:108");
                if (Result.kind != 7)
                {
                    byte[] ModuleName;
                    ModuleName = new byte[35];
                    GNAT_libc.getBytes("assignment must begin with variable", 0, 35, ModuleName, 0);
                    raise_exception((lexer.token)Result, (byte[])ModuleName, 1, 35);
                }
                statement.lhs = parse_lhs((lexer.token)Result);
                statement.lsuffix = parse_lsuffix();
            }
            Result = lexer_pkg.get_token();
            {
                if (Result == null)
                    throw new constraint_error("parser.adb:117");
            }
            {
                if (Result == null)
                    throw new constraint_error("parser.adb:117");
            }
            if ((Result.kind != 19)
            && (Result.kind != 13))
            {
                if (Result == null)
                    throw new constraint_error("parser.adb:119");
                if (Result.kind < 0 || Result.kind > 141)
                    throw new constraint_error("parser.adb:119");
                byte[] Message;
                Message = new byte[32];
                GNAT_libc.getBytes("can only set 1 variable, found: ", 0, 32, Message, 0);
                byte[] Image = system.img_enum_pkg.image_enumeration_16(Result.kind, lexer_pkg.token_typeS, 1, 1294, (object)lexer_pkg.token_typeN);
                byte[] FullMessage = system.string_ops_pkg.str_concat(Message, 1, 32, Image, 1, Image.Length);
                raise_exception((lexer.token)Result, FullMessage, 1, FullMessage.Length);
            }
            expr = parse_expression();
            {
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
            system.soft_links_pkg.update_exception.Invoke((object)ex);
            Acc occurrence = new Acc();
            global::ada.exceptions_pkg.save_occurrence(occurrence, (object)system.soft_links_pkg.get_current_excep.Invoke().all);
            parse_assignment__clean(_parser_parse_assignment);
            GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            throw new program_error();
        }
    }
}
