// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// the 'Image and 'Value attributes of integers and enumerations.
// An enumeration's names are one string; indexes (int[]) holds the Ada index where each name
// starts, entry pos + 1 being where the next one starts.
namespace system
{
  public sealed class img_int_pkg : mgnat.adalib.elaborated_body<img_int_pkg>
  {
    public static byte[] image_integer(int v)
    {
      return System.Text.Encoding.ASCII.GetBytes((v < 0 ? "" : " ") + v.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }
  }

  public sealed class img_enum_pkg : mgnat.adalib.elaborated_body<img_enum_pkg>
  {
    public static byte[] image_enumeration_16(int pos, byte[] names, int names_first, int names_last, object indexes)
    {
      int[] starts = (int[])indexes;
      return names[(starts[pos] - names_first)..(starts[pos + 1] - names_first)];
    }
  }

  public sealed class val_enum_pkg : mgnat.adalib.elaborated_body<val_enum_pkg>
  {
    // Position 0 .. num of the name equal to str (blanks trimmed, case ignored).
    public static int value_enumeration_16(byte[] names, int names_first, int names_last, object indexes, int num,
      byte[] str, int str_first, int str_last)
    {
      int low = 0, high = str_last - str_first;
      while (low <= high && str[low] == ' ') low++;
      while (high >= low && str[high] == ' ') high--;
      byte[] key = str[low..(high + 1)];
      if (key.Length > 0 && key[0] != '\'') key = ada.characters.handling_pkg.to_upper__2(key, 1, key.Length);
      for (int pos = 0; pos <= num; pos++)
        if (System.Linq.Enumerable.SequenceEqual(img_enum_pkg.image_enumeration_16(pos, names, names_first, names_last, indexes), key)) return pos;
      throw new mgnat.adalib.constraint_error();
    }
  }
}
