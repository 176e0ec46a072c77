/*
 * A text field driven through stored settings. Each setter keeps its value and calls Configure,
 * which does nothing until CreateView has made the view and its DataBinding. CreateView then hooks
 * the text and focus events and calls Configure, so the settings made so far reach the view. On
 * each text change the text is masked first; the bound value and the change handler see only
 * masked text.
 */
using System;
using System.Text;
using Android.Text;
using LorriLio.Application.Translator;
using LorriLio.Common.Controls;
using LorriLio.Droid.Binding;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A one-line text field. Each change of its text goes to the bound value (DataBind shows the
    /// value) and runs the script's change handler. A mask formats the text ('9' a digit, 'A' a
    /// letter, '*' any character, anything else itself), Length caps it, Keyboard picks the input
    /// type (Auto: numeric for a numeric bound value), and a required field left empty shows an error
    /// when it loses the focus.
    /// </summary>
    class EditText : TextControl<global::Android.Widget.EditText>, IEditText3, IFocusable
    {
        private string placeholder;
        /// <summary>
        /// The only setting that starts on; the others start empty or zero, which Configure reads
        /// as no hint, no limit and plain text.
        /// </summary>
        private bool enabled = true;
        private int length;
        private string mask;
        private string keyboard;
        private bool needSecure;
        private IDataBinder binder;
        /// <summary>
        /// Made in CreateView around the view and null until then. That is why DataBind creates the
        /// view before binding.
        /// </summary>
        private DataBinding binding;
        private IActionHandlerEx onChange;
        private IActionHandlerEx onGetFocus;
        private IActionHandlerEx onLostFocus;

        public EditText(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public bool NeedSecure
        {
            get { return this.needSecure; }
            set { this.needSecure = value; this.Configure(); }
        }

        public string Placeholder
        {
            get { return this.placeholder; }
            set { this.placeholder = value; this.Configure(); }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; this.Configure(); }
        }

        /// <summary>
        /// At most this many characters; 0 for no limit.
        /// </summary>
        public int Length
        {
            get { return this.length; }
            set { this.length = value; this.Configure(); }
        }

        public bool Required { get; set; }

        public string Mask
        {
            get { return this.mask; }
            set { this.mask = value; this.Configure(); }
        }

        public bool AutoFocus { get; set; }

        /// <summary>
        /// Auto, Default, Numeric, Email, Url or Phone.
        /// </summary>
        public string Keyboard
        {
            get { return this.keyboard; }
            set { this.keyboard = value; this.Configure(); }
        }

        public IDataBinder Value
        {
            get { return this.binder; }
            set { this.binder = value; this.Configure(); }
        }

        protected virtual bool MultiLine => false;

        public void DataBind()
        {
            if (this._view == null)
                this.CreateView();
            this.binding.Bind();
        }

        public void SetOnChange(IActionHandlerEx handler)
        {
            this.onChange = handler;
        }

        public void SetOnGetFocus(IActionHandlerEx handler)
        {
            this.onGetFocus = handler;
        }

        public void SetOnLostFocus(IActionHandlerEx handler)
        {
            this.onLostFocus = handler;
        }

        public void SetFocus()
        {
            this.Native.RequestFocus();
        }

        public void ClearFocus()
        {
            this.Native.ClearFocus();
        }

        public override void CreateView()
        {
            base.CreateView();
            this.binding = new DataBinding(this._view);
            this._view.TextChanged += (sender, e) =>
            {
                // Setting Text fires this handler again, and the early return keeps that nested
                // call the only one to update the binding and run onChange. For example, mask
                // "99-99" and typed "1234" give "12-34". The second pass masks "12-34" to itself
                // and goes on.
                var masked = this.Masked(this._view.Text);
                if (masked != this._view.Text)
                {
                    this._view.Text = masked;
                    return;
                }
                // While the binding is writing the value into the view, the change is not sent
                // back to it and the script is not told.
                if (this.binding.Binding)
                    return;
                this.binding.Changed();
                this.Run(this.onChange);
            };
            this._view.FocusChange += (sender, e) =>
            {
                if (e.HasFocus)
                {
                    this.Run(this.onGetFocus);
                    return;
                }
                // The error is set or cleared at each loss of focus, so filling the field clears
                // it the next time focus leaves.
                this._view.Error = this.Required && this._view.Text.Length == 0 ? D.REQUIRED : null;
                this.Run(this.onLostFocus);
            };
            this.Configure();
        }

        protected override global::Android.Widget.EditText NewView()
        {
            return new global::Android.Widget.EditText(this.Activity);
        }

        private void Configure()
        {
            // Settings made before CreateView are only stored; CreateView calls this method again
            // at its end.
            if (this._view == null)
                return;
            this._view.Hint = this.placeholder;
            this._view.Enabled = this.enabled;
            // Each call replaces all filters, so a Length of 0 removes an earlier limit.
            this._view.SetFilters(this.length > 0 ? new IInputFilter[] { new InputFilterLengthFilter(this.length) } : new IInputFilter[0]);
            this._view.SetSingleLine(!this.MultiLine);
            this.binding.Binder = this.binder;
            var type = InputTypes.ClassText;
            // A null keyboard means auto. Values not listed here, such as "default", leave plain
            // text.
            switch ((this.keyboard ?? "auto").ToLowerInvariant())
            {
                case "auto":
                    // Auto uses the numeric keyboard only when a binder is set and reports a
                    // numeric value.
                    if (this.binder != null && this.binder.IsNumeric())
                        goto case "numeric";
                    break;
                case "numeric":
                    type = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal | InputTypes.NumberFlagSigned;
                    break;
                case "phone":
                    type = InputTypes.ClassPhone;
                    break;
                case "email":
                    type |= InputTypes.TextVariationEmailAddress;
                    break;
                case "url":
                    type |= InputTypes.TextVariationUri;
                    break;
            }
            // The numeric keyboard (a number class without the text bit) gets the number password
            // variation. Text, email, URL and phone get the text password variation.
            if (this.needSecure)
                type |= type.HasFlag(InputTypes.ClassNumber) && !type.HasFlag(InputTypes.ClassText) ? InputTypes.NumberVariationPassword : InputTypes.TextVariationPassword;
            if (this.MultiLine)
                type |= InputTypes.TextFlagMultiLine;
            this._view.InputType = type;
            // Re-masks the text already shown, so a new mask also applies to it.
            this._view.Text = this.Masked(this._view.Text);
        }

        private string Masked(string text)
        {
            if (string.IsNullOrEmpty(this.mask))
                return text;
            var result = new StringBuilder();
            var i = 0;
            foreach (var m in this.mask)
            {
                // The result stops where the input runs out, so trailing literals are not added.
                // With mask "99-" and text "12" the result is "12".
                if (i >= text.Length)
                    break;
                if (m == '9' || m == 'A' || m == '*')
                {
                    // Characters that do not fit the slot are dropped. With mask "99" and text
                    // "a1", the 'a' is skipped and the result is "1".
                    while (i < text.Length && !(m == '*' || (m == '9' ? char.IsDigit(text[i]) : char.IsLetter(text[i]))))
                        i++;
                    if (i < text.Length)
                        result.Append(text[i++]);
                }
                else
                {
                    // A literal is always written. The input moves on only if it typed the same
                    // character, so masking the result again gives the same text.
                    result.Append(m);
                    if (text[i] == m)
                        i++;
                }
            }
            return result.ToString();
        }
    }
}
