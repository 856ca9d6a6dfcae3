/*
 * Models a RAPTOR value as a record tagged as a number, a string or a character, with its
 * arithmetic, comparisons, conversions and printed image. Values are built by the make_* functions
 * and read back by the *_of functions. Each operator checks its operands' kinds through number or
 * compare and throws value_error naming the offending value. Oadd alone accepts strings.
 */
using System;
using System.Globalization;
using static numbers;

// RAPTOR's numbers package: a value is a number, a string or a character.
[Serializable]
public sealed class numbers
{
   public enum kinds { number, @string, character }

   [Serializable]
   public sealed class value
   {
      public kinds kind;
      public double n;
      public string s;
      public char c;

      /// <summary>
      /// A shallow copy: all four fields are copied, and the string field refers to the same string
      /// object.
      /// </summary>
      public value _deep_clone() { return (value)MemberwiseClone(); }

      public static value _deep_copy(value target, value source)
      {
         // With no target a fresh copy of source is returned; otherwise target is overwritten in
         // place, so every holder of that reference sees the new value, which valueIP uses to
         // reset v to the number 0.
         if (target == null) return source._deep_clone();
         target.kind = source.kind; target.n = source.n; target.s = source.s; target.c = source.c;
         return target;
      }
   }

   [Serializable]
   public class value_error : Exception { public value_error(string message) : base(message) { } }
}

[Serializable]
public sealed class numbers_pkg
{
   public static bool _elabs_bool = false;
   /* package body numbers_pkg */

   public static void _elabs() { }
   public static void _elabb() { }

   /// <summary>
   /// Indexed by (int)kind, so its order must follow the kinds enum.
   /// </summary>
   static readonly string[] kind_names = { "a number", "a string", "a character" };
   /// <summary>
   /// kind is left at its default, kinds.number, the enum's first member.
   /// </summary>
   static value num(double d) { return new value { n = d }; }
   static value_error error(string message) { return new value_error(message); }
   static double number(value v)
   {
      if (v.kind != kinds.number) throw error(msstring_image(v) + " is not a number");
      return v.n;
   }
   // the sign of a minus b, for values of the same kind
   static double compare(value a, value b)
   {
      if (a.kind != b.kind) throw error("can't compare " + kind_names[(int)a.kind] + " with " + kind_names[(int)b.kind]);
      // Strings compare by ordinal code unit, so "B" < "a" since 66 < 97; characters compare by
      // the difference of their codes.
      return a.kind == kinds.@string ? string.CompareOrdinal(a.s, b.s) : a.kind == kinds.character ? a.c - b.c : a.n - b.n;
   }

   public static void valueIP(value v) { value._deep_copy(v, num(0)); }
   public static value make_value__2(double d) { return num(d); }
   public static value make_value__3(int i) { return num(i); }
   public static value make_value__4(char c) { return new value { kind = kinds.character, c = c }; }
   public static value make_string_value(string s) { return new value { kind = kinds.@string, s = s }; }
   public static bool is_string(value v) { return v.kind == kinds.@string; }
   public static bool is_character(value v) { return v.kind == kinds.character; }

   public static string string_of(value v)
   {
      if (v.kind == kinds.number) throw error(msstring_image(v) + " is not a string");
      return msstring_image(v);
   }
   /// <summary>
   /// Rounds half away from zero (2.5 gives 3, -2.5 gives -3); the checked cast throws
   /// OverflowException outside the int range.
   /// </summary>
   public static int integer_of(value v) { return checked((int)Math.Round(number(v), MidpointRounding.AwayFromZero)); }
   public static double long_float_of(value v) { return number(v); }
   public static char character_of(value v)
   {
      if (v.kind != kinds.character) throw error(msstring_image(v) + " is not a character");
      return v.c;
   }
   public static string msstring_image(value v)
   {
      if (v.kind == kinds.@string) return v.s;
      if (v.kind == kinds.character) return v.c.ToString();
      // Whole numbers print without a decimal point (3.0 gives "3"); adding 0 turns negative zero
      // into positive zero so it prints "0" rather than "-0".
      return v.n % 1 == 0 ? (v.n + 0).ToString("0", CultureInfo.InvariantCulture) : v.n.ToString(CultureInfo.InvariantCulture);
   }

   public static value Oadd(value a, value b)
   {
      // If either operand is a string the images are joined: "x" + 2 gives "x2", while a character
      // plus a number throws in number.
      if (is_string(a) || is_string(b)) return make_string_value(msstring_image(a) + msstring_image(b));
      return num(number(a) + number(b));
   }
   public static value Osubtract(value a, value b) { return num(number(a) - number(b)); }
   public static value Osubtract(value a) { return num(-number(a)); }
   public static value Omultiply(value a, value b) { return num(number(a) * number(b)); }
   public static value Odivide(value a, value b) { return num(number(a) / number(b)); }
   public static value Omod(value a, value b)
   {
      double y = number(b), r = number(a) % y;
      // The result takes the divisor's sign: -7 mod 3 gives r = -1, whose sign differs from 3, so
      // the result is -1 + 3 = 2, where Orem gives -1.
      return num(r != 0 && (r < 0) != (y < 0) ? r + y : r);
   }
   public static value Orem(value a, value b) { return num(number(a) % number(b)); }
   public static value Oexpon(value a, value b) { return num(Math.Pow(number(a), number(b))); }
   public static bool Olt(value a, value b) { return compare(a, b) < 0; }
   public static bool Oge(value a, value b) { return compare(a, b) >= 0; }
}
