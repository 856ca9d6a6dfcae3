/*
 * Prompts for a mark, compares it with 50 and 90 through numbers_pkg, and writes "Fail", or "Pass"
 * optionally followed by "Excellent", to the console.
 */
using System;
internal class MyType {
  internal static Random random_generator;
  public static void Main() {
    random_generator = new Random();
    ada_interpreter_pkg.adainit();
    
    numbers.value a = new numbers.value();
    // This zero is replaced by the dialog result before any comparison reads it.
    a = (numbers_pkg.make_value__2(0.0))._deep_clone();
    {
      string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Enter a mark"));
      a = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
    }
    if (numbers_pkg.Olt(a, numbers_pkg.make_value__2(50.0))) {
      {
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Fail")));
      }
    }
    else {
      {
        raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Pass")));
      }
      // This check is nested under the else branch, so "Excellent" is written only after "Pass",
      // never together with "Fail".
      if (numbers_pkg.Oge(a, numbers_pkg.make_value__2(90.0))) {
        {
          raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Excellent")));
        }
      }
    }
  }
}
