/*
 * Starts the LanRoom window with visual styles and the Talk icon.
 */
using System;
using System.Windows.Forms;

namespace LanRoom
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form { Text = "LanRoom", Icon = Properties.Resources.Talk_48x48 });
        }
    }
}
