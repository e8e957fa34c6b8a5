/*
 * Declares a delegate type that takes no arguments and returns nothing.
 */
namespace IncircuitScope
{
    internal delegate void DelFocusDefault();
}
