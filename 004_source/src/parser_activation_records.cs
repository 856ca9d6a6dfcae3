using System;
using mgnat.adalib;
namespace __AR_parser {
  /// <summary>
  /// Activation record for parse_lhs. Every class in this file is an empty frame type for one parse
  /// routine. Each derives from Ada_AR, adds no fields and is [Serializable], so any field added
  /// later must itself be serializable or serializing a frame fails at run time.
  /// </summary>
  [Serializable]
  public class parse_lhs_class1 : mgnat.adalib.Ada_AR {
    /// <summary>
    /// The explicit static constructor, though empty, keeps the type from being marked
    /// beforefieldinit, so static fields added later would initialize on first use of the type.
    /// </summary>
    static parse_lhs_class1() {
    } // static parse_lhs_class1()
  }
} // namespace __AR_parser
namespace __AR_parser {
  /// <summary>
  /// One instance is created per parse_assignment call and passed to parse_assignment__clean on
  /// both the return path and the exception path.
  /// </summary>
  [Serializable]
  public class parse_assignment_class2 : mgnat.adalib.Ada_AR {
    static parse_assignment_class2() {
    } // static parse_assignment_class2()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_rhs_class3 : mgnat.adalib.Ada_AR {
    static parse_rhs_class3() {
    } // static parse_rhs_class3()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_expon_class4 : mgnat.adalib.Ada_AR {
    static parse_expon_class4() {
    } // static parse_expon_class4()
  }
} // namespace __AR_parser
namespace __AR_parser {
  /// <summary>
  /// One instance is created per parse_relation call; it is cleaned before the result is set and
  /// again before a caught exception is re-raised.
  /// </summary>
  [Serializable]
  public class parse_relation_class5 : mgnat.adalib.Ada_AR {
    static parse_relation_class5() {
    } // static parse_relation_class5()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_boolean2_class6 : mgnat.adalib.Ada_AR {
    static parse_boolean2_class6() {
    } // static parse_boolean2_class6()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_condition_class7 : mgnat.adalib.Ada_AR {
    static parse_condition_class7() {
    } // static parse_condition_class7()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_input_statement_class8 : mgnat.adalib.Ada_AR {
    static parse_input_statement_class8() {
    } // static parse_input_statement_class8()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_output_statement_class9 : mgnat.adalib.Ada_AR {
    static parse_output_statement_class9() {
    } // static parse_output_statement_class9()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_proc_call_class10 : mgnat.adalib.Ada_AR {
    static parse_proc_call_class10() {
    } // static parse_proc_call_class10()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_plugin_proc_call_class11 : mgnat.adalib.Ada_AR {
    static parse_plugin_proc_call_class11() {
    } // static parse_plugin_proc_call_class11()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_tab_proc_call_class12 : mgnat.adalib.Ada_AR {
    static parse_tab_proc_call_class12() {
    } // static parse_tab_proc_call_class12()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_statement_class13 : mgnat.adalib.Ada_AR {
    static parse_statement_class13() {
    } // static parse_statement_class13()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_assignment_statement_class14 : mgnat.adalib.Ada_AR {
    static parse_assignment_statement_class14() {
    } // static parse_assignment_statement_class14()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_msuffix_class15 : mgnat.adalib.Ada_AR {
    static parse_msuffix_class15() {
    } // static parse_msuffix_class15()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_method_call_class16 : mgnat.adalib.Ada_AR {
    static parse_method_call_class16() {
    } // static parse_method_call_class16()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_call_statement_class17 : mgnat.adalib.Ada_AR {
    static parse_call_statement_class17() {
    } // static parse_call_statement_class17()
  }
} // namespace __AR_parser
