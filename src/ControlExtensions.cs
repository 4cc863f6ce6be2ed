using System.Windows.Forms;

namespace QuadeRo
{
    /// <summary>
    /// Erweiterungen für Controls
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Führt die Aktion im Thread des Controls aus
        /// Aus einem fremden Thread über Invoke, sonst direkt
        /// </summary>
        /// <param name="control">Control, dessen Thread verwendet wird</param>
        /// <param name="action">Auszuführende Aktion</param>
        public static void InvokeIfRequired(this Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
