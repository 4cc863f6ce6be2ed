using System.Linq;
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

        /// <summary>
        /// Gibt die Controls des Typs T frei, vor Controls.Clear() für die, die danach nicht mehr
        /// gebraucht werden; Dispose nimmt sie auch aus der Sammlung
        /// </summary>
        /// <param name="controls">Sammlung, aus der freigegeben wird</param>
        public static void DisposeAll<T>(this Control.ControlCollection controls) where T : Control
        {
            foreach (T control in controls.OfType<T>().ToList())
            {
                control.Dispose();
            }
        }
    }
}
