/*
 * Contract that supplies a token string through GetToken.
 */
namespace LorriLio.Common.Controls
{
	public interface ITokenManager
	{
		string GetToken();
    }
}
