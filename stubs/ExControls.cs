// Stand-in for the ExControls library: its tool strip and list view, here plain ToolStrip and
// ListView subclasses.
using System.Windows.Forms;

namespace ExControls
{
    public class OBLAVIOToolStrip : ToolStrip
    {
    }

    public class OBLAVIOListView : ListView
    {
    }
}
