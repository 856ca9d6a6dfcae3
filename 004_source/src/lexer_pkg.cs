/*
 * Turns one shared text into tokens on demand, with all state held in static fields. _elabs builds
 * the token-name table (token_typeS plus the offsets in token_typeN), and _elabb prepares
 * current_string and parameter_count; both must run before initialize or get_token. initialize
 * loads a text and resets the position, then each get_token call scans from current_location and
 * returns a token whose start and finish are 1-based positions in that text. unget_token and
 * rewind let a caller step back. id_kind, get_image, verify_parameter_count, has_parameters and
 * is_procedure work from the kind numbers and the name table.
 */
using System;
using System.Linq;

[global::System.Serializable]public sealed class lexer_pkg
{
  public static bool _elabs_bool;

  /// <summary>
  /// Upper-case token names run together with no separators, 1294 bytes in all, set by _elabs;
  /// token_typeN says where each name begins.
  /// </summary>
  public static byte[] token_typeS;

  /// <summary>
  /// One-based start of each name in token_typeS, one entry per kind plus a final entry one past
  /// the end, so name k spans token_typeN[k] to token_typeN[k+1] - 1.
  /// </summary>
  public static int[] token_typeN;

  /// <summary>
  /// Text being scanned; initialize replaces it and get_token, get_text and the identifier slice
  /// all read from it.
  /// </summary>
  public static ada.strings.unbounded.unbounded_string current_string;

  /// <summary>
  /// Holds the exception occurrence caught while _elabb prepares current_string, so that it can be
  /// raised again.
  /// </summary>
  public static object B1b_B3b_E2b;

  /// <summary>
  /// One-based position of the next unread character; it may exceed the text's last position, and
  /// get_token then returns END_INPUT.
  /// </summary>
  public static int current_location;

  /// <summary>
  /// At most one token pushed back by unget_token; null means none is pending, and get_token
  /// returns it before reading any text.
  /// </summary>
  public static lexer.token ungotten_token;

  /// <summary>
  /// Expected argument counts for kinds 101 to 129, stored at index kind - 101; set by _elabb.
  /// </summary>
  public static int[] parameter_count;

  static lexer_pkg()
  {
  }

  /// <summary>
  /// Fills token_typeS and token_typeN; id_kind, get_image and verify_parameter_count all search or
  /// index these tables, so this must run first.
  /// </summary>
  public static void _elabs()
  {
    byte[] names;
    // The literal is exactly 1294 bytes, the same length passed as the table bound to
    // value_enumeration_16 and image_enumeration_16.
    byte[] source = new byte[1294];
    mgnat.adalib.GNAT_libc.getBytes("PLUSMINUSTIMESDIVIDEEXPONENTLEFT_PARENRIGHT_PARENIDNUMBERCHARACTER_TSTRING_TCOMMASEMICOL" +
    "ONCOLON_EQUALLEFT_BRACKETRIGHT_BRACKETEND_INPUTNEW_TDOTEQUALGREATERLESSNOT_EQUALGREATER_EQUALLESS" +
    "_EQUALAND_TOR_TXOR_TNOT_TMOD_TREM_TSINCOSTANCOTARCSINARCCOSLOGARCTANARCCOTMINMAXSINHTANHCOSHARCC" +
    "OSHARCSINHARCTANHCOTHARCCOTHSQRTFLOORCEILINGTO_ASCIITO_CHARACTERLENGTH_OFABS_FEPIRANDOMBLACKBLUE" +
    "GREENCYANREDMAGENTABROWNLIGHT_GRAYDARK_GRAYLIGHT_BLUELIGHT_GREENLIGHT_CYANLIGHT_REDLIGHT_MAGENTAYE" +
    "LLOWPINKPURPLEWHITEFILLEDUNFILLEDTRUEFALSEYESNORANDOM_COLORRANDOM_EXTENDED_COLORLEFT_BUTTONRIGHT_B" +
    "UTTONGET_MAX_WIDTHGET_MAX_HEIGHTGET_MOUSE_XGET_MOUSE_YGET_WINDOW_WIDTHGET_WINDOW_HEIGHTGET_KEYGET_K" +
    "EY_STRINGGET_FONT_WIDTHGET_FONT_HEIGHTLOAD_BITMAPGET_PIXELCLOSEST_COLORCLEAR_CONSOLEDELAY_FORREDIREC" +
    "T_OUTPUT_APPENDSET_PRECISIONREDIRECT_INPUTREDIRECT_OUTPUTCLEAR_WINDOWDISPLAY_NUMBERDISPLAY_TEXTDRAW_ARCCLO" +
    "SE_GRAPH_WINDOWFREEZE_GRAPH_WINDOWUPDATE_GRAPH_WINDOWUNFREEZE_GRAPH_WINDOWDRAW_BITMAPDRAW_BOXDRAW_CIRCLEDRAW" +
    "_ELLIPSEDRAW_ELLIPSE_ROTATEDRAW_LINEFLOOD_FILLOPEN_GRAPH_WINDOWWAIT_FOR_KEYWAIT_FOR_MOUSE_BUTTONGET_MOUSE_BUTTONSET" +
    "_FONT_SIZEPUT_PIXELSAVE_GRAPH_WINDOWSET_WINDOW_TITLEIS_NUMBERIS_STRINGIS_CHARACTERIS_ARRAYIS_2D_ARRAYMOUSE_BUTTON" +
    "_PRESSEDMOUSE_BUTTON_DOWNKEY_DOWNMOUSE_BUTTON_RELEASEDIS_OPENKEY_HITEND_OF_INPUT", 0, 1294, source, 0);
    // A separate copy of the bytes becomes the published table.
    names = new byte[source.Length];
    Array.Copy(source, 0, names, 0, names.Length);
    token_typeS = names;
    // 143 entries give 142 names, kinds 0 to 141, which is why the lookups pass 141 as the last
    // kind.
    int[] offsets = new int[143];
    // Starts are 1-based: PLUS occupies bytes 1 to 4 because the next name begins at 5.
    offsets[0] = 1;
    offsets[1] = 5;
    offsets[2] = 10;
    offsets[3] = 15;
    offsets[4] = 21;
    offsets[5] = 29;
    offsets[6] = 39;
    offsets[7] = 50;
    offsets[8] = 52;
    offsets[9] = 58;
    offsets[10] = 69;
    offsets[11] = 77;
    offsets[12] = 82;
    offsets[13] = 91;
    offsets[14] = 102;
    offsets[15] = 114;
    offsets[16] = 127;
    offsets[17] = 136;
    offsets[18] = 141;
    offsets[19] = 144;
    offsets[20] = 149;
    offsets[21] = 156;
    offsets[22] = 160;
    offsets[23] = 169;
    offsets[24] = 182;
    offsets[25] = 192;
    offsets[26] = 197;
    offsets[27] = 201;
    offsets[28] = 206;
    offsets[29] = 211;
    offsets[30] = 216;
    offsets[31] = 221;
    offsets[32] = 224;
    offsets[33] = 227;
    offsets[34] = 230;
    offsets[35] = 233;
    offsets[36] = 239;
    offsets[37] = 245;
    offsets[38] = 248;
    offsets[39] = 254;
    offsets[40] = 260;
    offsets[41] = 263;
    offsets[42] = 266;
    offsets[43] = 270;
    offsets[44] = 274;
    offsets[45] = 278;
    offsets[46] = 285;
    offsets[47] = 292;
    offsets[48] = 299;
    offsets[49] = 303;
    offsets[50] = 310;
    offsets[51] = 314;
    offsets[52] = 319;
    offsets[53] = 326;
    offsets[54] = 334;
    offsets[55] = 346;
    offsets[56] = 355;
    offsets[57] = 360;
    offsets[58] = 361;
    offsets[59] = 363;
    offsets[60] = 369;
    offsets[61] = 374;
    offsets[62] = 378;
    offsets[63] = 383;
    offsets[64] = 387;
    offsets[65] = 390;
    offsets[66] = 397;
    offsets[67] = 402;
    offsets[68] = 412;
    offsets[69] = 421;
    offsets[70] = 431;
    offsets[71] = 442;
    offsets[72] = 452;
    offsets[73] = 461;
    offsets[74] = 474;
    offsets[75] = 480;
    offsets[76] = 484;
    offsets[77] = 490;
    offsets[78] = 495;
    offsets[79] = 501;
    offsets[80] = 509;
    offsets[81] = 513;
    offsets[82] = 518;
    offsets[83] = 521;
    offsets[84] = 523;
    offsets[85] = 535;
    offsets[86] = 556;
    offsets[87] = 567;
    offsets[88] = 579;
    offsets[89] = 592;
    offsets[90] = 606;
    offsets[91] = 617;
    offsets[92] = 628;
    offsets[93] = 644;
    offsets[94] = 661;
    offsets[95] = 668;
    offsets[96] = 682;
    offsets[97] = 696;
    offsets[98] = 711;
    offsets[99] = 722;
    offsets[100] = 731;
    offsets[101] = 744;
    offsets[102] = 757;
    offsets[103] = 766;
    offsets[104] = 788;
    offsets[105] = 801;
    offsets[106] = 815;
    offsets[107] = 830;
    offsets[108] = 842;
    offsets[109] = 856;
    offsets[110] = 868;
    offsets[111] = 876;
    offsets[112] = 894;
    offsets[113] = 913;
    offsets[114] = 932;
    offsets[115] = 953;
    offsets[116] = 964;
    offsets[117] = 972;
    offsets[118] = 983;
    offsets[119] = 995;
    offsets[120] = 1014;
    offsets[121] = 1023;
    offsets[122] = 1033;
    offsets[123] = 1050;
    offsets[124] = 1062;
    offsets[125] = 1083;
    offsets[126] = 1099;
    offsets[127] = 1112;
    offsets[128] = 1121;
    offsets[129] = 1138;
    offsets[130] = 1154;
    offsets[131] = 1163;
    offsets[132] = 1172;
    offsets[133] = 1184;
    offsets[134] = 1192;
    offsets[135] = 1203;
    offsets[136] = 1223;
    offsets[137] = 1240;
    offsets[138] = 1248;
    offsets[139] = 1269;
    offsets[140] = 1276;
    offsets[141] = 1283;
    // Final sentinel, one past the 1294th byte, so the last name's end can be found like any
    // other.
    offsets[142] = 1295;
    token_typeN = offsets;
  }

  /// <summary>
  /// Loads text(text__first..text__last) as the new input and restarts scanning at its first
  /// character.
  /// </summary>
  public static void initialize(byte[] text, int text__first, int text__last)
  {
    __AR_lexer.initialize_class4 frame = new __AR_lexer.initialize_class4();
    frame.lexer_initialize_B144b_F148b = null;
    try {
      // The slice is converted into a fresh unbounded_string before current_string is touched.
      ada.strings.unbounded.unbounded_string converted = ada.strings.unbounded.unbounded_string.__n06139a0fed9059e9d79ad0d6(new ada.strings.unbounded.unbounded_string(), text, text__first, text__last);
      mgnat.adalib.Acc finalization_list = new mgnat.adalib.Acc();
      finalization_list.all = frame.lexer_initialize_B144b_F148b;
      // The converted copy is attached to the frame's finalization list so that
      // initialize_B144b__clean finalizes it on both the normal and the exceptional path.
      system.finalization_implementation_pkg.deep_tag_attach(finalization_list, converted, (byte)1);
      frame.lexer_initialize_B144b_F148b = (system.finalization_root.root_controlled)finalization_list.all;
      try {
        // Abort stays deferred while __n357e3fb530f1936d99197c04 is given current_string and the
        // converted copy; every path out of this block undefers it before leaving.
        system.soft_links_pkg.abort_defer.Invoke();
        ada.strings.unbounded.unbounded_string.__n357e3fb530f1936d99197c04(current_string, converted);
      }
      catch (Exception X) {
        system.soft_links_pkg.update_exception.Invoke(X);
        system.soft_links_pkg.update_exception.Invoke(X);
        mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
        ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
        object saved_occurrence = occurrence.all;
        system.standard_library_pkg.abort_undefer_direct();
        mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
      }
      system.standard_library_pkg.abort_undefer_direct();
    }
    catch (Exception X) {
      system.soft_links_pkg.update_exception.Invoke(X);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      object saved_occurrence = occurrence.all;
      // Finalizes the temporary before the saved exception is raised again.
      initialize_B144b__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
    }
    initialize_B144b__clean(frame);
    // Resetting here means a reloaded text is read from position 1, whatever the previous text had
    // reached.
    current_location = 1;
    // Drops any token pushed back for the old text, so it cannot be returned while the new text is
    // being read.
    ungotten_token = null;
  }

  /// <summary>
  /// Returns the current text as a new byte array.
  /// </summary>
  public static byte[] get_text()
  {
    mgnat.adalib.standard.access_string text = new mgnat.adalib.standard.access_string();
    byte[] image = ada.strings.unbounded.unbounded_string.__na1e13f2f1571071a76901653(current_string);
    text.last = image.Length;
    text.first = 1;
    text.all = image;
    byte[] source = text.all;
    // The bytes are copied into a new array, so changing the result leaves current_string as it
    // was.
    byte[] slice = new byte[source.Length];
    Array.Copy(source, 0, slice, 0, slice.Length);
    return slice;
  }

  /// <summary>
  /// Returns the next token and advances current_location past it, raising lexer.bad_token on
  /// malformed input. Single-character tokens have start equal to finish, and two-character
  /// operators span two positions.
  /// </summary>
  public static lexer.token get_token()
  {
    __AR_lexer.get_token_class3 frame = new __AR_lexer.get_token_class3();
    byte c;
    int start;
    bool seenDot;
    bool seenDigitAfterDot;
    int operatorStart;
    lexer.token result;
    byte[] message;
    try {
      c = (byte)' ';
      start = 0;
      seenDot = false;
      seenDigitAfterDot = false;
      // A pushed-back token wins over the text; current_location is left alone because it already
      // points past that token.
      if (ungotten_token != null) {
        result = ungotten_token;
        ungotten_token = null;
        get_token__clean(frame);
        return result;
      }
      // c starts as a space, so the loop always runs at least once. It skips every control
      // character and space. Example: for "  x+1" it reads positions 1, 2 and 3, stops on 'x' with
      // current_location 4, and start becomes 3.
      while (ada.characters.handling_pkg.is_control(c) || c == ' ') {
        // The bound from __n48884627fe67e4003717d76f is treated as the last readable position.
        // Going past it yields END_INPUT at the current position, including when the text is empty
        // or all blank.
        if (current_location > ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
          result = new lexer.token();
          result.kind = 16; // END_INPUT
          result.start = current_location;
          result.finish = current_location;
          get_token__clean(frame);
          return result;
        }
        // Reading c and then incrementing keeps current_location one past the character under
        // examination; that is why the cases below use current_location - 1 as the token's own
        // position.
        c = ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
        current_location++;
      }
      if ((current_location - 1) < 1) throw new mgnat.adalib.constraint_error("lexer.adb:130");
      // Start of the token just found, used by the multi-character cases below.
      start = current_location - 1;
      switch ((char)c) {
        case '\'':
          // A character literal needs a quote two positions after the opening one. The character
          // between them is not checked, so any single character is accepted.
          if ((current_location + 1) <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) == '\'') {
            current_location = current_location + 2;
            if ((current_location - 3) < 0) throw new mgnat.adalib.constraint_error("lexer.adb:138");
            result = new lexer.token();
            result.kind = 9; // CHARACTER_T
            // Example: "'a'" at position 1 gives start 1, current_location 2, a closing quote at
            // 3, current_location 4, and a token covering 1 to 3 with both quotes.
            result.start = current_location - 3;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          // An opening quote not followed by one character and a closing quote is rejected.
          message = new byte[42];
          mgnat.adalib.GNAT_libc.getBytes("Bad character, expected something like 'x'", 0, 42, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 42);
          break;
        case '"':
          // Scans for the closing double quote, beginning just after the opening one.
          while (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
            c = ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
            if (c == '"') {
              // A quote ends the string unless the next character is also a quote. Checking for
              // the last position first avoids reading past the end.
              if (current_location == ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) || ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) != '"') {
                break;
              }
              // Together with the increment below, this steps over a doubled quote, so "" inside a
              // string does not end it.
              current_location++;
            }
            else if (c == '\\' && (current_location < ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location + 1) == '"')) {
              // A backslash followed by a quote is also stepped over as a pair, so the quote stays
              // inside the string.
              current_location++;
            }
            current_location++;
          }
          // Leaving the loop because the text ran out means no closing quote was found.
          if (current_location > ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
            message = new byte[28];
            mgnat.adalib.GNAT_libc.getBytes("missing closing \" for string", 0, 28, message, 0);
            ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 28);
          }
          // Moves past the closing quote. Example: "ab" in quotes at 1 stops on the closing quote
          // at 4, so the token covers 1 to 4, quotes included.
          current_location++;
          result = new lexer.token();
          result.kind = 10; // STRING_T
          result.start = start;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '[':
          result = new lexer.token();
          result.kind = lexer.l_brac;
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case ']':
          result = new lexer.token();
          result.kind = lexer.r_brac;
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case ';':
          result = new lexer.token();
          result.kind = 12; // SEMICOLON
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case ',':
          result = new lexer.token();
          result.kind = lexer.comma;
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '+':
          result = new lexer.token();
          result.kind = 0; // PLUS
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '-':
          result = new lexer.token();
          result.kind = 1; // MINUS
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '!':
          // Only != is valid; the second character is checked before it is read, so a ! at the
          // very end is reported as a bad token.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            // current_location now points two past the first character, so subtracting 2 gives it.
            // Example: ">=" at 5 and 6 ends with current_location 7 and a token from 5 to 6.
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:206");
            result = new lexer.token();
            result.kind = 22; // NOT_EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          message = new byte[20];
          mgnat.adalib.GNAT_libc.getBytes("expected !=, found !", 0, 20, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
          break;
        case '/':
          // "/=" is a second spelling of not-equal; a lone / is division.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:218");
            result = new lexer.token();
            result.kind = 22; // NOT_EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          result = new lexer.token();
          result.kind = 3; // DIVIDE
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '*':
          // "**" and the single '^' below both give EXPONENT; a lone * is multiplication.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '*') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:232");
            result = new lexer.token();
            result.kind = 4; // EXPONENT
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          result = new lexer.token();
          result.kind = 2; // TIMES
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '^':
          result = new lexer.token();
          result.kind = 4; // EXPONENT
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        // '%' gives the same kind as the word mod.
        case '%':
          result = new lexer.token();
          result.kind = 29; // MOD_T
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '&':
          // Only the doubled form is accepted: "&&" and the word and both give AND_T, and a single
          // & is an error.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '&') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:256");
            result = new lexer.token();
            result.kind = 25; // AND_T
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          message = new byte[20];
          mgnat.adalib.GNAT_libc.getBytes("expected &&, found &", 0, 20, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
          break;
        case '|':
          // "||" and the word or both give OR_T; a single | is an error.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '|') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:268");
            result = new lexer.token();
            result.kind = 26; // OR_T
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          message = new byte[20];
          mgnat.adalib.GNAT_libc.getBytes("expected ||, found |", 0, 20, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 20);
          break;
        case ':':
          // ":=" is the only token beginning with a colon.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:280");
            result = new lexer.token();
            result.kind = 13; // COLON_EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          message = new byte[16];
          mgnat.adalib.GNAT_libc.getBytes(": is not allowed", 0, 16, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 16);
          break;
        case '>':
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:292");
            result = new lexer.token();
            result.kind = 23; // GREATER_EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          result = new lexer.token();
          result.kind = 20; // GREATER
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '<':
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:306");
            result = new lexer.token();
            result.kind = 24; // LESS_EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          result = new lexer.token();
          result.kind = 21; // LESS
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '(':
          result = new lexer.token();
          result.kind = lexer.left_paren;
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case ')':
          result = new lexer.token();
          result.kind = lexer.right_paren;
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case '=':
          // "==" and a single "=" both give EQUAL; they differ only in the length of the span.
          if (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string) && ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location) == '=') {
            current_location++;
            operatorStart = current_location - 2;
            if (operatorStart < 0) throw new mgnat.adalib.constraint_error("lexer.adb:330");
            result = new lexer.token();
            result.kind = 19; // EQUAL
            result.start = operatorStart;
            result.finish = current_location - 1;
            get_token__clean(frame);
            return result;
          }
          result = new lexer.token();
          result.kind = 19; // EQUAL
          result.start = current_location - 1;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        case 'A':
        case 'B':
        case 'C':
        case 'D':
        case 'E':
        case 'F':
        case 'G':
        case 'H':
        case 'I':
        case 'J':
        case 'K':
        case 'L':
        case 'M':
        case 'N':
        case 'O':
        case 'P':
        case 'Q':
        case 'R':
        case 'S':
        case 'T':
        case 'U':
        case 'V':
        case 'W':
        case 'X':
        case 'Y':
        case 'Z':
        case 'a':
        case 'b':
        case 'c':
        case 'd':
        case 'e':
        case 'f':
        case 'g':
        case 'h':
        case 'i':
        case 'j':
        case 'k':
        case 'l':
        case 'm':
        case 'n':
        case 'o':
        case 'p':
        case 'q':
        case 'r':
        case 's':
        case 't':
        case 'u':
        case 'v':
        case 'w':
        case 'x':
        case 'y':
        case 'z':
          // Identifiers begin with a letter and continue through letters, digits and underscores,
          // stopping at the first other character or at the end of the text.
          while (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
            c = ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
            if (!ada.characters.handling_pkg.is_alphanumeric(c) && c != '_') {
              break;
            }
            current_location++;
          }
          try {
            result = new lexer.token();
            // The word is the text from start to current_location - 1.
            byte[] lexeme = ada.strings.unbounded.unbounded_string.__nd26c6d6e94792b8766951f2d(current_string, start, current_location - 1);
            // id_kind decides whether the word is a table name, one of the operator words, or a
            // plain ID.
            result.kind = id_kind(lexeme, 1, lexeme.Length);
            result.start = start;
            result.finish = current_location - 1;
            get_token_B122b__clean(frame);
            return result;
          }
          catch (Exception X) {
            system.soft_links_pkg.update_exception.Invoke(X);
            mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
            ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
            object saved_occurrence = occurrence.all;
            get_token_B122b__clean(frame);
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
          }
          get_token_B122b__clean(frame);
          break;
        case '.':
        case '0':
        case '1':
        case '2':
        case '3':
        case '4':
        case '5':
        case '6':
        case '7':
        case '8':
        case '9':
          // A leading '.' counts as the decimal point, so ".5" is read as a number.
          if (c == '.') {
            seenDot = true;
          }
          // Consumes digits and at most one '.'.
          while (current_location <= ada.strings.unbounded.unbounded_string.__n48884627fe67e4003717d76f(current_string)) {
            c = ada.strings.unbounded.unbounded_string.__n7f06c3cb0a4be2f54b2814c3(current_string, current_location);
            if (c == '.') {
              // A second point anywhere in the run is an error: "1..2" is rejected here rather
              // than split into tokens.
              if (seenDot) {
                message = new byte[29];
                mgnat.adalib.GNAT_libc.getBytes("number has two decimal points", 0, 29, message, 0);
                ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 29);
              }
              else {
                seenDot = true;
              }
            }
            else if (!ada.characters.handling_pkg.is_digit(c)) {
              break;
            }
            else if (seenDot) {
              seenDigitAfterDot = true;
            }
            current_location++;
          }
          // A point with no digit after it is valid only as a lone '.', which then becomes the DOT
          // token.
          if (seenDot && !seenDigitAfterDot) {
            // current_location one past start means only the '.' was consumed. Example: ".x" gives
            // DOT, while "3." or "3.x" leaves current_location at start + 2 and raises an error.
            if (current_location == start + 1) {
              result = new lexer.token();
              result.kind = lexer.dot;
              result.start = current_location - 1;
              result.finish = current_location - 1;
              get_token__clean(frame);
              return result;
            }
            message = new byte[37];
            mgnat.adalib.GNAT_libc.getBytes("number may not end with decimal point", 0, 37, message, 0);
            ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 37);
          }
          // Example: "3.5" at 1 ends with current_location 4 and a NUMBER token from 1 to 3.
          result = new lexer.token();
          result.kind = 8; // NUMBER
          result.start = start;
          result.finish = current_location - 1;
          get_token__clean(frame);
          return result;
        // An underscore may continue an identifier but may not begin one.
        case '_':
          message = new byte[33];
          mgnat.adalib.GNAT_libc.getBytes("identifier can not begin with '_'", 0, 33, message, 0);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), message, 1, 33);
          break;
        // Any other character is rejected, and the message shows it between single quotes.
        default:
          message = new byte[26];
          mgnat.adalib.GNAT_libc.getBytes("found invalid character: '", 0, 26, message, 0);
          byte[] found = new byte[1];
          found[0] = c;
          byte[] quote = new byte[1];
          mgnat.adalib.GNAT_libc.getBytes("'", 0, 1, quote, 0);
          byte[] text = system.string_ops_concat_3_pkg.str_concat_3(message, 1, 26, found, 1, 1, quote, 1, 1);
          ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_token), text, 1, text.Length);
          break;
      }
    }
    catch (Exception X) {
      // Every failure, including bad_token, passes through here and is raised again unchanged
      // after the frame cleanup.
      system.soft_links_pkg.update_exception.Invoke(X);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      object saved_occurrence = occurrence.all;
      get_token__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
    }
    get_token__clean(frame);
    // Reached only if a case ends without returning or raising.
    throw new mgnat.adalib.program_error();
  }

  public static int get_current_location()
  {
    return current_location;
  }

  /// <summary>
  /// Moves scanning to just after token p and drops any pending unget, so the next get_token starts
  /// at p.finish + 1.
  /// </summary>
  public static void rewind(lexer.token p)
  {
    if (p == null) throw new mgnat.adalib.constraint_error("lexer.adb:420");
    // Prevents p.finish + 1 from overflowing; a null p is rejected by the check above.
    if (p.finish == int.MaxValue) throw new mgnat.adalib.constraint_error("lexer.adb:420");
    current_location = p.finish + 1;
    ungotten_token = null;
  }

  /// <summary>
  /// Pushes back one token for the next get_token. A second push before that call raises
  /// twice_ungotten, and a null p leaves nothing pending.
  /// </summary>
  public static void unget_token(lexer.token p)
  {
    if (ungotten_token != null) throw new lexer.unget_token.twice_ungotten("lexer.adb:432");
    ungotten_token = p;
  }

  /// <summary>
  /// Checks that count matches the expected argument count for the name in
  /// proc_name(proc_name__first..proc_name__last), raising lexer.bad_count if it does not.
  /// </summary>
  public static void verify_parameter_count(byte[] proc_name, int proc_name__first, int proc_name__last, int count)
  {
    int tt;
    __AR_lexer.verify_parameter_count_class2 frame = new __AR_lexer.verify_parameter_count_class2();
    // Looks the name up in the token table to get its kind.
    tt = system.val_enum_pkg.value_enumeration_16(token_typeS, 1, 1294, token_typeN, 141, proc_name, proc_name__first, proc_name__last);
    // Only kinds 101 to 129 have counts, the same range is_procedure accepts; any other kind found
    // raises constraint_error.
    if (tt < 101 || tt > 129) throw new mgnat.adalib.constraint_error();
    // Example: a name with kind 108 is checked against counts[7], which is 4.
    if (count != parameter_count[tt - 101]) {
      try {
        mgnat.adalib.standard.access_string message = new mgnat.adalib.standard.access_string();
        byte[] should_have = new byte[12];
        mgnat.adalib.GNAT_libc.getBytes(" should have", 0, 12, should_have, 0);
        // The expected count is turned into text with image_integer.
        byte[] expected = system.img_int_pkg.image_integer(parameter_count[tt - 101]);
        byte[] parameters = new byte[12];
        mgnat.adalib.GNAT_libc.getBytes(" parameters.", 0, 12, parameters, 0);
        // The message is the name, " should have", the count's image and " parameters."; for
        // example, name X with expected count 4 gives a message like "X should have 4
        // parameters.".
        byte[] text = system.string_ops_concat_4_pkg.str_concat_4(proc_name, proc_name__first, proc_name__last, should_have, 1, 12, expected, 1, expected.Length, parameters, 1, 12);
        message.last = text.Length;
        message.first = 1;
        message.all = text;
        int first = message.first;
        int last = message.last;
        if (last >= first && first < 1) throw new mgnat.adalib.constraint_error("lexer.adb:89");
        byte[] source = message.all;
        byte[] slice = new byte[source.Length];
        Array.Copy(source, 0, slice, 0, slice.Length);
        // Always raises, so control reaches the catch below instead of returning.
        ada.exceptions_pkg.raise_exception_always(typeof(lexer.bad_count), slice, first, last);
      }
      catch (Exception X) {
        // The raised bad_count is saved, the frame is cleaned, and the same occurrence is raised
        // to the caller.
        system.soft_links_pkg.update_exception.Invoke(X);
        mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
        ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
        object saved_occurrence = occurrence.all;
        verify_parameter_count_B_1__clean(frame);
        mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
      }
      verify_parameter_count_B_1__clean(frame);
    }
  }

  /// <summary>
  /// Empty body: calling it leaves _init unchanged.
  /// </summary>
  public static void Tparameter_count_arrayBIP(int[] _init, int _init__first, int _init__last)
  {
  }

  /// <summary>
  /// Empty body: the token's fields stay as the caller set them.
  /// </summary>
  public static void tokenIP(lexer.token _init)
  {
  }

  /// <summary>
  /// Sets up current_string, clears any pushed-back token and fills parameter_count; initialize and
  /// verify_parameter_count rely on this having run.
  /// </summary>
  public static void _elabb()
  {
    current_string = new ada.strings.unbounded.unbounded_string();
    // current_string is created and initialized before __n7acba2178b7960ab610deea9 is called on it
    // with abort deferred.
    ada.strings.unbounded_pkg.unbounded_stringIP(current_string, true);
    try {
      system.soft_links_pkg.abort_defer.Invoke();
      ada.strings.unbounded.unbounded_string.__n7acba2178b7960ab610deea9(current_string);
    }
    catch (Exception X) {
      system.soft_links_pkg.update_exception.Invoke(X);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      // The occurrence is kept in B1b_B3b_E2b and raised again after abort is undeferred.
      B1b_B3b_E2b = occurrence.all;
      system.standard_library_pkg.abort_undefer_direct();
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(B1b_B3b_E2b);
    }
    system.standard_library_pkg.abort_undefer_direct();
    ungotten_token = null;
    // 29 counts, one for each kind from 101 to 129, matching the range check in
    // verify_parameter_count.
    int[] counts = new int[29];
    counts[0] = 0;
    counts[1] = 1;
    counts[2] = 1;
    counts[3] = 1;
    counts[4] = 1;
    counts[5] = 1;
    counts[6] = 1;
    counts[7] = 4;
    counts[8] = 4;
    counts[9] = 9;
    counts[10] = 0;
    counts[11] = 0;
    counts[12] = 0;
    counts[13] = 0;
    counts[14] = 5;
    counts[15] = 6;
    counts[16] = 5;
    counts[17] = 6;
    counts[18] = 7;
    counts[19] = 5;
    counts[20] = 3;
    counts[21] = 2;
    counts[22] = 0;
    counts[23] = 1;
    counts[24] = 3;
    counts[25] = 1;
    counts[26] = 3;
    counts[27] = 1;
    counts[28] = 1;
    parameter_count = counts;
  }

  /// <summary>
  /// Returns the kind for an identifier word. A name found in the token table at kind 31 or above
  /// is used directly; otherwise eight operator words are checked ignoring case, and anything else
  /// is lexer.ID.
  /// </summary>
  public static int id_kind(byte[] lexeme, int lexeme__first, int lexeme__last)
  {
    __AR_lexer.id_kind_class1 frame = new __AR_lexer.id_kind_class1();
    int kind;
    try {
      kind = 0;
      try {
        // The lookup searches the same name table that _elabs built, covering kinds 0 to 141.
        int found = system.val_enum_pkg.value_enumeration_16(token_typeS, 1, 1294, token_typeN, 141, lexeme, lexeme__first, lexeme__last);
        // Kinds 0 to 30 are operators and punctuation, which must not come from a spelled-out
        // word. This throw sends such matches to the fallback below, so a word matching PLUS
        // becomes ID.
        if (found < 31) throw new mgnat.adalib.constraint_error("lexer.adb:24");
        kind = found;
        id_kind__clean(frame);
        return kind;
      }
      catch (Exception X) {
        // Any exception from the lookup, whether a missing name or the deliberate one above, lands
        // here and is absorbed. The table spells these operator kinds with suffixes such as AND_T
        // and MOD_T, so the bare words reach this point.
        system.soft_links_pkg.update_exception.Invoke(X);
        // Each comparison lowercases the word first, so "AND", "And" and "and" all give AND_T.
        byte[] lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        byte[] keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("and", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 25; // AND_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[2];
        mgnat.adalib.GNAT_libc.getBytes("or", 0, 2, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 26; // OR_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("xor", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 27; // XOR_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("mod", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 29; // MOD_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("rem", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 30; // REM_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("not", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 28; // NOT_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("new", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 17; // NEW_T
        }
        lowered = ada.characters.handling_pkg.to_lower__2(lexeme, lexeme__first, lexeme__last);
        keyword = new byte[3];
        mgnat.adalib.GNAT_libc.getBytes("abs", 0, 3, keyword, 0);
        if (lowered.SequenceEqual(keyword)) {
          id_kind__clean(frame);
          return 56; // ABS_F
        }
        // A word that is neither a table name nor one of the eight words is an ordinary
        // identifier.
        id_kind__clean(frame);
        return lexer.ID;
      }
    }
    catch (Exception X) {
      // Raises any failure from outside the fallback block again, after cleanup.
      system.soft_links_pkg.update_exception.Invoke(X);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      object saved_occurrence = occurrence.all;
      id_kind__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
    }
    id_kind__clean(frame);
    throw new mgnat.adalib.program_error();
  }

  /// <summary>
  /// Empty body; the calls to it have no effect here.
  /// </summary>
  public static void id_kind__clean(__AR_lexer.id_kind_class1 frame)
  {
  }

  public static void verify_parameter_count_B_1__clean(__AR_lexer.verify_parameter_count_class2 frame)
  {
  }

  public static void get_token__clean(__AR_lexer.get_token_class3 frame)
  {
  }

  public static void get_token_B122b__clean(__AR_lexer.get_token_class3 frame)
  {
  }

  /// <summary>
  /// Finalizes the temporary unbounded_string attached in initialize, with abort deferred around
  /// the finalization.
  /// </summary>
  public static void initialize_B144b__clean(__AR_lexer.initialize_class4 frame)
  {
    system.soft_links_pkg.abort_defer.Invoke();
    system.finalization_implementation_pkg.finalize_list(frame.lexer_initialize_B144b_F148b);
    system.soft_links_pkg.abort_undefer.Invoke();
  }

  /// <summary>
  /// Returns the lower-case name of a token kind, for example in messages.
  /// </summary>
  public static string get_image(int token)
  {
    __AR_lexer.get_image_class5 frame = new __AR_lexer.get_image_class5();
    string image;
    try {
      // Kinds outside 0 to 141 have no entry in the name table and are refused.
      if (token < 0 || token > 141) throw new mgnat.adalib.constraint_error("lexer.adb:439");
      mgnat.adalib.standard.access_string lowered = new mgnat.adalib.standard.access_string();
      byte[] upper = system.img_enum_pkg.image_enumeration_16(token, token_typeS, 1, 1294, token_typeN);
      // image_enumeration_16 returns the upper-case table name, which is lowercased here.
      byte[] lower = ada.characters.handling_pkg.to_lower__2(upper, 1, upper.Length);
      lowered.last = lower.Length;
      lowered.first = 1;
      lowered.all = lower;
      if (lowered.last >= lowered.first && lowered.first < 1) throw new mgnat.adalib.constraint_error("lexer.adb:439");
      byte[] name = lowered.all;
      // Kind 125 is special-cased to the fixed text "get_mouse_button" rather than its lowercased
      // table name.
      if (token == 125) {
        byte[] special = new byte[16];
        mgnat.adalib.GNAT_libc.getBytes("get_mouse_button", 0, 16, special, 0);
        image = mgnat.adalib.GNAT_libc.to_string_with_null(special);
        get_image__clean(frame);
        return image;
      }
      // Every other kind returns its lowercased table name, converted with to_string_with_null.
      image = mgnat.adalib.GNAT_libc.to_string_with_null(name);
      get_image__clean(frame);
    }
    catch (Exception X) {
      system.soft_links_pkg.update_exception.Invoke(X);
      mgnat.adalib.Acc occurrence = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
      object saved_occurrence = occurrence.all;
      get_image__clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
      get_image__clean(frame);
      throw new mgnat.adalib.program_error();
    }
    return image;
  }

  public static void get_image__clean(__AR_lexer.get_image_class5 frame)
  {
  }

  /// <summary>
  /// Reports whether a kind takes a parameter list.
  /// </summary>
  public static bool has_parameters(int token)
  {
    // False for kinds 139 and above, 57 to 97, 111 to 114, 101 and 123, and true for every other
    // kind. Example: 56 gives true and 57 gives false.
    return !(token >= 139 || (token >= 57 && token <= 97) || (token >= 111 && token <= 114) || token == 101 || token == 123);
  }

  /// <summary>
  /// True exactly for the kinds 101 to 129 that parameter_count covers.
  /// </summary>
  public static bool is_procedure(int token)
  {
    return token >= 101 && token <= 129;
  }
}
