/*
 * Hands each key it receives as an IKeyBoardInput to the inherited ExecuteRequest and returns that
 * result; the constructor first passes the given owner to RegisterOwner.
 */
using System.Windows.Forms;

namespace IncircuitScope
{
    internal class WindowChannelSetupCommandHandler : KeyBoardInputRegister, IKeyBoardInput
    {
        public WindowChannelSetupCommandHandler(IKeyBoardInput keyBoardInput)
        {
            RegisterOwner(keyBoardInput);
        }

        bool IKeyBoardInput.ProcessKeyBoardInput(Keys key)
        {
            return ExecuteRequest(key);
        }
    }
}
