// lexer.ads: the token record, the lexer's exceptions and the token kinds that the parser names
// (values from the token table in lexer_pkg.cs).
[global::System.Serializable]
public sealed class lexer {
  /// <summary>
  /// These kinds are positions in lexer_pkg's token name table and must change with it.
  /// </summary>
  public const int left_paren = 5;
  public const int right_paren = 6;
  public const int ID = 7;
  public const int comma = 11;
  public const int l_brac = 14;
  public const int r_brac = 15;
  public const int dot = 18;

  [global::System.Serializable]
  public class token {
    public int kind;
    /// <summary>
    /// start and finish are inclusive 1-based positions in the text being lexed.
    /// </summary>
    public int start;
    public int finish;
  }

  public class bad_token : global::System.Exception {
    public bad_token(string message) : base(message) { }
  }

  public class bad_count : global::System.Exception {
    public bad_count(string message) : base(message) { }
  }

  public sealed class unget_token {
    public class twice_ungotten : global::System.Exception {
      public twice_ungotten(string message) : base(message) { }
    }
  }
}
