/*
 * Holds an elaboration flag and an empty elaboration routine for the package.
 */
using mgnat.adalib;
using mgnat.adalib.standard;
using System;

[Serializable()]
public sealed class raptor_pkg
{
   public static bool _elabs_bool = false;
   /* package body raptor_pkg */

   public static void _elabs()
   {
   }
}
