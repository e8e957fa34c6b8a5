/*
 * Declares an interface with Show, Hide, a Text property, two docking flags and a Docking event.
 */
using System;

namespace IncircuitScope
{
    internal interface IFloaty
    {
        void Show();
        void Hide();

        string Text { get; set; }
        bool DockOnHostOnly { get; set; }
        bool DockOnInside { get; set; }

        event EventHandler Docking;
    }
}
