// Stand-in for the Redemption Outlook MAPI library: it declares the namespace alone, since
// nothing here calls any of its members.
namespace Redemption
{
}
