using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using IncircuitScope;

namespace IncircuitScope
{
	public partial class IncircuitScopeMDI
	{
	}
}
