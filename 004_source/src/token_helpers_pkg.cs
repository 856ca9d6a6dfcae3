/*
 * Checks whether a string lexes to an identifier by copying its bytes into the lexer, reading one
 * token and comparing its kind with lexer.ID. The frame object created at entry is passed to
 * verify_id__clean on the return path, the exception path and the final fallthrough.
 */
using System;
using mgnat.adalib;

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
                byte[] text = new byte[s.Length];
                GNAT_libc.getBytes(s, 0, text.Length, text, 0);
                lexer_pkg.initialize(text, 1, text.Length);
            }

            // token_helpers.adb:9
            t = lexer_pkg.get_token();
            // A null token raises constraint_error here instead of failing at the t.kind read.
            if (t == null) throw new constraint_error("token_helpers.adb:11");
            bool is_id = t.kind == lexer.ID;

            verify_id__clean(__AR_SL);
            return is_id;
        }
        catch (Exception E2)
        {
            system.soft_links_pkg.update_exception(E2);
            {
                // The current occurrence is saved before cleanup runs, so it can still be
                // re-raised afterwards.
                Acc occurrence = new Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep().all);
                object saved = occurrence.all;
                verify_id__clean(__AR_SL);
                GNAT_libc.reraise_occurrence_no_defer(saved);
            }
        }

        // This is reached only if the re-raise call returns, and it ends in program_error.
        verify_id__clean(__AR_SL);
        throw new program_error();
    }    // token_helpers.adb:11

    // --BODY-- --ELABORATION--
    public static void _elabb()
    {
    }

    public static void verify_id__clean(__AR_token_helpers.verify_id_class1 __AR_SL)
    {
    }
}
