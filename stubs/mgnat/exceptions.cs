// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// exception occurrences (Ada.Exceptions, System.Soft_Links, System.Standard_Library).
namespace ada
{
  public sealed class exceptions_pkg : mgnat.adalib.elaborated_body<exceptions_pkg>
  {
    public static void save_occurrence(mgnat.adalib.Acc target, object source) { target.all = source; }

    public static void raise_exception_always(object exception_type, byte[] msg, int first, int last)
    {
      string text = System.Text.Encoding.Latin1.GetString(msg, 0, System.Math.Max(0, last - first + 1));
      throw (System.Exception)System.Activator.CreateInstance((System.Type)exception_type, text);
    }

    public static byte[] exception_message(object occurrence)
    {
      return System.Text.Encoding.Latin1.GetBytes(((System.Exception)occurrence).Message);
    }
  }
}

namespace system
{
  public sealed class soft_links_pkg : mgnat.adalib.elaborated_body<soft_links_pkg>
  {
    [System.ThreadStatic] static object current_excep;

    public static System.Action<object> update_exception = occurrence => current_excep = occurrence;
    public static System.Func<mgnat.adalib.Acc> get_current_excep = () => new mgnat.adalib.Acc { all = current_excep };
    // No asynchronous abort on .NET: nothing to defer.
    public static System.Action abort_defer = () => { };
    public static System.Action abort_undefer = () => { };
  }

  public sealed class standard_library_pkg : mgnat.adalib.elaborated_body<standard_library_pkg>
  {
    public static void abort_undefer_direct() { }
    // No library-level finalization list is kept: nothing to finalize.
    public static void adafinal() { }
  }
}
