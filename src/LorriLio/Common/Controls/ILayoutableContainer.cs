/*
 * Layout element that is also a container: it can insert, withdraw and inject XML children, and
 * create them.
 */
namespace LorriLio.Common.Controls
{
	public interface ILayoutableContainer: IContainer, ILayoutable
	{
		void Insert(int index, object obj);
		void Withdraw(int index);
		void Inject(int index, string xml);
        void CreateChildrens();
	}
}
