namespace LorriLio.Application.Controls
{
    public static class ControlsContext
    {
        public static LorriLio.Controls.ControlsContext Current { get; set; }
    }
}
