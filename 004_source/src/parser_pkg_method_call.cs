/*
 * Parses a method call statement and the chain of dotted member suffixes after it, building
 * parse-tree nodes from tokens pulled one at a time from the lexer. parse_method_call first checks
 * whether the leading name is this or super followed by an opening parenthesis. Otherwise it
 * parses a left-hand side and hands off to parse_msuffix, which recurses once for each further dot
 * or bracket. The innermost suffix call accepts an optional semicolon and then requires end of
 * input. On an exception, each routine calls its empty clean hook and re-raises the saved
 * occurrence.
 */
using mgnat.adalib;
using mgnat.adalib.standard;
using raptor;
using System;
using parse_tree;
using static lexer;
using __AR_parser;

public sealed partial class parser_pkg
{
   /// <summary>
   /// Expects a dot and then a name, then reads one more token to choose the suffix shape. Another
   /// dot or a bracket gives a full_msuffix that recurses, an opening parenthesis gives a
   /// param_msuffix, and anything else gives a noparam_msuffix. For a.b.c, the call at .b sees a
   /// dot, pushes it back and recurses for .c.
   /// </summary>
   public static msuffix parse_msuffix ()
   {
      parse_msuffix_class15 __AR_SL =  new parse_msuffix_class15();
      token          name1 = null, token1 = null;
      msuffix        result = null;
      byte[]         message;
      try
      {
         name1 = null;
         token1 = null;
         result = null;
         name1 = lexer_pkg.get_token();
         // A dotted name is reported as an error unless the runtime is in object-oriented mode.
         // The first token is read before this check so the error is attached to it.
         if (!raptor.Runtime.isObjectOriented())
         {
            message = new byte[21];
            GNAT_libc.getBytes("can't use '.' in name" ,0, 21, message, 0);
            raise_exception(name1, message, 1, 21);
         }
         // A null token is turned into constraint_error before any of its fields is read.
         if (name1 == null) throw new constraint_error("parser.adb:1028");
         if (name1.kind != dot)
         {
            message = new byte[12];
            GNAT_libc.getBytes("expected \".\"" ,0, 12, message, 0);
            raise_exception(name1, message, 1, 12);
         }
         name1 = lexer_pkg.get_token();
         if (name1 == null) throw new constraint_error("parser.adb:1032");
         if (name1.kind != ID)
         {
            message = new byte[13];
            GNAT_libc.getBytes("expected name" ,0, 13, message, 0);
            raise_exception(name1, message, 1, 13);
         }
         token1 = lexer_pkg.get_token();
         if (token1 == null) throw new constraint_error("parser.adb:1036");
         // The extra token is pushed back so parse_lhs sees it. The nested call reads the rest of
         // the input, including the trailing semicolon and the end-of-input check, so this branch
         // returns at once.
         if (token1.kind == dot || token1.kind == l_brac)
         {
            lexer_pkg.unget_token(token1);
            full_msuffix full = new full_msuffix();
            full.lhs =  parser_pkg.parse_lhs(name1);
            full.msuffix =  parser_pkg.parse_msuffix();
            result = full._deep_clone();
            parser_pkg.parse_msuffix__clean(__AR_SL);
            return result;
         }
         if (token1.kind == left_paren)
         {
            param_msuffix param = new param_msuffix();
            parse_tree_pkg.param_msuffixIP(param, true);
            result = param;
            param.id = name1;
            access_string text = new access_string();
            // Token start and finish are 1-based positions in the lexer text, so the slice copies
            // finish-start+1 bytes from index start-1. For start 5 and finish 8, that is four
            // bytes from index 4. A finish before start gives an empty slice, and positions
            // outside the text raise constraint_error.
            byte[] source = lexer_pkg.get_text();
            text.last = source.Length;
            text.first = 1;
            text.all = source;
            if (name1.finish >= name1.start) if(name1.start<text.first || name1.finish>text.last) throw new constraint_error("parser.adb:1043");
            byte[] slice = new byte[((name1.finish-name1.start+1) < 0 ? 0 : name1.finish-name1.start+1)];
            Array.Copy(text.all, name1.start-text.first, slice, 0, slice.Length );
            param.param_list =  parser_pkg.parse_parameter_list(slice, name1.start, name1.finish, true);
            // After the parameter list, the next token must close the parenthesis.
            name1 = lexer_pkg.get_token();
            if (name1 == null) throw new constraint_error("parser.adb:1045");
            if (name1.kind != right_paren)
            {
               message = new byte[25];
               GNAT_libc.getBytes("missing right parenthesis" ,0, 25, message, 0);
               raise_exception(name1, message, 1, 25);
            }
         }
         else
         {
            // Without a parenthesis, the extra token goes back to the lexer so the trailer check
            // below reads it.
            lexer_pkg.unget_token(token1);
            noparam_msuffix noparam = new noparam_msuffix();
            parse_tree_pkg.noparam_msuffixIP(noparam, true);
            result = noparam;
            noparam.id = name1;
         }
         // One optional semicolon is skipped. Whatever follows must be end of input, otherwise its
         // kind name is reported with " is unexpected".
         name1 = lexer_pkg.get_token();
         if (name1 == null) throw new constraint_error("parser.adb:1055");
         if (name1.kind == semicolon_token) name1 = lexer_pkg.get_token();
         if (name1 == null) throw new constraint_error("parser.adb:1058");
         if (name1.kind != end_of_input_token)
         {
            // The kind must lie in 0..141 before it is turned into its enumeration name. A value
            // outside that range raises constraint_error.
            if (name1.kind < 0 || name1.kind > 141) throw new constraint_error("parser.adb:1060");
            byte[] image = system.img_enum_pkg.image_enumeration_16(name1.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
            byte[] suffix = new byte[14];
            GNAT_libc.getBytes(" is unexpected", 0, 14, suffix, 0);
            message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 14);
            raise_exception(name1, message, 1, message.Length);
         }
         parser_pkg.parse_msuffix__clean(__AR_SL);
         return result;
      }
      catch(Exception error)
      {
         // Records the exception as current, saves a copy of the occurrence, runs the clean hook
         // and re-raises the saved copy, so cleanup happens before the error leaves this routine.
         system.soft_links_pkg.update_exception.Invoke(error);
         Object saved=null;
         {
            Acc _save = new Acc();
            global::ada.exceptions_pkg.save_occurrence(_save, system.soft_links_pkg.get_current_excep.Invoke().all);
            saved = _save.all;
         }
         parser_pkg.parse_msuffix__clean(__AR_SL);
         GNAT_libc.reraise_occurrence_no_defer(saved);
      }
      // Reached only if the re-raise call returns, in which case program_error is thrown.
      parser_pkg.parse_msuffix__clean(__AR_SL);
      throw new program_error();
   }

   /// <summary>
   /// Empty hook called on the return and exception paths of parse_msuffix.
   /// </summary>
   public static void parse_msuffix__clean(parse_msuffix_class15 __AR_SL)
   {
   }

   /// <summary>
   /// Parses a whole call statement. The name is compared with this and then with super, ignoring
   /// case. A match followed by an opening parenthesis builds the matching special node; otherwise
   /// the extra token is pushed back. With no match, the name becomes the left-hand side of a plain
   /// method_proc_call, so THIS.x or Super.y take the plain path.
   /// </summary>
   public static method_proc_call parse_method_call ()
   {
      parse_method_call_class16 __AR_SL =  new parse_method_call_class16();
      token          name = null, token1 = null;
      method_proc_call result = null;
      byte[]         message;
      try
      {
         name = null;
         token1 = null;
         result = null;
         name = lexer_pkg.get_token();
         if (name == null) throw new constraint_error("parser.adb:1072");
         // The first token must be an identifier, and its kind name goes into the error message
         // otherwise.
         if (name.kind != ID)
         {
            if (name.kind < 0 || name.kind > 141) throw new constraint_error("parser.adb:1074");
            byte[] image = system.img_enum_pkg.image_enumeration_16(name.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
            byte[] suffix = new byte[36];
            GNAT_libc.getBytes(" is unexpected, expected object name", 0, 36, suffix, 0);
            message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 36);
            raise_exception(name, message, 1, message.Length);
         }

         access_string text = new access_string();
         byte[] source = lexer_pkg.get_text();
         text.last = source.Length;
         text.first = 1;
         text.all = source;
         if (name.finish >= name.start) if(name.start<text.first || name.finish>text.last) throw new constraint_error("parser.adb:1077");
         byte[] slice = new byte[((name.finish-name.start+1) < 0 ? 0 : name.finish-name.start+1)];
         Array.Copy(text.all, name.start-text.first, slice, 0, slice.Length );
         // Lowercasing the lexeme makes the comparison ignore case, and a length mismatch ends the
         // check before any byte is compared. For example, This becomes this and matches, while
         // thisx fails on length.
         byte[] lower = global::ada.characters.handling_pkg.to_lower__2(slice, name.start, name.finish);
         byte[] keyword = new byte[4];
         GNAT_libc.getBytes("this", 0, 4, keyword, 0);
         bool is_this = lower.Length == keyword.Length;
         for (int index = 0; is_this && index < lower.Length; index++)
         {
            if (lower[index] != keyword[index]) is_this = false;
         }
         if (is_this)
         {
            token1 = lexer_pkg.get_token();
            if (token1 == null) throw new constraint_error("parser.adb:1079");
            if (token1.kind == left_paren)
            {
               method_proc_call_this this_call = new method_proc_call_this();
               parse_tree_pkg.method_proc_call_thisIP(this_call, true);
               result = this_call;
            }
            else
            {
               lexer_pkg.unget_token(token1);
            }
         }

         // The lexeme is read and lowercased again for the super check. This check runs even after
         // a this match, but a four-letter lexeme cannot match super, so result is left as it was.
         text = new access_string();
         source = lexer_pkg.get_text();
         text.last = source.Length;
         text.first = 1;
         text.all = source;
         if (name.finish >= name.start) if(name.start<text.first || name.finish>text.last) throw new constraint_error("parser.adb:1085");
         slice = new byte[((name.finish-name.start+1) < 0 ? 0 : name.finish-name.start+1)];
         Array.Copy(text.all, name.start-text.first, slice, 0, slice.Length );
         lower = global::ada.characters.handling_pkg.to_lower__2(slice, name.start, name.finish);
         keyword = new byte[5];
         GNAT_libc.getBytes("super", 0, 5, keyword, 0);
         bool is_super = lower.Length == keyword.Length;
         for (int index = 0; is_super && index < lower.Length; index++)
         {
            if (lower[index] != keyword[index]) is_super = false;
         }
         if (is_super)
         {
            token1 = lexer_pkg.get_token();
            if (token1 == null) throw new constraint_error("parser.adb:1087");
            if (token1.kind == left_paren)
            {
               method_proc_call_super super_call = new method_proc_call_super();
               parse_tree_pkg.method_proc_call_superIP(super_call, true);
               result = super_call;
            }
            else
            {
               lexer_pkg.unget_token(token1);
            }
         }

         // A non-null result means this( or super( was seen and the parenthesis was consumed.
         if (result != null)
         {
            result.id= name;
            text = new access_string();
            source = lexer_pkg.get_text();
            text.last = source.Length;
            text.first = 1;
            text.all = source;
            if (result.id.finish >= result.id.start) if(result.id.start<text.first || result.id.finish>text.last) throw new constraint_error("parser.adb:1097");
            slice = new byte[((result.id.finish-result.id.start+1) < 0 ? 0 : result.id.finish-result.id.start+1)];
            Array.Copy(text.all, result.id.start-text.first, slice, 0, slice.Length );
            // The parameter list is parsed from the name's slice and positions. The same id token
            // and parameter list are also wrapped in a param_msuffix, and a deep clone of it
            // becomes the node's suffix.
            result.param_list =  parser_pkg.parse_parameter_list(slice, result.id.start, result.id.finish, true);
            param_msuffix  suffix_r = new param_msuffix();
            suffix_r.id =  name;
            suffix_r.param_list =  result.param_list;
            result.msuffix = suffix_r._deep_clone();
            // The closing parenthesis must follow the parameter list.
            name = lexer_pkg.get_token();
            if (name == null) throw new constraint_error("parser.adb:1100");
            if (name.kind != right_paren)
            {
               message = new byte[25];
               GNAT_libc.getBytes("missing right parenthesis" ,0, 25, message, 0);
               raise_exception(name, message, 1, 25);
            }
         }
         else
         {
            // Plain path: parse_lhs takes the name token already consumed, then parse_msuffix
            // reads the dotted suffix chain.
            result = new method_proc_call();
            parse_tree_pkg.method_proc_callIP(result, true);
            result.lhs =  parser_pkg.parse_lhs(name);
            result.msuffix =  parser_pkg.parse_msuffix();
         }
         // Same trailer rule as in parse_msuffix: one optional semicolon, then end of input is
         // required.
         name = lexer_pkg.get_token();
         if (name == null) throw new constraint_error("parser.adb:1110");
         if (name.kind == semicolon_token) name = lexer_pkg.get_token();
         if (name == null) throw new constraint_error("parser.adb:1113");
         if (name.kind != end_of_input_token)
         {
            if (name.kind < 0 || name.kind > 141) throw new constraint_error("parser.adb:1115");
            byte[] image = system.img_enum_pkg.image_enumeration_16(name.kind, lexer_pkg.token_typeS, 1, 1294, lexer_pkg.token_typeN);
            byte[] suffix = new byte[14];
            GNAT_libc.getBytes(" is unexpected", 0, 14, suffix, 0);
            message = system.string_ops_pkg.str_concat(image, 1, image.Length, suffix, 1, 14);
            raise_exception(name, message, 1, message.Length);
         }
         parser_pkg.parse_method_call__clean(__AR_SL);
         return result;
      }
      catch(Exception error)
      {
         // Same save, clean and re-raise sequence as in parse_msuffix.
         system.soft_links_pkg.update_exception.Invoke(error);
         Object saved=null;
         {
            Acc _save = new Acc();
            global::ada.exceptions_pkg.save_occurrence(_save, system.soft_links_pkg.get_current_excep.Invoke().all);
            saved = _save.all;
         }
         parser_pkg.parse_method_call__clean(__AR_SL);
         GNAT_libc.reraise_occurrence_no_defer(saved);
      }
      parser_pkg.parse_method_call__clean(__AR_SL);
      throw new program_error();
   }

   /// <summary>
   /// Empty hooks that do nothing when called.
   /// </summary>
   public static void parse_method_call__clean(parse_method_call_class16 __AR_SL)
   {
   }

   public static void parse_call_statement__clean(parse_call_statement_class17 __AR_SL)
   {
   }
}
