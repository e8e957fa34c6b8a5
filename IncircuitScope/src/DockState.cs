/*
 * Bundles a scrollable container, a control and a splitter with four Org fields holding a parent,
 * a host, a dock style and bounds.
 */
using System.Windows.Forms;
using System.Drawing;

namespace IncircuitScope
{
    internal struct DockState
    {
        public ScrollableControl Container;
        public Control Handle;
        public Splitter Splitter;
        public Control OrgDockingParent;
        public Control OrgDockHost;
        public DockStyle OrgDockStyle;
        public Rectangle OrgBounds;
    }
}
