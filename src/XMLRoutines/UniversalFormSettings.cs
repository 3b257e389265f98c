/*
 * Records a form's window state, location and size, and also holds a dock layout string.
 * GetFromForm copies these values from a form and SetToForm puts them back. Save and Load persist
 * the object through the inherited SaveSettings and LoadSettings.
 */
using System.Windows.Forms;
using System.Drawing;

namespace XMLRoutines
{
    public class UniversalFormSettings : XMLSettings
    {
        public Point Location;
        public Point RestoreLocation;
        public Size RestoreSize;
        public Size Size;
        public FormWindowState WinState;
        public string DockLayout;

        public void SetToForm(Form F)
        {
            F.WindowState = WinState;
            F.Location = Location;
            F.Size = Size;

        }

        /// <summary>
        /// Read the window state, location and size from a form
        /// </summary>
        /// <param name="F"></param>
        public void GetFromForm(Form F)
        {
            WinState = F.WindowState;
            Location = F.Location;
            Size = F.Size;
            // A minimized or maximized form reports its current, non-normal bounds, so
            // RestoreBounds is used to keep the normal-window position and size.
            if (WinState != FormWindowState.Normal)
            {
                Location = F.RestoreBounds.Location;
                Size = F.RestoreBounds.Size;
            }
        }

        public void Save(string FName)
        {
            SaveSettings(FName);
        }

        public static UniversalFormSettings Load(string FName)
        {
            // The cast throws InvalidCastException if LoadSettings returns an object of another
            // type.
            return (UniversalFormSettings)LoadSettings(FName, typeof(UniversalFormSettings));
        }
    }
}
