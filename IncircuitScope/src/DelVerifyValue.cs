/*
 * Declares a delegate type that takes one string and returns a bool.
 */
namespace IncircuitScope
{
    internal delegate bool DelVerifyValue(string value);
}
