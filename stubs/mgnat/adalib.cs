// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// mgnat.adalib, the support classes that MGNAT-generated code calls.
namespace mgnat.adalib
{
  public static class GNAT_libc
  {
    public static int __gnat_handler_installed;

    public static void getBytes(string s, int srcBegin, int count, byte[] dst, int dstBegin)
    {
      for (int i = 0; i < count; i++) dst[dstBegin + i] = (byte)s[srcBegin + i];
    }

    public static string to_string_with_null(byte[] s)
    {
      int n = System.Array.IndexOf(s, (byte)0);
      return System.Text.Encoding.Latin1.GetString(s, 0, n < 0 ? s.Length : n);
    }

    public static void reraise_occurrence_no_defer(object occurrence)
    {
      System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw((System.Exception)occurrence);
    }

    // The binder's global settings (priorities, policies, restrictions): none of them applies on .NET.
    public static void __gnat_set_globals(int main_priority, int time_slice_val, byte wc_encoding,
      byte locking_policy, byte queuing_policy, byte task_dispatching_policy, byte[] restrictions,
      byte[] interrupt_states, int num_interrupt_states, int unreserve_all_interrupts,
      int exception_tracebacks, int zero_cost_exceptions, byte detect_blocking)
    {
    }

    public static void __gnat_install_handler() { __gnat_handler_installed = 1; }
  }

  public sealed class Acc { public object all; }

  [System.Serializable] public class Ada_AR { }

  public class constraint_error : System.Exception
  {
    public constraint_error() { }
    public constraint_error(string message) : base(message) { }
  }

  public class program_error : System.Exception
  {
    public program_error() { }
    public program_error(string message) : base(message) { }
  }

  // Elaboration state of a runtime package (T gives each package its own flag).
  public abstract class elaborated<T>
  {
    public static bool _elabs_bool;
    public static void _elabs() { }
  }

  // A runtime package with a body to elaborate as well.
  public abstract class elaborated_body<T> : elaborated<T>
  {
    public static void _elabb() { }
  }
}

namespace mgnat.adalib.standard
{
  public sealed class access_string { public int first, last; public byte[] all; }
}

namespace ada.streams
{
  public abstract class root_stream_type { }
}
