// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// unbounded strings, character handling and string concatenation.
// A (bytes, first, last) triple is an Ada string: a 0-based array of length last - first + 1.
namespace ada.strings.unbounded
{
  public class unbounded_string : system.finalization_root.empty_root_controlled
  {
    public byte[] reference;

    public override void finalize() { reference = new byte[0]; }

    // To_Unbounded_String
    public static unbounded_string __n06139a0fed9059e9d79ad0d6(unbounded_string target, byte[] text, int first, int last)
    {
      target.reference = new byte[System.Math.Max(0, last - first + 1)];
      System.Array.Copy(text, target.reference, target.reference.Length);
      return target;
    }

    // ":="
    public static void __n357e3fb530f1936d99197c04(unbounded_string target, system.finalization_root.empty_root_controlled source)
    {
      target.reference = (byte[])((unbounded_string)source).reference.Clone();
    }

    // To_String
    public static byte[] __na1e13f2f1571071a76901653(unbounded_string source) { return (byte[])source.reference.Clone(); }

    // Length
    public static int __n48884627fe67e4003717d76f(unbounded_string source) { return source.reference.Length; }

    // Element (1-based)
    public static byte __n7f06c3cb0a4be2f54b2814c3(unbounded_string source, int index) { return source.reference[index - 1]; }

    // Slice (1-based, inclusive)
    public static byte[] __nd26c6d6e94792b8766951f2d(unbounded_string source, int low, int high)
    {
      // Bounds outside the string make Array.Copy throw a .NET argument exception here, where
      // Ada's Slice raises Ada.Strings.Index_Error.
      byte[] result = new byte[System.Math.Max(0, high - low + 1)];
      System.Array.Copy(source.reference, low - 1, result, 0, result.Length);
      return result;
    }

    // Initialize
    public static void __n7acba2178b7960ab610deea9(unbounded_string target) { target.reference = new byte[0]; }
  }
}

namespace ada.strings
{
  public sealed class unbounded_pkg : mgnat.adalib.elaborated_body<unbounded_pkg>
  {
    // Init proc: default field values.
    public static void unbounded_stringIP(unbounded.unbounded_string target, bool set_tag) { target.reference = new byte[0]; }
  }
}

namespace ada.characters
{
  // Latin-1 classification and case mapping.
  public sealed class handling_pkg : mgnat.adalib.elaborated_body<handling_pkg>
  {
    public static bool is_control(byte c) { return c < 32 || (c >= 127 && c < 160); }

    public static bool is_digit(byte c) { return c >= '0' && c <= '9'; }

    public static bool is_alphanumeric(byte c)
    {
      return is_digit(c) || (c | 32) >= 'a' && (c | 32) <= 'z' || c >= 192 && c != 215 && c != 247;
    }

    public static byte[] to_upper__2(byte[] s, int first, int last)
    {
      return map(s, first, last, c => c >= 'a' && c <= 'z' || c >= 224 && c <= 254 && c != 247 ? (byte)(c - 32) : c);
    }

    public static byte[] to_lower__2(byte[] s, int first, int last)
    {
      return map(s, first, last, c => c >= 'A' && c <= 'Z' || c >= 192 && c <= 222 && c != 215 ? (byte)(c + 32) : c);
    }

    static byte[] map(byte[] s, int first, int last, System.Func<byte, byte> f)
    {
      byte[] result = new byte[System.Math.Max(0, last - first + 1)];
      for (int i = 0; i < result.Length; i++) result[i] = f(s[i]);
      return result;
    }
  }
}

namespace system
{
  public sealed class string_ops_pkg : mgnat.adalib.elaborated_body<string_ops_pkg>
  {
    public static byte[] str_concat(byte[] a, int a_first, int a_last, byte[] b, int b_first, int b_last)
    {
      int a_length = System.Math.Max(0, a_last - a_first + 1);
      byte[] result = new byte[a_length + System.Math.Max(0, b_last - b_first + 1)];
      System.Array.Copy(a, result, a_length);
      System.Array.Copy(b, 0, result, a_length, result.Length - a_length);
      return result;
    }
  }

  public sealed class string_ops_concat_3_pkg : mgnat.adalib.elaborated_body<string_ops_concat_3_pkg>
  {
    public static byte[] str_concat_3(byte[] a, int a_first, int a_last, byte[] b, int b_first, int b_last,
      byte[] c, int c_first, int c_last)
    {
      byte[] ab = string_ops_pkg.str_concat(a, a_first, a_last, b, b_first, b_last);
      return string_ops_pkg.str_concat(ab, 1, ab.Length, c, c_first, c_last);
    }
  }

  public sealed class string_ops_concat_4_pkg : mgnat.adalib.elaborated_body<string_ops_concat_4_pkg>
  {
    public static byte[] str_concat_4(byte[] a, int a_first, int a_last, byte[] b, int b_first, int b_last,
      byte[] c, int c_first, int c_last, byte[] d, int d_first, int d_last)
    {
      byte[] abc = string_ops_concat_3_pkg.str_concat_3(a, a_first, a_last, b, b_first, b_last, c, c_first, c_last);
      return string_ops_pkg.str_concat(abc, 1, abc.Length, d, d_first, d_last);
    }
  }
}
