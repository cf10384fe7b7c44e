/*
 * The splash shown by Program while the server is set up and the user logs in: a borderless
 * window in the middle of the screen with the program's name. Program shows, hides and closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RenroVik
{
    public class Loader2 : Form
    {
        public Loader2()
        {
            Label title = new Label();
            title.Dock = DockStyle.Fill;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            title.ForeColor = Color.Silver;
            title.Text = "RenroVik\nloading...";
            Controls.Add(title);
            BackColor = Color.FromArgb(44, 44, 44);
            ClientSize = new Size(360, 160);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RenroVik";
        }
    }
}
