// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// controlled objects and their finalization lists.
namespace system.finalization_root
{
  public abstract class root_controlled
  {
    public root_controlled next;
    public virtual void finalize() { }
  }

  public abstract class empty_root_controlled : root_controlled { }
}

namespace system
{
  public sealed class finalization_implementation_pkg : mgnat.adalib.elaborated_body<finalization_implementation_pkg>
  {
    // mode 0: do not attach; otherwise put obj at the head of the list held in list.all.
    public static void deep_tag_attach(mgnat.adalib.Acc list, object obj, byte mode)
    {
      if (mode == 0) return;
      var item = (finalization_root.root_controlled)obj;
      item.next = (finalization_root.root_controlled)list.all;
      list.all = item;
    }

    public static void finalize_list(finalization_root.root_controlled list)
    {
      for (var item = list; item != null; item = item.next) item.finalize();
    }
  }
}
