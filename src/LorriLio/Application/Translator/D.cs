namespace LorriLio.Application.Translator
{
    /// <summary>
    /// The platform's own captions.
    /// </summary>
    public static class D
    {
        public const string ERROR = "Error";

        public const string REQUIRED = "Required";
    }
}
