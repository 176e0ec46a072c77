/*
 * Read-only rectangle contract: edges, width, height, an Empty flag and an IBound, plus value
 * equality and hashing members.
 */
using LorriLio.Common.StyleSheet;

namespace LorriLio.Common.Controls
{
	public interface IRectangle
	{
		float Left { get; }
		float Top { get; }
		float Right { get; }
		float Bottom { get; }
		float Width { get; }
		float Height { get; }
		bool Empty { get; }
		IBound Bound { get; }

		string ToString();
		bool Equals(IRectangle obj);
		bool Equals(object obj);
		int GetHashCode();
	}
}
