using System;

// Packages that adainit only elaborates.

[Serializable]
public sealed class interpreter_pkg
{
   public static bool _elabs_bool = false;
   /* package body interpreter_pkg */

   public static void _elabs() { }
   public static void _elabb() { }
}

[Serializable]
public sealed class suggestions_pkg
{
   public static bool _elabs_bool = false;
   /* package body suggestions_pkg */

   public static void _elabs() { }
   public static void _elabb() { }
}

[Serializable]
public sealed class raptor_files_pkg
{
   public static bool _elabs_bool = false;
   /* package body raptor_files_pkg */

   public static void _elabs() { }
   public static void _elabb() { }
}

[Serializable]
public sealed class generate_interface_pkg
{
   public static bool _elabs_bool = false;
   /* package body generate_interface_pkg */

   public static void _elabs() { }
}

[Serializable]
public sealed class generate_interface_oo_pkg
{
   public static bool _elabs_bool = false;
   /* package body generate_interface_oo_pkg */

   public static void _elabs() { }
}
