using System;
using System.Globalization;

[Serializable]
public sealed class ada_runtime_pkg
{
   public static bool _elabs_bool = false;
   /* package body ada_runtime_pkg */

   public static void _elabs() { }
   public static void _elabb() { }

   // Asks the host; a numeric answer is a number, any other a string (asked again when a number is needed).
   public static numbers.value prompt_dialog(string prompt, bool force_number)
   {
      while (true)
      {
         string answer = raptor.Runtime.promptDialog(prompt);
         if (double.TryParse(answer, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) && double.IsFinite(d))
            return numbers_pkg.make_value__2(d);
         if (!force_number) return numbers_pkg.make_string_value(answer);
      }
   }
}
