/// <summary>
/// Holds a static flag that is set to false when the type initializes; the static method has an
/// empty body.
/// </summary>
[System.Serializable]
public sealed class generatorada_pkg {
    public static bool _elabs_bool;
    public generatorada_pkg() {
    }
    static generatorada_pkg() {
      _elabs_bool = false;
    }
    public static void _elabs() {
    }
}
