using System.Windows.Forms;

namespace CustomForms
{
    /// <summary>
    /// Окно уведомлений главной формы; программа только создаёт его
    /// </summary>
    public class NotifyForm : Form
    {
        private readonly Control MainWnd;
        private readonly int ShowSeconds;

        public NotifyForm(string Text, Control mainWnd, int ShowSeconds)
        {
            this.Text = Text;
            this.MainWnd = mainWnd;
            this.ShowSeconds = ShowSeconds;
        }
    }
}
