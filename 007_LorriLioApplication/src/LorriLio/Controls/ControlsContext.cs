namespace LorriLio.Controls
{
    /// <summary>
    /// The platform's factory of native controls and their layout helpers.
    /// </summary>
    public class ControlsContext
    {
    }
}
