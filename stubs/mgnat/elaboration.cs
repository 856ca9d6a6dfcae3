// Stands in for the MGNAT Ada runtime (mgnat.dll), which is not available:
// the runtime packages that adainit only elaborates.
using mgnat.adalib;

public sealed class ada_pkg : elaborated<ada_pkg> { }
public sealed class gnat_pkg : elaborated<gnat_pkg> { }
public sealed class interfaces_pkg : elaborated<interfaces_pkg> { }
public sealed class msil_types_pkg : elaborated<msil_types_pkg> { }
public sealed class mssyst_pkg : elaborated<mssyst_pkg> { }
public sealed class system_pkg : elaborated<system_pkg> { }

namespace ada
{
  public sealed class calendar_pkg : elaborated_body<calendar_pkg> { }
  public sealed class characters_pkg : elaborated<characters_pkg> { }
  public sealed class finalization_pkg : elaborated_body<finalization_pkg> { }
  public sealed class io_exceptions_pkg : elaborated<io_exceptions_pkg> { }
  public sealed class long_float_text_io_pkg : elaborated_body<long_float_text_io_pkg> { }
  public sealed class long_long_float_text_io_pkg : elaborated_body<long_long_float_text_io_pkg> { }
  public sealed class numerics_pkg : elaborated<numerics_pkg> { }
  public sealed class streams_pkg : elaborated<streams_pkg> { }
  public sealed class strings_pkg : elaborated<strings_pkg> { }
  public sealed class tags_pkg : elaborated_body<tags_pkg> { }
  /// <summary>
  /// This stub declares no members of its own, while Ada.Text_IO in the Ada library provides Put,
  /// Get and file operations.
  /// </summary>
  public sealed class text_io_pkg : elaborated_body<text_io_pkg> { }
}

namespace ada.calendar
{
  public sealed class delays_pkg : elaborated_body<delays_pkg> { }
}

namespace ada.characters
{
  public sealed class conversions_pkg : elaborated_body<conversions_pkg> { }
  public sealed class latin_1_pkg : elaborated<latin_1_pkg> { }
}

namespace ada.finalization
{
  public sealed class list_controller_pkg : elaborated_body<list_controller_pkg> { }
}

namespace ada.numerics
{
  public sealed class aux_pkg : elaborated<aux_pkg> { }
  public sealed class long_elementary_functions_pkg : elaborated_body<long_elementary_functions_pkg> { }
}

namespace ada.strings
{
  public sealed class fixed_pkg : elaborated_body<fixed_pkg> { }
  public sealed class maps_pkg : elaborated_body<maps_pkg> { }
  public sealed class search_pkg : elaborated_body<search_pkg> { }
}

namespace ada.strings.maps
{
  public sealed class constants_pkg : elaborated<constants_pkg> { }
}

namespace ada.text_io
{
  public sealed class float_aux_pkg : elaborated_body<float_aux_pkg> { }
  public sealed class generic_aux_pkg : elaborated_body<generic_aux_pkg> { }
}

namespace gnat
{
  public sealed class case_util_pkg : elaborated_body<case_util_pkg> { }
  public sealed class exceptions_pkg : elaborated<exceptions_pkg> { }
}

namespace interfaces
{
  public sealed class c_streams_pkg : elaborated_body<c_streams_pkg> { }
  public sealed class java_pkg : elaborated<java_pkg> { }
}

namespace mssyst
{
  public sealed class collections_pkg : elaborated<collections_pkg> { }
  public sealed class componentmodel_pkg : elaborated<componentmodel_pkg> { }
  public sealed class diagnostics_pkg : elaborated<diagnostics_pkg> { }
  public sealed class drawing_pkg : elaborated<drawing_pkg> { }
  public sealed class io_pkg : elaborated<io_pkg> { }
  public sealed class net_pkg : elaborated<net_pkg> { }
  public sealed class reflection_pkg : elaborated<reflection_pkg> { }
  public sealed class runtime_pkg : elaborated<runtime_pkg> { }
  public sealed class text_pkg : elaborated<text_pkg> { }
  public sealed class windows_pkg : elaborated<windows_pkg> { }
}

namespace mssyst.net
{
  public sealed class sockets_pkg : elaborated<sockets_pkg> { }
}

namespace mssyst.reflection
{
  public sealed class emit_pkg : elaborated<emit_pkg> { }
}

namespace mssyst.runtime
{
  public sealed class interopservices_pkg : elaborated<interopservices_pkg> { }
}

namespace mssyst.windows
{
  public sealed class forms_pkg : elaborated<forms_pkg> { }
}

namespace system
{
  public sealed class arith_64_pkg : elaborated_body<arith_64_pkg> { }
  public sealed class assertions_pkg : elaborated_body<assertions_pkg> { }
  public sealed class bit_ops_pkg : elaborated_body<bit_ops_pkg> { }
  public sealed class exn_gen_pkg : elaborated_body<exn_gen_pkg> { }
  public sealed class exn_llf_pkg : elaborated<exn_llf_pkg> { }
  public sealed class fat_lflt_pkg : elaborated<fat_lflt_pkg> { }
  public sealed class fat_llf_pkg : elaborated<fat_llf_pkg> { }
  public sealed class file_control_block_pkg : elaborated<file_control_block_pkg> { }
  public sealed class file_io_pkg : elaborated_body<file_io_pkg> { }
  public sealed class finalization_root_pkg : elaborated_body<finalization_root_pkg> { }
  public sealed class img_llu_pkg : elaborated_body<img_llu_pkg> { }
  public sealed class img_real_pkg : elaborated_body<img_real_pkg> { }
  public sealed class img_uns_pkg : elaborated_body<img_uns_pkg> { }
  public sealed class memory_pkg : elaborated_body<memory_pkg> { }
  public sealed class os_primitives_pkg : elaborated_body<os_primitives_pkg> { }
  public sealed class parameters_pkg : elaborated_body<parameters_pkg> { }
  public sealed class powten_table_pkg : elaborated<powten_table_pkg> { }
  public sealed class secondary_stack_pkg : elaborated_body<secondary_stack_pkg> { }
  public sealed class stack_checking_pkg : elaborated_body<stack_checking_pkg> { }
  public sealed class storage_elements_pkg : elaborated_body<storage_elements_pkg> { }
  public sealed class stream_attributes_pkg : elaborated_body<stream_attributes_pkg> { }
  public sealed class unsigned_types_pkg : elaborated<unsigned_types_pkg> { }
  public sealed class val_real_pkg : elaborated_body<val_real_pkg> { }
  public sealed class val_util_pkg : elaborated_body<val_util_pkg> { }
}
