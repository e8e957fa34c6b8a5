/*
 * Declares a Keys-to-bool interface method and two delegate types for keyboard handling.
 */
using System.Windows.Forms;

namespace IncircuitScope
{
    internal interface IKeyBoardInput
    {
        bool ProcessKeyBoardInput(Keys key);
    }
    internal delegate void DelKeyBoardRequestHandler();
    internal delegate bool DelProcessKeyStroke(Keys keyData);
}
