/*
 * Opens the camera, shows the main window until it closes, then closes the camera through Dispose.
 */
using System;
using System.Windows.Forms;

namespace calmeVan
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            using (StCamera camera = new StCamera())
            {
                Application.Run(new MainForm(camera));
            }
        }
    }
}
