// Stand-in for the CCL.FcPoker library, which is not to be had here. The game window imports this
// namespace and uses nothing from it, so it is declared empty.
namespace CCL.FcPoker
{
}
