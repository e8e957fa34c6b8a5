using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using IncircuitScope;
using Framework.Files;

namespace IncircuitScope
{
	public partial class IncircuitScopeMDI
	{
	}
}
