using System.Windows.Forms;

namespace Ralleria.ControlCenter
{
    /// <summary>
    /// Handed to Invoke by Receiver.CheckRadioButton when a report arrives off the UI thread.
    /// </summary>
    internal delegate void MethodCheckRadioButton(RadioButton rbt, bool check);

    /// <summary>
    /// Handed to Invoke by Receiver.SetProgressbarValue when a report arrives off the UI thread.
    /// </summary>
    internal delegate void MethodSetProgressBarValue(ProgressBar pgb, int val);
}
