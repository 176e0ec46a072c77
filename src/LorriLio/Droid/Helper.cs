namespace LorriLio.Droid
{
    /// <summary>
    /// Pixel arithmetic of the native controls.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// To whole pixels as Android rounds (half up; infinity is the largest int).
        /// </summary>
        public static int Round(float value)
        {
            return Java.Lang.Math.Round(value);
        }
    }
}
