/*
 * Generic child-list contract for containers: it holds Childrens and inserts, withdraws or injects
 * XML children at an index.
 */
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
	public interface ILayoutableContainerBehaviour<T>
	{
		IList<T> Childrens { get; }
		void Insert(int index, object obj);
		void Insert(int index, T child);
		void Withdraw(int index);
		void Inject(int index, string xml);
	}
}
