using System.Windows.Forms;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// The container of the display group: the power, volume, pure-direct and receiver panels
    /// around the three matrix rows.
    /// </summary>
    public class GroupControl : Panel
    {
    }
}
