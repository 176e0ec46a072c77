using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A text field of many lines, otherwise an EditText.
    /// </summary>
    class MemoEdit : EditText, IMemoEdit3
    {
        public MemoEdit(BaseScreen activity)
            : base(activity)
        {
        }

        protected override bool MultiLine => true;
    }
}
