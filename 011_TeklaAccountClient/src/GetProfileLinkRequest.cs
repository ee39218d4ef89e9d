/*
 * Request with no members of its own beyond the base request.
 */
namespace Tekla.Account.Client
{
	public sealed class GetProfileLinkRequest : TeklaAccountClientRequest
	{
	}
}
