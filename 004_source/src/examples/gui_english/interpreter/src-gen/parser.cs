using System;
using mgnat.adalib;
namespace __AR_parser {
  [Serializable]
  public class parse_output_statement_class7 : mgnat.adalib.Ada_AR {
    static parse_output_statement_class7() {
    } // static parse_output_statement_class7()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_proc_call_class8 : mgnat.adalib.Ada_AR {
    static parse_proc_call_class8() {
    } // static parse_proc_call_class8()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_plugin_proc_call_class9 : mgnat.adalib.Ada_AR {
    static parse_plugin_proc_call_class9() {
    } // static parse_plugin_proc_call_class9()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_tab_proc_call_class10 : mgnat.adalib.Ada_AR {
    static parse_tab_proc_call_class10() {
    } // static parse_tab_proc_call_class10()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_statement_class11 : mgnat.adalib.Ada_AR {
    static parse_statement_class11() {
    } // static parse_statement_class11()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_assignment_statement_class12 : mgnat.adalib.Ada_AR {
    static parse_assignment_statement_class12() {
    } // static parse_assignment_statement_class12()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_msuffix_class13 : mgnat.adalib.Ada_AR {
    static parse_msuffix_class13() {
    } // static parse_msuffix_class13()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_method_call_class14 : mgnat.adalib.Ada_AR {
    static parse_method_call_class14() {
    } // static parse_method_call_class14()
  }
} // namespace __AR_parser
namespace __AR_parser {
  [Serializable]
  public class parse_call_statement_class15 : mgnat.adalib.Ada_AR {
    static parse_call_statement_class15() {
    } // static parse_call_statement_class15()
  }
} // namespace __AR_parser
