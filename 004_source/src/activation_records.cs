/*
 * Declares empty serializable classes derived from Ada_AR, one per subprogram name in the lexer,
 * parse_tree and token_helpers namespaces. Their static constructors do nothing. Only one of them
 * carries a field. parse_expon shows how such a class is used: it builds an object of one at its
 * start and hands that object to parse_expon__clean before returning.
 */
using System;
using mgnat.adalib;
namespace __AR_lexer {
  [Serializable]
  public class id_kind_class1 : mgnat.adalib.Ada_AR {
    static id_kind_class1() {
    } // static id_kind_class1()
  }
} // namespace __AR_lexer
namespace __AR_lexer {
  [Serializable]
  public class verify_parameter_count_class2 : mgnat.adalib.Ada_AR {
    static verify_parameter_count_class2() {
    } // static verify_parameter_count_class2()
  }
} // namespace __AR_lexer
namespace __AR_lexer {
  [Serializable]
  public class get_token_class3 : mgnat.adalib.Ada_AR {
    static get_token_class3() {
    } // static get_token_class3()
  }
} // namespace __AR_lexer
namespace __AR_lexer {
  [Serializable]
  public class initialize_class4 : mgnat.adalib.Ada_AR {
    /// <summary>
    /// This is the only field among these classes. It is a public root_controlled reference, so
    /// code outside the class sets and reads it.
    /// </summary>
    public system.finalization_root.root_controlled lexer_initialize_B144b_F148b;
    static initialize_class4() {
    } // static initialize_class4()
  }
} // namespace __AR_lexer
namespace __AR_lexer {
  [Serializable]
  public class get_image_class5 : mgnat.adalib.Ada_AR {
    static get_image_class5() {
    } // static get_image_class5()
  }
} // namespace __AR_lexer
namespace __AR_parse_tree {
  [Serializable]
  public class length_of_class4 : mgnat.adalib.Ada_AR {
    static length_of_class4() {
    } // static length_of_class4()
  }
} // namespace __AR_parse_tree
namespace __AR_parse_tree {
  [Serializable]
  public class emit_store_dotnetgraph_int_func_class21 : mgnat.adalib.Ada_AR {
    static emit_store_dotnetgraph_int_func_class21() {
    } // static emit_store_dotnetgraph_int_func_class21()
  }
} // namespace __AR_parse_tree
namespace __AR_token_helpers {
  [Serializable]
  public class verify_id_class1 : mgnat.adalib.Ada_AR {
    static verify_id_class1() {
    } // static verify_id_class1()
  }
} // namespace __AR_token_helpers
