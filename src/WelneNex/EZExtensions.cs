namespace WelneNex
{
    /// <summary>
    /// The framework's extension methods; Lua reaches the class by name only.
    /// </summary>
    public static class EZExtensions
    {
    }
}
