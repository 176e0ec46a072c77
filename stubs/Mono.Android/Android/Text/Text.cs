// Stand-in for android.text: input types, text-change arguments and the length filter.
using System;
using System.Collections.Generic;

namespace Android.Text
{
	[Flags]
	public enum InputTypes
	{
		Null = 0, ClassText = 1, ClassNumber = 2, ClassPhone = 3, ClassDatetime = 4,
		TextVariationUri = 0x10, TextVariationEmailAddress = 0x20, TextVariationPassword = 0x80, NumberVariationPassword = 0x10,
		NumberFlagSigned = 0x1000, NumberFlagDecimal = 0x2000, TextFlagMultiLine = 0x20000,
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int beforeCount, int afterCount)
		{
			Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount;
		}
		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}

	public interface IInputFilter : Android.Runtime.IJavaObject { }

	/// <summary>android.text.InputFilter.LengthFilter: the text keeps at most Max characters.</summary>
	public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
	{
		/// <summary>
		/// Only keeps Max: nothing here cuts the text, while Android's LengthFilter drops input
		/// beyond Max characters.
		/// </summary>
		public InputFilterLengthFilter (int max) { Max = max; }
		public int Max { get; }
	}
}
