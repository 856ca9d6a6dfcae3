using System;
using Ada = mgnat.adalib;

[Serializable]
public sealed class token_helpers_pkg
{
    public static bool _elabs_bool;
    public token_helpers_pkg()
    {
    }

    static token_helpers_pkg()
    {
    }

    public static void _elabs()
    {
    }

    // --SPEC-- --ELABORATION--
    public static bool verify_id(string s)
    {    // token_helpers.ads:5
        __AR_token_helpers.verify_id_class1 __AR_SL = new __AR_token_helpers.verify_id_class1();

        lexer.token t = null;    // token_helpers.adb:8

        try
        {
            {
                var temp7 = s;
                byte[] temp5 = new byte[temp7.Length];
                {
                    Ada.GNAT_libc.getBytes(temp7, 0, (int)(temp5.Length), temp5, 0);
                }
                byte[] temp8 = temp5;
                int temp10 = temp5.Length;
                int temp13 = 1;
                int temp14 = temp10;
                {
                    lexer_pkg.initialize(temp8, temp13, temp14);
                }
            }

            // token_helpers.adb:9
            t = lexer_pkg.get_token();
            if (t == null) throw new Ada.constraint_error("token_helpers.adb:11");
            bool TMP15 = t.kind == lexer.ID;

            verify_id__clean(__AR_SL);
            return TMP15;
        }
        catch (Exception E2)
        {
            system.soft_links_pkg.update_exception(E2);
            {
                object arg1 = null;
            object x1 = null;
            {
            Ada.Acc E18 = new Ada.Acc();
            ada.exceptions_pkg.save_occurrence(E18, system.soft_links_pkg.get_current_excep().all);
            x1 = E18.all;
            }
            arg1 = x1;
            verify_id__clean(__AR_SL);
            Ada.GNAT_libc.reraise_occurrence_no_defer(arg1);
            }
        }

        verify_id__clean(__AR_SL);
        throw new Ada.program_error();
    }    // token_helpers.adb:11

    // --BODY-- --ELABORATION--
    public static void _elabb()
    {
    }

    public static void verify_id__clean(__AR_token_helpers.verify_id_class1 __AR_SL)
    {
    }
}
