// Stand-in for the DeNA.Logger library: NullChannelPlugin names the namespace and calls nothing in it.
namespace DeNA.Logger
{
}
