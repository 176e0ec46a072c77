/*
 * Swipe logic contract: it tracks Percent, Index, alignment and border offsets, raises Scroll and
 * IndexChanged, and HandleSwipe turns current and last positions into an optional float.
 */
using System;
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
	public interface ISwipeBehaviour
	{
		event Action<float> Scroll;
		event Action IndexChanged;

		float Percent { get; set; }
		int Index { get; set; }
		string Alignment { get; set; }
		bool CenterAlignment { get; }
		IReadOnlyCollection<float> Borders { get; }
		float ScrollingArea { get; set; }
		float OffsetByIndex { get; }

		void SetBorders(IEnumerable<float> borders);
		float? HandleSwipe(float current, float last);
	}
}
