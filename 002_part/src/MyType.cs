/*
 * Repeatedly prompts for a mark and prints Fail below 50, otherwise Pass plus Excellent at 90 or
 * above, until a negative mark ends the loop.
 */
using System;

internal class MyType {
    internal static System.Random random_generator;
    public static void Main() {
        random_generator = new System.Random();
        ada_interpreter_pkg.adainit();
        numbers.value a = new numbers.value();
        a = numbers_pkg.make_value__2(0d)._deep_clone();
        while (true) {
            string prompt = numbers_pkg.string_of(numbers_pkg.make_string_value("Enter a mark"));
            a = ada_runtime_pkg.prompt_dialog(prompt, false)._deep_clone();
            // Only a negative mark such as -1 exits, before any grading, so an entry of 0 still
            // prints Fail.
            if (numbers_pkg.Olt(a, numbers_pkg.make_value__2(0d))) {
                break;
            }
            // The comparison is strict, so exactly 50 counts as Pass.
            if (numbers_pkg.Olt(a, numbers_pkg.make_value__2(50d))) {
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Fail")));
            }
            else {
                raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Pass")));
                // Inclusive check: 90 prints Pass then Excellent, while 89 prints only Pass.
                if (numbers_pkg.Oge(a, numbers_pkg.make_value__2(90d))) {
                    raptor.Runtime.consoleWriteln(numbers_pkg.msstring_image(numbers_pkg.make_string_value("Excellent")));
                }
            }
        }
    }
}
